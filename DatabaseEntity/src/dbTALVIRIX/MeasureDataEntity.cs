/*
 * A property bag for a MeasureData row, read and written through the Columns string of
 * MeasureDataRepository.
 */
using System;

namespace DatabaseEntity.dbTALVIRIX
{
    /// <summary>
    /// A row of table MeasureData: one computed reading of a device.
    /// </summary>
    public class MeasureDataEntity
    {
        public Guid ID { get; set; }
        public DateTime Copydate_time { get; set; }
        public int CopyID { get; set; }
        public int CopyIDDevice { get; set; }
        public string CopyValue { get; set; }
        /// <summary>
        /// MultiChart drops rows with a null CreateTime and groups the rest into chart rows by this
        /// exact value.
        /// </summary>
        public DateTime? CreateTime { get; set; }
        public string RawValue { get; set; }
        /// <summary>
        /// GetLogMeasures skips rows where this is null, and such rows never match a device column
        /// in MultiChart.
        /// </summary>
        public Guid? IDDevice { get; set; }
        public string Central { get; set; }
        public double? Value { get; set; }
        public double? APSValue { get; set; }
        public int? AG_Alarm { get; set; }
        public int? AO_Alarm { get; set; }
        public int? APS_Alarm { get; set; }
        public int? UW_Alarm { get; set; }
        public int? LockControlState1 { get; set; }
        public int? LockControlState2 { get; set; }
        public int? CalibMode { get; set; }
        public int? ChartCase { get; set; }
    }
}
