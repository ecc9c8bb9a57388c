// Stand-in for Microsoft.Owin.Hosting's WebApp (not served here): runs the startup class and serves what it
// configured at the url through HttpListener.
using System;
using Owin;

namespace Microsoft.Owin.Hosting
{
    public static class WebApp
    {
        public static IDisposable Start<TStartup>(string url)
        {
            var app = new ListenerApp(url);
            object startup = Activator.CreateInstance(typeof(TStartup));
            typeof(TStartup).GetMethod("Configuration", new[] { typeof(IAppBuilder) }).Invoke(startup, new object[] { app });
            app.Start();
            return app;
        }
    }
}
