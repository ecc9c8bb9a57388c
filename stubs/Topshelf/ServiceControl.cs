// Stand-in for Topshelf's ServiceControl (the Topshelf package is not served here).
namespace Topshelf
{
    public interface ServiceControl
    {
        bool Start(HostControl hostControl);

        bool Stop(HostControl hostControl);
    }
}
