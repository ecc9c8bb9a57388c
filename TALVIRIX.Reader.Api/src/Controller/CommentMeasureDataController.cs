/*
 * Exposes two POST routes that pass measure-data comments straight to the store manager's
 * CommentMeasureDataManager. SaveComment returns the manager's integer result, and GetComment
 * wraps the fetched comments in a response object.
 */
using System.Threading.Tasks;
using System.Web.Http;
using TALVIRIX.Reader.Contract.InterfaceServices;
using TALVIRIX.Reader.Contract.Requests;

namespace TALVIRIX.Reader.Api.Controller
{
    using DatabaseEntity;
    using DTO;
    using StoreLib;

    public class CommentMeasureDataController : BaseApiController, ICommentMeasureDataService
    {
        public CommentMeasureDataController(IFatherStoreManager _storeManager) : base(_storeManager)
        {
        }

        /// <summary>
        /// Both actions are named Post, so Web API tells them apart by their Route attributes and
        /// parameter types rather than by the method name.
        /// </summary>
        [HttpPost]
        [Route("SaveComment")]
        public async Task<int> Post([FromBody]SaveCommentMeasureDataRequest request)
        {
            return await _storeManager.CommentMeasureDataManager.SaveComment(request.Comments);
        }

        [HttpPost]
        [Route("GetComment")]
        public async Task<GetCommentMeasureDataRespone> Post([FromBody]GetCommentMeasureDataRequest request)
        {
            var comments = await _storeManager.CommentMeasureDataManager.GetComment(request.Comments);
            return new GetCommentMeasureDataRespone
            {
                Comments = comments
            };
        }
    }
}
