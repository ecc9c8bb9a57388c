using DTO.Enums;
using TALVIRIX.DesktopApp.CustomUI.Configs;
using System.Drawing;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    /// <summary>
    /// The alarm glyph of one alarm row: nothing when the row is not enabled, an outline in the
    /// type's colour when enabled without alarm, a filled box when in alarm (any state above
    /// Normal, or "on"). A manual switching-off row without alarm shows nothing.
    /// </summary>
    public class AlarmUI : Control
    {
        EnumAlarmState _alarmState = EnumAlarmState.NotEnable;
        eAlarmType _alarmType = eAlarmType.Undefined;
        EnumSwitchingOffType? _switchingOffType;
        EnumSwitchingOffControl? _switchingOffControl;

        public AlarmUI()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public EnumAlarmState AlarmState
        {
            get => _alarmState;
            set { _alarmState = value; Invalidate(); }
        }

        public eAlarmType AlarmType
        {
            get => _alarmType;
            set { _alarmType = value; Invalidate(); }
        }

        public EnumSwitchingOffType? SwitchingOffType
        {
            get => _switchingOffType;
            set { _switchingOffType = value; Invalidate(); }
        }

        public EnumSwitchingOffControl? SwitchingOffControl
        {
            get => _switchingOffControl;
            set { _switchingOffControl = value; Invalidate(); }
        }

        public bool IsAlarm => AlarmState > EnumAlarmState.Normal;

        public static Color GetTypeColor(eAlarmType type)
        {
            switch (type)
            {
                case eAlarmType.AG:
                case eAlarmType.Alarm1:
                case eAlarmType.AlarmAG:
                    return ColorConfig.Do;
                case eAlarmType.AO:
                case eAlarmType.AlarmAO:
                case eAlarmType.Warning:
                    return ColorConfig.Vang;
                case eAlarmType.APS:
                    return ColorConfig.Hong;
                case eAlarmType.UW:
                    return ColorConfig.VangNghe;
                default:
                    return ColorConfig.Xanh;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (AlarmState == EnumAlarmState.NotEnable) return;
            if (!IsAlarm && SwitchingOffControl == EnumSwitchingOffControl.Manual) return;

            var box = new Rectangle(3, 3, Width - 7, Height - 7);
            if (box.Width <= 0 || box.Height <= 0) return;
            var color = GetTypeColor(AlarmType);
            if (IsAlarm)
            {
                using (var brush = new SolidBrush(color))
                    e.Graphics.FillRectangle(brush, box);
            }
            else
            {
                using (var pen = new Pen(color))
                    e.Graphics.DrawRectangle(pen, box);
            }
        }
    }
}
