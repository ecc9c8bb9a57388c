using DTO.Enums;

namespace DTO.Interfaces
{
    /// <summary>
    /// One alarm row of a sensor: its type, state, the threshold configured and the value.
    /// </summary>
    public interface ISendorValue
    {
        EnumAlarmState AlarmState { get; }
        eAlarmType AlarmType { get; }
        double? ConfigValue { get; }
        double? Value { get; }
        void SetValue(eAlarmType alarmType, EnumAlarmState? alarmState, double? value, double? configValue = null,
            EnumSwitchingOffType? switchingOffType = null, EnumSwitchingOffControl? switchingOffControl = null);
    }
}
