/*
 * An empty POST request message whose typed reply is a MeasureDataReponse.
 */
using TALVIRIX.Reader.Contract.Attributes;
using TALVIRIX.Reader.Contract.Responses;
using ServiceStack;

namespace TALVIRIX.Reader.Contract.Requests
{
    /// <summary>
    /// The request carries no fields, and its route name GetLastUpdate differs from the class name.
    /// </summary>
    [RouteSlash("GetLastUpdate", eMethod.POST)]
    public class GetLastMeasureDataRequest : IPost, IReturn<MeasureDataReponse>
    {}
}
