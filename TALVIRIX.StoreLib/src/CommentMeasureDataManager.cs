/*
 * Wraps the comment measure data repository for the store layer, forwarding each read and save
 * call unchanged and returning the repository's task as it is.
 */
using DatabaseAccess.dbTALVIRIX;
using DatabaseEntity.dbTALVIRIX;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TALVIRIX.StoreLib
{
    public class CommentMeasureDataManager : ICommentMeasureDataManager
    {
        private readonly ICommentMeasureDataRepository _commentMeasureDataRepository;

        public CommentMeasureDataManager(ICommentMeasureDataRepository _commentMeasureDataRepository)
        {
            this._commentMeasureDataRepository = _commentMeasureDataRepository;
        }

        public Task<Dictionary<Guid, List<CommentMeasureDataEntity>>> GetComment(List<CommentMeasureDataEntity> comments)
        {
            return this._commentMeasureDataRepository.GetComment(comments);
        }

        /// <summary>
        /// No state is loaded here, so the task is already complete with true and callers can await
        /// it in any order.
        /// </summary>
        public Task<bool> Init()
        {
            return Task.FromResult(true);
        }

        public Task<int> SaveComment(List<CommentMeasureDataEntity> comments)
        {
            return this._commentMeasureDataRepository.SaveComment(comments);
        }
    }
}
