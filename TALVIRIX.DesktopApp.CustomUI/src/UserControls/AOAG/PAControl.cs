/*
 * Shows devices and switches as two columns of clickable labels and draws white lines between
 * connected ones. LoadUI builds both columns from the configured device positions. It then turns
 * the device-to-switch connection data into lookups in both directions: names of the linked labels
 * for highlighting, and vertical label centres for line endpoints. Clicking a label highlights it
 * and its partners and stores line endpoints through DrawLines; panel_lines_Paint draws them on
 * the next repaint. The lookups stay null until LoadUI has fetched the connection data, and the
 * click handlers check for that.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TALVIRIX.DesktopApp.CustomUI.Components;
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.AOAG
{
    public partial class PAControl : UserControl
    {
        /// <summary>
        /// Source of the alarm type, the device list and the connections, kept from the last LoadUI
        /// call.
        /// </summary>
        IPAControlConfig _config;

        /// <summary>
        /// Device position to the centre Y of each connected switch label, used as line ends on the
        /// right edge.
        /// </summary>
        Dictionary<string, List<int>> _connectionOnDevices;
        /// <summary>
        /// Device position to the names of its connected switches, used to highlight the switch
        /// column.
        /// </summary>
        Dictionary<string, List<string>> _mapFromDeviceControl;
        /// <summary>
        /// Switch position to the distinct centre Y values of the connected device labels.
        /// </summary>
        Dictionary<string, List<int>> _connectionOnSwitchs;
        /// <summary>
        /// Switch position to the distinct device positions connected to it.
        /// </summary>
        Dictionary<string, List<string>> _mapToSwitchControl;

        Graphics _g;

        /// <summary>
        /// Line endpoints for the next paint; every point in _froms is joined to every point in
        /// _tos.
        /// </summary>
        IEnumerable<Point> _froms, _tos;

        /// <summary>
        /// Index 0 is the selected background and index 1 the selected text colour, as read by
        /// SelectedControl.
        /// </summary>
        readonly Color[] DeviceBgColorSelected = new Color[] {
            Color.Navy,
            Color.FromArgb(192, 192, 0)
        };
        readonly Color[] SwitchBgColorSelected = new Color[] {
            Color.Gray,
            Color.White
        };

        public PAControl()
        {
            InitializeComponent();
        }

        public async Task LoadUI(IPAControlConfig config)
        {
            _config = config;

            alarmUI1.AlarmType = config.AlarmType;

            // RGB, RGY and other types leave the heading as it was, either the designer text or
            // the text from an earlier load.
            switch (config.AlarmType)
            {
                case eAlarmType.AG:
                    tLabel_typeAlarm.Text = "AG Alarms";
                    break;
                case eAlarmType.AO:
                    tLabel_typeAlarm.Text = "AO Alarms";
                    break;
                case eAlarmType.RGB:
                    break;
                case eAlarmType.RGY:
                    break;
                default:
                    break;
            }

            

            // Clears any lines from an earlier selection before the labels are rebuilt.
            DrawLines();

            // Disposes the labels of a previous load and removes the designer's sample labels. The
            // casts to TLabel and ToDictionary below expect only generated labels, each with
            // unique text.
            foreach (Control label in tPanel_devices.Controls.Cast<Control>().Concat(tPanel_switchs.Controls.Cast<Control>()).ToList())
                label.Dispose();
            tPanel_devices.Controls.Clear();
            tPanel_switchs.Controls.Clear();

            // Device labels
            List<DeviceConfigEntity> devices = await _config.GetDeviceConfigs();

            // Splits the column height evenly, e.g. 789 pixels over 4 devices gives 197 each; with
            // no devices the height stays 0 instead of dividing by zero.
            int labelHeight = devices.Count == 0 ? 0 : tPanel_devices.ClientSize.Height / devices.Count;

            Control[] deviceLabels = devices
                .Select(q => CreateLabel(q.Position, labelHeight, SelectedConnectionByDevice))
                .ToArray()
                ;

            tPanel_devices.Controls.AddRange(deviceLabels);

            // The switch column reuses the device positions as its names, so switch names in the
            // connection data must match device positions.
            Control[] switchLabels = devices
                .Select(q => CreateLabel(q.Position, labelHeight, SelectedConnectionBySwitch))
                .ToArray()
                ;

            tPanel_switchs.Controls.AddRange(switchLabels);




            Dictionary<string, List<string>> connectionDeviceSwitchs = await _config.GetConnectionDeviceSwitchs();

            // Maps each switch name to its label's vertical centre, read after AddRange has docked
            // the labels; ToDictionary throws on duplicate names.
            Dictionary<string, int> mapControl_switchs = tPanel_switchs.Controls
                .Cast<TLabel>()
                .ToDictionary(q => q.Text, q => q.Location.Y + (q.Height / 2))
                ;

            // Throws KeyNotFoundException if a connection names a switch that has no label.
            _connectionOnDevices = connectionDeviceSwitchs.ToDictionary(
                q => q.Key,
                q => q.Value.Select(x => mapControl_switchs[x]).ToList()
                );

            _mapFromDeviceControl = connectionDeviceSwitchs.ToDictionary(
                q => q.Key,
                q => q.Value
                );

            Dictionary<string, int> mapControl_devices = tPanel_devices.Controls
                .Cast<TLabel>()
                .ToDictionary(q => q.Text, q => q.Location.Y + (q.Height / 2))
                ;

            _connectionOnSwitchs = new Dictionary<string, List<int>>();
            _mapToSwitchControl = new Dictionary<string, List<string>>();

            // Inverts the connections and drops duplicates, e.g. {"1": ["2","3"], "2": ["3"]}
            // gives switch "3" the devices "1" and "2".
            foreach (KeyValuePair<string, List<string>> devicePosition in connectionDeviceSwitchs)
            {
                foreach (string switchPosition in devicePosition.Value)
                {
                    if (!_mapToSwitchControl.ContainsKey(switchPosition))
                        _mapToSwitchControl.Add(switchPosition, new List<string>());

                    if (!_mapToSwitchControl[switchPosition].Contains(devicePosition.Key))
                    {
                        _mapToSwitchControl[switchPosition].Add(devicePosition.Key);
                    }

                    if (!_connectionOnSwitchs.ContainsKey(switchPosition))
                        _connectionOnSwitchs.Add(switchPosition, new List<int>());

                    // Throws if a connection key is not one of the device positions.
                    int y = mapControl_devices[devicePosition.Key];

                    if (!_connectionOnSwitchs[switchPosition].Contains(y))
                    {
                        _connectionOnSwitchs[switchPosition].Add(y);
                    }
                }
            }

        }
        
        /// <summary>
        /// Builds one column entry; the click handler captures name and passes it to onSelected,
        /// which is one of the two SelectedConnection methods.
        /// </summary>
        public Control CreateLabel(string name, int labelHeight, Action<string> onSelected)
        {
            Label control = new TLabel()
            {
                BackColor = Color.Snow,
                Dock = DockStyle.Bottom,
                ForeColor = Color.Black,
                Text = name,
                Height = labelHeight,
            };
            // Keeps the label's default font family but forces 10 point bold.
            control.Font = new Font(control.Font.Name, 10, FontStyle.Bold);

            control.Click += (s, e) => onSelected(name);

            return control;
        }

        /// <summary>
        /// Recolours every label in the collection and returns the last one whose text is among
        /// names, or null if none matches. With no names, every label is reset to white and black.
        /// Each control must be a TLabel, or the loop throws InvalidCastException.
        /// </summary>
        public TLabel SelectedControl(
            Control.ControlCollection controls,
            Color[] bg_color_selected,
            params string[] names
            )
        {
            TLabel selectedControl = null;

            Color bg_selected = bg_color_selected[0];
            Color fore_selected = bg_color_selected[1];

            foreach (TLabel label in controls)
            {
                bool selected = names.Contains(label.Text);

                label.BackColor = selected ? bg_selected : Color.White;
                label.ForeColor = selected ? fore_selected : Color.Black;

                if (selected)
                    selectedControl = label;
            }

            return selectedControl;
        }

        public void SelectedConnectionByDevice(string name)
        {
            TLabel hitControl = SelectedControl(tPanel_devices.Controls, DeviceBgColorSelected, name);

            // The device end sits on the left edge of panel_lines at the label's centre; both
            // columns and panel_lines start at y 0 with the same height, so label Y values serve
            // as panel Y values.
            var froms = new Point[] { new Point(0, hitControl.Location.Y + hitControl.Height / 2) };
            var tos = new List<Point>();

            // The maps are null until the first load has its connection data.
            if (_connectionOnDevices?.ContainsKey(name) == true)
            {
                tos = _connectionOnDevices[name]
                    .Select(q => new Point(panel_lines.Width, q))
                    .ToList();
            }

            DrawLines(froms, tos);

            if (_mapFromDeviceControl?.ContainsKey(name) == true)
            {
                // Highlights every switch connected to this device; a device without connections
                // clears the switch column instead.
                SelectedControl(
                    tPanel_switchs.Controls,
                    SwitchBgColorSelected,
                    _mapFromDeviceControl[name].ToArray()
                    );
            }
            else
            {
                SelectedControl(tPanel_switchs.Controls, SwitchBgColorSelected);
            }
        }

        /// <summary>
        /// Only stores the endpoints and queues a repaint; null arguments clear the lines.
        /// </summary>
        void DrawLines(IEnumerable<Point> froms = null, IEnumerable<Point> tos = null)
        {
            _froms = froms ?? new List<Point>();
            _tos = tos ?? new List<Point>();

            panel_lines.Invalidate();
        }

        /// <summary>
        /// Mirror of SelectedConnectionByDevice: the switch end is on the right edge and its device
        /// ends are on the left.
        /// </summary>
        public void SelectedConnectionBySwitch(string name)
        {
            TLabel hitControl = SelectedControl(tPanel_switchs.Controls, SwitchBgColorSelected, name);

            var tos = new List<Point>();
            var froms = new Point[] { new Point(panel_lines.Width, hitControl.Location.Y + hitControl.Height / 2) };

            if (_connectionOnSwitchs?.ContainsKey(name) == true)
            {
                tos = _connectionOnSwitchs[name]
                    .Select(q => new Point(0, q))
                    .ToList();
            }

            // Passes the device points first, so _froms holds left-edge points just as in
            // SelectedConnectionByDevice.
            DrawLines(tos, froms);

            if (_mapToSwitchControl?.ContainsKey(name) == true)
            {
                SelectedControl(
                    tPanel_devices.Controls,
                    DeviceBgColorSelected,
                    _mapToSwitchControl[name].ToArray()
                    );
            }
            else
            {
                SelectedControl(tPanel_devices.Controls, DeviceBgColorSelected);
            }
        }

        private void panel_lines_Paint(object sender, PaintEventArgs e)
        {
            // Repaints the whole panel each time, so lines from an earlier selection disappear.
            e.Graphics.Clear(panel_lines.BackColor);

            using (Pen pen = new Pen(Color.White))
            {
                // Draws one white line per pair, e.g. one switch linked to three devices gives
                // three lines; nothing is drawn if either side is empty.
                if (_froms.HasItem() && _tos.HasItem())
                {
                    foreach (var from in _froms)
                    {
                        foreach (var to in _tos)
                        {
                            e.Graphics.DrawLine(pen, from, to);
                        }
                    }
                }
            }
        }
    }
}
