using DTO.Enums;
using DTO.Interfaces;
using TALVIRIX.DesktopApp.CustomUI.Configs;
using System.Drawing;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    /// <summary>
    /// One lock level of a sensor: shows its number, coloured by its state (grey off, red while
    /// the alarm holds it, yellow while latched until cleared by hand).
    /// </summary>
    public class ControlLevel : Label, IControlDevice
    {
        int _level;
        EnumLockControlState _lockControlState = EnumLockControlState.NormalOff;

        public ControlLevel()
        {
            TextAlign = ContentAlignment.MiddleCenter;
            ForeColor = Color.White;
            Cursor = Cursors.Hand;
            RefreshState();
        }

        public int Level
        {
            get => _level;
            set { _level = value; RefreshState(); }
        }

        public EnumLockControlState LockControlState
        {
            get => _lockControlState;
            set { _lockControlState = value; RefreshState(); }
        }

        void RefreshState()
        {
            Text = Level.ToString();
            switch (LockControlState)
            {
                case EnumLockControlState.AlarmAuto:
                    BackColor = ColorConfig.Do;
                    break;
                case EnumLockControlState.AlarmManual:
                    BackColor = ColorConfig.Vang;
                    break;
                case EnumLockControlState.LockError:
                    BackColor = ColorConfig.Tim;
                    break;
                default:
                    BackColor = ColorConfig.Xam;
                    break;
            }
        }
    }
}
