/*
 * Reads every DetectorFormulaConfig row through the DbTALVIRIX connection of BaseRepository, and
 * Dapper maps each row onto a DetectorFormulaConfigEntity.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Dapper;
using DatabaseEntity.dbTALVIRIX;

namespace DatabaseAccess.dbTALVIRIX
{
    public class DetectorFormulaConfigRepository : BaseRepository, IDetectorFormulaConfigRepository
    {
        public DetectorFormulaConfigRepository() : base(DbTALVIRIX)
        {
        }

        public async Task<IEnumerable<DetectorFormulaConfigEntity>> GetListAsync()
        {
            using (var connection = await OpenAsync())
            {
                // Rows come grouped by IDDetector and, within each detector, in rising FromValue.
                // No State filter is applied, so inactive rows are returned too.
                return await connection.QueryAsync<DetectorFormulaConfigEntity>(
                    "SELECT ID, IDDetector, FromValue, ToValue, Comment, FormulaType, FormulaOfValue, ChartType, State, CreateTime, UpdateTime FROM DetectorFormulaConfig ORDER BY IDDetector, FromValue");
            }
        }
    }
}
