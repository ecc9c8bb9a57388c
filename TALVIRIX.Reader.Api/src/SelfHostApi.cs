/*
 * Starts an OWIN self-hosted web app built from Startup at a given base URL, and keeps the running
 * host so that Stop or Dispose can shut it down.
 */
using System;
using Microsoft.Owin.Hosting;

namespace TALVIRIX.Reader.Api
{
    public class SelfHostApi : IDisposable
    {
        /// <summary>
        ///     Running self-host web app
        /// </summary>
        private IDisposable _app;

        /// <summary>
        ///     Get api uri configured
        /// </summary>
        public string UrlBase { get; set; }

        /// <summary>
        ///     Dispose self-host api
        /// </summary>
        public void Dispose()
        {
            Stop();
        }

        /// <summary>
        ///     Start self-host api at desired url
        /// </summary>
        /// <param name="urlBase"></param>
        public void Start(string urlBase)
        {
            UrlBase = urlBase;
            // SetApiProvider must already have run, because Startup reads the provider while
            // WebApp.Start runs.
            this._app = WebApp.Start<Startup>(UrlBase);
        }

        /// <summary>
        ///     Stop self-host api
        /// </summary>
        public void Stop()
        {
            // Calling Stop twice, or before Start, does nothing, because _app is null then.
            _app?.Dispose();
            this._app = null;
        }
    }
}
