/*
 * Fixed colour values as public static fields, and a mapping from calibration mode to six
 * sensor-display colours. GetColorSensor returns them in the order value, AG, AO, APS, UW, lock
 * control, and each GetColor accessor indexes into a freshly built array. A null mode, or a mode
 * other than Czero and Czero_gas, gets Xanh for the value and Trang for the rest. Czero_gas makes
 * all six Vang, while Czero uses Do for AG and Hong for AO.
 */
using DTO.Enums;
using System.Drawing;

namespace TALVIRIX.DesktopApp.CustomUI.Configs
{
    public class ColorConfig
    {
        /// <summary>
        /// The fields are writable; Color is a struct, so PenConfig's pens keep whatever value each
        /// field held when PenConfig was first initialised.
        /// </summary>
        public static Color Vang = Color.FromArgb(255, 196, 0);
        public static Color Do = Color.FromArgb(186, 0, 0);
        public static Color Hong = Color.FromArgb(255, 56, 112);
        public static Color Xanh = Color.FromArgb(81, 245, 66);
        public static Color Tim = Color.FromArgb(97, 0, 89);
        public static Color VangNghe = Color.FromArgb(227, 114, 27);
        public static Color Xam = Color.FromArgb(128, 128, 128);
        public static Color Den = Color.FromArgb(0, 0, 0);
        public static Color TrangXam = Color.FromArgb(133, 133, 133);
        public static Color Trang = Color.FromArgb(255, 255, 255);
        public static Color XanhBlue = Color.FromArgb(13, 0, 255);
        #region Color Sensor
        public class SensorColor
        {
            /// <summary>
            /// Each accessor builds the whole six-entry array to return one entry.
            /// </summary>
            public static Color GetColorValue(EnumCalibMode? CalibMode) => GetColorSensor(CalibMode)[0];
            public static Color GetColorAG(EnumCalibMode? CalibMode) => GetColorSensor(CalibMode)[1];
            public static Color GetColorAO(EnumCalibMode? CalibMode) => GetColorSensor(CalibMode)[2];
            public static Color GetColorAPS(EnumCalibMode? CalibMode) => GetColorSensor(CalibMode)[3];
            public static Color GetColorUW(EnumCalibMode? CalibMode) => GetColorSensor(CalibMode)[4];
            public static Color GetColorLockControl(EnumCalibMode? CalibMode) => GetColorSensor(CalibMode)[5];
            /// <summary>
            /// Czero = 10,
            /// Czero_gas = 11
            /// </summary>
            public static Color[] GetColorSensor(EnumCalibMode? CalibMode)
            {
                var _defaultValueColor = Xanh;
                var _defaultAgColor = Trang;
                var _defaultAoColor = Trang;
                var _defaultApsColor = Trang;
                var _defaultUwColor = Trang;
                var _defaultLockControlColor = Trang;
                if (CalibMode is null)
                    return new Color[6]
                    {
                        _defaultValueColor,
                        _defaultAgColor,
                        _defaultAoColor,
                        _defaultApsColor,
                        _defaultUwColor,
                        _defaultLockControlColor
                    };
                // Modes other than the two listed keep the defaults, since the switch has no
                // default branch.
                switch (CalibMode)
                {
                    case EnumCalibMode.Czero:
                        _defaultValueColor = Vang;
                        _defaultAgColor = Do;
                        _defaultAoColor = Hong;
                        _defaultApsColor = Vang;
                        _defaultUwColor = Vang;
                        _defaultLockControlColor = Vang;
                        break;
                    case EnumCalibMode.Czero_gas:
                        _defaultValueColor = Vang;
                        _defaultAgColor = Vang;
                        _defaultAoColor = Vang;
                        _defaultApsColor = Vang;
                        _defaultUwColor = Vang;
                        _defaultLockControlColor = Vang;
                        break;
                }
                return new Color[6]
                {
                    _defaultValueColor,
                    _defaultAgColor,
                    _defaultAoColor,
                    _defaultApsColor,
                    _defaultUwColor,
                    _defaultLockControlColor
                };
            }
        }
        #endregion
    }
}
