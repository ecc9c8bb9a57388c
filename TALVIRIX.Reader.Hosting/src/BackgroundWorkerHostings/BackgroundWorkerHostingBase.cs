/*
 * Adapts a background worker to Topshelf's ServiceControl. The constructor stores the worker and a
 * cancellation token. Start blocks until the worker's InitAsync finishes, passes the token to
 * RunAsync only after a successful init, and returns the init result to the host.
 */
using TALVIRIX.Reader.BackgroundWorker;
using System.Threading;
using Topshelf;

namespace TALVIRIX.Reader.Hosting.BackgroundWorkerHostings
{
    public abstract partial class BackgroundWorkerHostingBase<TBackgroundWorker> : ServiceControl
        where TBackgroundWorker : IBackgroundWorkerBase
    {
        private readonly TBackgroundWorker Worker;
        private readonly CancellationToken CancellationToken;

        public BackgroundWorkerHostingBase(TBackgroundWorker worker, CancellationToken cancellationToken)
        {
            Worker = worker;
            CancellationToken = cancellationToken;
        }

        public bool Start(HostControl hostControl)
        {
            // The result reports whether initialisation succeeded. RunAsync is called only
            // when it did.
            bool result = Worker.InitAsync().ConfigureAwait(true).GetAwaiter().GetResult();
            // The value RunAsync returns is discarded, so Start returns to Topshelf without
            // waiting for the run to finish.
            if (result) Worker.RunAsync(CancellationToken);

            return result;
        }
    }
}
