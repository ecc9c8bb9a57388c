/*
 * Hosts a MultiChart next to two sensor tiles and shows the chart's top and bottom times. LoadUI
 * stores the config, view event and saved-time source, switches to online mode, loads the chart
 * and then refreshes the displayed time. Once the control has loaded, each chart move updates the
 * time labels, rebuilds one SensorConfig per selected device and passes the first two to the
 * sensor tiles.
 */
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using DTO.Implements;
using DTO.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    public partial class Chart2v2 : ChartLayoutBase, IChartLayoutBaseLoadUI
    {
        public Chart2v2()
        {
            InitializeComponent();
        }

        public async override Task GoToTime(DateTime timeInChart)
        {
            await multiChart1.GoToTime(timeInChart);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            multiChart1.DataLoading += MultiChart1_DataLoading;
            multiChart1.MoveChartMulti += MultiChart1_MoveChartMulti;

        }

        private void MultiChart1_MoveChartMulti(object sender, MoveChart10Data<MeasureDataEntity> e)
        {
            // Viewing archived data while still online switches the layout to offline mode.
            if (e.IsViewingArchive && !IsOfflineMode)
                SetModeOnline(false);

            tLabel_topTime.Text = TextFormatHelper.FormatDateTime(ViewConfig.TopTime, "dd.MM.yyyy HH:mm:ss");
            tLabel_bottomTime.Text = TextFormatHelper.FormatDateTime(ViewConfig.BottomTime, "dd.MM.yyyy HH:mm:ss");

            List<SensorConfig> sensors = ViewConfig.SelectedDevices.Select(q =>
            {
                SensorConfig sensor = new SensorConfig();
                q.FillValueTo(sensor);

                // Readings are matched by device ID. A null event or a missing reading leaves the
                // sensor holding only the device's own values.
                var reading = e?.CurrentData?.Data?.FirstOrDefault(x => x?.IDDevice == q.ID);
                if (reading != null)
                    reading.FillValueTo(sensor);

                return sensor;
            }).ToList();


            // Indexes 0 and 1 assume at least two selected devices.
            tSensor1.SetData(() => sensors[0], true);
            tSensor2.SetData(() => sensors[1], true);
        }

        private void MultiChart1_DataLoading(object sender, Components.ChartOnLoadingData e)
        {
        }

        public async Task LoadUI(IChartDetailConfig config, UserControls.LocalPreview.ILPViewEvent viewEvent, IChartSavedTime chartSavedTime)
        {
            ViewConfig = config;
            ViewEvent = viewEvent;
            this._chartSavedTime = chartSavedTime;
            // Online mode is set before the chart loads.
            SetModeOnline(true);

            await multiChart1.LoadUI(ViewConfig, ViewEvent);
            await RefreshDisplayTime();
        }
    }
}
