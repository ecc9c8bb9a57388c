// Stand-in for Topshelf's HostControl (the Topshelf package is not served here); callers only pass it on.
namespace Topshelf
{
    public interface HostControl
    {
    }
}
