using System;
using System.Collections.Generic;
using System.Drawing;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    using ClassHelper;

    using DatabaseEntity.dbTALVIRIX;

    using DTO;
    using DTO.Enums;
    using DTO.Implements;
    using DTO.ModelHelpers;
    /// <summary>
    /// Horizontal segments drawn on one row, shown only while the given time lies in the
    /// FromTime..ToTime window.
    /// </summary>
    public class AreaGraphic
        : IChartGraphic
    {
    

        /// <summary>
        /// Null mean infinity
        /// </summary>
        public DateTime? FromTime { get; set; }


        /// <summary>
        /// Null mean infinity
        /// </summary>
        public DateTime? ToTime { get; set; }

        public List<LineGraphicItem> Items { get; set; }

        public CommentMeasureDataEntity CommentEntity { get; set; }

        /// <summary>
        ///     Draw on @g
        /// </summary>
        /// <param name="g"></param>
        /// <param name="y"></param>
        /// <param name="currentTime"></param>
        public void Draw(Graphics g, int y, DateTime? currentTime)
        {
            // With no current time nothing is drawn.
            if (currentTime.HasValue == false) return;

            // Kiểm tra thời gian hợp lệ nằm trong khoảng From->To 
            //=> vẽ line ngang tại vị trí có thời gian currentTime
            if (this.FromTime == this.ToTime
                || CompareHelper.IsBetween(currentTime, FromTime, ToTime))
            {
                // Reached when FromTime equals ToTime, both null included, or when the time is
                // inside the window; Items must be set by then.
                foreach (LineGraphicItem item in this.Items)
                {
                    g.DrawLine(item.PenDraw, new Point(item.FromPoint, y), new Point(item.ToPoint, y));
                }
            }
        }
    }
}
