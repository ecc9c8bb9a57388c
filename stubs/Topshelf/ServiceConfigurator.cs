// Stand-in for Topshelf's ServiceConfigurator<T> (the Topshelf package is not served here).
using System;

namespace Topshelf
{
    public class ServiceConfigurator<T> where T : class
    {
        internal Func<string, T> Factory;
        internal Func<T, HostControl, bool> Started;
        internal Func<T, HostControl, bool> Stopped;

        public void ConstructUsing(Func<string, T> factory) => Factory = factory;

        public void WhenStarted(Func<T, HostControl, bool> start) => Started = start;

        public void WhenStopped(Func<T, HostControl, bool> stop) => Stopped = stop;
    }
}
