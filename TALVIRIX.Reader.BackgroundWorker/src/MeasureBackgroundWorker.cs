/*
 * Polls new measurements from the bridge database on an 8-second grid and pushes them into the
 * shared measure data cache, while a UDP listener lets clients subscribe to a one-shot "new data"
 * notification. InitAsync should run first so the device and detector config caches are loaded,
 * because RunAsync reads the device list from DeviceCache on every tick. Each tick picks the
 * devices whose TimeReader period is due, fetches their rows for that period, maps them to
 * MeasureDataEntity linked to the device config, and hands them to UpdateByRawValue. The listener
 * and the polling loop share the subscriber list under _lock_ClientSubcribes, and the list is
 * emptied on every notification.
 */
using ClassHelper;
using DatabaseAccess.dbBridge;
using DatabaseAccess.dbTALVIRIX;
using DatabaseEntity.dbBridge;
using DatabaseEntity.dbTALVIRIX;
using DTO;
using DTO.Enums;
using DTO.Implements;
using TALVIRIX.StoreLib;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace TALVIRIX.Reader.BackgroundWorker
{
    public class MeasureBackgroundWorker : BaseBackgroundWorker, IBackgroundWorkerBase
    {
        /// <summary>
        /// Guards ClientSubcribes, which the UDP receive loop adds to and TrySendNotifyToSubcriber
        /// drains, possibly on different threads.
        /// </summary>
        private readonly object _lock_ClientSubcribes = new object();
        private readonly List<IPEndPoint> ClientSubcribes = new List<IPEndPoint>();

        private readonly IFatherStoreManager _storeManager;
        public MeasureBackgroundWorker(IFatherStoreManager _storeManager)
        {
            this._storeManager = _storeManager;
        }

        /// <summary>
        /// Always returns true when it completes; any exception from a cache reload propagates to
        /// the caller instead.
        /// </summary>
        public async Task<bool> InitAsync()
        {
            ServiceLogger.PrintMessage("MeasureBackgroundWorker InitAsync");
            await ReloadFromDatabase();
            return true;
        }

        /// <summary>
        /// Device config is reloaded before detector config; only the device cache is read by the
        /// polling loop.
        /// </summary>
        private async Task ReloadFromDatabase()
        {
            await _storeManager.DeviceCache.ReloadFromDatabase();
            await _storeManager.DetectorConfigCache.ReloadFromDatabase();
        }

        public async Task RunAsync(CancellationToken cancellationToken)
        {
            ServiceLogger.PrintMessage("MeasureReaderService RunAsync");
            LogHelper.Log("MeasureReaderService RunAsync");

            // The listener is async void, so this call runs synchronously until its first await
            // (ReceiveAsync), after binding the socket, and then returns without being awaited.
            this.StartServerListen(cancellationToken);

            // timeUnit is the tick length in seconds, and secondPreview cycles 8, 16, …, 240, 0, 8
            // … to decide which devices are due on each tick.
            int timeUnit = 8;
            int secondFetchHistory = 240;
            int secondPreview = 0;
            DateTime nextFetch = DateTime.Now;
            // Truncating to whole seconds makes delay_ms wait until the next multiple of 8
            // seconds; for example, at 13.250 s now is 13.000, so delay_ms = 8000 - 13000 % 8000 =
            // 3000.
            var now = nextFetch.AddMilliseconds(-nextFetch.Millisecond);
            if (now.Second % timeUnit != 0)
            {
                int delay_ms = 8000 - ((now.Second * 1000 + now.Millisecond) % 8000);
                ServiceLogger.PrintMessage($"Enter to while in second % 8 == 0. at {now} => Delay={delay_ms}s.");
                if (delay_ms > 0)
                {
                    await Task.Delay(TimeSpan.FromMilliseconds(delay_ms), cancellationToken);
                    now = DateTime.Now;
                    nextFetch = now.AddSeconds(timeUnit);
                }
            }
            // Publishes the planned next fetch time so other readers of the cache can see when
            // fresh data is expected.
            _storeManager.MeasureDataCache.NextTimeFetchDataInService = nextFetch;
            ServiceLogger.PrintMessage($"Start MeasureBackgroundWorker at {now}.");

            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
                    List<DeviceConfigEntity> devices = this._storeManager.DeviceCache.GetData<DeviceConfigEntity>();

                    // trừ lùi thời gian
                    if (secondPreview < secondFetchHistory) secondPreview += timeUnit;
                    else secondPreview = 0;
                    // A device is due when secondPreview % TimeReader < 8; for example, TimeReader
                    // 16 is due at 16 (remainder 0) but not at 24 (remainder 8), so it is fetched
                    // every other tick, while a TimeReader of 8 or less is due on every tick. Only
                    // devices with CopyID > 0 are polled.
                    List<DeviceConfigEntity> devicesToFetch = devices.Where(q => q.CopyID > 0)
                        .Where(q => secondPreview % (q.TimeReader ?? 8) < timeUnit).ToList();

                    // If the previous tick overran nextFetch, a new target is set a whole number
                    // of ticks ahead (late 3 s → 8 s, late 10 s → ceil(1.25)·8 = 16 s) and the
                    // loop comes round to wait for it; otherwise it waits out the remainder and
                    // schedules the next tick 8 s after the actual wake time.
                    while (true)
                    {
                        now = DateTime.Now;
                        TimeSpan delayRemain = nextFetch - now;
                        if (delayRemain.TotalMilliseconds < 0)
                        {
                            // Rounding the overrun up to a multiple of timeUnit keeps the wait
                            // length in whole ticks.
                            double delay_s = Math.Ceiling(Math.Abs(delayRemain.TotalSeconds) / timeUnit) * timeUnit;
                            nextFetch = now.AddSeconds(delay_s);
                            now = DateTime.Now;
                            ServiceLogger.PrintMessage($"---- Last task spent so more time. {delayRemain}");
                        }
                        else
                        {
                            if (delayRemain.TotalMilliseconds > 0)
                                await Task.Delay(delayRemain, cancellationToken);
                            now = DateTime.Now;
                            nextFetch = now.AddSeconds(timeUnit);
                            break;
                        }
                    }
                    _storeManager.MeasureDataCache.NextTimeFetchDataInService = nextFetch;

                    // Each device asks for rows from its own TimeReader seconds before this tick
                    // (8 s when unset), keyed by its CopyID as a string.
                    var fetchParams = devicesToFetch.Select(q => new FetchNewDataParam()
                    {
                        idDevices = q.CopyID.ToString(),
                        date_time = now.AddSeconds((q.TimeReader ?? 8) * -1)
                    }).ToList();

                    ServiceLogger.PrintMessage($"- Fetching NewData at {now:HH:mm:ss.fff}.");

                    // A new repository is created on every tick; the fetched rows come back as
                    // bridge MeasureEntity records.
                    List<MeasureEntity> data_measure_new = await new DatabaseAccess.dbBridge.MeasureRepository()
                        .FetchNewData(fetchParams);

                    ServiceLogger.PrintMessage($"- Fetched NewData success at {now:HH:mm:ss.fff}.");
                    // Records the tick time, not the time the query finished.
                    _storeManager.MeasureDataCache.LatestFetchDataInService = now;

                    // Rows without a timestamp take the tick time. The raw reading goes into both
                    // CopyValue and RawValue, and every derived value and alarm is left null for
                    // the cache to fill from the raw value.
                    var dataSaved = data_measure_new.Select(q =>
                    {
                        DateTime cDateTime = q.date_time ?? now;
                        // The device is matched by the bridge-side CopyID against the row's
                        // idDevice.
                        DeviceConfigEntity device = devices?.FirstOrDefault(x => x.CopyID == q.idDevice);
                        return new MeasureDataEntity()
                        {
                            ID = Guid.NewGuid(),
                            Copydate_time = cDateTime,

                            IDDevice = device?.ID,
                            Central = device.Central,

                            CopyID = q.id,
                            CopyIDDevice = q.idDevice,

                            CopyValue = q.Value,
                            Value = null,
                            APSValue = null,

                            AG_Alarm = null,
                            AO_Alarm = null,
                            APS_Alarm = null,
                            UW_Alarm = null,

                            LockControlState1 = null,
                            LockControlState2 = null,
                            CreateTime = cDateTime,
                            RawValue = q.Value
                        };
                    }).ToList();

                    ServiceLogger.PrintMessage($"-- Done fill {dataSaved.Count} data");
                    // The cache receives the whole batch even when it is empty.
                    await _storeManager.MeasureDataCache.UpdateByRawValue(dataSaved);

                    // Subscribers are notified after every successful tick, whether or not any
                    // rows arrived.
                    TrySendNotifyToSubcriber();
                }
                catch (Exception ex)
                {
                    // Any failure in a tick, including cancellation, is logged and the loop moves
                    // on to the next iteration.
                    LogHelper.Log(ex);
                }
            }
            LogHelper.Log($"MeasureReaderService end RunAsync");
        }

        /// <summary>
        /// Does nothing when HasItem reports an empty list; a non-positive insert count is logged
        /// as a failure.
        /// </summary>
        private async Task SaveData(List<MeasureDataEntity> dataSaved)
        {
            if (!dataSaved.HasItem()) return;
            int saved = await new MeasureDataRepository().InsertListAsync(dataSaved);

            if (saved <= 0)
                LogHelper.Log("Save data not success");
            else
            {
                ServiceLogger.PrintMessage($"=========== SAVE {saved} data MeasureData ===========");
                // The log line shows only rows with a Value or CalibMode > 0, ordered by device,
                // with their alarm bytes cast to eAlarmState for display.
                var data_saved = dataSaved.Where(q => q.Value.HasValue || q.CalibMode > 0)
                    .OrderBy(q => q.CopyIDDevice)
                    .Select(q => $"{q.CopyIDDevice}: {q.RawValue} (AG={(eAlarmState?)q.AG_Alarm} AO={(eAlarmState?)q.AO_Alarm})");
                string msg = string.Join("\t", data_saved);
                ServiceLogger.PrintMessage("Values: " + msg);
            }
        }

        /// <summary>
        /// A subscription lasts for one notification: each endpoint is removed before it is sent
        /// to, so a client must subscribe again to hear about the next batch, and an endpoint whose
        /// send fails is dropped as well.
        /// </summary>
        private void TrySendNotifyToSubcriber()
        {
            try
            {
                lock (_lock_ClientSubcribes)
                {
                    if (!ClientSubcribes.HasItem()) return;
                    if (ServerNotifier == null) return;

                    byte[] dataNotifier = PackageUdpComunicate.HasNewDataReplay;

                    // Iterates over a snapshot so endpoints can be removed from ClientSubcribes
                    // inside the loop.
                    List<IPEndPoint> eps = ClientSubcribes.ToList();
                    foreach (IPEndPoint point in eps)
                    {
                        try
                        {
                            ClientSubcribes.Remove(point);
                            ServerNotifier.Send(dataNotifier, dataNotifier.Length, point);
                        }
                        catch (Exception ex)
                        {
                            ServiceLogger.PrintMessage("------ " + point + ": " + ex.Message);
                        }
                    }
                    ServiceLogger.PrintMessage($"----- Sent HasNewDataReplay to {eps.Count} clients");
                }
            }
            catch (Exception e)
            {
                ServiceLogger.PrintMessage(e);
                LogHelper.Log(e);
            }
        }

        /// <summary>
        /// The outer loop rebuilds the listener when setup fails; the inner loop serves datagrams
        /// and only logs per-message errors, so setup errors are the only ones that reach the outer
        /// catch.
        /// </summary>
        private async void StartServerListen(CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
                    // On a retry the previous client is closed first, then a 1 s pause comes
                    // before binding again.
                    if (TryStopServerListen())
                    {
                        await Task.Delay(1000, cancellationToken);
                    }

                    int port = 8989;
                    // Binding a throwaway socket to port 0 makes the OS pick a free UDP port,
                    // which is then reopened by UdpClient and published through
                    // SetPortServerNotifier.
                    using (Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    {
                        s.Bind(new IPEndPoint(IPAddress.Any, 0));
                        port = ((IPEndPoint)s.LocalEndPoint).Port;
                    }
                    ServerNotifier = new UdpClient(port);
                    _storeManager.MeasureDataCache.SetPortServerNotifier(port);
                    while (!cancellationToken.IsCancellationRequested)
                    {
                        try
                        {
                            // ReceiveAsync is not given the token, so cancellation is checked only
                            // between datagrams.
                            UdpReceiveResult dataClient = await ServerNotifier.ReceiveAsync();
                            EnumComunicate type = PackageUdpComunicate.GetComunicateType(dataClient.Buffer);
                            LogHelper.DebugOnly($"---- Redeivered from {dataClient.RemoteEndPoint}: [{type}]");

                            // The default reply is the subscribe acknowledgement; for other
                            // message types it is replaced by the received buffer, echoed back as
                            // is.
                            byte[] dataRep = PackageUdpComunicate.SubcribeCallbackReplay;
                            switch (type)
                            {
                                case EnumComunicate.SubcribeCallback:
                                    {
                                        lock (_lock_ClientSubcribes)
                                        {
                                            // A repeat subscription from the same endpoint is not
                                            // added twice and gets the duplicate acknowledgement
                                            // instead.
                                            if (ClientSubcribes.Contains(dataClient.RemoteEndPoint))
                                            {
                                                ServiceLogger.PrintMessage($"---- Receiver DUPLICATE client from {dataClient.RemoteEndPoint}.");
                                                dataRep = PackageUdpComunicate.SubcribeCallbackDuplicateReplay;
                                            }
                                            else
                                            {
                                                ServiceLogger.PrintMessage($"---- Receiver new client from {dataClient.RemoteEndPoint}.");
                                                ClientSubcribes.Add(dataClient.RemoteEndPoint);
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    dataRep = dataClient.Buffer;
                                    break;
                            }
                            await ServerNotifier.SendAsync(dataRep, dataRep.Length, dataClient.RemoteEndPoint);
                            ServiceLogger.PrintMessage($"---- Reply to client {dataClient.RemoteEndPoint}.");
                            // After each reply the loop pauses for 100 ms before the next receive.
                            await Task.Delay(100, cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            ServiceLogger.PrintMessage(ex);
                            LogHelper.Log(ex);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ServiceLogger.PrintMessage(ex);
                    LogHelper.Log(ex);
                }
            }
        }
        /// <summary>
        /// Set by StartServerListen and cleared only by TryStopServerListen;
        /// TrySendNotifyToSubcriber skips sending while it is null.
        /// </summary>
        private UdpClient ServerNotifier;
        /// <summary>
        /// Returns true only when an existing client was closed and disposed without an exception;
        /// the finally block clears the field in every case, so a later call or a send sees no
        /// client.
        /// </summary>
        private bool TryStopServerListen()
        {
            try
            {
                if (ServerNotifier != null)
                {
                    try
                    {
                        ServerNotifier?.Close();
                        ServerNotifier?.Dispose();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Log(ex);
                    }
                }
            }
            finally
            {
                ServerNotifier = null;
            }
            return false;
        }

        /// <summary>
        /// Disposing closes the UDP listener.
        /// </summary>
        public void Dispose()
        {
            TryStopServerListen();
        }
    }
}
