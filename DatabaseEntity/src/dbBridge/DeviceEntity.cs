using System;

namespace DatabaseEntity.dbBridge
{
    /// <summary>
    /// A row of the measuring system table device.
    /// </summary>
    public class DeviceEntity
    {
        public int id { get; set; }
        public string status { get; set; }
    }
}
