using System;

namespace DatabaseEntity.dbTALVIRIX
{
    /// <summary>
    /// A row of table AlarmControlHistory: a copy of an alarm control line as it was sent to the measuring system.
    /// </summary>
    public class AlarmControlHistoryEntity
    {
        public Guid ID { get; set; }
        public Guid? IDDevice { get; set; }
        public int CopyID { get; set; }
        public int CopyIDDevice { get; set; }
        public DateTime? Copydate_time { get; set; }
        public string CopyAlarmHigh { get; set; }
        public string CopyAlarmLow { get; set; }
        public string CopyAlarmAPS { get; set; }
        public string CopyCalib { get; set; }
        public int CopyControlDevice { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
