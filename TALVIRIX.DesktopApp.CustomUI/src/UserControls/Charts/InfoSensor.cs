/*
 * Shows one sensor's settings in read-only labels and text boxes. SetData copies the sensor and
 * detector config passed to it into the controls that InitializeComponent builds. Each read goes
 * through a null-conditional, so a null sensor or config blanks most fields instead of throwing.
 */
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using DTO.Interfaces;
using DTO.ModelHelpers;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Base;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    public partial class InfoSensor : UserControlBase
    {
        public InfoSensor()
        {
            InitializeComponent();
        }
        public ISensorConfig Sensor { get; private set; }
        public DetectorConfigEntity DetectorConfig { get; private set; }

        /// <summary>
        /// Both properties keep the latest arguments, and each call rewrites every field, so no
        /// value from an earlier call is left on screen.
        /// </summary>
        public void SetData(ISensorConfig sensor, DetectorConfigEntity detectorConfigEntity)
        {
            this.Sensor = sensor;
            this.DetectorConfig = detectorConfigEntity;
            this.tLabel_Medium.Text =  this.DetectorConfig?.Group;
            this.tLabel_Range.Text =  this.DetectorConfig?.Range;

            this.tLabel_id.Text = this.Sensor?.Name;
            this.tLabel_Detector.Text = this.Sensor?.Detector;
            this.tLabel_SCT.Text = this.Sensor?.DetectorDescription1;
            this.tLabel_ViTri.Text = this.Sensor?.DetectorDescription2;
            this.tLabel_NHC.Text = this.Sensor?.DetectorDescription3;
            this.tLabel_TrangThai.Text = this.Sensor?.DetectorDescription4;
            // Only an explicit true gives "OFF"; a null sensor or a null IsOff both show "ON".
            this.tLabel_Status.Text = this.Sensor?.IsOff == true? "OFF" : "ON";
            this.tLabel_Area.Text = this.Sensor?.Area;
            // Each half is blank when its nullable value is missing, but the separator always
            // stays, so a null sensor shows " - ".
            this.tLabel_TypeDevice.Text = (this.Sensor?.SwitchingOffType.HasValue == true? this.Sensor?.SwitchingOffType.Value.GetDescription() : null) + " - " + (this.Sensor?.SwitchingOffControl.HasValue == true? this.Sensor?.SwitchingOffControl.Value.GetDescription() : null);
            this.tLabel_DescriptionOfAlarmReceiver.Text = this.Sensor?.DescriptionOfAlarmReceiver;
            this.tLabel_AG.Text = this.Sensor?.AG.HasValue == true? this.Sensor?.AG.Value.ToString() : null;
            this.tLabel_AO.Text = this.Sensor?.AO.ToString();            
            this.tLabel_APS.Text = this.Sensor?.APS.ToString();
            this.tLabel_SwitchedOfElectricEqipment.Text = this.Sensor?.SwitchedOfElectricEqipment;
            this.tLabel_PA_AGCHannels.Text = this.Sensor?.PA_AGChannels; 
            this.tLabel_PA_AOChannels.Text = this.Sensor?.PA_AOChannels; 
            // The parentheses pass the possibly-null OutputsAlarms itself to FromOutputsAlarm; the
            // display texts of its items are then joined with single spaces.
            this.tLabel_OutputsAlarms.Text = (this.Sensor?.OutputsAlarms).FromOutputsAlarm()?.Select(q=>q.DisplayText).StringJoin(" ");
            this.tLabel_Remarks.Text = this.Sensor?.Remarks;
            this.tLabel_UpdateTime.Text = this.Sensor?.UpdateTime.FormatDateTime("dd.MM.yyyy HH:mm:ss");
            this.tLabel_AG_ACtive.Text = this.Sensor?.AG_ACtive;
            this.tLabel_AO_ACtive.Text = this.Sensor?.AO_ACtive;
            // The designer colours are kept only when the value is present, and gray is used
            // otherwise. Each highlight follows AG or AO, not the text shown in its label.
            this.tLabel_AG_ACtive.BackColor = (this.Sensor?.AG.HasValue == true) ? Color.Maroon : Color.Gray;
            this.tLabel_AO_ACtive.BackColor = (this.Sensor?.AO.HasValue == true) ? Color.Gold : Color.Gray;

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
    }
}
