/*
 * Save request carrying a list of comment entities; its service Post returns an int
 * asynchronously.
 */
using DatabaseEntity.dbTALVIRIX;
using TALVIRIX.Reader.Contract.Attributes;
using System.Collections.Generic;

namespace TALVIRIX.Reader.Contract.Requests
{
  [RouteSlash("SaveComment", eMethod.POST)]
  public class SaveCommentMeasureDataRequest : InterfaceServices.IReturn<int>
  {
    public List<CommentMeasureDataEntity> Comments { get; set; }
  }
}
