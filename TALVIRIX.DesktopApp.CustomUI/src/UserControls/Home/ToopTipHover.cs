/*
 * Shows one sensor's details on a hover panel: SetSensor copies the sensor's trimmed text fields
 * into stacked labels, Position first and DetectorDescription4 last; designer sample text stays
 * until then.
 */
using DTO.Interfaces;
using System;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    public partial class ToopTipHover : ControlHover
    {
        public ISensorHoverInfomation Sensor { get; private set; } = null;
        public ToopTipHover()
        {
            InitializeComponent();
        }
        public void SetSensor(ISensorHoverInfomation sensor)
        {
            // Same ID as the current sensor (or both null) skips the update, so repeated hovers
            // don't rewrite labels.
            if(Sensor?.ID == sensor?.ID)
                return;
            Sensor = sensor;
            // A null sensor sets every label's Text to null.
            tLabel_id.Text = sensor?.Position?.Trim();
            tLabel_detector.Text = sensor?.Detector?.Trim();
            tLabel_phanXuong.Text = sensor?.Area?.Trim();
            tLabel_sct.Text = sensor?.DetectorDescription1?.Trim();
            tLabel_viTri.Text = sensor?.DetectorDescription2?.Trim();
            tLabel_nhc.Text = sensor?.DetectorDescription3?.Trim();
            tLabel_trangThai.Text = sensor?.DetectorDescription4?.Trim();
        }
    }
}
