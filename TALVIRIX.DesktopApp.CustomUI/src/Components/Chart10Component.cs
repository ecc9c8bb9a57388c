/*
 * Windows Forms control showing a vertical time chart: the top row is the config's TopTime and
 * each row below is SecondInAPixel seconds older. Painting renders DrawData and a dotted white
 * grid into an off-screen bitmap and copies it to the screen. Dragging with the left button
 * scrolls one pixel's worth of time per mouse move through GoToTime. GoToTime updates the config's
 * window, loads missing data via PrepareData, repaints at once and raises MoveChart with the
 * graphic mapped to the top row.
 */
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Charts;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    public partial class Chart10Component : Control
    {
        private void Init()
        {
            DoubleBuffered = true;
        }

        public Chart10Component()
        {
            InitializeComponent();
            Init();
        }

        public Chart10Component(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            Init();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawChart(e.Graphics);
        }

        public void DrawChart(Graphics graphicChart = null)
        {
            // Nothing is drawn until SetData supplies a config.
            if (_config == null) return;

            // A Graphics made here is released after the copy.
            var ownGraphics = graphicChart == null;
            if (ownGraphics)
                graphicChart = CreateGraphics();

            // Needs a non-empty client area: a zero width or height makes the Bitmap constructor
            // throw.
            using (var bitmap = new Bitmap(ClientSize.Width, ClientSize.Height))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    // Data first and grid second, so the dotted lines stay visible over the rows.
                    DrawData(g);
                    DrawGrid(g);

                    graphicChart.DrawImage(bitmap, 0, 0);
                }
            }
            if (ownGraphics) graphicChart.Dispose();
        }

        private IChart10Graphic<MeasureDataEntity> GetCurrentData()
        {
            // The top row's time is a key here only after DrawData matched a graphic for it, which
            // is why GoToTime calls this after Update.
            if (MappedTimeAndData.TryGetValue(_config.TopTime, out DateTime dataTime))
            {
                if (SortedGraphicLineDesc.TryGetValue(dataTime, out var data))
                {
                    return data;
                }
            }
            return null;
        }

        private void DrawGrid(Graphics g)
        {
            var p1 = new Point();
            var p2 = new Point(p1.X + Width, p1.Y);

            var time = _config.TopTime;
            var pen = new Pen(Color.White);
            pen.DashPattern = new float[] { 1, 4 };


            // Base spacing is SecondInAPixel × 15 × 60 / 8 seconds, snapped by whole hours, e.g.
            // 120 s per pixel gives 13500 s, 13500 / 3600 = 3 is over 1, so the spacing becomes
            // 3600 s or 30 pixels.
            var interval = _config.SecondInAPixel * 15 * 60 / 8;
            if (interval / 3600 > 24)
            {
                interval = 1 * 24 * 3600;
            }
            else if (interval / 3600 > 6)
            {
                interval = 6 * 3600;
            }
            else if (interval / 3600 > 1)
            {
                interval = 3600;
            }
            // Offset of TopTime past the last interval mark counted from its 6-hour block, e.g.
            // 07:20:00 with 3600 gives 4800 % 3600 = 1200 s, so the first line sits 10 pixels down
            // at 120 s per pixel and stands for 07:00:00.
            var hoursStart = time.Hour % 6;
            var secondStart = hoursStart * 3600 + time.Minute * 60 + time.Second;
            var diffToNearest6Hour = secondStart % interval;

            if (diffToNearest6Hour > 0)
            {
                p1.Y += diffToNearest6Hour / _config.SecondInAPixel;
                p2.Y = p1.Y;

                time = time.AddSeconds(-diffToNearest6Hour); //because p1.Y already moved, calculate time one time here
            }

            var grigYPixelInterval = interval / _config.SecondInAPixel;
            while (p1.Y < Size.Height)
            {
                g.DrawLine(pen, p1, p2);

                if (_config.IsDebug)
                {
                    g.DrawString(time.ToString("dd.MM.yyyy HH:mm:ss"), Font, pen.Brush, p1);
                }

                time = time.AddSeconds(-interval);
                p1.Y += grigYPixelInterval;
                p2.Y = p1.Y;
            }
            pen.Dispose();
        }

        #region Move
        public event EventHandler<MoveChart10Data<MeasureDataEntity>> MoveChart;

        /// <summary>
        /// isPreview moves TopTime one pixel's worth of seconds earlier, otherwise later, and the
        /// move is flagged as archive viewing.
        /// </summary>
        private async void OnMoveChartByUser(bool isPreview)
        {
            if (_config == null) return;
            var timeDiff = isPreview ? -1 : 1;
            timeDiff *= _config.SecondInAPixel;
            var newTime = _config.TopTime.AddSeconds(timeDiff);
            await GoToTime(newTime, false, true);
        }

        public async Task<bool> GoToTime(DateTime timeInChart, bool force = false, bool isViewingArchive = false)
        {
            if (_config == null) return false;

            // A future time is refused, and PrepareData further clamps TopTime to the latest
            // stored time.
            if (timeInChart > DateTime.Now) return false;

            // An unchanged TopTime is skipped unless force is set, as Reload does.
            if (force == false && _config.TopTime == timeInChart) return false;

            _config.TopTime = timeInChart;
            // BottomTime is the time of the last pixel row, Height × SecondInAPixel seconds before
            // TopTime.
            _config.BottomTime = timeInChart.AddSeconds(-_config.SecondInAPixel * Size.Height);

            await PrepareData();
            Invalidate(); //re-draw data
            // Paints now, so the row mapping GetCurrentData reads is that of the new window.
            Update();

            // The event data, including the top row's graphic, is built only when there are
            // subscribers.
            if(MoveChart != null)
            {
                var data = new MoveChart10Data<MeasureDataEntity>()
                {
                    IsViewingArchive = isViewingArchive,
                    CurrentConfig = _config,
                    CurrentData = GetCurrentData()
                };
                MoveChart?.Invoke(this, data);
            }

            // True means the window moved and was repainted; false means no config, a future time
            // or no change.
            return true;
        }
        #endregion

        #region Mouse event with rang of chart
        public bool IsMouseDrag => IsMouseMove && IsMouseDown;

        public bool IsMouseMove { get; set; }
        public bool IsMouseDown { get; set; }

        public Point LastMousePosition { get; private set; }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Moves without a held left button do nothing.
            if (IsMouseDown == false) return;

            var inArea = (e.X >= 0 && e.X <= Width && e.Y >= 0 && e.Y <= Height);
            // Leaving the area ends the drag by clearing IsMouseDown; that move does not scroll.
            if(inArea != IsMouseMove)
            {
                IsMouseMove = inArea;
                if (IsMouseMove == false)
                    IsMouseDown = false;
            }
            if (IsMouseDown == false) return;

            // Each move with a changed Y scrolls one step whatever the distance; a move up, to a
            // smaller Y, goes earlier in time.
            if (LastMousePosition.Y != e.Location.Y)
            {
                var isPreview = e.Location.Y < LastMousePosition.Y;
                OnMoveChartByUser(isPreview);

                LastMousePosition = e.Location;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (IsMouseDown == false)
            {
                // Only the left button starts a drag; other buttons leave IsMouseDown false.
                IsMouseDown = e.Button == MouseButtons.Left;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing any button ends the drag.
            if (IsMouseDown)
            {
                IsMouseDown = false;
            }
        }
        #endregion
    }
}
