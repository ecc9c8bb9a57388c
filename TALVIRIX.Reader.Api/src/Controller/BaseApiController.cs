/*
 * Base for the API controllers: it applies ApiExceptionFilter to every subclass and keeps the
 * injected store manager they all use. Because it is abstract, ConfigApiServices does not register
 * it.
 */
using TALVIRIX.Reader.Contract;
using TALVIRIX.Reader.Contract.InterfaceServices;
using TALVIRIX.Reader.Contract.Requests;
using System.Web.Http;
using TALVIRIX.Reader.Api.Filter;
using ClassHelper;
using TALVIRIX.StoreLib;

namespace TALVIRIX.Reader.Api.Controller
{
    [ApiExceptionFilter]
    public abstract class BaseApiController : ApiController
    {
        public readonly IFatherStoreManager _storeManager;

        public BaseApiController(IFatherStoreManager _storeManager)
        {
            this._storeManager = _storeManager;
        }
    }
}
