/*
 * Registers every exported, concrete, non-generic type in the executing assembly that derives from
 * ApiController or whose name ends in "Controller" as a transient service. It also keeps one
 * static service provider, which Startup reads back through GetApiProvider. SetApiProvider must
 * run before the web app starts, or Startup receives null.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Web.Http;
using Microsoft.Extensions.DependencyInjection;
using DTO;

namespace TALVIRIX.Reader.Api
{
    public static class ConfigServiceDI
    {
        static IServiceProvider ServiceProvider;
        public static IServiceCollection ConfigApiServices(this IServiceCollection services)
        {
            var controllerTypes = Assembly.GetExecutingAssembly().GetExportedTypes()
                .Where(t => t.IsAbstract == false && t.IsGenericTypeDefinition == false)
                .Where(t => typeof(ApiController).IsAssignableFrom(t)
                         || t.Name.EndsWith("Controller", StringComparison.OrdinalIgnoreCase));
            foreach (var type in controllerTypes)
            {
                services.AddTransient(type);
            }

            return services;
        }

        public static void SetApiProvider(this IServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;
        }

        public static IServiceProvider GetApiProvider() => ServiceProvider;
    }
}
