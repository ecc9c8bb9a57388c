/*
 * A property bag for a DeviceConfig row. DeviceConfigRepository lists every property except ID in
 * its Columns array, so a property added here needs a matching entry there before it is read or
 * written.
 */
using System;

namespace DatabaseEntity.dbTALVIRIX
{
    /// <summary>
    /// A row of table DeviceConfig: one measuring channel and its settings.
    /// </summary>
    public class DeviceConfigEntity
    {
        /// <summary>
        /// Guid.Empty marks a row that has not been saved yet; DeviceConfigRepository.Save gives it
        /// a new Guid. MultiChart matches MeasureDataEntity.IDDevice against this value.
        /// </summary>
        public Guid ID { get; set; }
        public int? CopyID { get; set; }
        public string Name { get; set; }
        public string Position { get; set; }
        public string Central { get; set; }
        public string Area { get; set; }
        /// <summary>
        /// A key into DetectorConfigEntity.ID. MultiChart loads one detector config for each
        /// distinct non-null value.
        /// </summary>
        public string Detector { get; set; }
        public int? TimeReader { get; set; }
        public bool? IsOff { get; set; }
        public double? AG { get; set; }
        public double? AO { get; set; }
        public double? APS { get; set; }
        public bool? AG_ACtive { get; set; }
        public bool? AO_ACtive { get; set; }
        public int? SwitchingOffType { get; set; }
        public int? SwitchingOffControl { get; set; }
        public string PA_AGChannels { get; set; }
        public string PA_AOChannels { get; set; }
        public string OutputsAlarms { get; set; }
        public string DetectorDescription1 { get; set; }
        public string DetectorDescription2 { get; set; }
        public string DetectorDescription3 { get; set; }
        public string DetectorDescription4 { get; set; }
        public string DescriptionOfAlarmReceiver { get; set; }
        public string SwitchedOfElectricEqipment { get; set; }
        public string Remarks { get; set; }
        public DateTime? TimeUnlockBlockingRequestCalib { get; set; }
        public DateTime? CreateTime { get; set; }
        public DateTime? UpdateTime { get; set; }
    }
}
