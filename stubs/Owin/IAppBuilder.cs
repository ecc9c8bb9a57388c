// Stand-in for Owin's IAppBuilder (the Owin package is not served here): takes the message handler that serves requests.
namespace Owin
{
    public interface IAppBuilder
    {
        IAppBuilder Use(object middleware);
    }
}
