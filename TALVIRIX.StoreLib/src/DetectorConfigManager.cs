/*
 * Keeps an in-memory copy of valid detector configurations and their valid formulas, keyed by
 * detector ID, and serves lookups from it. Saves and deletes go to the repositories first and then
 * rebuild both caches with a full reload. The reload reads both tables and then clears and refills
 * the two dictionaries under one lock. Every read takes that same lock, so readers see either the
 * old pair of caches or the new pair, never a half-built one.
 */
using ClassHelper;
using DatabaseAccess.dbTALVIRIX;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using DTO.ModelHelpers;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TALVIRIX.StoreLib
{
    public class DetectorConfigManager : IDetectorConfigManager
    {
        private readonly IDetectorConfigRepository _detectorConfigRepository;
        private readonly IDetectorFormulaConfigRepository _detectorFormulaConfigRepository;
        /// <summary>
        /// Holds only detectors whose State converts to Valid, keyed by detector ID.
        /// </summary>
        private readonly ConcurrentDictionary<string, DetectorConfigEntity> DetectorConfigs = new ConcurrentDictionary<string, DetectorConfigEntity>();
        /// <summary>
        /// Has one entry for each cached detector, holding its valid formulas; a detector with no
        /// valid formulas maps to an empty list.
        /// </summary>
        private readonly ConcurrentDictionary<string, List<DetectorFormulaConfigEntity>> FormulaConfigs = new ConcurrentDictionary<string, List<DetectorFormulaConfigEntity>>();
        /// <summary>
        /// A single lock guards both dictionaries, so each detector and its formula list are
        /// swapped together.
        /// </summary>
        private readonly object _lock_DetectorFormulaConfigs = new object();
        /// <summary>
        /// If no dictionaries or lock are passed in, new ones replace the field initialisers; if
        /// they are passed in, any instance given the same objects shares the caches.
        /// </summary>
        public DetectorConfigManager(
            IDetectorConfigRepository _detectorConfigRepository
          , IDetectorFormulaConfigRepository _detectorFormulaConfigRepository
          , ConcurrentDictionary<string, DetectorConfigEntity> detectorConfigs = null
          , ConcurrentDictionary<string, List<DetectorFormulaConfigEntity>> formulaConfigs = null
          , object lock_DetectorFormulaConfigs = null
            )
        {
            this._detectorConfigRepository = _detectorConfigRepository;
            this._detectorFormulaConfigRepository = _detectorFormulaConfigRepository;
            DetectorConfigs = detectorConfigs ?? new ConcurrentDictionary<string, DetectorConfigEntity>();
            FormulaConfigs = formulaConfigs ?? new ConcurrentDictionary<string, List<DetectorFormulaConfigEntity>>();
            _lock_DetectorFormulaConfigs = lock_DetectorFormulaConfigs ?? new object();
        }

        public virtual async Task<int> DeleteDetectorAsync(DetectorConfigEntity detector)
        {
            int rows = await _detectorConfigRepository.DeleteDetectorAsync(detector);
            // The caches are rebuilt after the delete, so the deleted detector disappears from
            // later lookups.
            await ReloadFromDatabase();
            return rows;
        }

        public virtual async Task<int> SaveDetectorConfigAsync(DetectorConfigEntity detector, List<DetectorFormulaConfigEntity> detectorFormulas)
        {
            // The draw type comes from the formulas: all LineChart gives LineChart, all BarChart
            // gives BarChart, and one line plus one bar gives MixChart. An empty list passes the
            // first All check, so it gives LineChart.
            if (detectorFormulas.All(q => q.ChartType == ConvertHelper.CastToByte(EnumChartType.LineChart, (byte)0)))
                detector.ChartDrawType = ConvertHelper.CastToByte(EnumChartDrawType.LineChart, (byte)0);
            else if (detectorFormulas.All(q => q.ChartType == ConvertHelper.CastToByte(EnumChartType.BarChart, (byte)0)))
                detector.ChartDrawType = ConvertHelper.CastToByte(EnumChartDrawType.BarChart, (byte)0);
            else
                detector.ChartDrawType = ConvertHelper.CastToByte(EnumChartDrawType.MixChart, (byte)0);

            // The row count returned is whatever the repository reports; the reload that follows
            // does not change it.
            int rows = await _detectorConfigRepository.SaveAsync(detector, detectorFormulas);
            await ReloadFromDatabase();
            return rows;
        }

        public virtual Dictionary<string, DetectorConfigEntity> GetDetectorConfig(List<string> IdDetectors)
        {
            lock (_lock_DetectorFormulaConfigs)
            {
                // A null or empty ID list returns every cached detector.
                if (IdDetectors?.Count > 0)
                {
                    // The result is a new dictionary, but it holds the same entity objects as the
                    // cache.
                    return DetectorConfigs.Where(q => IdDetectors.Contains(q.Key))
                                          .ToDictionary(q => q.Key, q => q.Value);
                }

                return DetectorConfigs.ToDictionary(q => q.Key, q => q.Value);
            }
        }

        public virtual Dictionary<string, List<DetectorFormulaConfigEntity>> GetFormulaConfig(List<string> IdDetectors)
        {
            lock (_lock_DetectorFormulaConfigs)
            {
                if (IdDetectors?.Count > 0)
                {
                    // The lists returned are the cached list objects themselves, not copies.
                    return FormulaConfigs.Where(q => IdDetectors.Contains(q.Key))
                                         .ToDictionary(q => q.Key, q => q.Value);
                }

                return FormulaConfigs.ToDictionary(q => q.Key, q => q.Value);
            }
        }

        public virtual DetectorConfigEntity GetDetector(string id)
        {
            lock (_lock_DetectorFormulaConfigs)
            {
                if (id != null && DetectorConfigs.TryGetValue(id, out var value))
                    return value;
                return null;
            }
        }

        public virtual async Task<bool> ReloadFromDatabase()
        {
            var detectors = await _detectorConfigRepository.GetListAsync();
            var formulas = await _detectorFormulaConfigRepository.GetListAsync();
            // The database reads happen before the lock so the caches are only held during the
            // swap; readers take the same lock, so they never see them between Clear and refill.
            lock (_lock_DetectorFormulaConfigs)
            {
                FormulaConfigs.Clear();
                DetectorConfigs.Clear();
                // The query is deferred and first runs in the foreach below, inside the lock. For
                // each valid detector it scans the whole formula list for matching IDDetector.
                var detectorFormulas =
                detectors.Where(detector => ConvertHelper.CastTo<EnumStateEntity?>(detector.State, EnumStateEntity.Valid) == EnumStateEntity.Valid)
                         .Select(detector => new
                         {
                             detector,
                             validFormulas = formulas.Where(f => f.IDDetector == detector.ID && ConvertHelper.CastTo<EnumStateEntity?>(f.State, EnumStateEntity.Valid) == EnumStateEntity.Valid)
                         });

                foreach (var item in detectorFormulas)
                {
                    var key = item.detector.ID;
                    // TryAdd keeps the first detector seen for a duplicate ID and ignores any
                    // later ones.
                    FormulaConfigs.TryAdd(key, item.validFormulas.ToList());
                    DetectorConfigs.TryAdd(key, item.detector);
                }

                return true;
            }
        }

        public virtual bool GetFormulaBy(string detector, long intValue, out DetectorFormulaConfigEntity formula)
        {
            formula = null;
            // Returns true only when the detector has cached formulas and
            // DetectorFormulaHelper.GetFormula picks a non-null one for intValue.
            if (GetFormulasByIDDetector(detector, out var formulas))
            {
                formula = DetectorFormulaHelper.GetFormula(formulas, intValue);
                return formula != null;
            }
            return false;
        }

        public virtual bool GetFormulasByIDDetector(string IDDetector, out List<DetectorFormulaConfigEntity> detectorFormulas)
        {
            // A null or empty ID returns false without taking the lock.
            if (string.IsNullOrEmpty(IDDetector))
            {
                detectorFormulas = null;
                return false;
            }
            lock (_lock_DetectorFormulaConfigs)
                return FormulaConfigs.TryGetValue(IDDetector, out detectorFormulas);
        }

        public virtual Task<bool> Init()
        {
            // Initialisation is the same full reload that follows every write.
            return ReloadFromDatabase();
        }
    }
}
