/*
 * Lays out a fixed designer-built panel and label grid and remembers which sensor it stands for;
 * SetData stores the sensor, which callers then read through Sensor.
 */
using DTO.Interfaces;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Base;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    public partial class ChartForControl : UserControlBase
    {
        /// <summary>
        /// Null until SetData is first called; only SetData assigns it.
        /// </summary>
        public ISensorBaseInfomation Sensor { get; private set; }
        public ChartForControl()
        {
            InitializeComponent();
        }
        internal void SetData(ISensorBaseInfomation sensor, ChartData chartData)
        {
            Sensor = sensor;
            }
    }
}
