using DTO.Enums;
using DTO.Implements;
using ClassHelper;
using TALVIRIX.DesktopApp.CustomUI.Configs;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.RightPanels
{
    /// <summary>
    /// The local log: one row per MeasureLog line, the newest on top; alarm cells are red.
    /// </summary>
    public class LocalLogView : UserControl
    {
        readonly DataGridView _grid;

        public LocalLogView()
        {
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = Color.Black,
            };
            foreach (var column in new[] { "Time", "Central", "Position", "Area", "Detector", "Value", "AG", "AO", "APS", "UW" })
            {
                _grid.Columns.Add(column, column);
            }
            this.Controls.Add(_grid);
        }

        /// <summary>
        /// Empties the log.
        /// </summary>
        public void Reload()
        {
            _grid.Rows.Clear();
        }

        /// <summary>
        /// Puts the lines, given newest first, above the ones shown.
        /// </summary>
        public void AddDataOnHead(IEnumerable<MeasureLog> newestFirst)
        {
            var logs = newestFirst?.ToList() ?? new List<MeasureLog>();
            for (var i = logs.Count - 1; i >= 0; i--)
            {
                var log = logs[i];
                _grid.Rows.Insert(0,
                    log.CreateTime.FormatDateTime("dd.MM.yyyy HH:mm:ss"), log.Central, log.Position, log.Area, log.Detector, log.RawValue,
                    AlarmText(log.AG_Alarm), AlarmText(log.AO_Alarm), AlarmText(log.APS_Alarm), AlarmText(log.UW_Alarm));
                var row = _grid.Rows[0];
                var alarms = new[] { log.AG_Alarm, log.AO_Alarm, log.APS_Alarm, log.UW_Alarm };
                for (var a = 0; a < alarms.Length; a++)
                {
                    if (alarms[a] > EnumAlarmState.Normal)
                        row.Cells[6 + a].Style.BackColor = ColorConfig.Do;
                }
            }
        }

        static string AlarmText(EnumAlarmState? state)
        {
            if (state == null) return null;
            return state > EnumAlarmState.Normal ? "ALARM" : "-";
        }
    }
}
