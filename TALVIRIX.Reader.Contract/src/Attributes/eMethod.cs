/*
 * Verb for RouteSlash routes; POST is its only member, and every request here uses it.
 */
namespace TALVIRIX.Reader.Contract.Attributes
{
  public enum eMethod
  {
    POST
  }
}
