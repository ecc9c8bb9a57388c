/*
 * One row of a calibration request: it shows a device's Position and raises OnConfirm with the
 * mode that matches the clicked button (allow, allow without alarm, or not allow). LoadData stores
 * the device and redraws through the Refresh override.
 */
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using DTO.Implements;
using System;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.DialogControls
{
    public partial class CalibConfirmItem : UserControl
    {
        DeviceConfigEntity _device;

        public string SensorName
        {
            get => label_sensor.Text;
            // Writes the label directly, but the next Refresh replaces it with the device
            // Position.
            set => label_sensor.Text = value;
        }

        public event EventHandler<EnumCalibMode> OnConfirm;

        public CalibConfirmItem()
        {
            InitializeComponent();
        }

        private void button_allow_Click(object sender, EventArgs e)
        {
            OnConfirm?.Invoke(this, EnumCalibMode.CalibAllow);
        }

        private void button_allowNoAlarm_Click(object sender, EventArgs e)
        {
            OnConfirm?.Invoke(this, EnumCalibMode.CalibAllowNoAlarm);
        }

        private void button_notAllow_Click(object sender, EventArgs e)
        {
            OnConfirm?.Invoke(this, EnumCalibMode.CalibNotAllow);
        }

        internal void LoadData(DeviceConfigEntity device)
        {
            _device = device;
            Refresh();
        }

        public override void Refresh()
        {
            base.Refresh();
            // Falls back to "---" when no device is loaded or its Position is null.
            label_sensor.Text = _device?.Position ?? "---";
        }
    }
}
