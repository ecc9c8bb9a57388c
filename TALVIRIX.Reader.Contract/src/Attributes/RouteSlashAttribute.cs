/*
 * Attribute on request classes that stores a route path and verb; IReturnHelper.GetUrl reads it
 * back by reflection.
 */
using System;

namespace TALVIRIX.Reader.Contract.Attributes
{
  public class RouteSlashAttribute : Attribute, IRouteInfo
  {
    public RouteSlashAttribute(string path, eMethod method)
    {
      Path = path;
      Method = method;
    }

    public string Path { get; }

    public eMethod Method { get; }
  }
}
