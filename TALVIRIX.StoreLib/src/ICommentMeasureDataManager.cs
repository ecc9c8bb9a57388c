/*
 * Contract for saving measure-data comments in batches and reading them back grouped into lists
 * under a Guid key.
 */
namespace TALVIRIX.StoreLib
{
    using DatabaseEntity.dbTALVIRIX;

    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface ICommentMeasureDataManager : IStoreManager
    {
        Task<int> SaveComment(List<CommentMeasureDataEntity> comments);
        Task<Dictionary<Guid, List<CommentMeasureDataEntity>>> GetComment(List<CommentMeasureDataEntity> comments);

    }
}
