/*
 * Holds a list of measure data entities as the body of a response.
 */
using DatabaseEntity.dbTALVIRIX;
using TALVIRIX.Reader.Contract.Attributes;
using ServiceStack;
using System.Collections.Generic;
using DTO.Interfaces;

namespace TALVIRIX.Reader.Contract.Requests;

public class MeasureDataReponse
{
    public List<MeasureDataEntity> MeasureDatas { get; set; }
}
