// Stand-in for the OWIN HttpListener host (Microsoft.Owin.Host.HttpListener, not served here): each request is
// turned into an HttpRequestMessage, sent through the handler given to Use (Web API's HttpServer) and the answer
// written back. Disposing stops listening.
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Owin;

namespace Microsoft.Owin.Hosting
{
    /// <summary>
    /// Each call replaces the handler, and the middleware must be an HttpMessageHandler, unlike
    /// OWIN's IAppBuilder.Use, which adds each middleware to the pipeline in turn.
    /// </summary>
    internal class ListenerApp : IAppBuilder, IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private HttpMessageInvoker _invoker;

        public ListenerApp(string url)
        {
            _listener.Prefixes.Add(url.EndsWith("/") ? url : url + "/");
        }

        public IAppBuilder Use(object middleware)
        {
            _invoker = new HttpMessageInvoker((HttpMessageHandler)middleware);
            return this;
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(ListenAsync);
        }

        private async Task ListenAsync()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                _ = Task.Run(() => ServeAsync(context));
            }
        }

        private async Task ServeAsync(HttpListenerContext context)
        {
            HttpListenerRequest req = context.Request;
            HttpListenerResponse res = context.Response;
            try
            {
                var request = new HttpRequestMessage(new HttpMethod(req.HttpMethod), req.Url);
                if (req.HasEntityBody || req.ContentLength64 > 0)
                    request.Content = new StreamContent(req.InputStream);
                foreach (string name in req.Headers.AllKeys)
                {
                    string[] values = req.Headers.GetValues(name);
                    if (!request.Headers.TryAddWithoutValidation(name, values))
                        request.Content?.Headers.TryAddWithoutValidation(name, values);
                }

                using (HttpResponseMessage response = await _invoker.SendAsync(request, CancellationToken.None))
                {
                    res.StatusCode = (int)response.StatusCode;
                    res.StatusDescription = response.ReasonPhrase ?? response.StatusCode.ToString();
                    byte[] body = response.Content == null ? new byte[0] : await response.Content.ReadAsByteArrayAsync();
                    var headers = response.Headers.AsEnumerable();
                    if (response.Content != null) headers = headers.Concat(response.Content.Headers);
                    foreach (var header in headers)
                    {
                        if (header.Key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)
                            || header.Key.Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase)) continue;
                        res.Headers.Add(header.Key, string.Join(", ", header.Value));
                    }
                    res.ContentLength64 = body.Length;
                    await res.OutputStream.WriteAsync(body, 0, body.Length);
                }
            }
            catch (Exception ex)
            {
                res.StatusCode = 500;
                Console.Error.WriteLine(ex);
            }
            finally
            {
                res.Close();
            }
        }

        public void Dispose()
        {
            if (_listener.IsListening) _listener.Stop();
            _listener.Close();
            _invoker?.Dispose();
        }
    }
}
