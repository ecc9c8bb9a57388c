/*
 * Single async call that inserts the measures in InsertMeasureRequest and returns an int.
 */
using TALVIRIX.Reader.Contract.Requests;
using System.Threading.Tasks;

namespace TALVIRIX.Reader.Contract.InterfaceServices
{
  public interface IMeasureService
  {
    Task<int> Post(InsertMeasureRequest request);
  }

}
