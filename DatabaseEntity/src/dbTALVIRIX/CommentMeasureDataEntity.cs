using System;

namespace DatabaseEntity.dbTALVIRIX
{
    /// <summary>
    /// A row of table CommentMeasureData: a comment on a time range of a device chart.
    /// </summary>
    public class CommentMeasureDataEntity
    {
        public Guid ID { get; set; }
        public Guid? IDDevice { get; set; }
        public string DevicePosition { get; set; }
        public DateTime? FromTime { get; set; }
        public DateTime? ToTime { get; set; }
        public string Comment { get; set; }
        public string CommentBy { get; set; }
        public bool? IsDelete { get; set; }
        public DateTime? CreateTime { get; set; }
        public DateTime? UpdateTime { get; set; }
    }
}
