/*
 * Route contract of a path plus an eMethod verb, implemented by RouteSlashAttribute.
 */
namespace TALVIRIX.Reader.Contract.Attributes
{
  public interface IRouteInfo
  {
    string Path { get; }
    eMethod Method { get; }
  }
}
