/*
 * Fixes the hosting base to the measure worker so DI has a concrete type to register. The
 * constructor passes its arguments straight to the base.
 */
using TALVIRIX.Reader.BackgroundWorker;
using TALVIRIX.Reader.Hosting.BackgroundWorkerHostings;
using System.Threading;

namespace TALVIRIX.Reader.Hosting.BackgroundWorkers
{
    public class MeasureHosting : BackgroundWorkerHostingBase<MeasureBackgroundWorker>
    {
        public MeasureHosting(MeasureBackgroundWorker worker, CancellationToken cancellationToken)
            : base(worker, cancellationToken)
        {
        }
    }
}
