using DTO.Enums;
using System.Drawing;
using System.Windows.Forms;
using ClassHelper;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    public class DataGridViewAlarmCell : DataGridViewCell
    {
        public eAlarmType AlarmType
        {
            get
            {
                // The alarm type is read from the owning column. A cell outside a
                // DataGridViewAlarmColumn gets Undefined.
                return (this.OwningColumn as DataGridViewAlarmColumn)?.AlarmType ?? eAlarmType.Undefined;
            }
        }
        private Color AlarmBackgroundColor = Color.Gray;
        /// <summary>
        /// The cell paints its value as it is (an alarm state, or nothing); the grid needs a formatted type to paint it.
        /// </summary>
        public override System.Type FormattedValueType => typeof(object);
        protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The alarm drawing is the content, so the base paints only background and borders.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);

            EnumAlarmState alarmState = default;
            // Only EnumAlarmState values get the custom drawing. Any other value keeps the base
            // painting. A 2 px black border is left around the alarm drawing.
            if (value is EnumAlarmState)
            {
                alarmState = (EnumAlarmState)value;

                /* Cell background is black */
                graphics.FillRectangle(System.Drawing.Brushes.Black, cellBounds);

                var margin = 2;
                cellBounds.X = cellBounds.X + margin;
                cellBounds.Y = cellBounds.Y + margin;
                cellBounds.Width = cellBounds.Width - margin * 2;
                cellBounds.Height = cellBounds.Height - margin * 2;

                AlarmUIHelper.DrawAlarmValue(graphics, this.AlarmType, alarmState, cellBounds, AlarmBackgroundColor, null, null);
            }
        }
    }
}
