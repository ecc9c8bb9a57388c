/*
 * Reads, saves and deletes detector configurations together with their formula rows.
 * DeleteDetectorAsync and SaveAsync each run in one transaction, so a detector and its formulas
 * change together or not at all. SaveAsync replaces the whole formula set rather than merging into
 * it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Dapper;
using DatabaseEntity.dbTALVIRIX;

namespace DatabaseAccess.dbTALVIRIX
{
    public class DetectorConfigRepository : BaseRepository, IDetectorConfigRepository
    {
        /// <summary>
        /// "group" is quoted because it is an SQL keyword, and it is aliased to Group so the value
        /// maps onto the entity's property.
        /// </summary>
        private const string Select = "SELECT ID, \"group\" AS \"Group\", Range, Medium, State, MinValue, MaxValue, MinChart, MaxChart, MinHightChart, MaxHightChart, ChartDrawType, CreateTime, UpdateTime FROM DetectorConfig";

        public DetectorConfigRepository() : base(DbTALVIRIX)
        {
        }

        public async Task<IEnumerable<DetectorConfigEntity>> GetListAsync()
        {
            using (var connection = await OpenAsync())
            {
                return await connection.QueryAsync<DetectorConfigEntity>(Select);
            }
        }

        public async Task<int> DeleteDetectorAsync(DetectorConfigEntity detector)
        {
            using (var connection = await OpenAsync())
            using (var transaction = connection.BeginTransaction())
            {
                // Formulas are deleted first, so no formula row is left pointing at a detector
                // that is gone.
                await connection.ExecuteAsync("DELETE FROM DetectorFormulaConfig WHERE IDDetector = @ID", new { detector.ID }, transaction);
                var rows = await connection.ExecuteAsync("DELETE FROM DetectorConfig WHERE ID = @ID", new { detector.ID }, transaction);
                transaction.Commit();
                // The count covers detector rows only, 1 or 0; deleted formulas are not counted.
                return rows;
            }
        }

        public async Task<int> SaveAsync(DetectorConfigEntity detector, List<DetectorFormulaConfigEntity> detectorFormulas)
        {
            // Timestamps and formula links are set on the caller's objects before the connection
            // opens, and the detector's ID is used as given.
            var now = DateTime.Now;
            detector.CreateTime = detector.CreateTime ?? now;
            detector.UpdateTime = now;
            foreach (var formula in detectorFormulas ?? new List<DetectorFormulaConfigEntity>())
            {
                // A formula without an ID gets a new one, and every formula is tied to this
                // detector whatever IDDetector it had before.
                formula.ID = formula.ID == Guid.Empty ? Guid.NewGuid() : formula.ID;
                formula.IDDetector = detector.ID;
                // Formula CreateTime is non-nullable, so its default value stands for a missing
                // time.
                formula.CreateTime = formula.CreateTime == default(DateTime) ? now : formula.CreateTime;
                formula.UpdateTime = now;
            }
            using (var connection = await OpenAsync())
            using (var transaction = connection.BeginTransaction())
            {
                // Upsert keyed on ID; CreateTime is left out of the update, so an existing row
                // keeps its original creation time.
                var rows = await connection.ExecuteAsync(
                    "INSERT INTO DetectorConfig (ID, \"group\", Range, Medium, State, MinValue, MaxValue, MinChart, MaxChart, MinHightChart, MaxHightChart, ChartDrawType, CreateTime, UpdateTime) "
                    + "VALUES (@ID, @Group, @Range, @Medium, @State, @MinValue, @MaxValue, @MinChart, @MaxChart, @MinHightChart, @MaxHightChart, @ChartDrawType, @CreateTime, @UpdateTime) "
                    + "ON CONFLICT (ID) DO UPDATE SET \"group\" = EXCLUDED.\"group\", Range = EXCLUDED.Range, Medium = EXCLUDED.Medium, State = EXCLUDED.State, "
                    + "MinValue = EXCLUDED.MinValue, MaxValue = EXCLUDED.MaxValue, MinChart = EXCLUDED.MinChart, MaxChart = EXCLUDED.MaxChart, "
                    + "MinHightChart = EXCLUDED.MinHightChart, MaxHightChart = EXCLUDED.MaxHightChart, ChartDrawType = EXCLUDED.ChartDrawType, UpdateTime = EXCLUDED.UpdateTime",
                    detector, transaction);
                // Existing formulas are always deleted, so passing null or an empty list leaves
                // the detector with no formulas.
                await connection.ExecuteAsync("DELETE FROM DetectorFormulaConfig WHERE IDDetector = @ID", new { detector.ID }, transaction);
                if (detectorFormulas?.Count > 0)
                {
                    // Dapper runs the insert once per formula and sums the affected rows, so one
                    // detector with three formulas returns 1 + 3 = 4.
                    rows += await connection.ExecuteAsync(
                        "INSERT INTO DetectorFormulaConfig (ID, IDDetector, FromValue, ToValue, Comment, FormulaType, FormulaOfValue, ChartType, State, CreateTime, UpdateTime) "
                        + "VALUES (@ID, @IDDetector, @FromValue, @ToValue, @Comment, @FormulaType, @FormulaOfValue, @ChartType, @State, @CreateTime, @UpdateTime)",
                        detectorFormulas, transaction);
                }
                // If any statement throws, Commit is skipped and the uncommitted transaction is
                // disposed, so neither the detector nor its formulas change.
                transaction.Commit();
                return rows;
            }
        }
    }
}
