/*
 * Chart control base that lets subclasses raise a MoveChart event carrying MoveChartData.
 */
using System;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Base;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts;

public class ChartBase : UserControlModalBase, IChartComponent
{
	public event EventHandler<MoveChartData> MoveChart;

	public virtual void OnMoveChart(MoveChartData e)
	{
		// With no subscribers, nothing is raised.
		if (this.MoveChart != null) {
			this.MoveChart(this, e);
		}
	}
}
