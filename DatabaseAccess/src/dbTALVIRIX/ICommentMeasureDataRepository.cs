using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DatabaseEntity.dbTALVIRIX;

namespace DatabaseAccess.dbTALVIRIX
{
    public interface ICommentMeasureDataRepository
    {
        /// <summary>
        /// For each query item, the comments of its device (IDDevice) whose time range meets the item's
        /// FromTime..ToTime (a null bound is open), deleted ones left out; grouped by device.
        /// </summary>
        Task<Dictionary<Guid, List<CommentMeasureDataEntity>>> GetComment(List<CommentMeasureDataEntity> comments);

        /// <summary>
        /// Inserts new comments and updates known ones (a delete is an update with IsDelete).
        /// </summary>
        Task<int> SaveComment(List<CommentMeasureDataEntity> comments);
    }
}
