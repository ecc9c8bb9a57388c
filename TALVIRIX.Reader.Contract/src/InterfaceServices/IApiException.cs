/*
 * Settable message-plus-Exception shape that ApiException implements.
 */
using System;

namespace TALVIRIX.Reader.Contract.InterfaceServices
{
  public interface IApiException
  {
    string Message { get; set; }

    Exception Exception { get; set; }
  }
}
