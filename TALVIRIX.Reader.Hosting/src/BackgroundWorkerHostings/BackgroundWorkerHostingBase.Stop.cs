using System.Threading;
using Topshelf;

namespace TALVIRIX.Reader.Hosting.BackgroundWorkerHostings
{
    public abstract partial class BackgroundWorkerHostingBase<TBackgroundWorker>
    {
        /// <summary>
        /// The source of the token the worker runs with; Stop cancels it.
        /// </summary>
        public CancellationTokenSource TokenSource { get; set; }

        /// <summary>
        /// Cancels the run first, so the loops end instead of reopening, then disposes the worker,
        /// which closes the UDP notifier the listening loop waits on.
        /// </summary>
        public bool Stop(HostControl hostControl)
        {
            TokenSource?.Cancel();
            Worker.Dispose();

            return true;
        }
    }
}
