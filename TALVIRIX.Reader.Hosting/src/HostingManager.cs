using Topshelf;
using TALVIRIX.Reader.Api;
using TALVIRIX.Reader.Hosting.BackgroundWorkers;

namespace TALVIRIX.Reader.Hosting
{
    //--------------------------------------------------------------------------------------------------
    public class HostingManager : ServiceControl
    {
        /// <summary>
        /// Assigned from ServiceConfig at construction, but Start builds its URL from a fresh
        /// config read and does not use this value.
        /// </summary>
        public int PortApi { get; set; } = 8080;

        //--------------------------------------------------------------------------------------------------
        private readonly SelfHostApi StartupApi;

        //--------------------------------------------------------------------------------------------------
        private readonly MeasureHosting Measured;

        //--------------------------------------------------------------------------------------------------
        public HostingManager(
            SelfHostApi startupApi,
            MeasureHosting measureHosting
            )
        {
            StartupApi = startupApi;

            Measured = measureHosting;
        }

        //--------------------------------------------------------------------------------------------------
        public bool Start(HostControl hostControl)
        {
            // The settings file is read again on every start, so a changed port takes effect on
            // service restart.
            var config = ServiceConfig.GetApplicationConfig();

            // The wildcard host binds all interfaces. With a default config the port is 8080.
            string apiBase = $"http://*:{config.PortWCF}/";

            StartupApi.Start(apiBase);
            
            System.Console.WriteLine("Api start at " + StartupApi.UrlBase);

            // The API is started before the worker, and Stop reverses the order so the worker ends
            // before the API goes down.
            // A worker that fails to initialise fails the start.
            return Measured.Start(hostControl);
        }

        //--------------------------------------------------------------------------------------------------
        public bool Stop(HostControl hostControl)
        {
            Measured.Stop(hostControl);

            StartupApi.Stop();

            return true;
        }
    }
}
