/*
 * Lays out a MultiChart between four sensor tiles and refreshes those tiles whenever the chart is
 * moved. LoadUI stores the view settings, starts in online mode, loads the chart and then
 * refreshes the shown time. OnLoad attaches the chart's event handlers. On each move, the handler
 * rewrites the top and bottom time labels from ViewConfig. It then gives each tile a SensorConfig
 * built from its device and the reading the chart holds for that device. GoToTime forwards
 * straight to the chart, so a jump also arrives as a move event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using DTO.Implements;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Home;
using TALVIRIX.DesktopApp.CustomUI.UserControls.LocalPreview;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts;

public class Chart4v2 : ChartLayoutBase, IChartLayoutBaseLoadUI
{
	private TPanel tPanel4;
	private TPanel tPanel6;
	private Panel panel1;
	private Panel panel4;
	private TSensor tSensor2;
	private TPanel tPanel_sensor2a;
	private TPanel tPanel_sensor2b;
	private Panel panel3;
	private TSensor tSensor1;
	private TPanel tPanel_sensor1;
	private TPanel tPanel7;
	private TPanel tPanel9;
	private Panel panel5;
	private Panel panel6;
	private TSensor tSensor3;
	private TPanel tPanel_sensor3a;
	private TPanel tPanel_sensor3b;
	private TPanel tPanel10;
	private Panel panel7;
	private TSensor tSensor4;
	private TPanel tPanel_sensor4a;
	private TPanel tPanel_sensor4b;
	private MultiChart multiChart1;
	/// <summary>
	/// Owns the TPanels built in InitializeComponent and is disposed with this control in Dispose.
	/// </summary>
	private IContainer components = null;

	public Chart4v2()
	{
		this.InitializeComponent();
	}

	public override async Task GoToTime(DateTime timeInChart)
	{
		await this.multiChart1.GoToTime(timeInChart);
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		// The handlers are attached only when the control loads, so chart events raised before
		// then reach neither handler.
		this.multiChart1.DataLoading += this.MultiChart1_DataLoading;
		this.multiChart1.MoveChartMulti += this.MultiChart1_MoveChartMulti;
	}

	private void MultiChart1_DataLoading(object sender, ChartOnLoadingData e)
	{
	}

	/// <summary>
	/// Reads ViewConfig and the tile fields, so it relies on LoadUI having set ViewConfig first.
	/// </summary>
	private void MultiChart1_MoveChartMulti(object sender, MoveChart10Data<MeasureDataEntity> e)
	{
		// Only the first archive move switches to offline; later moves while already offline skip
		// the call.
		if (e.IsViewingArchive && !base.IsOfflineMode)
		{
			base.SetModeOnline(false);
		}
		// Both labels use the same pattern; 5 March 2024 at 14:07:09 prints as 05.03.2024
		// 14:07:09.
		this.tLabel_topTime.Text = TextFormatHelper.FormatDateTime(base.ViewConfig.TopTime, "dd.MM.yyyy HH:mm:ss");
		this.tLabel_bottomTime.Text = TextFormatHelper.FormatDateTime(base.ViewConfig.BottomTime, "dd.MM.yyyy HH:mm:ss");
		// The list is built once per move, and the tile delegates below capture it rather than the
		// event.
		List<SensorConfig> sensors = (from q in base.ViewConfig.SelectedDevices
		select ToSensorConfig(q)).ToList<SensorConfig>();
		// Tiles map to SelectedDevices by position, first to tSensor1. Each index is read when its
		// delegate runs, so four devices must be selected by then.
		this.tSensor1.SetData(() => sensors[0], true);
		this.tSensor2.SetData(() => sensors[1], true);
		this.tSensor3.SetData(() => sensors[2], true);
		this.tSensor4.SetData(() => sensors[3], true);

		// Builds one tile's settings for device q at the moment shown in the chart.
		SensorConfig ToSensorConfig(DeviceConfigEntity q)
		{
			SensorConfig config = new SensorConfig();
			// Device settings are copied first, giving every tile a base config even when no
			// reading matches.
			ConvertHelper.FillValueTo<SensorConfig>(q, config, null, null);
			// Any missing link from the event to the matching reading leaves the tile with device
			// settings only.
			if (e == null) {
				return config;
			}
			IChart10Graphic<MeasureDataEntity> currentData = e.CurrentData;
			if (currentData == null) {
				return config;
			}
			List<MeasureDataEntity> data = currentData.Data;
			if (data == null) {
				return config;
			}
			// Null entries are skipped; if a device has several readings, the first one wins.
			MeasureDataEntity measureDataEntity = data.FirstOrDefault((x) => (x != null ? x.IDDevice : null) == q.ID);
			if (measureDataEntity == null) {
				return config;
			}
			// Runs after the device fill, so same-named measurement fields overwrite device ones.
			ConvertHelper.FillValueTo<SensorConfig>(measureDataEntity, config, null, null);

			return config;
		}
	}

	public async Task LoadUI(IChartDetailConfig config, ILPViewEvent viewEvent, IChartSavedTime chartSavedTime)
	{
		// These must be set before the chart loads, because the move handler reads ViewConfig.
		this.ViewConfig = config;
		this.ViewEvent = viewEvent;
		this._chartSavedTime = chartSavedTime;
		// Every load starts online; a later archive move turns it offline.
		base.SetModeOnline(true);
		// The chart is loaded before the time refresh, so the refresh runs against a loaded chart.
		await this.multiChart1.LoadUI(this.ViewConfig, this.ViewEvent);
		await base.RefreshDisplayTime();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Location values place tSensor1 above tSensor2 in the left column and tSensor4 above tSensor3
	/// in the right column, with the chart between them.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		this.tPanel4 = new TPanel(this.components);
		this.tPanel9 = new TPanel(this.components);
		this.panel5 = new Panel();
		this.panel6 = new Panel();
		this.tSensor3 = new TSensor();
		this.tPanel_sensor3a = new TPanel(this.components);
		this.tPanel_sensor3b = new TPanel(this.components);
		this.tPanel10 = new TPanel(this.components);
		this.panel7 = new Panel();
		this.tSensor4 = new TSensor();
		this.tPanel_sensor4a = new TPanel(this.components);
		this.tPanel_sensor4b = new TPanel(this.components);
		this.tPanel7 = new TPanel(this.components);
		this.multiChart1 = new MultiChart();
		this.tPanel6 = new TPanel(this.components);
		this.panel1 = new Panel();
		this.panel4 = new Panel();
		this.tSensor2 = new TSensor();
		this.tPanel_sensor2a = new TPanel(this.components);
		this.tPanel_sensor2b = new TPanel(this.components);
		this.panel3 = new Panel();
		this.tSensor1 = new TSensor();
		this.tPanel_sensor1 = new TPanel(this.components);
		this.panel_rightSensor.SuspendLayout();
		this.tPanel3.SuspendLayout();
		this.panel16.SuspendLayout();
		this.panel15.SuspendLayout();
		this.panel14.SuspendLayout();
		this.panel13.SuspendLayout();
		this.tPanel1.SuspendLayout();
		this.tPanel8.SuspendLayout();
		this.panel2.SuspendLayout();
		this.tPanel5.SuspendLayout();
		this.tPanel4.SuspendLayout();
		this.tPanel9.SuspendLayout();
		this.panel5.SuspendLayout();
		this.panel6.SuspendLayout();
		this.tSensor3.SuspendLayout();
		this.panel7.SuspendLayout();
		this.tSensor4.SuspendLayout();
		this.tPanel7.SuspendLayout();
		this.tPanel6.SuspendLayout();
		this.panel1.SuspendLayout();
		this.panel4.SuspendLayout();
		this.tSensor2.SuspendLayout();
		this.panel3.SuspendLayout();
		this.tSensor1.SuspendLayout();
		base.SuspendLayout();
		this.tPanel4.Controls.Add(this.tPanel9);
		this.tPanel4.Controls.Add(this.tPanel7);
		this.tPanel4.Controls.Add(this.tPanel6);
		this.tPanel4.Dock = DockStyle.Fill;
		this.tPanel4.Location = new Point(0, 20);
		this.tPanel4.Margin = new Padding(0);
		this.tPanel4.Name = "tPanel4";
		this.tPanel4.Size = new Size(864, 743);
		this.tPanel4.TabIndex = 14;
		this.tPanel9.Controls.Add(this.panel5);
		this.tPanel9.Dock = DockStyle.Left;
		this.tPanel9.Location = new Point(720, 0);
		this.tPanel9.Margin = new Padding(0);
		this.tPanel9.Name = "tPanel9";
		this.tPanel9.Size = new Size(137, 743);
		this.tPanel9.TabIndex = 17;
		this.panel5.Controls.Add(this.panel6);
		this.panel5.Controls.Add(this.panel7);
		this.panel5.Dock = DockStyle.Left;
		this.panel5.Location = new Point(0, 0);
		this.panel5.Name = "panel5";
		this.panel5.Size = new Size(110, 743);
		this.panel5.TabIndex = 1;
		this.panel6.Controls.Add(this.tSensor3);
		this.panel6.Dock = DockStyle.Top;
		this.panel6.Location = new Point(0, 364);
		this.panel6.Name = "panel6";
		this.panel6.Size = new Size(110, 364);
		this.panel6.TabIndex = 1;
		this.tSensor3.BackColor = Color.Black;
		this.tSensor3.BorderStyle = BorderStyle.FixedSingle;
		this.tSensor3.Controls.Add(this.tPanel_sensor3a);
		this.tSensor3.Controls.Add(this.tPanel_sensor3b);
		this.tSensor3.Controls.Add(this.tPanel10);
		this.tSensor3.Dock = DockStyle.Top;
		this.tSensor3.Location = new Point(0, 0);
		this.tSensor3.Margin = new Padding(0);
		this.tSensor3.Name = "tSensor3";
		this.tSensor3.Size = new Size(110, 133);
		this.tSensor3.TabIndex = 0;
		this.tSensor3.UpdateLockControlState = null;
		this.tPanel_sensor3a.Dock = DockStyle.Fill;
		this.tPanel_sensor3a.Location = new Point(0, 0);
		this.tPanel_sensor3a.Margin = new Padding(0);
		this.tPanel_sensor3a.Name = "tPanel_sensor3a";
		this.tPanel_sensor3a.Size = new Size(108, 131);
		this.tPanel_sensor3a.TabIndex = 0;
		this.tPanel_sensor3b.Dock = DockStyle.Fill;
		this.tPanel_sensor3b.Location = new Point(0, 0);
		this.tPanel_sensor3b.Margin = new Padding(0);
		this.tPanel_sensor3b.Name = "tPanel_sensor3b";
		this.tPanel_sensor3b.Size = new Size(108, 131);
		this.tPanel_sensor3b.TabIndex = 0;
		this.tPanel10.Dock = DockStyle.Fill;
		this.tPanel10.Location = new Point(0, 0);
		this.tPanel10.Margin = new Padding(0);
		this.tPanel10.Name = "tPanel10";
		this.tPanel10.Size = new Size(108, 131);
		this.tPanel10.TabIndex = 0;
		this.panel7.Controls.Add(this.tSensor4);
		this.panel7.Dock = DockStyle.Top;
		this.panel7.Location = new Point(0, 0);
		this.panel7.Name = "panel7";
		this.panel7.Size = new Size(110, 364);
		this.panel7.TabIndex = 0;
		this.tSensor4.BackColor = Color.Black;
		this.tSensor4.BorderStyle = BorderStyle.FixedSingle;
		this.tSensor4.Controls.Add(this.tPanel_sensor4a);
		this.tSensor4.Controls.Add(this.tPanel_sensor4b);
		this.tSensor4.Dock = DockStyle.Top;
		this.tSensor4.Location = new Point(0, 0);
		this.tSensor4.Margin = new Padding(0);
		this.tSensor4.Name = "tSensor4";
		this.tSensor4.Size = new Size(110, 133);
		this.tSensor4.TabIndex = 0;
		this.tSensor4.UpdateLockControlState = null;
		this.tPanel_sensor4a.Dock = DockStyle.Fill;
		this.tPanel_sensor4a.Location = new Point(0, 0);
		this.tPanel_sensor4a.Margin = new Padding(0);
		this.tPanel_sensor4a.Name = "tPanel_sensor4a";
		this.tPanel_sensor4a.Size = new Size(108, 131);
		this.tPanel_sensor4a.TabIndex = 0;
		this.tPanel_sensor4b.Dock = DockStyle.Fill;
		this.tPanel_sensor4b.Location = new Point(0, 0);
		this.tPanel_sensor4b.Margin = new Padding(0);
		this.tPanel_sensor4b.Name = "tPanel_sensor4b";
		this.tPanel_sensor4b.Size = new Size(108, 131);
		this.tPanel_sensor4b.TabIndex = 0;
		this.tPanel7.BorderStyle = BorderStyle.FixedSingle;
		this.tPanel7.Controls.Add(this.multiChart1);
		this.tPanel7.Dock = DockStyle.Left;
		this.tPanel7.Location = new Point(137, 0);
		this.tPanel7.Margin = new Padding(0);
		this.tPanel7.Name = "tPanel7";
		this.tPanel7.Size = new Size(583, 743);
		this.tPanel7.TabIndex = 16;
		this.multiChart1.BackColor = Color.Black;
		this.multiChart1.Dock = DockStyle.Fill;
		this.multiChart1.Location = new Point(0, 0);
		this.multiChart1.Name = "multiChart1";
		this.multiChart1.Size = new Size(581, 741);
		this.multiChart1.TabIndex = 0;
		this.multiChart1.ViewConfig = null;
		this.tPanel6.Controls.Add(this.panel1);
		this.tPanel6.Dock = DockStyle.Left;
		this.tPanel6.Location = new Point(0, 0);
		this.tPanel6.Margin = new Padding(0);
		this.tPanel6.Name = "tPanel6";
		this.tPanel6.Size = new Size(137, 743);
		this.tPanel6.TabIndex = 15;
		this.panel1.Controls.Add(this.panel4);
		this.panel1.Controls.Add(this.panel3);
		this.panel1.Dock = DockStyle.Right;
		this.panel1.Location = new Point(27, 0);
		this.panel1.Name = "panel1";
		this.panel1.Size = new Size(110, 743);
		this.panel1.TabIndex = 0;
		this.panel4.Controls.Add(this.tSensor2);
		this.panel4.Dock = DockStyle.Top;
		this.panel4.Location = new Point(0, 364);
		this.panel4.Name = "panel4";
		this.panel4.Size = new Size(110, 364);
		this.panel4.TabIndex = 1;
		this.tSensor2.BackColor = Color.Black;
		this.tSensor2.BorderStyle = BorderStyle.FixedSingle;
		this.tSensor2.Controls.Add(this.tPanel_sensor2a);
		this.tSensor2.Controls.Add(this.tPanel_sensor2b);
		this.tSensor2.Dock = DockStyle.Top;
		this.tSensor2.Location = new Point(0, 0);
		this.tSensor2.Margin = new Padding(0);
		this.tSensor2.Name = "tSensor2";
		this.tSensor2.Size = new Size(110, 133);
		this.tSensor2.TabIndex = 0;
		this.tSensor2.UpdateLockControlState = null;
		this.tPanel_sensor2a.Dock = DockStyle.Fill;
		this.tPanel_sensor2a.Location = new Point(0, 0);
		this.tPanel_sensor2a.Margin = new Padding(0);
		this.tPanel_sensor2a.Name = "tPanel_sensor2a";
		this.tPanel_sensor2a.Size = new Size(108, 131);
		this.tPanel_sensor2a.TabIndex = 0;
		this.tPanel_sensor2b.Dock = DockStyle.Fill;
		this.tPanel_sensor2b.Location = new Point(0, 0);
		this.tPanel_sensor2b.Margin = new Padding(0);
		this.tPanel_sensor2b.Name = "tPanel_sensor2b";
		this.tPanel_sensor2b.Size = new Size(108, 131);
		this.tPanel_sensor2b.TabIndex = 0;
		this.panel3.Controls.Add(this.tSensor1);
		this.panel3.Dock = DockStyle.Top;
		this.panel3.Location = new Point(0, 0);
		this.panel3.Name = "panel3";
		this.panel3.Size = new Size(110, 364);
		this.panel3.TabIndex = 0;
		this.tSensor1.BackColor = Color.Black;
		this.tSensor1.BorderStyle = BorderStyle.FixedSingle;
		this.tSensor1.Controls.Add(this.tPanel_sensor1);
		this.tSensor1.Dock = DockStyle.Top;
		this.tSensor1.Location = new Point(0, 0);
		this.tSensor1.Margin = new Padding(0);
		this.tSensor1.Name = "tSensor1";
		this.tSensor1.Size = new Size(110, 133);
		this.tSensor1.TabIndex = 0;
		this.tSensor1.UpdateLockControlState = null;
		this.tPanel_sensor1.Dock = DockStyle.Fill;
		this.tPanel_sensor1.Location = new Point(0, 0);
		this.tPanel_sensor1.Margin = new Padding(0);
		this.tPanel_sensor1.Name = "tPanel_sensor1";
		this.tPanel_sensor1.Size = new Size(108, 131);
		this.tPanel_sensor1.TabIndex = 0;
		base.AutoScaleMode = AutoScaleMode.None;
		base.Controls.Add(this.tPanel4);
		base.Name = "Chart4v2";
		base.Controls.SetChildIndex(this.panel_rightSensor, 0);
		base.Controls.SetChildIndex(this.panel2, 0);
		base.Controls.SetChildIndex(this.tPanel5, 0);
		base.Controls.SetChildIndex(this.tPanel4, 0);
		this.panel_rightSensor.ResumeLayout(false);
		this.tPanel3.ResumeLayout(false);
		this.panel16.ResumeLayout(false);
		this.panel15.ResumeLayout(false);
		this.panel14.ResumeLayout(false);
		this.panel13.ResumeLayout(false);
		this.tPanel1.ResumeLayout(false);
		this.tPanel8.ResumeLayout(false);
		this.panel2.ResumeLayout(false);
		this.tPanel5.ResumeLayout(false);
		this.tPanel4.ResumeLayout(false);
		this.tPanel9.ResumeLayout(false);
		this.panel5.ResumeLayout(false);
		this.panel6.ResumeLayout(false);
		this.tSensor3.ResumeLayout(false);
		this.panel7.ResumeLayout(false);
		this.tSensor4.ResumeLayout(false);
		this.tPanel7.ResumeLayout(false);
		this.tPanel6.ResumeLayout(false);
		this.panel1.ResumeLayout(false);
		this.panel4.ResumeLayout(false);
		this.tSensor2.ResumeLayout(false);
		this.panel3.ResumeLayout(false);
		this.tSensor1.ResumeLayout(false);
		base.ResumeLayout(false);
	}
}
