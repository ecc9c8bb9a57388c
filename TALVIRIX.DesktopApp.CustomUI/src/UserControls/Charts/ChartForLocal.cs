/*
 * Shows one sensor's chart with an ID label and a current-value label bound to that sensor's
 * Value. SetData hands data and config to chartComponent1 and repoints bindingSource; when the
 * chart raises MoveChart, the new sensor replaces the old, bindings refresh and the event is
 * passed on. The value label is bound in Load, so it follows bindingSource only from then on.
 */
using DTO.Interfaces;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Base;
using System;
using System.Windows.Forms;
using DTO.Implements;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    public partial class ChartForLocal : UserControlBase
    {
        public ISensorBaseInfomation Sensor { get; private set; }
        
        public event EventHandler<ISensorBaseInfomation> MoveChart;

		public ChartForLocal()
        {
            InitializeComponent();
        }

        public void SetData(ISensorBaseInfomation Sensor
            , ChartData data
            , ChartConfig config)
        {
            this.Sensor = Sensor;
            // After Load the label is bound, so the new sensor reaches it through bindingSource.
            bindingSource.DataSource = Sensor ?? new SensorDTO();
            tLabel_ID.Text = Sensor?.Position;
            chartComponent1.SetData(data, config);
        }

        private void chartComponent1_MoveChart(object sender, ISensorBaseInfomation e)
        {
            Sensor = e;
            // A null sensor falls back to an empty SensorDTO so the bound label still finds a
            // Value property.
            bindingSource.DataSource = Sensor ?? new SensorDTO();
            bindingSource.ResetBindings(false);

            // Raised after the labels are refreshed, carrying the newly selected sensor.
            MoveChart?.Invoke(this, Sensor);
        }

        private void ChartForLocal_Load(object sender, EventArgs e)
        {
            bindingSource.DataSource = Sensor ?? new SensorDTO();
            // The binding reads Value from whatever object bindingSource holds at each refresh.
            tLabel_currentValue.DataBindings.Add("Text", bindingSource, nameof(ISensorBaseInfomation.Value));
		}

        /// <summary>
        /// Passes chartComponent1's answer through unchanged.
        /// </summary>
        public bool GoToTime(DateTime newTime)
        {
            if (chartComponent1.GoToTime(newTime))
            {
                return true;
            }

            return false;
        }

        public DateTime CurrentTime => chartComponent1.Data.TopTime;
    }
}
