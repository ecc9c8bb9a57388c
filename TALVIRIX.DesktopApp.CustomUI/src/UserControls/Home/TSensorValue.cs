/*
 * Small sensor cell made of an alarm indicator beside a label. SetValue is the only way in: it
 * stores the values, pushes alarm type, state and switching settings into alarmUI1, then calls
 * Refresh, which redraws the label from those settings. Left and right clicks on the indicator or
 * the label raise ClickValue and RightClickValue, wired on Load. ToggleAlarm blinks an active
 * alarm to Enable for half a second, then restores the old state unless SetValue ran meanwhile.
 */
using ClassHelper;
using DTO.Enums;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Base;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    public partial class TSensorValue : UserControlBase, DTO.Interfaces.ISendorValue
    {
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                // Copies the font onto the label so its text follows the control's Font.
                tLabel_name.Font = value;
            }
        }

        public override Color ForeColor
        {
            get
            {
                // Colour lives only on the label; the control's own ForeColor is left unchanged.
                return tLabel_name.ForeColor;
            }
            set
            {
                tLabel_name.ForeColor = value;
            }
        }

        public TSensorValue()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {
        }
        #region Interface implement
        /// <summary>
        /// Read-only here; the state changes only through SetValue or ToggleAlarm writing alarmUI1.
        /// </summary>
        public EnumAlarmState AlarmState
        {
            get
            {
                return alarmUI1.AlarmState;
            }

        }


        public eAlarmType AlarmType
        {
            get
            {
                return alarmUI1.AlarmType;
            }

        }
        public double? ConfigValue { get; protected set; }
        public double? Value { get; protected set; }
        // Counts SetValue calls, so a blink restores its state only when none came meanwhile.
        private int setValueCount;

        /// <summary>
        /// Each handler checks the button separately, so only left and right clicks raise events
        /// and other buttons do nothing.
        /// </summary>
        private void RegisterOnClickValue()
        {
            alarmUI1.MouseClick += (s,e)=> {
                if (e.Button == MouseButtons.Left)
                    ClickValue?.Invoke(this, new EventArgs());
                if (e.Button == MouseButtons.Right)
                    RightClickValue?.Invoke(this, new EventArgs());
            };
            tLabel_name.MouseClick += (s, e) => {
                if (e.Button == MouseButtons.Left)
                    ClickValue?.Invoke(this, new EventArgs());
                if (e.Button == MouseButtons.Right)
                    RightClickValue?.Invoke(this, new EventArgs());
            };
        }
        private void TSensorValue_Load(object sender, EventArgs e)
        {
            RegisterOnClickValue();
        }


        /// <summary>
        /// Nullable para is easy to read in code
        /// </summary>
        public void SetValue(eAlarmType alarmType, EnumAlarmState? alarmState,
            double? value, double? configValue = null,
            EnumSwitchingOffType? switchingOffType = null, EnumSwitchingOffControl? switchingOffControl = null)
        {
            setValueCount++;
            this.Value = value;
            this.ConfigValue = configValue;
            // The alarm type must be set before the switch, because AlarmType reads it back from
            // alarmUI1.
            alarmUI1.AlarmType = alarmType;
            alarmUI1.SwitchingOffType = switchingOffType;
            alarmUI1.SwitchingOffControl = switchingOffControl;
            switch (AlarmType)
            {
                case eAlarmType.ALARM1:
                case eAlarmType.ALARM2:
                case eAlarmType.ALARM4:
                    // With no explicit state, the state follows the config value: SetValue(ALARM1,
                    // null, 3.2, 5.0) gives Enable, while a null configValue gives NotEnable.
                    alarmUI1.AlarmState = alarmState ?? (ConfigValue == null ? EnumAlarmState.NotEnable : EnumAlarmState.Enable);
                    break;
                case eAlarmType.SWITCHING:
                    // An explicit state wins. Otherwise an Auto switching control means NotEnable,
                    // and any other value, including null, means Enable.
                    if (alarmState != null)
                        alarmUI1.AlarmState = alarmState.Value;
                    else if (switchingOffControl == EnumSwitchingOffControl.Auto)
                        alarmUI1.AlarmState = EnumAlarmState.NotEnable;
                    else
                        alarmUI1.AlarmState = EnumAlarmState.Enable;
                    break;
                default:
                    // By this point the counter, values and alarmUI1 settings are already updated,
                    // so the throw leaves them changed but the label not redrawn.
                    throw new NotSupportedException($"Not support AlarmType={AlarmType}");
            }
            this.Refresh();
        }
        private void DisplayValue()
        {
            switch (AlarmType)
            {
                case eAlarmType.ALARM1:
                case eAlarmType.ALARM2:
                case eAlarmType.ALARM4:
                    // Alarm types show the config value formatted with the pattern #,0.00, or
                    // empty text when it is null.
                    tLabel_name.Text = ConfigValue == null ? null : ClassHelper.TextFormatHelper.FormatNumber(ConfigValue.GetValueOrDefault(), "#,0.00");
                    break;
                case eAlarmType.SWITCHING:
                    // Switching types show the description of the switching-off type, or empty
                    // text when none is set.
                    tLabel_name.Text = alarmUI1.SwitchingOffType == null ? null : EnumHelper.GetDescription(alarmUI1.SwitchingOffType.GetValueOrDefault());
                    break;
                default:
                    throw new NotSupportedException($"AlarmType={AlarmType}");
            }
        }
        #endregion

        public override void Refresh()
        {
            base.Refresh();
            // Runs after the base redraw, so every Refresh, including the one at the end of
            // SetValue, rewrites the label text.
            DisplayValue();
        }

        public event EventHandler ClickValue;
        public event EventHandler RightClickValue;

        public async Task ToggleAlarm(CancellationToken cancellationToken)
        {
            // Any other state is left alone, and the call returns at once without a delay.
            if (AlarmState == EnumAlarmState.Activated || AlarmState == EnumAlarmState.Buzzered)
            {
                var oldStatus = AlarmState;
                var setValueCountBefore = setValueCount;
                try
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    alarmUI1.AlarmState = EnumAlarmState.Enable;
                    await Task.Delay(500, cancellationToken);
                }
                catch (Exception ex) { LogHelper.LogDebugOnly(ex); }
                // Outside the try, so cancellation or any other exception is logged at debug level
                // and the state is still restored, unless SetValue has set a newer one meanwhile.
                if (setValueCountBefore == setValueCount)
                    alarmUI1.AlarmState = oldStatus;
            }
        }
    }
}
