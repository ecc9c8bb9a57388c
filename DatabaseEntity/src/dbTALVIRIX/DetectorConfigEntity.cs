/*
 * A property bag mapped from DetectorConfig rows. ID is a string key that MultiChart matches
 * against DeviceConfigEntity.Detector to find a device's detector. Nullable members stay null when
 * the column is null.
 */
using System;

namespace DatabaseEntity.dbTALVIRIX
{
    /// <summary>
    /// A row of table DetectorConfig: a detector type, its range and chart settings.
    /// </summary>
    public class DetectorConfigEntity
    {
        public string ID { get; set; }
        public string Group { get; set; }
        public string Range { get; set; }
        public string Medium { get; set; }
        public byte? State { get; set; }
        public double? MinValue { get; set; }
        public double? MaxValue { get; set; }
        public double? MinChart { get; set; }
        public double? MaxChart { get; set; }
        public double? MinHightChart { get; set; }
        public double? MaxHightChart { get; set; }
        public byte? ChartDrawType { get; set; }
        public DateTime? CreateTime { get; set; }
        public DateTime? UpdateTime { get; set; }
    }
}
