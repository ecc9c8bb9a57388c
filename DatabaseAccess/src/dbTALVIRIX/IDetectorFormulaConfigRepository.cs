/*
 * Contract for reading all DetectorFormulaConfigEntity rows at once, with no filter.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DatabaseEntity.dbTALVIRIX;

namespace DatabaseAccess.dbTALVIRIX
{
    public interface IDetectorFormulaConfigRepository
    {
        Task<IEnumerable<DetectorFormulaConfigEntity>> GetListAsync();
    }
}
