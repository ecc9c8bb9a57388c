/*
 * Adapts a Microsoft.Extensions.DependencyInjection service provider to Web API's
 * IDependencyResolver, so the controllers registered by ConfigApiServices are built by that
 * provider.
 */
using System;
using System.Collections.Generic;

namespace TALVIRIX.Reader.Api
{
    using System.Web.Http.Dependencies;
    using Microsoft.Extensions.DependencyInjection;

    /// <summary>
    ///     Default implementation of Web API Dependency Resolver
    /// </summary>
    public class DefaultDependencyResolver : IDependencyResolver
    {
        private readonly IServiceProvider provider;

        /// <summary>
        ///     Constructor with IServiceProvider object
        /// </summary>
        /// <param name="provider"></param>
        public DefaultDependencyResolver(IServiceProvider provider)
        {
            this.provider = provider;
        }

        /// <summary>
        ///     Get an object for the specified Type
        /// </summary>
        /// <param name="serviceType"></param>
        /// <returns></returns>
        public object GetService(Type serviceType)
        {
            // Returns null for unregistered types, which lets Web API fall back to its own
            // activation.
            return this.provider.GetService(serviceType);
        }

        /// <summary>
        ///    Get objects for the specified Type
        /// </summary>
        /// <param name="serviceType"></param>
        /// <returns></returns>
        public IEnumerable<object> GetServices(Type serviceType)
        {
            return provider.GetServices(serviceType);
        }

        /// <summary>
        ///     Begin scope
        /// </summary>
        /// <returns></returns>
        public IDependencyScope BeginScope()
        {
            // No child scope is created: every request resolves from the root provider, and
            // transient controllers get a new instance on each resolve.
            return this;
        }

        /// <summary>
        /// Left empty, so ending a request scope, which is this same object, disposes nothing.
        /// </summary>
        public void Dispose()
        {

        }
    }
}
