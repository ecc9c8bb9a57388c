/*
 * Contract for detector configs and their formula configs, held in memory and backed by a
 * database. Single lookups use a bool-plus-out pattern, while batch lookups return dictionaries
 * keyed by detector id string.
 */
namespace TALVIRIX.StoreLib
{
    using DatabaseEntity.dbTALVIRIX;

    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Unlike the other managers, this one does not inherit IStoreManager. It declares its own Init
    /// with the same signature, which FatherStoreManager.Init calls directly.
    /// </summary>
    public interface IDetectorConfigManager
    {
        /// <summary>
        /// Delete detector in both memory and db
        /// </summary>
        /// <param name="detector"></param>
        /// <returns></returns>
        Task<int> DeleteDetectorAsync(DetectorConfigEntity detector);
        DetectorConfigEntity GetDetector(string id);

        /// <summary>
        /// Get config of the query detectors
        /// </summary>
        /// <param name="IdDetectors"></param>
        /// <returns></returns>
        Dictionary<string, DetectorConfigEntity> GetDetectorConfig(List<string> IdDetectors);
        /// <summary>
        /// Chooses a formula for a detector id from a long value. The result comes through the out
        /// parameter, and the bool reports whether one was found.
        /// </summary>
        bool GetFormulaBy(string detector, long intValue, out DetectorFormulaConfigEntity formula);

        /// <summary>
        /// Get config of the query detectors
        /// </summary>
        /// <param name="IdDetectors"></param>
        /// <returns></returns>
        Dictionary<string, List<DetectorFormulaConfigEntity>> GetFormulaConfig(List<string> IdDetectors);
        bool GetFormulasByIDDetector(string IDDetector, out List<DetectorFormulaConfigEntity> detectorFormulas);
        Task<bool> Init();
        /// <summary>
        /// Separate from Init; this is the entry point for refreshing the in-memory state from the
        /// database after startup.
        /// </summary>
        Task<bool> ReloadFromDatabase();

        /// <summary>
        /// Save detector in both memory and db
        /// </summary>
        /// <param name="detector"></param>
        /// <returns></returns>
        Task<int> SaveDetectorConfigAsync(DetectorConfigEntity detector, List<DetectorFormulaConfigEntity> detectorFormulas);
    }
}
