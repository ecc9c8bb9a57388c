/*
 * Reads and saves comments attached to a device's measurements over a time range. GetComment runs
 * one query for each requested device window and collects the matches per device. SaveComment
 * fills in ids and timestamps, then upserts keyed on ID. Deletion is a flag, and rows with
 * IsDelete true are skipped by GetComment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using DatabaseEntity.dbTALVIRIX;

namespace DatabaseAccess.dbTALVIRIX
{
    public class CommentMeasureDataRepository : BaseRepository, ICommentMeasureDataRepository
    {
        private const string Columns = "ID, IDDevice, DevicePosition, FromTime, ToTime, Comment, CommentBy, IsDelete, CreateTime, UpdateTime";

        public CommentMeasureDataRepository() : base(DbTALVIRIX)
        {
        }

        public async Task<Dictionary<Guid, List<CommentMeasureDataEntity>>> GetComment(List<CommentMeasureDataEntity> comments)
        {
            var result = new Dictionary<Guid, List<CommentMeasureDataEntity>>();
            using (var connection = await OpenAsync())
            {
                // Entries without an IDDevice are ignored, and a null list gives an empty
                // dictionary.
                foreach (var query in (comments ?? new List<CommentMeasureDataEntity>()).Where(q => q?.IDDevice != null))
                {
                    // A comment matches when its range overlaps the query window, and a null bound
                    // on either side is open. For a query of 08:00 to 10:00, a comment from 09:00
                    // to 11:00 matches but one from 10:30 to 12:00 does not. An IsDelete of null
                    // counts as not deleted.
                    var found = await connection.QueryAsync<CommentMeasureDataEntity>(
                        $"SELECT {Columns} FROM CommentMeasureData WHERE IDDevice = @IDDevice AND IsDelete IS NOT TRUE "
                        + "AND (@ToTime::timestamp IS NULL OR FromTime IS NULL OR FromTime <= @ToTime) "
                        + "AND (@FromTime::timestamp IS NULL OR ToTime IS NULL OR ToTime >= @FromTime) ORDER BY FromTime",
                        new { query.IDDevice, query.FromTime, query.ToTime });
                    var key = query.IDDevice.Value;
                    if (!result.TryGetValue(key, out var list))
                        result[key] = list = new List<CommentMeasureDataEntity>();
                    // Queries for the same device share one list, and a comment found by more than
                    // one query is added only once, compared by ID.
                    list.AddRange(found.Where(q => list.All(x => x.ID != q.ID)));
                }
            }
            return result;
        }

        public async Task<int> SaveComment(List<CommentMeasureDataEntity> comments)
        {
            if (comments == null || comments.Count == 0)
                return 0;
            var now = DateTime.Now;
            foreach (var item in comments)
            {
                // The caller's objects are changed in place: an unset ID gets a new one, a missing
                // CreateTime is filled, and UpdateTime is always set to now.
                item.ID = item.ID == Guid.Empty ? Guid.NewGuid() : item.ID;
                item.CreateTime = item.CreateTime ?? now;
                item.UpdateTime = now;
            }
            // For an existing ID every column except CreateTime is replaced, so the creation time
            // from the first save is kept.
            return await ExecuteInTransactionAsync($"INSERT INTO CommentMeasureData ({Columns}) VALUES (@ID, @IDDevice, @DevicePosition, @FromTime, @ToTime, @Comment, @CommentBy, @IsDelete, @CreateTime, @UpdateTime) "
                + "ON CONFLICT (ID) DO UPDATE SET IDDevice = EXCLUDED.IDDevice, DevicePosition = EXCLUDED.DevicePosition, FromTime = EXCLUDED.FromTime, ToTime = EXCLUDED.ToTime, "
                + "Comment = EXCLUDED.Comment, CommentBy = EXCLUDED.CommentBy, IsDelete = EXCLUDED.IsDelete, UpdateTime = EXCLUDED.UpdateTime",
                comments);
        }
    }
}
