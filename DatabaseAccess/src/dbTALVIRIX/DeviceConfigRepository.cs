/*
 * Reads, updates and upserts DeviceConfig rows. Every statement is built from the one Columns
 * array, so SELECT, UPDATE and INSERT always name the same fields. Both writes hand the whole list
 * to ExecuteInTransactionAsync from BaseRepository. Save fills ID and timestamps before writing,
 * while UpdateListAsync sends the entities as they are.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using DatabaseEntity.dbTALVIRIX;

namespace DatabaseAccess.dbTALVIRIX
{
    public class DeviceConfigRepository : BaseRepository, IDeviceConfigRepository
    {
        private static readonly string[] Columns =
        {
            "CopyID", "Name", "Position", "Central", "Area", "Detector", "TimeReader", "IsOff", "AG", "AO", "APS", "AG_ACtive", "AO_ACtive",
            "SwitchingOffType", "SwitchingOffControl", "PA_AGChannels", "PA_AOChannels", "OutputsAlarms",
            "DetectorDescription1", "DetectorDescription2", "DetectorDescription3", "DetectorDescription4",
            "DescriptionOfAlarmReceiver", "SwitchedOfElectricEqipment", "Remarks", "TimeUnlockBlockingRequestCalib", "CreateTime", "UpdateTime",
        };

        public DeviceConfigRepository() : base(DbTALVIRIX)
        {
        }

        public async Task<IEnumerable<DeviceConfigEntity>> GetListAsync()
        {
            using (var connection = await OpenAsync())
            {
                return await connection.QueryAsync<DeviceConfigEntity>($"SELECT ID, {string.Join(", ", Columns)} FROM DeviceConfig");
            }
        }

        public async Task<bool> UpdateListAsync(List<DeviceConfigEntity> deviceConfigs)
        {
            if (deviceConfigs == null || deviceConfigs.Count == 0)
                return false;
            // With only CopyID and Name listed this would give "UPDATE DeviceConfig SET CopyID =
            // @CopyID, Name = @Name WHERE ID = @ID". CreateTime and UpdateTime are written exactly
            // as the entity holds them.
            var sql = $"UPDATE DeviceConfig SET {string.Join(", ", Columns.Select(q => $"{q} = @{q}"))} WHERE ID = @ID";
            // True when the returned count is above zero; ids with no matching row are not
            // inserted.
            return await ExecuteInTransactionAsync(sql, deviceConfigs) > 0;
        }

        public async Task<int> Save(List<DeviceConfigEntity> deviceConfigs)
        {
            if (deviceConfigs == null || deviceConfigs.Count == 0)
                return 0;
            var now = DateTime.Now;
            foreach (var item in deviceConfigs)
            {
                // A new Guid is assigned only for Guid.Empty, so existing rows keep their key and
                // the conflict clause finds them.
                item.ID = item.ID == Guid.Empty ? Guid.NewGuid() : item.ID;
                // A CreateTime already set is kept; only unset ones take this call's shared now.
                item.CreateTime = item.CreateTime ?? now;
                item.UpdateTime = now;
            }
            // An existing ID gets every listed column except CreateTime overwritten from EXCLUDED,
            // so the stored creation time survives even when the incoming entity carries a
            // different one.
            var sql = $"INSERT INTO DeviceConfig (ID, {string.Join(", ", Columns)}) VALUES (@ID, {string.Join(", ", Columns.Select(q => "@" + q))}) "
                + $"ON CONFLICT (ID) DO UPDATE SET {string.Join(", ", Columns.Where(q => q != "CreateTime").Select(q => $"{q} = EXCLUDED.{q}"))}";
            return await ExecuteInTransactionAsync(sql, deviceConfigs);
        }
    }
}
