/*
 * Defines a GET request on the GetLogs route with an optional time window, plus the response that
 * carries a list of measure logs.
 */
using System;
using DatabaseEntity.dbTALVIRIX;
using TALVIRIX.Reader.Contract.Attributes;
using ServiceStack;
using System.Collections.Generic;
using DTO.Interfaces;

namespace TALVIRIX.Reader.Contract.Requests;

[RouteSlash("GetLogs", eMethod.GET)]
public class MeasureLogRequest : IGet, IReturn<MeasureLogResponse>
{
    /// <summary>
    /// Both bounds are nullable, so a caller may send either, both or neither.
    /// </summary>
    public DateTime? FromTime { get; set; }
    public DateTime? ToTime { get; set; }
}

public class MeasureLogResponse
{
    public List<IMeasureLog> MeasureLogs { get; set; }
}
