/*
 * Comment service with two Post overloads chosen by request type: saving returns an int, and
 * reading returns a comment map.
 */
using TALVIRIX.Reader.Contract.Requests;
using System.Threading.Tasks;

namespace TALVIRIX.Reader.Contract.InterfaceServices
{
  public interface ICommentMeasureDataService
  {
    Task<int> Post(SaveCommentMeasureDataRequest request);

    Task<GetCommentMeasureDataRespone> Post(GetCommentMeasureDataRequest request);
  }
}
