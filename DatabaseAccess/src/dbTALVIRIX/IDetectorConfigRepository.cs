using System.Collections.Generic;
using System.Threading.Tasks;
using DatabaseEntity.dbTALVIRIX;

namespace DatabaseAccess.dbTALVIRIX
{
    public interface IDetectorConfigRepository
    {
        Task<IEnumerable<DetectorConfigEntity>> GetListAsync();

        /// <summary>
        /// Deletes the detector and its formulas.
        /// </summary>
        Task<int> DeleteDetectorAsync(DetectorConfigEntity detector);

        /// <summary>
        /// Inserts or updates the detector and replaces its formulas with the given ones.
        /// </summary>
        Task<int> SaveAsync(DetectorConfigEntity detector, List<DetectorFormulaConfigEntity> detectorFormulas);
    }
}
