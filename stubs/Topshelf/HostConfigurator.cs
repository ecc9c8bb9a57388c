// Stand-in for Topshelf's HostConfigurator (the Topshelf package is not served here): collects what HostFactory.Run needs.
using System;

namespace Topshelf
{
    public class HostConfigurator
    {
        internal string ServiceName;
        internal string DisplayName;
        internal string Description;
        internal Func<string, object> Construct;
        internal Func<object, HostControl, bool> Start;
        internal Func<object, HostControl, bool> Stop;
        internal Action<InstallHostSettings> AfterInstallAction;
        internal Action AfterUninstallAction;
        internal Action<Exception> ExceptionAction;

        public HostConfigurator Service<T>(Action<ServiceConfigurator<T>> configure) where T : class
        {
            var service = new ServiceConfigurator<T>();
            configure(service);
            Construct = name => service.Factory(name);
            Start = (s, host) => service.Started((T)s, host);
            Stop = (s, host) => service.Stopped((T)s, host);
            return this;
        }

        // The service manager stand-in has no boot start and no accounts: these two change nothing here.
        public HostConfigurator StartAutomatically() => this;

        public HostConfigurator RunAsLocalSystem() => this;

        public void SetServiceName(string name) => ServiceName = name;

        public void SetDisplayName(string name) => DisplayName = name;

        public void SetDescription(string description) => Description = description;

        public void AfterInstall(Action<InstallHostSettings> action) => AfterInstallAction = action;

        public void AfterUninstall(Action action) => AfterUninstallAction = action;

        public void OnException(Action<Exception> action) => ExceptionAction = action;
    }
}
