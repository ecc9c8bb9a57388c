/*
 * Mutable pair of message text and Exception that implements IApiException.
 */
using System;

namespace TALVIRIX.Reader.Contract.InterfaceServices
{
  public class ApiException : IApiException
  {
    public string Message { get; set; }

    public Exception Exception { get; set; }
  }
}
