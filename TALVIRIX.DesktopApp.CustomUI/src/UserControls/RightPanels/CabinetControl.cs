using DTO.Interfaces.Cabinet;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.Configs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.RightPanels
{
    /// <summary>
    /// The cabinet (central) selector: one button per cabinet; the selected one is green, those
    /// with an alarm are red. Selecting, by click or by SetSelected, raises ChangeSelected.
    /// </summary>
    public class CabinetControl : UserControl
    {
        readonly FlowLayoutPanel _panelItems;
        List<ICabinetControl> _cabinets = new List<ICabinetControl>();

        public event EventHandler<ICabinetControl> ChangeSelected;

        public CabinetControl()
        {
            _panelItems = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                AutoScroll = true,
                BackColor = Color.Black,
                Padding = new Padding(2),
            };
            this.Controls.Add(_panelItems);
        }

        /// <summary>
        /// Shows the given cabinets. A cabinet marked IsSelected, or else the one selected before
        /// under the same name, stays selected.
        /// </summary>
        public Task LoadUI(List<ICabinetControl> cabinets)
        {
            var selectedName = cabinets?.FirstOrDefault(q => q.IsSelected)?.Name ?? GetSelected()?.Name;
            _cabinets = cabinets?.ToList() ?? new List<ICabinetControl>();
            foreach (var cabinet in _cabinets)
            {
                cabinet.IsSelected = selectedName != null && cabinet.Name == selectedName;
            }

            _panelItems.SuspendLayout();
            _panelItems.Controls.Clear();
            foreach (var cabinet in _cabinets)
            {
                var button = new TButtonNotFocus
                {
                    Text = cabinet.Name,
                    Tag = cabinet,
                    Size = new Size(54, 36),
                    Margin = new Padding(2),
                    FlatStyle = FlatStyle.Flat,
                    Font = new Font("Tahoma", 10F, FontStyle.Bold),
                };
                button.Click += (s, e) => Select(cabinet);
                _panelItems.Controls.Add(button);
            }
            _panelItems.ResumeLayout();
            RefreshItems();
            return Task.CompletedTask;
        }

        public ICabinetControl GetSelected()
        {
            return _cabinets.FirstOrDefault(q => q.IsSelected);
        }

        /// <summary>
        /// False when no cabinet has that name.
        /// </summary>
        public bool SetSelected(string centralName)
        {
            var cabinet = _cabinets.FirstOrDefault(q => q.Name?.Trim() == centralName?.Trim());
            if (cabinet == null)
                return false;
            Select(cabinet);
            return true;
        }

        /// <summary>
        /// Marks exactly the named cabinets as alarming.
        /// </summary>
        public void SetAlarming(List<string> centralsWithAlarm)
        {
            foreach (var cabinet in _cabinets)
            {
                cabinet.IsAlarming = centralsWithAlarm?.Contains(cabinet.Name) == true;
            }
            RefreshItems();
        }

        void Select(ICabinetControl cabinet)
        {
            foreach (var item in _cabinets)
            {
                item.IsSelected = item == cabinet;
            }
            RefreshItems();
            ChangeSelected?.Invoke(this, cabinet);
        }

        void RefreshItems()
        {
            foreach (var button in _panelItems.Controls.OfType<Button>())
            {
                var cabinet = (ICabinetControl)button.Tag;
                button.BackColor = cabinet.IsAlarming ? ColorConfig.Do : cabinet.IsSelected ? ColorConfig.Xanh : Color.Silver;
                button.ForeColor = cabinet.IsAlarming ? Color.White : Color.Black;
                button.FlatAppearance.BorderColor = cabinet.IsSelected ? Color.White : Color.Black;
                button.FlatAppearance.BorderSize = cabinet.IsSelected ? 3 : 1;
            }
        }
    }
}
