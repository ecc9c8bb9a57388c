/*
 * Shared pens built from ColorConfig colours when the class is first used, one per chart state,
 * with nested classes for value pens in normal, calibration-without-alarm and
 * calibration-with-alarm states. The fields are public static and writable, and each pen is one
 * shared object, so changing a pen's colour, width or dash, or disposing it, affects every drawer
 * using that field.
 */
using System.Drawing;

namespace TALVIRIX.DesktopApp.CustomUI.Configs
{
    public class PenConfig
    {
        public static Pen HighChart = new Pen(ColorConfig.Do);
        public static Pen Min = new Pen(ColorConfig.Do);
        public static Pen Max = new Pen(ColorConfig.Do);
        public static Pen X11 = new Pen(ColorConfig.Do);
        public static Pen X1 = new Pen(ColorConfig.Do);
        public static Pen R1 = new Pen(ColorConfig.Do);
        public static Pen Off = new Pen(ColorConfig.Xam);
        public static Pen SKodMode = new Pen(ColorConfig.Xam);
        public static Pen NULL = new Pen(ColorConfig.Den);
        public static Pen CalibRequesting = new Pen(ColorConfig.Vang);
        public static Pen CalibRequested = new Pen(ColorConfig.Vang);
        public static Pen CalibStart = new Pen(ColorConfig.Vang);
        public static Pen NoFormula = new Pen(ColorConfig.XanhBlue);
        public static Pen CalibStop = new Pen(ColorConfig.Vang);
        public static Pen ExceptionFromIMSAT = new Pen(ColorConfig.VangNghe);
        public static Pen ExceptionFromSystem = new Pen(ColorConfig.VangNghe);
        public static Pen LockState = new Pen(ColorConfig.Do);
        public static Pen UnlockState = new Pen(ColorConfig.Xanh);
        public static Pen Border = new Pen(ColorConfig.TrangXam);
        /// <summary>
        /// Value pens come in the same three roles, Normal, AO and AG, per group: NormalState uses
        /// Xanh, Tim and Do, CalibNoAlarm uses Vang for all three, and CalibWithAlarm uses Vang,
        /// Hong and Do.
        /// </summary>
        public class Value
        {
            public class NormalState
            {
                public static Pen Normal = new Pen(ColorConfig.Xanh);
                public static Pen AO = new Pen(ColorConfig.Tim);
                public static Pen AG = new Pen(ColorConfig.Do);
            }
            public class CalibNoAlarm
            {
                public static Pen Normal = new Pen(ColorConfig.Vang);
                public static Pen AO = new Pen(ColorConfig.Vang);
                public static Pen AG = new Pen(ColorConfig.Vang);
            }
            public class CalibWithAlarm
            {
                public static Pen Normal = new Pen(ColorConfig.Vang);
                public static Pen AO = new Pen(ColorConfig.Hong);
                public static Pen AG = new Pen(ColorConfig.Do);
            }
        }
    }
}
