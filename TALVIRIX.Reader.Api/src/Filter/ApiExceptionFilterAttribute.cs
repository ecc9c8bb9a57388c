/*
 * Turns any exception thrown by a Web API action into a logged entry and an HTTP 500 response
 * whose JSON body carries only the exception message. The log entry records the request's content,
 * URI and method alongside the exception.
 */
using TALVIRIX.Reader.Contract.InterfaceServices;
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http.Filters;
using ClassHelper;
using Microsoft.Extensions.DependencyInjection;

namespace TALVIRIX.Reader.Api.Filter
{
    /// <summary>
    /// Api Exception 全域過濾器
    /// </summary>
    public class ApiExceptionFilterAttribute : ExceptionFilterAttribute
    {
        public override void OnException(HttpActionExecutedContext actionExecutedContext)
        {
            // Reports the exception's first inner exception when there is one, otherwise the
            // thrown exception itself; deeper inner exceptions are not unwrapped.
            var ex = actionExecutedContext?.Exception?.InnerException ?? actionExecutedContext.Exception;
            // Each request part is serialized to JSON on its own line, so the log shows what was
            // sent before the exception text.
            var str = new StringBuilder()
             .AppendLine(ConvertHelper.ToJson(actionExecutedContext.Request.Content))
             .AppendLine(ConvertHelper.ToJson(actionExecutedContext.Request.RequestUri))
             .AppendLine(ConvertHelper.ToJson(actionExecutedContext.Request.Method));

            LogHelper.Log($"{str} {ex}");

            var response = new ApiException()
            {
                Message = ex.Message,
            };
            var json = ConvertHelper.ToJson(response);
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            // Setting Response replaces the action's outcome, so the client receives this status
            // and body instead of the raw exception.
            actionExecutedContext.Response = new HttpResponseMessage { Content = content, StatusCode = HttpStatusCode.InternalServerError };
        }

        public override Task OnExceptionAsync(HttpActionExecutedContext actionExecutedContext, CancellationToken cancellationToken)
        {
            // The base implementation runs OnException, so the async path gives the same logging
            // and response.
            return base.OnExceptionAsync(actionExecutedContext, cancellationToken);
        }
    }
}
