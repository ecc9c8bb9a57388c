/*
 * Draws an alarm cell: a black frame, a background chosen from the alarm state and type, and,
 * unless hidden, a vertically centred bar in the type's colour whose height is a fraction of the
 * inner area. Each rendered cell is kept in a static dictionary keyed by type, state,
 * switching-off type, switching-off control and rectangle size. DrawAlarmValue therefore renders a
 * combination once and afterwards only copies the stored bitmap to the target position.
 * GetAlarmColor, GetPercentAlarmHeight and GetBackgroudColor pick the colours and height, and each
 * throws NotSupportedException for values it does not list.
 */
using DTO.Enums;
using DTO.ModelHelpers;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    public class AlarmUIHelper
    {
        /// <summary>
        /// Process-wide store of rendered cells; bitmaps stay in it for reuse, so DrawAlarmValue
        /// copies from them and does not dispose them.
        /// </summary>
        private static readonly Dictionary<string, Bitmap> _cacheBitmap = new Dictionary<string, Bitmap>();

        private static string GetKey(eAlarmType type, EnumAlarmState state, Rectangle size
            , EnumSwitchingOffType? switchingOffType, EnumSwitchingOffControl? switchingOffControl)
        {
            // Only the Size of the rectangle enters the key, so the same cell drawn at different
            // positions shares one bitmap; null values format as empty text, e.g. Alarm1, Alarm,
            // no switching values and 20x10 give "Alarm1_Alarm___{Width=20, Height=10}".
            return $"{type}_{state}_{switchingOffType}_{switchingOffControl}_{size.Size}";
        }

        private static Bitmap GetBitmapCached(eAlarmType type, EnumAlarmState state, Rectangle size
            , EnumSwitchingOffType? switchingOffType, EnumSwitchingOffControl? switchingOffControl)
        {
            var key = GetKey(type, state, size, switchingOffType, switchingOffControl);
            // Returns null on a miss, which DrawAlarmValue takes as the signal to render a new
            // cell.
            if (_cacheBitmap.ContainsKey(key))
            {
                return _cacheBitmap[key];
            }

            return null;
        }

        private static Bitmap AddBitmapCache(eAlarmType type, EnumAlarmState state, Rectangle size
            , EnumSwitchingOffType? switchingOffType, EnumSwitchingOffControl? switchingOffControl)
        {
            // The bitmap is created only when the key is absent, so a repeated call cannot hit
            // Dictionary.Add's duplicate-key exception; the result is then read back through the
            // normal lookup.
            if (GetBitmapCached(type, state, size, switchingOffType, switchingOffControl) == null)
            {
                var key = GetKey(type, state, size, switchingOffType, switchingOffControl);
                // Takes the rectangle's width and height; a zero or negative size makes the Bitmap
                // constructor throw.
                var bitmap = new Bitmap(size.Width, size.Height);
                _cacheBitmap.Add(key, bitmap);
            }
            return GetBitmapCached(type, state, size, switchingOffType, switchingOffControl);
        }

        public static void DrawAlarmValue(Graphics g, eAlarmType type, EnumAlarmState state, Rectangle area, Color? defaultColorWhenNoAlarm = null
            , EnumSwitchingOffType? switchingOffType = null, EnumSwitchingOffControl? switchingOffControl = null)
        {
            // On a hit the stored picture is drawn as is; the rendering below runs only on the
            // first call for a key.
            var bitmap = GetBitmapCached(type, state, area, switchingOffType, switchingOffControl);
            if (bitmap == null)
            {
                bitmap = AddBitmapCache(type, state, area, switchingOffType, switchingOffControl);
                using (var gb = Graphics.FromImage(bitmap))
                {
                    // The black clear is what remains as a 2-pixel frame around the filled content
                    // area.
                    gb.Clear(Color.Black);

                    var padding = 2;
                    // Inner area inset by the padding on every side, e.g. a 20x10 bitmap gives a
                    // content rectangle at (2,2) of 16x6.
                    var areaContent = new Rectangle(padding, padding, bitmap.Width - padding * 2, bitmap.Height - padding * 2);
                    var backgroudColor = GetBackgroudColor(state, type, defaultColorWhenNoAlarm);
                    using (var brush = new SolidBrush(backgroudColor))
                    {
                        gb.FillRectangle(brush, areaContent);
                    }

                    //Nếu bằng manual cũng ko có cảnh báo. nên sẽ ko show số liệu
                    var hideBar = !MeasureDataHelper.HasAlarm((int)state) && switchingOffControl == EnumSwitchingOffControl.Manual;

                    var color = GetAlarmColor(type);
                    // The bar is skipped when it would match the background, e.g. Alarm1 in state
                    // Alarm has a red background and a red bar.
                    if (!hideBar && color != backgroudColor)
                    {
                        // Height from GetPercentAlarmHeight, e.g. content height 6 with Warning in
                        // state Alarm gives Convert.ToInt32(3.0) = 3 pixels, while Normal gives 0
                        // and nothing visible is filled.
                        var alarmHeight = Convert.ToInt32(areaContent.Height * GetPercentAlarmHeight(state, type));
                        using (var brush = new SolidBrush(color))
                        {
                            var alarmPadding = 2;
                            int widthAlarm = areaContent.Width - alarmPadding * 2;
                            int xAlarm = areaContent.X + alarmPadding;
                            // Centred with integer division: content at y 2 with height 6 and a
                            // bar of 3 gives yAlarm = 2 + (6 - 3) / 2 = 3; with width 16 the bar
                            // is 12 wide starting at x 4.
                            int yAlarm = areaContent.Y + (areaContent.Height - alarmHeight) / 2;
                            gb.FillRectangle(brush, new Rectangle(xAlarm, yAlarm, widthAlarm, alarmHeight));
                        }
                    }
                }

            }

            // Placed at the area's top-left corner, whether freshly rendered or taken from the
            // cache.
            g.DrawImage(bitmap, area.X, area.Y);
        }

        public static Color GetAlarmColor(eAlarmType type)
        {
            // Only the four listed types have a colour; any other value throws
            // NotSupportedException.
            switch (type)
            {
                case eAlarmType.Alarm1:
                    return Color.Red;
                case eAlarmType.Warning:
                    return Color.Yellow;
                case eAlarmType.AlarmAG:
                    return Color.Purple;
                case eAlarmType.AlarmAO:
                    return Color.Blue;
                default:
                    throw new NotSupportedException($"AlarmType = {type}");
            }
        }


        public static double GetPercentAlarmHeight(EnumAlarmState state, eAlarmType type)
        {
            // Alarm is the only state where the type changes the height; unlisted states throw
            // NotSupportedException.
            switch (state)
            {
                case EnumAlarmState.Normal:
                    return 0;
                case EnumAlarmState.HighChart:
                    return 0.1;
                case EnumAlarmState.Alarm:
                    if (type == eAlarmType.Warning)
                        return 0.5;
                    return 0.8;
                case EnumAlarmState.Max:
                    return 0.8;
                default:
                    throw new NotSupportedException($"EAlarmState = {state}");
            }
        }

        public static Color GetBackgroudColor(EnumAlarmState state, eAlarmType type, Color? defaultColorWhenNoAlarm = null)
        {
            // Relies on the enum's order: states at or below HighChart count as no alarm and take
            // the caller's colour, black when none is given.
            if (state <= EnumAlarmState.HighChart)
            {
                switch (type)
                {
                    case eAlarmType.Alarm1:
                    case eAlarmType.Warning:
                    case eAlarmType.AlarmAG:
                    case eAlarmType.AlarmAO:
                        return defaultColorWhenNoAlarm ?? Color.Black;
                    default:
                        throw new NotSupportedException($"AlarmType = {type}");
                }
            }
            else
            {
                // In alarm states only Alarm1, and Warning at Max, get a red background; the other
                // cases stay black, and the bar in GetAlarmColor's colour shows against it.
                switch (type)
                {
                    case eAlarmType.Alarm1:
                        return Color.Red;
                    case eAlarmType.Warning:
                        return state == EnumAlarmState.Max ? Color.Red : Color.Black;
                    case eAlarmType.AlarmAG:
                    case eAlarmType.AlarmAO:
                        return Color.Black;
                    default:
                        throw new NotSupportedException($"AlarmType = {type}");
                }
            }
        }
    }
}
