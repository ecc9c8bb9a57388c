/*
 * Inserts and queries MeasureData rows. One comma-separated column string drives the INSERT
 * parameter list and both SELECTs, so the three stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using DatabaseEntity.dbTALVIRIX;

namespace DatabaseAccess.dbTALVIRIX
{
    public class MeasureDataRepository : BaseRepository, IMeasureDataRepository
    {
        /// <summary>
        /// Order and spelling matter, because each name is also the parameter name bound from the
        /// MeasureDataEntity property of the same name.
        /// </summary>
        private const string Columns = "ID, Copydate_time, CopyID, CopyIDDevice, CopyValue, CreateTime, RawValue, IDDevice, Central, Value, APSValue, AG_Alarm, AO_Alarm, APS_Alarm, UW_Alarm, LockControlState1, LockControlState2, CalibMode, ChartCase";

        public MeasureDataRepository() : base(DbTALVIRIX)
        {
        }

        public async Task<int> InsertListAsync(List<MeasureDataEntity> measureDatas)
        {
            if (measureDatas == null || measureDatas.Count == 0)
                return 0;
            // Splitting on commas and trimming gives "@ID, @Copydate_time, ..." in the column
            // order. No ID or CreateTime is filled in here, so both are sent as the entities hold
            // them.
            var sql = $"INSERT INTO MeasureData ({Columns}) VALUES ({string.Join(", ", Columns.Split(',').Select(q => "@" + q.Trim()))})";
            return await ExecuteInTransactionAsync(sql, measureDatas);
        }

        public async Task<IEnumerable<MeasureDataEntity>> GetLogMeasures(int top)
        {
            using (var connection = await OpenAsync())
            {
                // The inner query takes the newest top rows that have a device, and the outer
                // query re-sorts them ascending. With top 3 and rows at 10:00 to 10:04, it returns
                // 10:02, 10:03 and 10:04.
                return await connection.QueryAsync<MeasureDataEntity>(
                    $"SELECT {Columns} FROM (SELECT * FROM MeasureData WHERE IDDevice IS NOT NULL ORDER BY CreateTime DESC LIMIT @top) t ORDER BY CreateTime",
                    new { top });
            }
        }

        public async Task<IEnumerable<MeasureDataEntity>> GetDataByDevice(DateTime from, DateTime to, List<Guid> idDevices)
        {
            using (var connection = await OpenAsync())
            {
                // Both time bounds are inclusive. A null list becomes an empty array, so ANY
                // matches nothing and the result is empty rather than an error.
                return await connection.QueryAsync<MeasureDataEntity>(
                    $"SELECT {Columns} FROM MeasureData WHERE IDDevice = ANY(@ids) AND CreateTime >= @from AND CreateTime <= @to ORDER BY CreateTime",
                    new { ids = (idDevices ?? new List<Guid>()).ToArray(), from, to });
            }
        }
    }
}
