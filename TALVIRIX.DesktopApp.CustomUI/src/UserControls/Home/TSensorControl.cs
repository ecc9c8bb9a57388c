/*
 * Bottom strip of a sensor tile: two level indicators plus a label whose ForeColor and Text this
 * control exposes as its own. Clicking a level lets the user clear a manually held alarm on it
 * after a confirm dialog, by passing the wanted states of both levels to UpdateLockControlState.
 * The local state is set to NormalOff only when that callback returns true. Level 2 must be
 * cleared before level 1, and an automatic alarm on a level blocks clearing.
 */
using DTO.Enums;
using DTO.Interfaces;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Base;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    public partial class TSensorControl : UserControlBase
    {
        public TSensorControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exposes the level-1 indicator. The setter ignores its value, so callers change state
        /// through the returned object.
        /// </summary>
        public IControlDevice ControlDevice1
        {
            get { return this.controlLevel1; }
            set { }
        }
        public IControlDevice ControlDevice2
        {
            get { return this.controlLevel2; }
            set { }
        }

        /// <summary>
        /// Forwarded to the inner name label, so the parent's color palette lands on the text.
        /// </summary>
        public override Color ForeColor
        {
            get => tLabel_name.ForeColor;
            set => tLabel_name.ForeColor = value;
        }
        public override string Text
        {
            get => tLabel_name.Text;
            set => tLabel_name.Text = value;
        }

        /// <summary>
        /// Only AlarmManual can be cleared: AlarmAuto shows a warning and other states do nothing.
        /// Level 1 keeps its current state in the request.
        /// </summary>
        private async void controlLevel2_Click(object sender, EventArgs e)
        {
            if (this.UpdateLockControlState == null)
                return;

            switch (ControlDevice2.LockControlState)
            {
                case EnumLockControlState.AlarmAuto:
                    DialogHelper.Warning("Đang có báo động 2, không thể xoá.");
                    break;
                case EnumLockControlState.AlarmManual:
                    if (await this.ConfirmClearAlarm(this.ControlDevice1.LockControlState, EnumLockControlState.NormalOff))
                    {
                        this.ControlDevice2.LockControlState = EnumLockControlState.NormalOff;
                    }

                    break;
                case EnumLockControlState.NormalOff:
                default:
                    break;
            }
        }

        /// <summary>
        /// Receives the wanted states of level 1 and level 2, in that order. Null disables all
        /// clearing.
        /// </summary>
        public Func<EnumLockControlState, EnumLockControlState, Task<bool>> UpdateLockControlState { get; set; }

        /// <summary>
        /// Returns false without asking when no handler is set or the user declines; otherwise it
        /// returns the handler's result.
        /// </summary>
        private async Task<bool> ConfirmClearAlarm(EnumLockControlState controlState1, EnumLockControlState controlState2)
        {
            if (this.UpdateLockControlState != null && DialogHelper.Confirm("Xóa cảnh báo?", "Xác nhận xóa cảnh báo?"))
            {
                return await UpdateLockControlState?.Invoke(controlState1, controlState2);
            }

            return false;
        }

        /// <summary>
        /// Checks level 2 first: an automatic or still-held manual alarm there blocks clearing
        /// level 1. It then clears a manual level-1 alarm, keeping level 2's current state in the
        /// request.
        /// </summary>
        private async void controlLevel1_Click(object sender, EventArgs e)
        {
            if (this.UpdateLockControlState == null)
                return;

            if (ControlDevice2.LockControlState == EnumLockControlState.AlarmAuto)
            {
                DialogHelper.Warning("Đang có báo động 2, không thể xoá 1.");
                return;
            }

            if (ControlDevice2.LockControlState == EnumLockControlState.AlarmManual)
            {
                DialogHelper.Warning("Vui lòng xoá 2 trước khi xoá 1.");
                return;
            }

            switch (ControlDevice1.LockControlState)
            {
                case EnumLockControlState.AlarmAuto:
                    DialogHelper.Warning("Đang có báo động 1, không thể xoá.");
                    break;
                case EnumLockControlState.AlarmManual:
                    if (await this.ConfirmClearAlarm(EnumLockControlState.NormalOff, this.ControlDevice2.LockControlState))
                    {
                        this.ControlDevice1.LockControlState = EnumLockControlState.NormalOff;
                    }
                    break;
                case EnumLockControlState.NormalOff:
                default:
                    break;
            }
        }
    }
}
