/*
 * Builds the Web API configuration for the OWIN pipeline. It uses JSON-only formatting, attribute
 * routes plus a default convention route, and a resolver backed by the static provider from
 * ConfigServiceDI.
 */
namespace TALVIRIX.Reader.Api
{
    using System.Net.Http.Formatting;
    using System.Web.Http;
    using Microsoft.Extensions.DependencyInjection;
    using Owin;
    using Api;

    public class Startup
    {
        public void Configuration(IAppBuilder app)
        {
            var httpConfiguration = ConfigureApi();
            var serviceProvider = ConfigServiceDI.GetApiProvider();
            httpConfiguration.DependencyResolver = new DefaultDependencyResolver(serviceProvider);

            app.UseWebApi(httpConfiguration);
        }

        private HttpConfiguration ConfigureApi()
        {
            var config = new HttpConfiguration();

            // Clearing first leaves JSON as the only formatter, so XML bodies are neither read nor
            // written.
            config.Formatters.Clear();
            config.Formatters.Add(new JsonMediaTypeFormatter());

            config.MapHttpAttributeRoutes();

            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { controller = "hello", id = RouteParameter.Optional }
            );

            return config;
        }
    }
}
