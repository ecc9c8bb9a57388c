/*
 * Self-hosted ServiceStack host serving the services found in this assembly, with OpenAPI metadata
 * enabled.
 */
using Funq;
using ServiceStack;
using ServiceStack.Api.OpenApi;
using System.Reflection;

namespace TALVIRIX.Reader.Implements.Hosting
{
    public class AppHost : AppSelfHostBase
    {
        public AppHost() : base("TALVIRIX.WCF", typeof(AppHost).Assembly) { }

        public override void Configure(Container container)
        {
            Plugins.Add(new OpenApiFeature());

            // Debug mode gives detailed error responses; the physical root resolves two folders
            // above the base directory.
            SetConfig(new HostConfig
            {
                DebugMode = true,
                WebHostPhysicalPath = "~/../..".MapServerPath()
            });
        }
    }
}
