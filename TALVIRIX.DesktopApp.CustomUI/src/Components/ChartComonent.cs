/*
 * Draws a scrolling vertical time chart of one device's measurements and comments in a WinForms
 * control, where each pixel row stands for Config.SecondInAPixel seconds, counting back in time
 * from Data.TopTime at the top row. SetData or Reload clears the caches and calls GoToTime, which
 * moves the window, awaits PrepareData and invalidates the control. PrepareData uses the providers
 * in ChartData to fetch only the part of the window not loaded yet. OnPaint renders the readings,
 * comment areas and a dashed time grid into a bitmap, records which reading each row shows, and
 * after a move raises MoveChart with details for the top row. Dragging the mouse up or down
 * scrolls one row for each mouse move that changes Y, and IsLoadingData allows only one fetch at a
 * time.
 */
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using DTO.Implements;
using DTO.Interfaces;
using TALVIRIX.DesktopApp.CustomUI.Configs;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Charts;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Charts.ChartDataFatory;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    /// <summary>
    /// WinForms control that holds the chart state. Its window is Data.TopTime down to
    /// Data.BottomTime, and its caches hold the readings and comments fetched so far.
    /// </summary>
    public class ChartComponent : Control, IChartComponent
    {
        public ChartComponent()
        {
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// Registers with the designer container before layout and double buffering are set up, so
        /// the container disposes it along with the form.
        /// </summary>
        public ChartComponent(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            Init();
        }

        //-------------------------------
        public ChartData Data { get; private set; }
        /// <summary>
        /// Config is set before Data so the reload below uses the new scale. The method is async
        /// void, so callers cannot await the reload, and the return comes at its first real await.
        /// </summary>
        public async void SetData(ChartData data, ChartConfig config)
        {
            Config = config;
            Data = data;
            await Reload();
        }
        /// <summary>
        /// Backing flag for IsLoadingData. It is volatile because Reload polls it in a loop.
        /// </summary>
        volatile private bool _isLoadingData = false;

        /// <summary>
        /// sort data first measure data is nearest with chart latest, all per chart height == secondInAPixel
        /// </summary>
        public SortedList<DateTime, LineGraphic> SortedGraphicLineDesc { get; private set; }
        = new SortedList<DateTime, LineGraphic>(new DescComparer<DateTime>());
        /// <summary>
        /// Time scale and debug switch. Every pixel-to-time conversion in this class reads
        /// SecondInAPixel from here.
        /// </summary>
        public ChartConfig Config { get; private set; } = new ChartConfig();
        /// <summary>
        /// The range already requested from the providers: [0] is the oldest time and [1] the
        /// newest. Both are null when nothing is loaded, and PrepareData then fetches the whole
        /// visible window.
        /// </summary>
        private DateTime?[] LoadedData = new DateTime?[2];

        /// <summary>
        /// Comment areas from every comment fetch, appended in fetch order. GetComment searches the
        /// list linearly for each drawn row.
        /// </summary>
        public List<AreaGraphic> GraphicArea { get; private set; } = new List<AreaGraphic>();
        /// <summary>
        /// Maps the top time of each drawn row to the key of the reading drawn there. DrawData
        /// fills it and GetSensorBaseInfomation reads it, so a lookup only succeeds for a row time
        /// that has been painted.
        /// </summary>
        Dictionary<DateTime, DateTime> MappedTimeAndData = new Dictionary<DateTime, DateTime>();

        /// <summary>
        /// Set by GoToTime and consumed by the next DrawChart, so MoveChart is raised once per
        /// move, after the new window is painted.
        /// </summary>
        bool HasGoToTime = false;
        private System.ComponentModel.IContainer components = null;

        private void Init()
        {
            this.DoubleBuffered = true;
        }

        public virtual async Task Reload()
        {
            // A load still running is let finish first: it would skip this reload's fetch and
            // then add its own readings to the emptied caches.
            while (IsLoadingData) await Task.Delay(10);
            // Emptying the caches and LoadedData makes PrepareData treat the next call as a first
            // load of the visible window.
            SortedGraphicLineDesc.Clear();
            GraphicArea.Clear();
            LoadedData = new DateTime?[2];
            MappedTimeAndData = new Dictionary<DateTime, DateTime>();
            // force is true so the reload fetches even when TopTime has not changed.
            await GoToTime(Data.TopTime, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawChart(e.Graphics);
        }

        /// <summary>
        /// Readings are drawn first and the grid on top, both into an offscreen bitmap that is
        /// copied in one DrawImage so no half-drawn frame is shown.
        /// </summary>
        public void DrawChart(Graphics graphicChart = null)
        {
            if (Data == null) return;
            if (Config == null) Config = new ChartConfig();
            // This is used when DrawChart is called outside OnPaint, and is released after the copy.
            var ownGraphics = graphicChart == null;
            if (ownGraphics) graphicChart = this.CreateGraphics();

            using (Bitmap bmp = new Bitmap(ClientSize.Width, ClientSize.Height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                DrawData(g);
                DrawGrid(g);
                graphicChart.DrawImage(bmp, 0, 0);
            }
            if (ownGraphics) graphicChart.Dispose();

            // MoveChart is raised after DrawData because GetSensorBaseInfomation needs the
            // MappedTimeAndData entry for Data.TopTime, and Data.TopTime is row 0's time, so that
            // entry exists once a reading has been drawn in row 0.
            if (HasGoToTime && MoveChart != null)
            {
                // The flag is cleared before invoking, so a repaint triggered by a handler does
                // not raise the event again.
                HasGoToTime = false;
                var moveData = new MoveChartData
                {
                    TopTime = Data.TopTime,
                    BottomTime = Data.BottomTime,
                    SensorBaseInfomation = GetSensorBaseInfomation(Data.TopTime),
                    MoveChartByUser = MoveChartByUser,
                };
                // The drag origin is copied into the event data and then reset, so a later
                // programmatic move reports false.
                MoveChartByUser = false;
                MoveChart?.Invoke(this, moveData);
            }
        }

        /// <summary>
        /// Converts a row to time and returns the comment area there, or null. For example, Y = 10
        /// at 8 seconds per pixel gives 80 seconds before TopTime.
        /// </summary>
        public object GetDataFromPoint(Point position)
        {
            int secondInY = position.Y * Config.SecondInAPixel;
            DateTime time = Data.TopTime.AddSeconds(-secondInY);
            return GetComment(time);
        }

        public bool IsLoadingData
        {
            get => _isLoadingData;
            // DataLoading is raised only when the value actually changes, so listeners get one
            // start and one end per fetch.
            set
            {
                if (_isLoadingData == value) return;
                _isLoadingData = value;
                DataLoading?.Invoke(this, new ChartOnLoadingData { IsLoading = value });
            }
        }

        public event EventHandler<ChartOnLoadingData> DataLoading;

        /// <summary>
        /// Fetches the part of the visible window not yet loaded and adds it to the caches. A call
        /// made while another load runs returns at once, without fetching for its window.
        /// </summary>
        private async Task PrepareData()
        {
            if (IsLoadingData) return;
            try
            {
                IsLoadingData = true;
                // Pulls TopTime back to the newest available data before the window is computed.
                await CheckTopTime();
                // The window spans Height * SecondInAPixel seconds. For example, 600 rows at 8
                // seconds per pixel is 4800 seconds, or 80 minutes.
                var rangeTime = TimeSpan.FromSeconds(Height * Config.SecondInAPixel);
                var toTime = Data.TopTime;
                var fromTime = toTime.Add(-rangeTime);

                var loadedFrom = LoadedData[0];
                var loadedTo = LoadedData[1];

                // With a cached range, only the gap is fetched. If the window's top is past the
                // newest loaded time, the gap is from loadedTo to the top. If the window's bottom
                // is before the oldest loaded time, the gap is from the bottom to loadedFrom.
                // Otherwise the window is fully cached and the method returns, and finally still
                // clears the loading flag.
                if (loadedFrom != null && loadedTo != null)
                {
                    //down
                    if (toTime > loadedTo)
                    {
                        fromTime = (DateTime)loadedTo;
                        LoadedData[1] = toTime;
                    }
                    else if (loadedFrom > fromTime)
                    {
                        // up
                        toTime = (DateTime)loadedFrom;
                        // An upward fetch covers at least 20 minutes. For example, a bottom of
                        // 10:00 with loadedFrom at 10:05 is a 5-minute gap, so fetching starts at
                        // 09:45.
                        if (toTime - fromTime < TimeSpan.FromMinutes(20))
                        {
                            fromTime = toTime.AddMinutes(-20);
                        }
                        LoadedData[0] = fromTime;
                    }
                    else //same
                        return;
                }

                // On the first load both ends are null and simply take the window's bounds.
                LoadedData[0] = LoadedData[0] ?? fromTime;
                LoadedData[1] = LoadedData[1] ?? toTime;

                // A large jump can stretch the loaded range beyond 12 hours. The caches are then
                // discarded and only the window plus 20 minutes below it is fetched, so the cache
                // stays bounded.
                if ((LoadedData[1] - LoadedData[0]).Value.TotalHours > 12)
                {
                    //new top
                    toTime = Data.TopTime;
                    var newBottom = toTime.Add(-rangeTime);
                    fromTime = newBottom.AddMinutes(-20);
                    LoadedData[0] = fromTime;
                    LoadedData[1] = toTime;
                    GraphicArea.Clear();
                    SortedGraphicLineDesc.Clear();
                    LogHelper.LogDebugOnly("limit range loading");
                }


                // Both providers are queried with the same device ID. The measurement provider
                // takes it inside an array.
                var id = Data.DeviceConfig.ID;
                var measureDatas = await Data.MeasureDataProvider(fromTime, toTime, new[]{ id });
                var comments = await Data.CommentDataProvider(fromTime, toTime, id);
                LogHelper.LogDebugOnly($"get data {fromTime} -> {toTime} = {measureDatas?.Count} data");
                // The measurement and comment results go into separate caches. Each overload
                // returns false and adds nothing when its list has no items.
                AddNewDataChart(measureDatas);
                AddNewDataChart(comments);
            }
            catch (Exception ex)
            {
                LogHelper.Log(ex);
                // The range was marked loaded before the fetch, so it is forgotten and the next
                // move fetches the visible window again.
                LoadedData = new DateTime?[2];
            }
            finally
            {
                IsLoadingData = false;
            }
        }

        /// <summary>
        /// Turns each fetched comment into an AreaGraphic whose items come from CommentFactory,
        /// with the list index passed through. Areas are appended without checking for ones already
        /// present.
        /// </summary>
        private bool AddNewDataChart(List<CommentMeasureDataEntity> comments)
        {
            if (!comments.HasItem()) return false;
            for (int i = 0; i < comments.Count; i++)
            {
                var comment = comments[i];
                var graphic = Data.CommentFactory.GetLineGraphics(comment, Data.DetectorConfig, i);

                var area = new AreaGraphic
                {
                    CommentEntity = comment,
                    FromTime = comment.FromTime,
                    ToTime = comment.ToTime,
                    Items = graphic.Items,
                };
                GraphicArea.Add(area);
            }
            return true;
        }

        /// <summary>
        /// Adds readings keyed by CreateTime, and readings without a CreateTime are skipped. A time
        /// already in the list keeps its first graphic, which also stops SortedList.Add from
        /// throwing on a duplicate key.
        /// </summary>
        public bool AddNewDataChart(List<MeasureDataEntity> measureDatas)
        {
            if (measureDatas.HasItem() == false) return false;

            int pos;
            MeasureDataEntity measureData;
            DateTime time;
            for (pos = 0; pos < measureDatas.Count; pos++)
            {
                measureData = measureDatas[pos];
                if (measureData.CreateTime != null)
                {
                    time = measureData.CreateTime.Value;
                    if (SortedGraphicLineDesc.ContainsKey(time) == false)
                    {
                        var data = Data.DataFactory.GetLineGraphics(measureData, Data.DetectorConfig, pos) as LineGraphic;
                        SortedGraphicLineDesc.Add(time, data);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns false when TopTime was ahead of the newest data time and was clamped to it, with
        /// BottomTime recomputed from the control height.
        /// </summary>
        private async Task<bool> CheckTopTime()
        {
            var latestTime = await Data.GetLatestTime();
            if (Data.TopTime > latestTime)
            {
                Data.TopTime = latestTime;
                Data.BottomTime = latestTime.AddSeconds(-Config.SecondInAPixel * Size.Height);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the sensor details for a row time in layers: first the values of the reading
        /// drawn at that row, then the device config, then the detector ID and range, and finally
        /// remarks from a non-deleted comment. timeInChart has to equal a drawn row's top time
        /// exactly for the reading layer to be found.
        /// </summary>
        public ISensorConfig GetSensorBaseInfomation(DateTime timeInChart)
        {
            SensorConfig sensor = new SensorConfig();
            //measure data
            DateTime time;
            if (MappedTimeAndData.TryGetValue(timeInChart, out time))
            {
                LineGraphic graphic;
                if (SortedGraphicLineDesc.TryGetValue(time, out graphic))
                {
                    ConvertHelper.FillValueTo(graphic.MeasureData, sensor);
                }
            }
            //device
            var deviceConfig = Data.DeviceConfig;
            if (deviceConfig != null)
                ConvertHelper.FillValueTo(deviceConfig, sensor);

            sensor.Detector = Data.DetectorConfig?.ID;
            sensor.Range = Data.DetectorConfig?.Range;

            //remark, comment
            var comment = GetComment(timeInChart)?.CommentEntity;
            if (comment != null && comment.IsDelete != true)
            {
                sensor.Remarks = BuildRemarks(comment);
            }
            return sensor;
        }

        /// <summary>
        /// Produces a header of from-time, to-time and author joined by " - ", with the comment
        /// text on the next line. Both times use the dd.MM.yyyy HH:mm:ss format.
        /// </summary>
        public string BuildRemarks(CommentMeasureDataEntity comment)
        {
            string[] headParts = new string[]{
                comment.FromTime?.FormatDateTime("dd.MM.yyyy HH:mm:ss"),
                comment.ToTime?.FormatDateTime("dd.MM.yyyy HH:mm:ss"),
                comment.CommentBy
            };
            var head = headParts.StringJoin(" - ");
            return $"{head}\n{comment.Comment}";
        }

        /// <summary>
        /// True when the last GoToTime came from a mouse drag. DrawChart passes it on in
        /// MoveChartData and then resets it.
        /// </summary>
        public bool MoveChartByUser { get; private set; }
        /// <summary>
        /// Gives the next row's top time and the window used to match data to the current row. For
        /// example, with a start of 12:00:00 at 8 seconds per pixel, next is 11:59:52 and the
        /// window runs from 11:59:53 to 12:00:01.
        /// </summary>
        public DateTime GetTimeNext(DateTime startTime, out DateTime timeCheckData, out DateTime timeNextCheckData)
        {
            DateTime next = startTime.AddSeconds(-Config.SecondInAPixel);
            timeCheckData = startTime.AddSeconds(1);
            timeNextCheckData = next.AddSeconds(1);
            return next;
        }
        /// <summary>
        /// Walks the rows top to bottom and the newest-first readings with one enumerator in step,
        /// since both move back in time, so each reading is visited about once per paint.
        /// </summary>
        private void DrawData(Graphics g)
        {
            int posY = 0;
            DateTime time = Data.TopTime;
            LineGraphic defaultLine = Data.DataFactory.GetLineGraphicsDefault() as LineGraphic;

            var datas = SortedGraphicLineDesc.GetEnumerator();
            // With an empty list Current is the default pair, whose Value is null, so every row
            // gets the default line.
            datas.MoveNext();
            var data = datas.Current;
            LineGraphic lineDraw;
            DateTime nextTime, timeCheckData, timeNextCheckData;
            AreaGraphic areaGraphic;
            DateTime dataTime;
            while (posY < Size.Height)
            {
                lineDraw = defaultLine;
                nextTime = GetTimeNext(time, out timeCheckData, out timeNextCheckData);
                #region check line data in time
                if (data.Value != null)
                {
                    // Skips readings newer than the current row's window.
                    while (data.Key > timeCheckData)
                    {
                        if (datas.MoveNext() == false) break;
                        data = datas.Current;
                    }
                    // When several readings fall in one row, the one with the highest ChartCase is
                    // drawn, and ties keep the newest. A null ChartCase on either side makes the
                    // lifted comparison false, so such a reading never replaces the one chosen.
                    if (timeNextCheckData < data.Key && data.Key <= timeCheckData)
                    {
                        lineDraw = data.Value;
                        dataTime = data.Key;
                        while (timeNextCheckData < data.Key)
                        {
                            if (data.Value.MeasureData?.ChartCase > lineDraw.MeasureData?.ChartCase)
                            {
                                lineDraw = data.Value;
                                dataTime = data.Key;
                            }
                            if (datas.MoveNext() == false) break;
                            data = datas.Current;
                        }
                        // Records which reading this row shows, for later GetSensorBaseInfomation
                        // lookups.
                        if (MappedTimeAndData.ContainsKey(time))
                            MappedTimeAndData[time] = dataTime;
                        else
                            MappedTimeAndData.Add(time, dataTime);
                    }
                }
                #endregion
                lineDraw.Draw(g, posY);

                // The comment overlay is drawn after the reading line, so it paints over it in the
                // same row.
                areaGraphic = GetComment(time);
                if(areaGraphic != null)
                {
                    //anormal and no device 
                    if(areaGraphic.CommentEntity?.DevicePosition == null)
                    {
                        areaGraphic.Items.ForEach((q) =>
                            q.PenDraw.Color = ColorConfig.XanhBlue
                        );
                    }
                    areaGraphic.Draw(g, posY, time);
                }


                time = nextTime;
                posY++;
            }
        }

        /// <summary>
        /// A single-time comment matches when its time lies in the row's window. A ranged comment
        /// matches when the row's check time falls inside its range. A single-time match wins, and
        /// otherwise the first ranged match in list order is returned.
        /// </summary>
        private AreaGraphic GetComment(DateTime time)
        {
            GetTimeNext(time, out var timeCheckData, out var timeNextCheckData);

            var rangeMatch = GraphicArea.Where((q) =>
            {
                if (q.FromTime == q.ToTime)
                    return CompareHelper.IsBetween(q.FromTime, timeNextCheckData, timeCheckData);
                return CompareHelper.IsBetween(timeCheckData, q.FromTime, q.ToTime);
            });

            return rangeMatch.FirstOrDefault((q) =>
            {
                return q.FromTime == q.ToTime;
            }
            ) ?? rangeMatch.FirstOrDefault();
        }

        /// <summary>
        /// Matches rows like GetComment, but with no single-time match it picks the most recently
        /// updated ranged comment. With rebuildComment, all matching comments are merged into one
        /// new entity authored as "System merge".
        /// </summary>
        private AreaGraphic GetComment0(DateTime time, bool rebuildComment = false)
        {
            GetTimeNext(time, out var timeCheckData, out
            var timeNextCheckData);

            var rangeMatch = GraphicArea.Where((q) =>
            {
                if (q.FromTime == q.ToTime)
                    return CompareHelper.IsBetween(q.FromTime, timeNextCheckData, timeCheckData);
                return CompareHelper.IsBetween(timeCheckData, q.FromTime, q.ToTime);
            }).ToList();

            if (rangeMatch.HasItem() == false)
            {
                return null;
            }

            //check anormal
            var area = rangeMatch.FirstOrDefault((q) =>
            {
                return q.FromTime == q.ToTime;
            }
            ) ?? rangeMatch.OrderByDescending(q => q.CommentEntity?.UpdateTime).First();

            var comment = area.CommentEntity;

            if (rebuildComment)
            {
                var commentJoin = rangeMatch.Select((q) => q.CommentEntity)
                    .Select(q => $"{q.FromTime.FormatDateTime("dd.MM.yyyy HH:mm:ss")} : {q.ToTime.FormatDateTime("dd.MM.yyyy HH:mm:ss")} - {q.CommentBy}: \n{q.Comment}")
                    .StringJoin("\n");

                comment = new CommentMeasureDataEntity
                {
                    ID = area.CommentEntity.ID,
                    FromTime = area.FromTime,
                    ToTime = area.CommentEntity.ToTime,
                    IDDevice = area.CommentEntity.IDDevice,
                    IsDelete = area.CommentEntity.IsDelete,
                    UpdateTime = area.CommentEntity.UpdateTime,
                    Comment = commentJoin,
                    DevicePosition = null,
                    CommentBy = "System merge"
                };
            }
            //anormal
            if(rangeMatch.Count > 1)
            {
                comment.DevicePosition = null;
            }

            return new AreaGraphic
            {
                FromTime = area.FromTime,
                ToTime = area.ToTime,
                Items = area.Items,
                CommentEntity = comment
            };
        }

        /// <summary>
        /// Draws dashed horizontal grid lines at round time marks, with each line's time printed in
        /// debug mode.
        /// </summary>
        private void DrawGrid(Graphics g)
        {
            Point start = new Point();
            System.Drawing.Point end = new Point(start.X + Width, start.Y);
            DateTime time = Data.TopTime;
            var pen = new Pen(System.Drawing.Color.White);
            pen.DashPattern = new float[] { 1, 4 };
            // The base spacing is about 112 rows: 8 seconds per pixel gives 900 seconds. Integer
            // hour counts then snap the interval. Above 24 hours it becomes a day, above 6 hours
            // it becomes 6 hours, and above 1 hour it becomes 1 hour. For example, 64 seconds per
            // pixel gives 7200 seconds, which counts as 2 hours and snaps to 3600.
            int interval = Config.SecondInAPixel * 15 * 60 / 8;
            if (interval / 3600 > 24)
            {
                //day
                interval = 60 * 60 * 24;
            }
            else if (interval / 3600 > 6)
            {
                //6 hours
                interval = 6 * 3600;
            }
            else if (interval / 3600 > 1)
            {
                //hour
                interval = 60 * 60;
            }

            // Measures the top time's offset past the last grid mark, counted within its 6-hour
            // block. For example, a top of 10:07:30 with a 900-second interval gives 14850 % 900 =
            // 450 seconds, so the first line is 56 rows down at 10:00:00.
            var range = (time.Hour % 6 * 3600 + time.Minute * 60 + time.Second) % interval;
            if (range > 0)
            {
                start.Y += range / Config.SecondInAPixel;
                end.Y = start.Y;
                time = time.AddSeconds(-range);
            }

            // Row spacing between grid lines, using integer division, so 900 / 8 gives 112. A
            // SecondInAPixel of zero makes this and the lines above throw DivideByZeroException.
            int fillPointY = interval / Config.SecondInAPixel;
            while (start.Y < Size.Height)
            {
                g.DrawLine(pen, start, end);
                if (Config.IsDebug)
                {
                    g.DrawString(time.ToString("dd.MM.yyyy HH:mm:ss"), Font, pen.Brush, start);
                }
                time = time.AddSeconds(-interval);
                start.Y += fillPointY;
                end.Y = start.Y;
            }
            pen.Dispose();
        }

        /// <summary>
        /// Moves the window by one row's worth of seconds: back in time when isPreview is true,
        /// forward otherwise. GoToTime ignores a move past the current time.
        /// </summary>
        private async void OnMoveChartByUser(bool isPreview)
        {
            if (Data == null) return;
            int timeDiff = isPreview ? -1 : 1;
            timeDiff *= Config.SecondInAPixel;
            DateTime newTime = Data.TopTime.AddSeconds(timeDiff);
            await GoToTime(newTime, onMoveChartByUser: true);
        }

        /// <summary>
        /// Moves the window and reloads any missing data. A future time is rejected, and so is an
        /// unchanged time unless force is set. The await keeps the UI context so Invalidate and the
        /// state changes run on the control's thread.
        /// </summary>
        public async Task<bool> GoToTime(DateTime timeInChart, bool force = false, bool onMoveChartByUser = false)
        {
            if (Data == null) return false;
            if (timeInChart > DateTime.Now) return false;
            if (force == false && Data.TopTime == timeInChart) return false;
            Data.TopTime = timeInChart;
            Data.BottomTime = timeInChart.AddSeconds(-Config.SecondInAPixel * Size.Height);

            await PrepareData().ConfigureAwait(true);

            // These are set only after the fetch, so the MoveChart raised by the next paint
            // reflects the new data.
            HasGoToTime = true;
            MoveChartByUser = onMoveChartByUser;

            Invalidate();
            return true;
        }

        /// <summary>
        /// Synchronous move that takes readings supplied by the caller instead of calling the
        /// providers. LoadedData and MoveChartByUser are left unchanged, and future times are not
        /// checked.
        /// </summary>
        public bool GoToTime(DateTime timeInChart, List<MeasureDataEntity> newData)
        {
            Data.TopTime = timeInChart;
            Data.BottomTime = timeInChart.AddSeconds(-Config.SecondInAPixel * Size.Height);
            AddNewDataChart(newData);
            HasGoToTime = true;

            Invalidate();
            return true;
        }


        /// <summary>
        /// Raised once from DrawChart after each GoToTime that is followed by a paint.
        /// </summary>
        public event EventHandler<MoveChartData> MoveChart;

        #region drag move
        /// <summary>
        /// on draggging chart inform to parent (for move page to pixel)
        /// </summary>
        public bool IsMouseDrag => IsMouseMove && IsMouseDown;
        /// <summary>
        /// check before drag
        /// </summary>
        public bool IsMouseMove { get; set; } = false;
        /// <summary>
        /// Set by a left-button press and cleared on release or when the pointer leaves the
        /// control. Drag scrolling happens only while it is true.
        /// </summary>
        public bool IsMouseDown { get; set; } = false;
        /// <summary>
        /// Y position of the previous scroll step. It is updated only after a move that scrolled.
        /// </summary>
        public System.Drawing.Point LastMousePosition { get; private set; } = new System.Drawing.Point();

        /// <summary>
        /// Each mouse move that changes Y scrolls one row, whatever the distance. Moving up scrolls
        /// back in time.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (IsMouseDown == false) return;

            // Leaving the control's bounds ends the drag, and that move does not scroll.
            bool isInside = e.X >= 0
                && e.X <= Width
                && e.Y >= 0
                && e.Y <= Height;
            if (isInside != IsMouseMove)
            {
                IsMouseMove = isInside;
                if (IsMouseMove == false)
                    IsMouseDown = false;
            }
            if (IsMouseDown == false) return;

            if (LastMousePosition.Y == e.Location.Y) return;

            bool isPreview = e.Location.Y < LastMousePosition.Y;
            OnMoveChartByUser(isPreview);
            LastMousePosition = e.Location;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Only the left button starts a drag. A press while a drag is already active keeps the
            // current state.
            if (IsMouseDown == false)
            {
                IsMouseDown = e.Button == MouseButtons.Left;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (IsMouseDown)
            {
                IsMouseDown = false;
            }
        }
        #endregion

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
            this.SuspendLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }

    /// <summary>
    /// Event data for MoveChart: the new window bounds, sensor details for the top row, and whether
    /// a drag caused the move.
    /// </summary>
    public class MoveChartData
    {
        public ISensorConfig SensorBaseInfomation { get; set; }
        public DateTime TopTime { get; set; } = DateTime.Now;
        public DateTime BottomTime { get; set; } = DateTime.Now.AddDays(-1);
        public bool MoveChartByUser { get; internal set; }
    }

    public class ChartOnLoadingData
    {
        public bool IsLoading { get; set; }
    }

    /// <summary>
    /// Holds the chart window, the device and detector configs, and the delegates and factories
    /// used to fetch and draw data. The private constructor means instances come only from
    /// CreateFrom or Clone.
    /// </summary>
    public class ChartData : IDisposable
    {
        public DeviceConfigEntity DeviceConfig { get; set; }
        public DetectorConfigEntity DetectorConfig { get; set; }
        public IChartDataFactory<MeasureDataEntity> DataFactory { get; private set; }
        /// <summary>
        /// Called with the oldest time, the newest time and the device IDs, and returns the
        /// readings in that range.
        /// </summary>
        public Func<DateTime, DateTime, Guid[], Task<List<MeasureDataEntity>>> MeasureDataProvider { get; set; }
        public IChartDataFactory<CommentMeasureDataEntity> CommentFactory { get; private set; }
        public Func<DateTime, DateTime, Guid, Task<List<CommentMeasureDataEntity>>> CommentDataProvider { get; set; }        
        /// <summary>
        /// Returns the newest time with data. CheckTopTime uses it to stop the window from going
        /// past it.
        /// </summary>
        public Func<Task<DateTime>> GetLatestTime { get; private set; }
        //chart time
        public DateTime TopTime { get; set; } = DateTime.Now;
        /// <summary>
        /// Oldest time in the window. GoToTime and CheckTopTime set it from TopTime and the control
        /// height, and CreateFrom leaves it at construction time.
        /// </summary>
        public DateTime BottomTime { get; set; } = DateTime.Now;

        private ChartData() { }

        public static ChartData CreateFrom(DateTime end,
            Func<DateTime, DateTime, Guid[], Task<List<MeasureDataEntity>>> measureDataProvider,
            Func<Task<DateTime>> getLatestTime,
            IChartDataFactory<MeasureDataEntity> chartDataFactory,
            DetectorConfigEntity DetectorConfig, DeviceConfigEntity deviceConfig,
            Func<DateTime, DateTime, Guid, Task<List<CommentMeasureDataEntity>>> commentDataProvider,
            IChartDataFactory<CommentMeasureDataEntity> commentFactory)
        {
            return new ChartData
            {
                DetectorConfig = DetectorConfig,
                DeviceConfig = deviceConfig,
                TopTime = end,
                DataFactory = chartDataFactory,
                MeasureDataProvider = measureDataProvider,
                GetLatestTime = getLatestTime,
                CommentDataProvider = commentDataProvider,
                CommentFactory = commentFactory
            };
        }

        /// <summary>
        /// Copies the times, configs and delegates but takes new factories. The parameter names
        /// match the properties, so in the initializer the left side is the property and the right
        /// side is the parameter, while the other right-hand names refer to this instance's
        /// properties.
        /// </summary>
        public ChartData Clone(IChartDataFactory<MeasureDataEntity> DataFactory, IChartDataFactory<CommentMeasureDataEntity> CommentFactory)
        {
            return new ChartData
            {
                DataFactory = DataFactory,
                DetectorConfig = DetectorConfig,
                DeviceConfig = DeviceConfig,
                TopTime = TopTime,
                MeasureDataProvider = MeasureDataProvider,
                BottomTime = BottomTime,
                GetLatestTime = GetLatestTime,
                CommentFactory = CommentFactory,
                CommentDataProvider = CommentDataProvider
            };
        }

        /// <summary>
        /// Builds a newest-first list from a dictionary, matching the ordering of the component's
        /// reading cache.
        /// </summary>
        public SortedList<DateTime, LineGraphic> GetSortedDataDesc(Dictionary<DateTime, LineGraphic> dic)
        {
            return new SortedList<DateTime, LineGraphic>(dic, new DescComparer<DateTime>());
        }
        public void Dispose()
        {
        }
    }
    /// <summary>
    /// Reverses the default order by swapping the arguments, so a SortedList keyed with it keeps
    /// the newest time at index 0. Equal keys still compare as 0 and count as duplicates.
    /// </summary>
    public class DescComparer<T> : IComparer<T>
    {
        public int Compare(T x, T y)
        {
            return Comparer<T>.Default.Compare(y, x);
        }
    }

    /// <summary>
    /// Chart scale settings. SecondInAPixel must be positive, because the grid divides by it and
    /// every time step is derived from it.
    /// </summary>
    public class ChartConfig
    {
        /// <summary>
        /// chart view secon
        /// </summary>
        public int SecondInAPixel { get; set; } = 8;
        public bool IsDebug { get; set; } = false;
    }

    /// <summary>
    /// One horizontal segment within a row, given as x pixel positions. The constructor orders the
    /// ends so FromPoint is never greater than ToPoint.
    /// </summary>
    public class LineGraphicItem
    {
        /// <summary>
        /// Shared placeholder with negative ends, which LineGraphic.Draw skips.
        /// </summary>
        public static LineGraphicItem Empty = new LineGraphicItem(-1, -1, Configs.PenConfig.NULL);
        public Pen PenDraw { get; set; }
        public int FromPoint { get; set; }
        public int ToPoint { get; set; }
        public bool IsPoint => FromPoint == ToPoint;

        public LineGraphicItem(int FromPoint, int ToPoint, Pen PenDraw)
        {
            this.PenDraw = PenDraw;
            this.FromPoint = Math.Min(FromPoint, ToPoint);
            this.ToPoint = Math.Max(FromPoint, ToPoint);
        }
        public LineGraphicItem()
        {

        }
    }
    /// <summary>
    /// The drawing for one row: each item is drawn at the y passed in by DrawData.
    /// </summary>
    public class LineGraphic : IChartGraphic
    {
        public List<LineGraphicItem> Items { get; set; }
        public MeasureDataEntity MeasureData { get; set; }
        public virtual void Draw(Graphics g, int y)
        {
            foreach (var item in Items)
            {
                // Items with a negative end, such as LineGraphicItem.Empty, are not drawn.
                if (item.FromPoint < 0 
                    || item.ToPoint < 0)
                {
                    continue;
                }
                // A zero-length item is drawn as a single filled pixel, and any other item as a
                // line from FromPoint to ToPoint.
                if (item.FromPoint == item.ToPoint)
                    using (var brush = item.PenDraw.Brush)
                        g.FillRectangle(brush, item.FromPoint, y, 1, 1);
                else
                    g.DrawLine(item.PenDraw, new Point(item.FromPoint, y), new Point(item.ToPoint, y));
            }

        }
    }
}
