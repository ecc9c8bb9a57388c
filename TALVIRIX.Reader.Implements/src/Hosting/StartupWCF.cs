/*
 * Owns one AppHost: Start builds, initialises and listens on urlBase; Stop disposes it, so it must
 * only follow Start.
 */
using ServiceStack;

namespace TALVIRIX.Reader.Implements.Hosting
{
    public class StartupWCF
    {
        private AppHost appHost;

        public void Start(string urlBase = "http://*:8080/")
        {
            appHost = new AppHost();
            appHost.Init();
            appHost.Start(urlBase);
        }

        public void Stop()
        {
            appHost.Dispose();
            appHost = null;
        }

    }
}
