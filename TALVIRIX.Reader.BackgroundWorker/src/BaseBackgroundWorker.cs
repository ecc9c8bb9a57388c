/*
 * Declares the shared abstract base that background workers derive from.
 */
namespace TALVIRIX.Reader.BackgroundWorker
{
    public abstract class BaseBackgroundWorker
    {
        protected BaseBackgroundWorker()
        {
        }
    }
}
