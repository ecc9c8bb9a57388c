/*
 * Comment lookup: the request sends a list of comment entities, and the response returns comments
 * grouped in lists under Guid keys.
 */
using DatabaseEntity.dbTALVIRIX;
using TALVIRIX.Reader.Contract.Attributes;
using System;
using System.Collections.Generic;

namespace TALVIRIX.Reader.Contract.Requests
{
  [RouteSlash("GetComment", eMethod.POST)]
  public class GetCommentMeasureDataRequest : InterfaceServices.IReturn<GetCommentMeasureDataRespone>
  {
    public List<CommentMeasureDataEntity> Comments { get; set; }

  }

  public class GetCommentMeasureDataRespone
  {
    public Dictionary<Guid, List<CommentMeasureDataEntity>> Comments { get; set; }

  }
}
