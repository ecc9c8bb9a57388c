namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
    partial class ConfigDeviceControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigDeviceControl));
            this.tPanel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus_advancedSetting = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_outputAlarm = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_PA_AO = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_PA_AG = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_ok = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_cancle = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_delete = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_switching = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_AO = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_descriptionAlarm = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_status = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_APS = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_switchIfElectric = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_area = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_AG = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_detectorDescription = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_detector = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.infoSensor1 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Charts.InfoSensor();
            this.tPanel2.SuspendLayout();
            this.tPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tPanel2
            // 
            this.tPanel2.Controls.Add(this.tButtonNotFocus_advancedSetting);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_outputAlarm);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_PA_AO);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_PA_AG);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_ok);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_cancle);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_delete);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_switching);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_AO);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_descriptionAlarm);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_status);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_APS);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_switchIfElectric);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_area);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_AG);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_detectorDescription);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_detector);
            resources.ApplyResources(this.tPanel2, "tPanel2");
            this.tPanel2.Name = "tPanel2";
            // 
            // tButtonNotFocus_advancedSetting
            // 
            resources.ApplyResources(this.tButtonNotFocus_advancedSetting, "tButtonNotFocus_advancedSetting");
            this.tButtonNotFocus_advancedSetting.Name = "tButtonNotFocus_advancedSetting";
            this.tButtonNotFocus_advancedSetting.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_advancedSetting.Click += new System.EventHandler(this.tButtonNotFocus_advancedSetting_Click);
            // 
            // tButtonNotFocus_outputAlarm
            // 
            resources.ApplyResources(this.tButtonNotFocus_outputAlarm, "tButtonNotFocus_outputAlarm");
            this.tButtonNotFocus_outputAlarm.Name = "tButtonNotFocus_outputAlarm";
            this.tButtonNotFocus_outputAlarm.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_outputAlarm.Click += new System.EventHandler(this.tButtonNotFocus_outputAlarm_Click);
            // 
            // tButtonNotFocus_PA_AO
            // 
            resources.ApplyResources(this.tButtonNotFocus_PA_AO, "tButtonNotFocus_PA_AO");
            this.tButtonNotFocus_PA_AO.Name = "tButtonNotFocus_PA_AO";
            this.tButtonNotFocus_PA_AO.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_PA_AO.Click += new System.EventHandler(this.tButtonNotFocus_PA_AO_Click);
            // 
            // tButtonNotFocus_PA_AG
            // 
            resources.ApplyResources(this.tButtonNotFocus_PA_AG, "tButtonNotFocus_PA_AG");
            this.tButtonNotFocus_PA_AG.Name = "tButtonNotFocus_PA_AG";
            this.tButtonNotFocus_PA_AG.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_PA_AG.Click += new System.EventHandler(this.tButtonNotFocus_PA_AG_Click);
            // 
            // tButtonNotFocus_ok
            // 
            resources.ApplyResources(this.tButtonNotFocus_ok, "tButtonNotFocus_ok");
            this.tButtonNotFocus_ok.Name = "tButtonNotFocus_ok";
            this.tButtonNotFocus_ok.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_ok.Click += new System.EventHandler(this.tButtonNotFocus_ok_Click);
            // 
            // tButtonNotFocus_cancle
            // 
            resources.ApplyResources(this.tButtonNotFocus_cancle, "tButtonNotFocus_cancle");
            this.tButtonNotFocus_cancle.Name = "tButtonNotFocus_cancle";
            this.tButtonNotFocus_cancle.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_cancle.Click += new System.EventHandler(this.tButtonNotFocus_cancle_Click);
            // 
            // tButtonNotFocus_delete
            // 
            resources.ApplyResources(this.tButtonNotFocus_delete, "tButtonNotFocus_delete");
            this.tButtonNotFocus_delete.Name = "tButtonNotFocus_delete";
            this.tButtonNotFocus_delete.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_delete.Click += new System.EventHandler(this.tButtonNotFocus_delete_Click);
            // 
            // tButtonNotFocus_switching
            // 
            resources.ApplyResources(this.tButtonNotFocus_switching, "tButtonNotFocus_switching");
            this.tButtonNotFocus_switching.Name = "tButtonNotFocus_switching";
            this.tButtonNotFocus_switching.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_switching.Click += new System.EventHandler(this.tButtonNotFocus_switching_Click);
            // 
            // tButtonNotFocus_AO
            // 
            resources.ApplyResources(this.tButtonNotFocus_AO, "tButtonNotFocus_AO");
            this.tButtonNotFocus_AO.Name = "tButtonNotFocus_AO";
            this.tButtonNotFocus_AO.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_AO.Click += new System.EventHandler(this.tButtonNotFocus_AO_Click);
            // 
            // tButtonNotFocus_descriptionAlarm
            // 
            resources.ApplyResources(this.tButtonNotFocus_descriptionAlarm, "tButtonNotFocus_descriptionAlarm");
            this.tButtonNotFocus_descriptionAlarm.Name = "tButtonNotFocus_descriptionAlarm";
            this.tButtonNotFocus_descriptionAlarm.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_descriptionAlarm.Click += new System.EventHandler(this.tButtonNotFocus_descriptionAlarm_Click);
            // 
            // tButtonNotFocus_status
            // 
            resources.ApplyResources(this.tButtonNotFocus_status, "tButtonNotFocus_status");
            this.tButtonNotFocus_status.Name = "tButtonNotFocus_status";
            this.tButtonNotFocus_status.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_status.Click += new System.EventHandler(this.tButtonNotFocus_status_Click);
            // 
            // tButtonNotFocus_APS
            // 
            resources.ApplyResources(this.tButtonNotFocus_APS, "tButtonNotFocus_APS");
            this.tButtonNotFocus_APS.Name = "tButtonNotFocus_APS";
            this.tButtonNotFocus_APS.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_APS.Click += new System.EventHandler(this.tButtonNotFocus_APS_Click);
            // 
            // tButtonNotFocus_switchIfElectric
            // 
            resources.ApplyResources(this.tButtonNotFocus_switchIfElectric, "tButtonNotFocus_switchIfElectric");
            this.tButtonNotFocus_switchIfElectric.Name = "tButtonNotFocus_switchIfElectric";
            this.tButtonNotFocus_switchIfElectric.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_switchIfElectric.Click += new System.EventHandler(this.tButtonNotFocus_switchIfElectric_Click);
            // 
            // tButtonNotFocus_area
            // 
            resources.ApplyResources(this.tButtonNotFocus_area, "tButtonNotFocus_area");
            this.tButtonNotFocus_area.Name = "tButtonNotFocus_area";
            this.tButtonNotFocus_area.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_area.Click += new System.EventHandler(this.tButtonNotFocus_area_Click);
            // 
            // tButtonNotFocus_AG
            // 
            resources.ApplyResources(this.tButtonNotFocus_AG, "tButtonNotFocus_AG");
            this.tButtonNotFocus_AG.Name = "tButtonNotFocus_AG";
            this.tButtonNotFocus_AG.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_AG.Click += new System.EventHandler(this.tButtonNotFocus_AG_Click);
            // 
            // tButtonNotFocus_detectorDescription
            // 
            resources.ApplyResources(this.tButtonNotFocus_detectorDescription, "tButtonNotFocus_detectorDescription");
            this.tButtonNotFocus_detectorDescription.Name = "tButtonNotFocus_detectorDescription";
            this.tButtonNotFocus_detectorDescription.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_detectorDescription.Click += new System.EventHandler(this.tButtonNotFocus_detectorDescription_Click);
            // 
            // tButtonNotFocus_detector
            // 
            resources.ApplyResources(this.tButtonNotFocus_detector, "tButtonNotFocus_detector");
            this.tButtonNotFocus_detector.Name = "tButtonNotFocus_detector";
            this.tButtonNotFocus_detector.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_detector.Click += new System.EventHandler(this.tButtonNotFocus_detector_Click);
            // 
            // tPanel1
            // 
            this.tPanel1.Controls.Add(this.infoSensor1);
            resources.ApplyResources(this.tPanel1, "tPanel1");
            this.tPanel1.Name = "tPanel1";
            // 
            // infoSensor1
            // 
            this.infoSensor1.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.infoSensor1, "infoSensor1");
            this.infoSensor1.Name = "infoSensor1";
            // 
            // ConfigDeviceControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tPanel2);
            this.Controls.Add(this.tPanel1);
            this.Name = "ConfigDeviceControl";
            resources.ApplyResources(this, "$this");
            this.tPanel2.ResumeLayout(false);
            this.tPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel1;
        private TALVIRIX.DesktopApp.CustomUI.UserControls.Charts.InfoSensor infoSensor1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_detector;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_status;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_PA_AG;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_switching;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_AO;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_APS;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_area;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_AG;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_outputAlarm;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_PA_AO;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_delete;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_descriptionAlarm;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_switchIfElectric;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_detectorDescription;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_ok;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_cancle;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_advancedSetting;
    }
}
