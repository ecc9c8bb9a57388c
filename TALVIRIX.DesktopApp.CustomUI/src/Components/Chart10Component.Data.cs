/*
 * Holds the chart's loaded rows and maps pixel rows to them. SetData stores the config and data
 * factory, and Reload empties the stores and jumps to the config's TopTime. PrepareData fetches
 * only the part of the visible window not yet covered by the LoadedData range. AddNewDataChart
 * then files each returned graphic under its first CreateTime in a SortedList ordered newest
 * first. DrawData walks that list once from TopTime downward, one pixel row per SecondInAPixel
 * seconds, and records in MappedTimeAndData which key each row showed, so GetDataFromPoint can
 * turn a mouse position back into data.
 */
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Charts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    public partial class Chart10Component
    {
        /// <summary>
        /// Backing field of IsLoadingData; volatile so each read in Reload's polling loop sees the
        /// latest write.
        /// </summary>
        private volatile bool _isLoadingData;

        /// <summary>
        /// MeasureData is Decending DateTime
        /// </summary>
        public SortedList<DateTime, IChart10Graphic<MeasureDataEntity>> SortedGraphicLineDesc { get; private set; } = new SortedList<DateTime, IChart10Graphic<MeasureDataEntity>>(new DescComparer<DateTime>());

        /// <summary>
        /// Null until SetData; DrawChart, GoToTime and GetDataFromPoint return early while it is
        /// null.
        /// </summary>
        private IChart10ComponentConfig _config;
        private IChart10DataFactory<MeasureDataEntity> _chart10DataFactory;


        /// <summary>
        /// Index 0 is the earliest and index 1 the latest time already fetched; both null means
        /// nothing is loaded yet.
        /// </summary>
        private Nullable<DateTime>[] LoadedData = new Nullable<DateTime>[2];
        /// <summary>
        /// Maps each pixel row's time, as DrawData computes it, to the key of the graphic drawn
        /// there; lookups need the exact row time.
        /// </summary>
        private Dictionary<DateTime, DateTime> MappedTimeAndData = new Dictionary<DateTime, DateTime>();

        /// <summary>
        /// async void, so the caller continues before the first load ends and cannot await its
        /// completion.
        /// </summary>
        public async void SetData(IChart10ComponentConfig config, IChart10DataFactory<MeasureDataEntity> chart10DataFactory)
        {
            _config = config;
            _chart10DataFactory = chart10DataFactory;
            await Reload();
        }

        public virtual async Task Reload()
        {
            // A load still running is let finish first: it would skip this reload's fetch and
            // then add its rows to the emptied cache.
            while (IsLoadingData) await Task.Delay(10);
            // Emptying all three stores and calling GoToTime with force true makes PrepareData
            // treat the window as new even when TopTime is unchanged.
            SortedGraphicLineDesc.Clear();
            LoadedData = new Nullable<DateTime>[2];
            MappedTimeAndData = new Dictionary<DateTime, DateTime>();
            await GoToTime(_config.TopTime, true);
        }

        #region GET NEW _data
        public bool IsLoadingData
        {
            get => _isLoadingData;
            set
            {
                // The event fires only on a real change, so setting true twice raises it once.
                if (_isLoadingData != value)
                {
                    _isLoadingData = value;
                    DataLoading?.Invoke(this, new ChartOnLoadingData { IsLoading = value });
                }
            }
        }

        public event EventHandler<ChartOnLoadingData> DataLoading;

        private async Task PrepareData()
        {
            // Returns at once while a load runs, so a move during a fetch fetches nothing and is
            // drawn from what is already stored.
            if(IsLoadingData)
                return ;
            try
            {
                IsLoadingData = true; //Show mouse wait

                // Pulls TopTime back to the latest available time before the window is computed;
                // the returned bool is ignored here.
                await IsValidTopTime();

                var time = _config.TopTime;
                var toTime = time.AddSeconds(1); //add more to calculate line graphic. go to next point mean add 1 more
                // The window covers Height rows of SecondInAPixel seconds and ends one second past
                // TopTime, e.g. Height 600, 1 s per pixel and TopTime 10:00:00 give 09:50:01 to
                // 10:00:01.
                var timeOnChart = TimeSpan.FromSeconds(Height * _config.SecondInAPixel);
                var fromTime = toTime.Add(-timeOnChart);

                var loadedFrom = LoadedData[0];
                var loadedTo = LoadedData[1];
                // With a range already loaded, only the uncovered edge is fetched: a window ending
                // after the range fetches from the old end to toTime, a window starting before it
                // fetches up to the old beginning, and a window inside it returns without
                // fetching.
                if (loadedFrom != null && loadedTo != null)
                {
                    //case over prev loaded data
                    time = toTime;
                    if (time > loadedTo)
                    {
                        fromTime = loadedTo.Value;
                        LoadedData[1] = toTime;
                    }
                    //case over next loaded data
                    else if (loadedFrom > fromTime)
                    {
                        toTime = loadedFrom.Value;
                        //under 20 minute. add more to load and prevent reload a lot.
                        if (toTime - fromTime < TimeSpan.FromMinutes(20))
                        {
                            // A gap under 20 minutes is widened, e.g. loaded from 10:00 and
                            // visible from 09:55 fetches 09:40 to 10:00.
                            fromTime = toTime.AddMinutes(-20); //NOTE recalculation fromTime
                        }
                        LoadedData[0] = fromTime;
                    }
                    else return;
                }
                // On the first load both ends are null and take the computed window; otherwise the
                // branch above has already moved one end.
                LoadedData[0] = LoadedData[0] ?? fromTime;
                LoadedData[1] = LoadedData[1] ?? toTime;

                //check is valid _data 
                var diffTotalHour = LoadedData[1] - LoadedData[0];
                // Once the loaded span passes 12 hours the sorted store is dropped and restarted
                // from the visible window plus 20 earlier minutes, e.g. visible 09:50:01 to
                // 10:00:01 becomes 09:30:01 to 10:00:01.
                if (diffTotalHour?.TotalHours > 12)
                {
                    toTime = _config.TopTime.AddSeconds(1);
                    time = toTime.Add(-timeOnChart);
                    fromTime = time.AddMinutes(-20);
                    LoadedData[0] = fromTime;
                    LoadedData[1] = toTime;

                    SortedGraphicLineDesc.Clear();

                    LogHelper.LogDebugOnly("limit range loading");
                }

                // The fetch is limited to the IDs of the selected devices; any exception here is
                // caught below.
                var ids = _config.SelectedDevices.Select(q=>q.ID).ToList();
                var chartGraphics = await _chart10DataFactory.GetLineGraphics(fromTime, toTime, ids);
                AddNewDataChart(chartGraphics);
            }
            catch(Exception ex)
            {
                // Errors are logged and not rethrown, so GoToTime still repaints with the rows
                // already stored.
                LogHelper.Log(ex);
                // The range was marked loaded before the fetch, so it is forgotten and the next
                // move fetches the visible window again.
                LoadedData = new Nullable<DateTime>[2];
            }
            finally
            {
                // Cleared in finally, so a failed fetch still ends Reload's wait and lets later
                // PrepareData calls run.
                IsLoadingData = false;
            }
        }

        private void AddNewDataChart(List<IChart10Graphic<MeasureDataEntity>> chartGraphics)
        {
            // Nothing is added when HasItem reports no items.
            if (chartGraphics.HasItem() == false) return;

            DateTime key;

            foreach (var graphic in chartGraphics)
            {
                // The key is the first non-null CreateTime in the graphic's data; graphics without
                // one are dropped.
                var time = graphic.Data?.FirstOrDefault(q => q?.CreateTime != null)?.CreateTime;
                if (time != null)
                {
                    key = time.Value;
                    // An existing key keeps its first graphic, so overlapping fetches neither
                    // replace stored rows nor throw from SortedList.Add.
                    if (SortedGraphicLineDesc.ContainsKey(key) == false)
                    {
                        SortedGraphicLineDesc.Add(key, graphic);
                    }
                }
            }
        }

        //receive new status
        private async Task<bool> IsValidTopTime()
        {
            var latestTime = await _config.GetLatestTime();
            // A TopTime later than the newest data is moved back to it, and BottomTime is
            // recomputed from the control height.
            if (_config.TopTime > latestTime)
            {
                _config.TopTime = latestTime;
                _config.BottomTime = latestTime.AddSeconds(-_config.SecondInAPixel * Size.Height);
                return false; //move under limit
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Steps one pixel row down, e.g. 10:00:00 at 2 s per pixel returns 09:59:58, with bounds
        /// 10:00:01 and 09:59:59 that DrawData matches keys against.
        /// </summary>
        public DateTime GetTimeNext(DateTime startTime, out DateTime timeCheckData, out DateTime timeNextCheckData)
        {
            var timeNext = startTime.AddSeconds(-_config.SecondInAPixel);
            timeCheckData = startTime.AddSeconds(1);
            timeNextCheckData = timeNext.AddSeconds(1);
            return timeNext;
        }

        private void DrawData(System.Drawing.Graphics g)
        {
            //search between lines data saved
            //NOTE: this search is LINEAR SEARCH with SORTED SURFACE. maybe circle search better
            int y = 0;
            var time = _config.TopTime;
            var lineMiss = _chart10DataFactory.GetLineGraphicsDefault();
            // Newest-first order lets one enumerator move only forward as rows go down in time.
            var e = SortedGraphicLineDesc.GetEnumerator();
            e.MoveNext();
            var item = e.Current;
            while (y < Size.Height)
            {
                // Rows whose time slot has no data draw the factory's default line.
                var currentLine = lineMiss;

                var timeNext = GetTimeNext(time, out DateTime timeCheckData, out DateTime timeNextCheckData);

                var key = item.Key;
                if (item.Value != null)
                {
                    // Skips keys newer than this row's upper bound; when the list runs out the
                    // last item stays current.
                    while (key > timeCheckData)
                    {
                        if (e.MoveNext() == false) break;
                        item = e.Current;
                        key = item.Key;
                    }
                    // A row owns keys after timeNextCheckData up to timeCheckData, e.g. at 2 s per
                    // pixel row 10:00:00 takes keys after 09:59:59 up to 10:00:01.
                    if (timeNextCheckData < key && key <= timeCheckData)
                    {
                        currentLine = item.Value;
                        var keyTime = key;
                        // With several keys in the slot the loop ends holding the oldest one,
                        // which is drawn and mapped, and leaves the enumerator on the first key
                        // past the slot for the next row.
                        while (timeNextCheckData < key)
                        {
                            currentLine = item.Value;
                            keyTime = key;
                            if (e.MoveNext() == false) break;
                            item = e.Current;
                            key = item.Key;
                        }

                        // Records which key this row time showed, so GetDataFromPoint and
                        // GetCurrentData can find the graphic by row time.
                        if (MappedTimeAndData.ContainsKey(time))
                            MappedTimeAndData[time] = keyTime;
                        else
                            MappedTimeAndData.Add(time, keyTime);

                    }
                }

                // Each graphic paints its items along pixel row y.
                currentLine.Draw(g, y);

                time = timeNext;
                y++;
            }
        }

        public List<MeasureDataEntity> GetDataFromPoint(System.Drawing.Point position)
        {
            if (_config == null) return null;

            // Inverts DrawData's row times: row y is TopTime minus y × SecondInAPixel seconds,
            // e.g. y 30 at 2 s per pixel is 60 s before TopTime; a time never mapped gives null.
            var totalSeconds = position.Y * _config.SecondInAPixel;
            var time = _config.TopTime.AddSeconds(-totalSeconds);
            if(MappedTimeAndData.TryGetValue(time, out DateTime key))
            {
                if(SortedGraphicLineDesc.TryGetValue(key, out IChart10Graphic<MeasureDataEntity> value))
                {
                    return value?.Data;
                }
            }
            return null;
        }

    }
}
