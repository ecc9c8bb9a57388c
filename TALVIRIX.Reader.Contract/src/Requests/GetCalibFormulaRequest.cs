/*
 * Field-less calibration formula request whose response carries two separate
 * DetectorFormulaConfigEntity lists, Requeting and Requeted.
 */
using DatabaseEntity.dbTALVIRIX;
using TALVIRIX.Reader.Contract.Attributes;
using System.Collections.Generic;

namespace TALVIRIX.Reader.Contract.Requests
{
  [RouteSlash("GetCalibFormula", eMethod.POST)]
  public class GetCalibFormulaRequest : InterfaceServices.IReturn<GetCalibFormulaResponse>
  {
  }

  public class GetCalibFormulaResponse
  {
    public List<DetectorFormulaConfigEntity> Requeting { get; set; }
    public List<DetectorFormulaConfigEntity> Requeted { get; set; }

  }
}
