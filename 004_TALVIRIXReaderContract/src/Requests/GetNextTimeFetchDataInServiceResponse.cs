using TALVIRIX.Reader.Contract.InterfaceServices;
using System;

namespace TALVIRIX.Reader.Contract.Requests
{
    /// <summary>
    /// Declared in the Requests namespace, though it sits under Responses.
    /// </summary>
    public class GetNextTimeFetchDataInServiceResponse
    {
        public DateTime NextTimeFetchDataInService { get; set; }
    }
}
