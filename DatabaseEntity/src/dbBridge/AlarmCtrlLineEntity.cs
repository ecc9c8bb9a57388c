using System;

namespace DatabaseEntity.dbBridge
{
    /// <summary>
    /// A row of the measuring system table alarmctrlline: the alarm and relay state sent to one device.
    /// </summary>
    public class AlarmCtrlLineEntity
    {
        public int id { get; set; }
        public int idDevice { get; set; }
        public DateTime? date_time { get; set; }
        public string AlarmHigh { get; set; }
        public string AlarmLow { get; set; }
        public string AlarmAPS { get; set; }
        public string Calib { get; set; }
        public int ControlDevice { get; set; }
    }
}
