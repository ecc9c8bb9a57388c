/*
 * Wires a MultiChart to the time labels and two sensor panels. LoadUI stores the config and view
 * event, then passes them to the chart. Each chart move refreshes the top and bottom times and
 * rebuilds sensor data from the config's selected devices. The move handler reads ViewConfig, so
 * LoadUI must run before any move is raised.
 */
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Home;
using TALVIRIX.DesktopApp.CustomUI.UserControls.LocalPreview;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DTO.Implements;
using DTO.Interfaces;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    public partial class Chart2 : ChartBase
    {
        public Chart2()
        {
            InitializeComponent();
        }
        public IChartDetailConfig ViewConfig { get; private set; }
        public ILPViewEvent ViewEvent { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            multiChart1.DataLoading += MultiChart1_DataLoading;
            multiChart1.MoveChartMulti += MultiChart1_MoveChartMulti;
        }

        private void MultiChart1_MoveChartMulti(object sender, MoveChart10Data<MeasureDataEntity> e)
        {
            tLabel_topTime.Text = ViewConfig.TopTime.FormatDateTime("dd.MM.yyyy HH:mm:ss");
            tLabel_bottomTime.Text = ViewConfig.BottomTime.FormatDateTime("dd.MM.yyyy HH:mm:ss");

            // Each selected device gives a SensorConfig filled from the device, then overwritten
            // by the reading whose IDDevice matches its ID. If the event, its data or a match is
            // missing, only the device values remain.
            var sensors = ViewConfig.SelectedDevices.Select(q =>
            {
                var sensor = new SensorConfig();
                ConvertHelper.FillValueTo(q, sensor, null, null);

                var reading = e?.CurrentData?.Data?
                         .FirstOrDefault(x => x?.IDDevice == q.ID);

                if (reading == null)
                    return sensor;

                ConvertHelper.FillValueTo(reading, sensor, null, null);
                return sensor;
            }).ToList();

            // Indexes 0 and 1, so at least two selected devices are needed.
            tSensor1.SetData(() => sensors[0], true);
            tSensor2.SetData(() => sensors[1], true);
        }
        private void MultiChart1_DataLoading(object sender, ChartOnLoadingData e)
        {
        }

        public async Task LoadUI(IChartDetailConfig config, ILPViewEvent viewEvent)
        {
            // Set before the chart loads so move events raised during loading find the config.
            ViewConfig = config;
            ViewEvent = viewEvent;
            await multiChart1.LoadUI(ViewConfig, ViewEvent);
        }
    }
}
