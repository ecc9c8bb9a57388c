/*
 * Empty request message that names its route and POST method and declares its response type.
 */
using TALVIRIX.Reader.Contract.Attributes;
using TALVIRIX.Reader.Contract.InterfaceServices;

namespace TALVIRIX.Reader.Contract.Requests
{
    /// <summary>
    /// The class has no members, so the request carries no data of its own.
    /// </summary>
    [RouteSlash("GetNextTimeFetchDataInService", eMethod.POST)]
    public class GetNextTimeFetchDataInServiceRequest : IReturn<GetNextTimeFetchDataInServiceResponse>
    {

    }
}
