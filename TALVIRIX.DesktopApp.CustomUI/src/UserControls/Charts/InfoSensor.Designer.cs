namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    partial class InfoSensor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoSensor));
            this.tPanel_3_1 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel14 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_SwitchedOfElectricEqipment = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel15 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel26 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel11 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_DescriptionOfAlarmReceiver = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel13 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel25 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel_itemValueLarge = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_TrangThai = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_NHC = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_ViTri = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_SCT = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel12 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel19 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel27 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_id = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel8 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel13 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_APS = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel9 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel15 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_AO = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel10 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel17 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_AG = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel5 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel7 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_TypeDevice = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel6 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel9 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_Area = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel7 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel11 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_Status = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel4 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel5 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_Detector = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel3 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel3 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_Range = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel_itemValue = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_Medium = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel16 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_PA_AGCHannels = new System.Windows.Forms.RichTextBox();
            this.tPanel17 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel28 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel18 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_PA_AOChannels = new System.Windows.Forms.RichTextBox();
            this.tPanel19 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel30 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel20 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_OutputsAlarms = new System.Windows.Forms.RichTextBox();
            this.tPanel21 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel32 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel26 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel39 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_AO_ACtive = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel28 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_AG_ACtive = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel25 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel24 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel35 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_UpdateTime = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel22 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_Remarks = new System.Windows.Forms.RichTextBox();
            this.tLabel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel_3_1.SuspendLayout();
            this.tPanel1.SuspendLayout();
            this.tPanel14.SuspendLayout();
            this.tPanel15.SuspendLayout();
            this.tPanel11.SuspendLayout();
            this.tPanel13.SuspendLayout();
            this.tPanel_itemValueLarge.SuspendLayout();
            this.tPanel12.SuspendLayout();
            this.tPanel27.SuspendLayout();
            this.tPanel2.SuspendLayout();
            this.tPanel8.SuspendLayout();
            this.tPanel9.SuspendLayout();
            this.tPanel10.SuspendLayout();
            this.tPanel5.SuspendLayout();
            this.tPanel6.SuspendLayout();
            this.tPanel7.SuspendLayout();
            this.tPanel4.SuspendLayout();
            this.tPanel3.SuspendLayout();
            this.tPanel_itemValue.SuspendLayout();
            this.tPanel16.SuspendLayout();
            this.tPanel17.SuspendLayout();
            this.tPanel18.SuspendLayout();
            this.tPanel19.SuspendLayout();
            this.tPanel20.SuspendLayout();
            this.tPanel21.SuspendLayout();
            this.tPanel26.SuspendLayout();
            this.tPanel28.SuspendLayout();
            this.tPanel25.SuspendLayout();
            this.tPanel24.SuspendLayout();
            this.tPanel22.SuspendLayout();
            this.SuspendLayout();
            // 
            // tPanel_3_1
            // 
            this.tPanel_3_1.Controls.Add(this.tPanel1);
            this.tPanel_3_1.Controls.Add(this.tPanel2);
            resources.ApplyResources(this.tPanel_3_1, "tPanel_3_1");
            this.tPanel_3_1.Name = "tPanel_3_1";
            // 
            // tPanel1
            // 
            this.tPanel1.Controls.Add(this.tPanel14);
            this.tPanel1.Controls.Add(this.tPanel11);
            this.tPanel1.Controls.Add(this.tPanel_itemValueLarge);
            resources.ApplyResources(this.tPanel1, "tPanel1");
            this.tPanel1.Name = "tPanel1";
            // 
            // tPanel14
            // 
            this.tPanel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel14.Controls.Add(this.tLabel_SwitchedOfElectricEqipment);
            this.tPanel14.Controls.Add(this.tPanel15);
            resources.ApplyResources(this.tPanel14, "tPanel14");
            this.tPanel14.Name = "tPanel14";
            // 
            // tLabel_SwitchedOfElectricEqipment
            // 
            this.tLabel_SwitchedOfElectricEqipment.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_SwitchedOfElectricEqipment, "tLabel_SwitchedOfElectricEqipment");
            this.tLabel_SwitchedOfElectricEqipment.ForeColor = System.Drawing.Color.Black;
            this.tLabel_SwitchedOfElectricEqipment.Name = "tLabel_SwitchedOfElectricEqipment";
            // 
            // tPanel15
            // 
            this.tPanel15.Controls.Add(this.tLabel26);
            resources.ApplyResources(this.tPanel15, "tPanel15");
            this.tPanel15.Name = "tPanel15";
            // 
            // tLabel26
            // 
            this.tLabel26.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel26, "tLabel26");
            this.tLabel26.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel26.Name = "tLabel26";
            // 
            // tPanel11
            // 
            this.tPanel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel11.Controls.Add(this.tLabel_DescriptionOfAlarmReceiver);
            this.tPanel11.Controls.Add(this.tPanel13);
            resources.ApplyResources(this.tPanel11, "tPanel11");
            this.tPanel11.Name = "tPanel11";
            // 
            // tLabel_DescriptionOfAlarmReceiver
            // 
            this.tLabel_DescriptionOfAlarmReceiver.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_DescriptionOfAlarmReceiver, "tLabel_DescriptionOfAlarmReceiver");
            this.tLabel_DescriptionOfAlarmReceiver.ForeColor = System.Drawing.Color.Black;
            this.tLabel_DescriptionOfAlarmReceiver.Name = "tLabel_DescriptionOfAlarmReceiver";
            // 
            // tPanel13
            // 
            this.tPanel13.Controls.Add(this.tLabel25);
            resources.ApplyResources(this.tPanel13, "tPanel13");
            this.tPanel13.Name = "tPanel13";
            // 
            // tLabel25
            // 
            this.tLabel25.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel25, "tLabel25");
            this.tLabel25.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel25.Name = "tLabel25";
            // 
            // tPanel_itemValueLarge
            // 
            this.tPanel_itemValueLarge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel_itemValueLarge.Controls.Add(this.tLabel_TrangThai);
            this.tPanel_itemValueLarge.Controls.Add(this.tLabel_NHC);
            this.tPanel_itemValueLarge.Controls.Add(this.tLabel_ViTri);
            this.tPanel_itemValueLarge.Controls.Add(this.tLabel_SCT);
            this.tPanel_itemValueLarge.Controls.Add(this.tPanel12);
            resources.ApplyResources(this.tPanel_itemValueLarge, "tPanel_itemValueLarge");
            this.tPanel_itemValueLarge.Name = "tPanel_itemValueLarge";
            // 
            // tLabel_TrangThai
            // 
            this.tLabel_TrangThai.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_TrangThai, "tLabel_TrangThai");
            this.tLabel_TrangThai.ForeColor = System.Drawing.Color.Black;
            this.tLabel_TrangThai.Name = "tLabel_TrangThai";
            // 
            // tLabel_NHC
            // 
            this.tLabel_NHC.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_NHC, "tLabel_NHC");
            this.tLabel_NHC.ForeColor = System.Drawing.Color.Black;
            this.tLabel_NHC.Name = "tLabel_NHC";
            // 
            // tLabel_ViTri
            // 
            this.tLabel_ViTri.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_ViTri, "tLabel_ViTri");
            this.tLabel_ViTri.ForeColor = System.Drawing.Color.Black;
            this.tLabel_ViTri.Name = "tLabel_ViTri";
            // 
            // tLabel_SCT
            // 
            this.tLabel_SCT.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_SCT, "tLabel_SCT");
            this.tLabel_SCT.ForeColor = System.Drawing.Color.Black;
            this.tLabel_SCT.Name = "tLabel_SCT";
            // 
            // tPanel12
            // 
            this.tPanel12.Controls.Add(this.tLabel19);
            this.tPanel12.Controls.Add(this.tPanel27);
            resources.ApplyResources(this.tPanel12, "tPanel12");
            this.tPanel12.Name = "tPanel12";
            // 
            // tLabel19
            // 
            this.tLabel19.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel19, "tLabel19");
            this.tLabel19.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel19.Name = "tLabel19";
            // 
            // tPanel27
            // 
            this.tPanel27.Controls.Add(this.tLabel_id);
            resources.ApplyResources(this.tPanel27, "tPanel27");
            this.tPanel27.Name = "tPanel27";
            // 
            // tLabel_id
            // 
            resources.ApplyResources(this.tLabel_id, "tLabel_id");
            this.tLabel_id.BackColor = System.Drawing.Color.Silver;
            this.tLabel_id.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.tLabel_id.Name = "tLabel_id";
            // 
            // tPanel2
            // 
            this.tPanel2.Controls.Add(this.tPanel8);
            this.tPanel2.Controls.Add(this.tPanel9);
            this.tPanel2.Controls.Add(this.tPanel10);
            this.tPanel2.Controls.Add(this.tPanel5);
            this.tPanel2.Controls.Add(this.tPanel6);
            this.tPanel2.Controls.Add(this.tPanel7);
            this.tPanel2.Controls.Add(this.tPanel4);
            this.tPanel2.Controls.Add(this.tPanel3);
            this.tPanel2.Controls.Add(this.tPanel_itemValue);
            resources.ApplyResources(this.tPanel2, "tPanel2");
            this.tPanel2.Name = "tPanel2";
            // 
            // tPanel8
            // 
            this.tPanel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel8.Controls.Add(this.tLabel13);
            this.tPanel8.Controls.Add(this.tLabel_APS);
            resources.ApplyResources(this.tPanel8, "tPanel8");
            this.tPanel8.Name = "tPanel8";
            // 
            // tLabel13
            // 
            this.tLabel13.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel13, "tLabel13");
            this.tLabel13.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel13.Name = "tLabel13";
            // 
            // tLabel_APS
            // 
            this.tLabel_APS.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_APS, "tLabel_APS");
            this.tLabel_APS.ForeColor = System.Drawing.Color.Black;
            this.tLabel_APS.Name = "tLabel_APS";
            // 
            // tPanel9
            // 
            this.tPanel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel9.Controls.Add(this.tLabel15);
            this.tPanel9.Controls.Add(this.tLabel_AO);
            resources.ApplyResources(this.tPanel9, "tPanel9");
            this.tPanel9.Name = "tPanel9";
            // 
            // tLabel15
            // 
            this.tLabel15.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel15, "tLabel15");
            this.tLabel15.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel15.Name = "tLabel15";
            // 
            // tLabel_AO
            // 
            this.tLabel_AO.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_AO, "tLabel_AO");
            this.tLabel_AO.ForeColor = System.Drawing.Color.Black;
            this.tLabel_AO.Name = "tLabel_AO";
            // 
            // tPanel10
            // 
            this.tPanel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel10.Controls.Add(this.tLabel17);
            this.tPanel10.Controls.Add(this.tLabel_AG);
            resources.ApplyResources(this.tPanel10, "tPanel10");
            this.tPanel10.Name = "tPanel10";
            // 
            // tLabel17
            // 
            this.tLabel17.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel17, "tLabel17");
            this.tLabel17.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel17.Name = "tLabel17";
            // 
            // tLabel_AG
            // 
            this.tLabel_AG.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_AG, "tLabel_AG");
            this.tLabel_AG.ForeColor = System.Drawing.Color.Black;
            this.tLabel_AG.Name = "tLabel_AG";
            // 
            // tPanel5
            // 
            this.tPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel5.Controls.Add(this.tLabel7);
            this.tPanel5.Controls.Add(this.tLabel_TypeDevice);
            resources.ApplyResources(this.tPanel5, "tPanel5");
            this.tPanel5.Name = "tPanel5";
            // 
            // tLabel7
            // 
            this.tLabel7.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel7, "tLabel7");
            this.tLabel7.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel7.Name = "tLabel7";
            // 
            // tLabel_TypeDevice
            // 
            this.tLabel_TypeDevice.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_TypeDevice, "tLabel_TypeDevice");
            this.tLabel_TypeDevice.ForeColor = System.Drawing.Color.Black;
            this.tLabel_TypeDevice.Name = "tLabel_TypeDevice";
            // 
            // tPanel6
            // 
            this.tPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel6.Controls.Add(this.tLabel9);
            this.tPanel6.Controls.Add(this.tLabel_Area);
            resources.ApplyResources(this.tPanel6, "tPanel6");
            this.tPanel6.Name = "tPanel6";
            // 
            // tLabel9
            // 
            this.tLabel9.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel9, "tLabel9");
            this.tLabel9.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel9.Name = "tLabel9";
            // 
            // tLabel_Area
            // 
            this.tLabel_Area.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_Area, "tLabel_Area");
            this.tLabel_Area.ForeColor = System.Drawing.Color.Black;
            this.tLabel_Area.Name = "tLabel_Area";
            // 
            // tPanel7
            // 
            this.tPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel7.Controls.Add(this.tLabel11);
            this.tPanel7.Controls.Add(this.tLabel_Status);
            resources.ApplyResources(this.tPanel7, "tPanel7");
            this.tPanel7.Name = "tPanel7";
            // 
            // tLabel11
            // 
            this.tLabel11.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel11, "tLabel11");
            this.tLabel11.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel11.Name = "tLabel11";
            // 
            // tLabel_Status
            // 
            this.tLabel_Status.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_Status, "tLabel_Status");
            this.tLabel_Status.ForeColor = System.Drawing.Color.Black;
            this.tLabel_Status.Name = "tLabel_Status";
            // 
            // tPanel4
            // 
            this.tPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel4.Controls.Add(this.tLabel5);
            this.tPanel4.Controls.Add(this.tLabel_Detector);
            resources.ApplyResources(this.tPanel4, "tPanel4");
            this.tPanel4.Name = "tPanel4";
            // 
            // tLabel5
            // 
            this.tLabel5.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel5, "tLabel5");
            this.tLabel5.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel5.Name = "tLabel5";
            // 
            // tLabel_Detector
            // 
            this.tLabel_Detector.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_Detector, "tLabel_Detector");
            this.tLabel_Detector.ForeColor = System.Drawing.Color.Black;
            this.tLabel_Detector.Name = "tLabel_Detector";
            // 
            // tPanel3
            // 
            this.tPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel3.Controls.Add(this.tLabel3);
            this.tPanel3.Controls.Add(this.tLabel_Range);
            resources.ApplyResources(this.tPanel3, "tPanel3");
            this.tPanel3.Name = "tPanel3";
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel3, "tLabel3");
            this.tLabel3.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel3.Name = "tLabel3";
            // 
            // tLabel_Range
            // 
            this.tLabel_Range.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_Range, "tLabel_Range");
            this.tLabel_Range.ForeColor = System.Drawing.Color.Black;
            this.tLabel_Range.Name = "tLabel_Range";
            // 
            // tPanel_itemValue
            // 
            this.tPanel_itemValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel_itemValue.Controls.Add(this.tLabel2);
            this.tPanel_itemValue.Controls.Add(this.tLabel_Medium);
            resources.ApplyResources(this.tPanel_itemValue, "tPanel_itemValue");
            this.tPanel_itemValue.Name = "tPanel_itemValue";
            // 
            // tLabel2
            // 
            this.tLabel2.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel2, "tLabel2");
            this.tLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel2.Name = "tLabel2";
            // 
            // tLabel_Medium
            // 
            this.tLabel_Medium.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_Medium, "tLabel_Medium");
            this.tLabel_Medium.ForeColor = System.Drawing.Color.Black;
            this.tLabel_Medium.Name = "tLabel_Medium";
            // 
            // tPanel16
            // 
            this.tPanel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel16.Controls.Add(this.tLabel_PA_AGCHannels);
            this.tPanel16.Controls.Add(this.tPanel17);
            resources.ApplyResources(this.tPanel16, "tPanel16");
            this.tPanel16.Name = "tPanel16";
            // 
            // tLabel_PA_AGCHannels
            // 
            this.tLabel_PA_AGCHannels.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tLabel_PA_AGCHannels, "tLabel_PA_AGCHannels");
            this.tLabel_PA_AGCHannels.Name = "tLabel_PA_AGCHannels";
            this.tLabel_PA_AGCHannels.ReadOnly = true;
            // 
            // tPanel17
            // 
            this.tPanel17.Controls.Add(this.tLabel28);
            resources.ApplyResources(this.tPanel17, "tPanel17");
            this.tPanel17.Name = "tPanel17";
            // 
            // tLabel28
            // 
            this.tLabel28.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel28, "tLabel28");
            this.tLabel28.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel28.Name = "tLabel28";
            // 
            // tPanel18
            // 
            this.tPanel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel18.Controls.Add(this.tLabel_PA_AOChannels);
            this.tPanel18.Controls.Add(this.tPanel19);
            resources.ApplyResources(this.tPanel18, "tPanel18");
            this.tPanel18.Name = "tPanel18";
            // 
            // tLabel_PA_AOChannels
            // 
            this.tLabel_PA_AOChannels.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tLabel_PA_AOChannels, "tLabel_PA_AOChannels");
            this.tLabel_PA_AOChannels.Name = "tLabel_PA_AOChannels";
            this.tLabel_PA_AOChannels.ReadOnly = true;
            // 
            // tPanel19
            // 
            this.tPanel19.Controls.Add(this.tLabel30);
            resources.ApplyResources(this.tPanel19, "tPanel19");
            this.tPanel19.Name = "tPanel19";
            // 
            // tLabel30
            // 
            this.tLabel30.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel30, "tLabel30");
            this.tLabel30.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel30.Name = "tLabel30";
            // 
            // tPanel20
            // 
            this.tPanel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel20.Controls.Add(this.tLabel_OutputsAlarms);
            this.tPanel20.Controls.Add(this.tPanel21);
            resources.ApplyResources(this.tPanel20, "tPanel20");
            this.tPanel20.Name = "tPanel20";
            // 
            // tLabel_OutputsAlarms
            // 
            this.tLabel_OutputsAlarms.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tLabel_OutputsAlarms, "tLabel_OutputsAlarms");
            this.tLabel_OutputsAlarms.Name = "tLabel_OutputsAlarms";
            this.tLabel_OutputsAlarms.ReadOnly = true;
            // 
            // tPanel21
            // 
            this.tPanel21.Controls.Add(this.tLabel32);
            resources.ApplyResources(this.tPanel21, "tPanel21");
            this.tPanel21.Name = "tPanel21";
            // 
            // tLabel32
            // 
            this.tLabel32.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel32, "tLabel32");
            this.tLabel32.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel32.Name = "tLabel32";
            // 
            // tPanel26
            // 
            this.tPanel26.Controls.Add(this.tLabel39);
            this.tPanel26.Controls.Add(this.tLabel_AO_ACtive);
            resources.ApplyResources(this.tPanel26, "tPanel26");
            this.tPanel26.Name = "tPanel26";
            // 
            // tLabel39
            // 
            resources.ApplyResources(this.tLabel39, "tLabel39");
            this.tLabel39.BackColor = System.Drawing.Color.Red;
            this.tLabel39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.tLabel39.Name = "tLabel39";
            // 
            // tLabel_AO_ACtive
            // 
            this.tLabel_AO_ACtive.BackColor = System.Drawing.Color.Gold;
            resources.ApplyResources(this.tLabel_AO_ACtive, "tLabel_AO_ACtive");
            this.tLabel_AO_ACtive.ForeColor = System.Drawing.Color.Black;
            this.tLabel_AO_ACtive.Name = "tLabel_AO_ACtive";
            // 
            // tPanel28
            // 
            this.tPanel28.Controls.Add(this.tLabel_AG_ACtive);
            resources.ApplyResources(this.tPanel28, "tPanel28");
            this.tPanel28.Name = "tPanel28";
            // 
            // tLabel_AG_ACtive
            // 
            this.tLabel_AG_ACtive.BackColor = System.Drawing.Color.Maroon;
            resources.ApplyResources(this.tLabel_AG_ACtive, "tLabel_AG_ACtive");
            this.tLabel_AG_ACtive.ForeColor = System.Drawing.Color.White;
            this.tLabel_AG_ACtive.Name = "tLabel_AG_ACtive";
            // 
            // tPanel25
            // 
            this.tPanel25.BackColor = System.Drawing.Color.Black;
            this.tPanel25.Controls.Add(this.tPanel28);
            this.tPanel25.Controls.Add(this.tPanel26);
            resources.ApplyResources(this.tPanel25, "tPanel25");
            this.tPanel25.Name = "tPanel25";
            // 
            // tPanel24
            // 
            this.tPanel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel24.Controls.Add(this.tLabel35);
            this.tPanel24.Controls.Add(this.tLabel_UpdateTime);
            resources.ApplyResources(this.tPanel24, "tPanel24");
            this.tPanel24.Name = "tPanel24";
            // 
            // tLabel35
            // 
            this.tLabel35.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel35, "tLabel35");
            this.tLabel35.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel35.Name = "tLabel35";
            // 
            // tLabel_UpdateTime
            // 
            this.tLabel_UpdateTime.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel_UpdateTime, "tLabel_UpdateTime");
            this.tLabel_UpdateTime.ForeColor = System.Drawing.Color.Black;
            this.tLabel_UpdateTime.Name = "tLabel_UpdateTime";
            // 
            // tPanel22
            // 
            this.tPanel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel22.Controls.Add(this.tLabel_Remarks);
            this.tPanel22.Controls.Add(this.tLabel1);
            resources.ApplyResources(this.tPanel22, "tPanel22");
            this.tPanel22.Name = "tPanel22";
            // 
            // tLabel_Remarks
            // 
            this.tLabel_Remarks.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tLabel_Remarks, "tLabel_Remarks");
            this.tLabel_Remarks.Name = "tLabel_Remarks";
            this.tLabel_Remarks.ReadOnly = true;
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tLabel1, "tLabel1");
            this.tLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.tLabel1.Name = "tLabel1";
            // 
            // InfoSensor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tPanel22);
            this.Controls.Add(this.tPanel24);
            this.Controls.Add(this.tPanel25);
            this.Controls.Add(this.tPanel20);
            this.Controls.Add(this.tPanel18);
            this.Controls.Add(this.tPanel16);
            this.Controls.Add(this.tPanel_3_1);
            this.Name = "InfoSensor";
            resources.ApplyResources(this, "$this");
            this.tPanel_3_1.ResumeLayout(false);
            this.tPanel1.ResumeLayout(false);
            this.tPanel14.ResumeLayout(false);
            this.tPanel15.ResumeLayout(false);
            this.tPanel11.ResumeLayout(false);
            this.tPanel13.ResumeLayout(false);
            this.tPanel_itemValueLarge.ResumeLayout(false);
            this.tPanel12.ResumeLayout(false);
            this.tPanel27.ResumeLayout(false);
            this.tPanel2.ResumeLayout(false);
            this.tPanel8.ResumeLayout(false);
            this.tPanel9.ResumeLayout(false);
            this.tPanel10.ResumeLayout(false);
            this.tPanel5.ResumeLayout(false);
            this.tPanel6.ResumeLayout(false);
            this.tPanel7.ResumeLayout(false);
            this.tPanel4.ResumeLayout(false);
            this.tPanel3.ResumeLayout(false);
            this.tPanel_itemValue.ResumeLayout(false);
            this.tPanel16.ResumeLayout(false);
            this.tPanel17.ResumeLayout(false);
            this.tPanel18.ResumeLayout(false);
            this.tPanel19.ResumeLayout(false);
            this.tPanel20.ResumeLayout(false);
            this.tPanel21.ResumeLayout(false);
            this.tPanel26.ResumeLayout(false);
            this.tPanel28.ResumeLayout(false);
            this.tPanel25.ResumeLayout(false);
            this.tPanel24.ResumeLayout(false);
            this.tPanel22.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel_3_1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel_itemValue;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_Medium;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel4;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel5;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_Detector;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel3;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel3;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_Range;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel8;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel13;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_APS;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel9;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel15;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_AO;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel10;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel17;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_AG;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel5;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel7;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_TypeDevice;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel6;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel9;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_Area;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel7;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel11;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_Status;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel16;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel17;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel28;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel18;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel19;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel30;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel20;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel21;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel32;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel14;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_SwitchedOfElectricEqipment;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel15;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel26;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel11;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_DescriptionOfAlarmReceiver;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel13;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel25;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel_itemValueLarge;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel12;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel19;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel27;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_id;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_TrangThai;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_NHC;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_ViTri;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_SCT;
        private System.Windows.Forms.RichTextBox tLabel_PA_AGCHannels;
        private System.Windows.Forms.RichTextBox tLabel_PA_AOChannels;
        private System.Windows.Forms.RichTextBox tLabel_OutputsAlarms;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel26;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel39;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_AO_ACtive;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel28;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_AG_ACtive;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel25;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel24;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel35;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_UpdateTime;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel22;
        private System.Windows.Forms.RichTextBox tLabel_Remarks;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel1;
    }
}
