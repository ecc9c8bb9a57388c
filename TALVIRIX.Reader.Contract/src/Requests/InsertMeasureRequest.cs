using DatabaseEntity.dbBridge;
using TALVIRIX.Reader.Contract.Attributes;
using System.Collections.Generic;

namespace TALVIRIX.Reader.Contract.Requests
{
  /// <summary>
  /// The entities come from the dbBridge database namespace, not dbTALVIRIX.
  /// </summary>
  [RouteSlash("InsertMeasure", eMethod.POST)]
  public class InsertMeasureRequest : InterfaceServices.IReturn<int>
  {
    public List<MeasureEntity> Measures { get; set; }
  }
}
