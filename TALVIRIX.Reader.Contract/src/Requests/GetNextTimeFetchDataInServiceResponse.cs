/*
 * Holds one settable DateTime as the reply data for a service request.
 */
using TALVIRIX.Reader.Contract.InterfaceServices;
using System;

namespace TALVIRIX.Reader.Contract.Requests
{
    /// <summary>
    /// The reply to GetNextTimeFetchDataInServiceRequest.
    /// </summary>
    public class GetNextTimeFetchDataInServiceResponse
    {
        /// <summary>
        /// If never assigned, it reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime NextTimeFetchDataInService { get; set; }
    }
}
