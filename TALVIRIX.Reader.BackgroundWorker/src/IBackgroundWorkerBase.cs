/*
 * Defines the worker contract: initialise once, run until cancelled, then dispose.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace TALVIRIX.Reader.BackgroundWorker
{
    public interface IBackgroundWorkerBase : IDisposable
    {
        Task<bool> InitAsync();

        Task RunAsync(CancellationToken cancellationToken);
    }
}
