/*
 * Request and response shapes for reading, saving and deleting detector configs, each request
 * tagged with its POST route and its IReturn result type. Reads return detectors and formula lists
 * in dictionaries keyed by string. Saves pair one detector with its formula list.
 */
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using TALVIRIX.Reader.Contract.Attributes;
using System.Collections.Generic;

namespace TALVIRIX.Reader.Contract.Requests
{
  [RouteSlash("GetDetectorConfig", eMethod.POST)]
  public class DetectorConfigRequest : InterfaceServices.IReturn<DetectorConfigResponse>
  {
    public List<string> IDDectectors { get; set; }
  }

  public class DetectorConfigResponse
  {
    public Dictionary<string, DetectorConfigEntity> Detectors { get; set; }

    public Dictionary<string, List<DetectorFormulaConfigEntity>> Formulas { get; set; }

  }

  [RouteSlash("SaveDetectorConfig", eMethod.POST)]
  public class SaveDetectorConfigRequest : InterfaceServices.IReturn<int>
  {
    public DetectorConfigEntity Detector { get; set; }

    public List<DetectorFormulaConfigEntity> DetectorFormulas { get; set; }
  }

  [RouteSlash("DeleteDetector", eMethod.POST)]
  public class DeleteDetectorRequest : InterfaceServices.IReturn<int>
  {
    public DetectorConfigEntity Detector { get; set; }
  }
}
