using System.Collections.Generic;

namespace DTO.ModelHelpers
{
    /// <summary>
    /// One entry of DeviceConfig.OutputsAlarms: the channels of another central that an AG alarm is sent to.
    /// </summary>
    public class OutputsAlarmConfig
    {
        public OutputsAlarmData Data { get; set; }
        public string DisplayText { get; set; }

        public class OutputsAlarmData
        {
            public string Central { get; set; }
            public List<int> Selected { get; set; }
        }
    }
}
