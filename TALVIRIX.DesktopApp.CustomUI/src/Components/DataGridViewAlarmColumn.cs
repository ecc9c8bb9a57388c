/*
 * Grid column whose cells are DataGridViewAlarmCell instances. Each cell reads AlarmType through
 * its owning column when it paints, so the value set on the column applies to all its cells.
 */
using DTO.Enums;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    public class DataGridViewAlarmColumn : DataGridViewColumn
    {
        private eAlarmType _alarmType;
        public eAlarmType AlarmType
        {
            get
            {
                return _alarmType;
            }
            set
            {
                this._alarmType = value;
            }
        }

        public DataGridViewAlarmColumn() 
            : base()
        {
            // The grid creates cells for new rows from this template.
            this.CellTemplate = new DataGridViewAlarmCell();
        }

        public override object Clone()
        {
            DataGridViewAlarmColumn alarmColumn = base.Clone() as DataGridViewAlarmColumn;
            // The base copy does not carry this custom property, so without this line a cloned
            // column would lose its alarm type.
            alarmColumn.AlarmType = this.AlarmType;
            return alarmColumn;
        }
    }
}
