/*
 * Field-less request that sends no filter and is answered synchronously with a MeasureDataEntity
 * list.
 */
using DatabaseEntity.dbTALVIRIX;
using DTO.Interfaces;
using TALVIRIX.Reader.Contract.Attributes;
using System.Collections.Generic;

namespace TALVIRIX.Reader.Contract.Requests
{
  [RouteSlash("GetMeasureData", eMethod.POST)]
  public class GetMeasureDataRequest : InterfaceServices.IReturn<GetMeasureDataReponse>
  {

  }

  public class GetMeasureDataReponse
  {
    public List<MeasureDataEntity> MeasureDatas { get; set; }

  }
}
