/*
 * Draws a time chart with one column per selected device, handing the drawing to Chart10Component
 * and acting as its data source through IChart10DataFactory. LoadUI must run first: it stores the
 * config and the ILPViewEvent, caches each device's detector config, builds the header labels, and
 * only then passes itself to the chart. The chart calls back GetLineGraphics for a time range. The
 * readings are fetched through ViewEvent and returned as one row per CreateTime. The header, the
 * rows and the hit testing all take their column geometry from ColumnWidth, so they share the same
 * split.
 */
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using DTO.Implements;
using DTO.Interfaces;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.Configs;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Charts.ChartDataFatory;
using TALVIRIX.DesktopApp.CustomUI.UserControls.LocalPreview;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    /// <summary>
    /// Vertical time chart of several devices, one column each, newest at the top. The host gives
    /// the window and devices (config) and the readings (viewEvent); Chart10Component draws it.
    /// </summary>
    public partial class MultiChart : UserControl, IChart10DataFactory<MeasureDataEntity>
    {
        public IChart10ComponentConfig ViewConfig { get; set; }
        public ILPViewEvent ViewEvent { get; private set; }

        /// <summary>
        /// Column order: index i is device i in the header, in every row and in GetDataFromPoint.
        /// </summary>
        private List<DeviceConfigEntity> _devices = new List<DeviceConfigEntity>();
        /// <summary>
        /// Detector configs keyed by DeviceConfigEntity.Detector; LoadUI rebuilds this on every
        /// call.
        /// </summary>
        private Dictionary<string, DetectorConfigEntity> _detectors = new Dictionary<string, DetectorConfigEntity>();

        public event EventHandler<ChartOnLoadingData> DataLoading;
        public event EventHandler<MoveChart10Data<MeasureDataEntity>> MoveChartMulti;

        public MultiChart()
        {
            InitializeComponent();
            // Re-raises the inner chart's events with this control as the sender, so hosts
            // subscribe here and not to the child.
            chart10Component1.DataLoading += (s, e) => DataLoading?.Invoke(this, e);
            chart10Component1.MoveChart += (s, e) => MoveChartMulti?.Invoke(this, e);
        }

        /// <summary>
        /// Called again whenever the devices change (e.g. another cabinet); the chart reloads.
        /// </summary>
        public async Task LoadUI(IChart10ComponentConfig config, ILPViewEvent viewEvent)
        {
            ViewConfig = config;
            ViewEvent = viewEvent;
            // A null device list gives an empty chart: ColumnWidth becomes 0 and no columns are
            // drawn.
            _devices = config.SelectedDevices?.ToList() ?? new List<DeviceConfigEntity>();

            _detectors = new Dictionary<string, DetectorConfigEntity>();
            // Each detector id is fetched once, one awaited call at a time, even when several
            // devices share it. Whatever GetDetectorConfig returns is stored, null included.
            foreach (var detectorId in _devices.Select(q => q.Detector).Where(q => q != null).Distinct())
            {
                _detectors[detectorId] = await viewEvent.GetDetectorConfig(detectorId);
            }

            // Order matters: the header and the rows read _devices and _detectors, which must be
            // replaced before SetData lets the chart start fetching.
            BuildHeader();
            chart10Component1.SetData(config, this);
        }

        public async Task GoToTime(DateTime time)
        {
            await chart10Component1.GoToTime(time);
        }

        /// <summary>
        /// Integer division leaves the leftover pixels unused at the right. For example, 583 px
        /// over 4 devices gives 145-px columns that end at 580.
        /// </summary>
        private int ColumnWidth => _devices.Count == 0 ? 0 : chart10Component1.Width / _devices.Count;

        private void BuildHeader()
        {
            tPanel_header.SuspendLayout();
            // Old labels are removed before new ones are added, so a reload never stacks two
            // headers.
            tPanel_header.Controls.Clear();
            var width = ColumnWidth;
            for (int i = 0; i < _devices.Count; i++)
            {
                tPanel_header.Controls.Add(new TLabel
                {
                    Text = _devices[i].Position?.Trim(),
                    TextAlign = ContentAlignment.MiddleCenter,
                    BorderStyle = BorderStyle.FixedSingle,
                    Location = new Point(i * width, 0),
                    Size = new Size(width, tPanel_header.Height),
                });
            }
            tPanel_header.ResumeLayout();
        }

        #region IChart10DataFactory
        /// <summary>
        /// One row per fetch: the readings sharing a CreateTime, each drawn in its device's column.
        /// </summary>
        public async Task<List<IChart10Graphic<MeasureDataEntity>>> GetLineGraphics(DateTime fromTime, DateTime toTime, List<Guid> deviceIds)
        {
            // A null result is treated as no readings.
            var datas = await ViewEvent.GetMeasureData(fromTime, toTime, deviceIds) ?? new List<MeasureDataEntity>();
            var width = ColumnWidth;
            // Readings without a CreateTime are skipped, and the rest become one row per distinct
            // timestamp. Readings of different devices with the same CreateTime share a row, and a
            // device with no reading at that time leaves its column empty.
            return datas.Where(q => q?.CreateTime != null)
                .GroupBy(q => q.CreateTime.Value)
                .Select(q => (IChart10Graphic<MeasureDataEntity>)CreateRow(q.ToList(), width))
                .ToList();
        }

        /// <summary>
        /// An empty row holds only the column borders and no values.
        /// </summary>
        public IChart10Graphic<MeasureDataEntity> GetLineGraphicsDefault()
        {
            return CreateRow(new List<MeasureDataEntity>(), ColumnWidth);
        }

        private Line10Graphic<MeasureDataEntity> CreateRow(List<MeasureDataEntity> datas, int width)
        {
            var row = new Line10Graphic<MeasureDataEntity> { Data = datas };
            for (int i = 0; i < _devices.Count; i++)
            {
                var device = _devices[i];
                // When several readings of one device share the timestamp, only the first is
                // drawn.
                var data = datas.FirstOrDefault(q => q.IDDevice == device.ID);
                if (data != null)
                {
                    // A device with no detector, or whose detector was not loaded, passes a null
                    // detector to the factory.
                    _detectors.TryGetValue(device.Detector ?? "", out var detector);
                    // The value spans from the column's left edge to two pixels short of the next
                    // column. With width 145 and i = 1, that is x 145 to 288, which leaves 289 for
                    // the border.
                    row.Items.Add(ValueChartDaraFactory.GetGraphicItem(i * width, (i + 1) * width - 2, data, data.Value, detector));
                }
                // The column border.
                row.Items.Add(new LineGraphicItem((i + 1) * width - 1, (i + 1) * width - 1, PenConfig.Border));
            }
            return row;
        }
        #endregion

        /// <summary>
        /// The device of the column under the point, with its reading on that row when there is one.
        /// </summary>
        public ISensorConfig GetDataFromPoint(Point clientPoint)
        {
            var width = ColumnWidth;
            if (ViewConfig == null || width == 0) return null;

            // Converts from this control's coordinates to the inner chart's, because the header
            // panel sits above the chart.
            var chartPoint = new Point(clientPoint.X - chart10Component1.Left, clientPoint.Y - chart10Component1.Top);
            // For example, width 145 and chart x 300 give column 2. C# division truncates, so x -1
            // would also give 0, which is why the next line checks for negative coordinates.
            int index = chartPoint.X / width;
            // Points above or left of the chart, or in the unused strip past the last column,
            // return null.
            if (chartPoint.X < 0 || chartPoint.Y < 0 || index >= _devices.Count) return null;

            var device = _devices[index];
            var sensor = new SensorConfig();
            // The device's settings fill the sensor first. The reading, if one is found, is then
            // copied in with ID left out, so the sensor keeps the device's ID and not the
            // reading's.
            device.FillValueTo(sensor);
            // The inner chart may find no row under the point, and then the sensor carries only
            // the device settings.
            var data = chart10Component1.GetDataFromPoint(chartPoint)?.FirstOrDefault(q => q?.IDDevice == device.ID);
            data?.FillValueTo(sensor, new[] { nameof(SensorConfig.ID) });
            return sensor;
        }
    }
}
