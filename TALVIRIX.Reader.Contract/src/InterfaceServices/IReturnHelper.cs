/*
 * Resolves a request's route by reflecting on its runtime type, inherited attributes included;
 * First throws InvalidOperationException when no RouteSlash attribute is present.
 */
using TALVIRIX.Reader.Contract.Attributes;
using System.Linq;

namespace TALVIRIX.Reader.Contract.InterfaceServices
{
  public class IReturnHelper
  {
    public static IRouteInfo GetUrl<T>(IReturn<T> request)
    {
      var t = request.GetType();

      return (from custattr in t.GetCustomAttributes(typeof(RouteSlashAttribute), true)
              select custattr).First() as RouteSlashAttribute;
    }
  }
}
