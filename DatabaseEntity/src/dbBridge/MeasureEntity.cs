using System;

namespace DatabaseEntity.dbBridge
{
    /// <summary>
    /// A row of the measuring system table measure: a raw reading of a device.
    /// </summary>
    public class MeasureEntity
    {
        public int id { get; set; }
        public int idDevice { get; set; }
        public DateTime? date_time { get; set; }
        public string Value { get; set; }
    }
}
