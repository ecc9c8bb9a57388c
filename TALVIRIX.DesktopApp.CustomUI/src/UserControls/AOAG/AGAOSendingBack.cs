/*
 * Lists the centrals as cabinets, keeps one of them selected in the view config, and hands that
 * config to the inner PA control for drawing. LoadUI must run first: it stores the config, picks a
 * selection, fills the cabinet list, then reloads the view. Later cabinet clicks change the
 * selection and reload the view. A 500 ms timer refreshes the clock label, and SetLatestFetchData
 * writes the last fetch time into two labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Charts;
using DTO.Interfaces.Cabinet;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.AOAG
{
    public partial class AGAOSendingBack : Base.UserControlBase, LatestFetchDataView
    {
        public AGAOSendingBack()
        {
            InitializeComponent();
        }

        public IAGAOSendingBackConfig ViewConfig { get; private set; }

        public async Task LoadUI(IAGAOSendingBackConfig config)
        {
            this.ViewConfig = config;

            var centrals = await ViewConfig.GetCentrals();
            // Keeps an existing selection, otherwise takes the first central, or null for an empty
            // list; RebindCabinet checks it again against the list.
            ViewConfig.SelectedCentral = ViewConfig.SelectedCentral ?? centrals.FirstOrDefault();
            await RebindCabinet(centrals);
            await ReloadView();
        }

        private async Task ReloadView()
        {
            await this.paControl1.LoadUI(this.ViewConfig);
        }

        public async Task SetLatestFetchData(DateTime latestTime)
        {
            // For example, 3 Aug 2023 at 12:00:00 shows as "03.08.2023" above "12:00:00".
            this.tLabel_datetimeFetchData.Text = latestTime.ToString("dd.MM.yyyy\r\nHH:mm:ss");
            this.tLabel_timeChart.Text = latestTime.ToString("dd.MM.yyyy\r\nHH:mm:ss");
            await Task.CompletedTask;
        }

        private void timerRunWhenStart1_Tick(object sender, EventArgs e)
        {
            // Skips the clock update in the designer and while the control is hidden.
            if (DesignMode) return;
            if (!this.Visible) return;
            this.tLabel_currentTime.Text = DateTime.Now.ToString("dd.MM.yyyy\r\nHH:mm:ss");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.cabinetControl1.ChangeSelected += CabinetControl1_ChangeSelected;
        }
        private async void CabinetControl1_ChangeSelected(object sender, ICabinetControl e)
        {
            // Reloads only when the name differs, so clicking the already selected cabinet does
            // nothing.
            if (ViewConfig.SelectedCentral != e.Name)
            {
                ViewConfig.SelectedCentral = e.Name;
                await ReloadView();
            }
        }
        public async Task RebindCabinet(List<string> centrals)
        {
            // Every central becomes an unselected, non-alarming entry; the selection is marked
            // afterwards by SetSelected.
            var cabinets = centrals.Select<string, ICabinetControl>(x => new CabinetControlDTO
            {
                IsAlarming = false,
                IsSelected = false,
                Name = x
            }).ToList();
            await this.cabinetControl1.LoadUI(cabinets);
            // A stored selection missing from the list falls back to the first central, e.g. "B"
            // with ["A","C"] becomes "A".
            if (centrals?.Any(q => q == ViewConfig.SelectedCentral) != true)
            {
                ViewConfig.SelectedCentral = centrals.FirstOrDefault();
            }
            this.cabinetControl1.SetSelected(ViewConfig.SelectedCentral);
        }
    }
}
