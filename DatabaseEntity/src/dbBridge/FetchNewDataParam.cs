using System;

namespace DatabaseEntity.dbBridge
{
    /// <summary>
    /// Asks for the measure rows of device idDevices newer than date_time.
    /// </summary>
    public class FetchNewDataParam
    {
        public string idDevices { get; set; }
        public DateTime date_time { get; set; }
    }
}
