/*
 * Turns one measurement into a single horizontal line segment for a value chart. GetGraphicItem
 * reads the reading's chart case to pick a pen and an x-range. Status cases return fixed segments
 * whatever the value is. Alarm and high-chart cases draw a bar whose length CaculateValueWidth
 * scales from the value and the detector limits. SelectHelper keeps one of two readings by
 * comparing their chart case codes.
 */
namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts.ChartDataFatory
{
    using TALVIRIX.DesktopApp.CustomUI.Components;
    using TALVIRIX.DesktopApp.CustomUI.Configs;

    using ClassHelper;
    using DatabaseEntity.dbTALVIRIX;
    using DTO.Enums;
    using DTO.ModelHelpers;
    using System;
    using System.Drawing;

    public class ValueChartDaraFactory
    {
        public static LineGraphicItem GetGraphicItem(int XStart,
            int XEnd,
            MeasureDataEntity measureDataEntity,
            double? value,
            DetectorConfigEntity detector)
        {
            int diff = XEnd - XStart;
            // Integer division drops the remainder, so with XStart 100 and XEnd 203 the difference
            // is 103 and each_case is 20. Offset segments then start at 120.
            int each_case = diff / 5;

            // A null code is treated as AlarmColorAfterStabalize. A non-null code goes through
            // CastTo with NoColorAfterStabalize passed as its default argument.
            EnumChartCase chartCase = measureDataEntity.ChartCase != null
                ? measureDataEntity.ChartCase.GetValueOrDefault().CastTo<EnumChartCase>(EnumChartCase.NoColorAfterStabalize)
                : EnumChartCase.AlarmColorAfterStabalize;

            // These defaults are only used by the cases that break out of the switch. isHighChart
            // picks the high min/max limits and anchors the bar at the right edge.
            bool isHighChart = false;
            Pen chartColor = PenConfig.Value.NormalState.Normal;

            switch (chartCase)
            {
                // Every case that returns inside the switch ignores value, so it still draws a
                // segment when value is null.
                case EnumChartCase.SystemTestMode:
                    return new LineGraphicItem(XStart + each_case, XEnd, PenConfig.Off);

                case EnumChartCase.SkodMode:
                    return new LineGraphicItem(XStart + each_case, XEnd, PenConfig.SKodMode);

                case EnumChartCase.NoColorAfterStabalize:
                    return new LineGraphicItem(XStart, XEnd, PenConfig.NULL);

                case EnumChartCase.CalibRequesting:
                    // Covers only the middle fifth: with XStart 100 and each_case 20 the segment
                    // runs from 140 to 160.
                    return new LineGraphicItem(XStart + each_case * 2, XStart + each_case * 3, PenConfig.CalibRequesting);

                case EnumChartCase.CalibRequetsed:
                    return new LineGraphicItem(XStart, XEnd, PenConfig.CalibRequested);

                case EnumChartCase.CalibStart:
                    return new LineGraphicItem(XStart, XEnd, PenConfig.CalibStart);

                case EnumChartCase.NoFormula:
                    return new LineGraphicItem(XStart, XEnd, PenConfig.NoFormula);

                case EnumChartCase.ExceptionFromIMSAT:
                    // The text is upper-cased, then trimmed, so " <min " matches "<MIN". A missing
                    // entity or RawValue gives null, which matches no label and falls to the
                    // generic ExceptionFromIMSAT pen.
                    string raw = measureDataEntity?.RawValue?.ToUpper().Trim();
                    switch (raw)
                    {
                        case "<MIN": return new LineGraphicItem(XStart + each_case, XEnd, PenConfig.Min);
                        case ">MAX": return new LineGraphicItem(XStart + each_case, XEnd, PenConfig.Max);
                        case "???-X11": return new LineGraphicItem(XStart + each_case, XEnd, PenConfig.X11);
                        case "???-X1": return new LineGraphicItem(XStart + each_case, XEnd, PenConfig.X1);
                        case "???-R1": return new LineGraphicItem(XStart + each_case, XEnd, PenConfig.R1);
                    }
                    return new LineGraphicItem(XStart + each_case, XEnd, PenConfig.ExceptionFromIMSAT);

                case EnumChartCase.ExceptionFromSystem:
                    return new LineGraphicItem(XStart + each_case, XEnd, PenConfig.ExceptionFromSystem);

                case EnumChartCase.HighAlarmColorBeforeStabalize:
                    isHighChart = true;
                    chartColor = PenConfig.HighChart;
                    break;

                case EnumChartCase.AlarmColorAfterStabalize:
                    // Only "AG" and "AO" get their own pens. A null result or any other code uses
                    // the Normal pen.
                    switch (MeasureDataHelper.MaxAlarm(measureDataEntity)?.Item1)
                    {
                        case "AG": chartColor = PenConfig.Value.NormalState.AG; break;
                        case "AO": chartColor = PenConfig.Value.NormalState.AO; break;
                        default: chartColor = PenConfig.Value.NormalState.Normal; break;
                    }
                    break;

                case EnumChartCase.CalibNoAlarm:
                    switch (MeasureDataHelper.MaxAlarm(measureDataEntity)?.Item1)
                    {
                        case "AG": chartColor = PenConfig.Value.CalibNoAlarm.AG; break;
                        case "AO": chartColor = PenConfig.Value.CalibNoAlarm.AO; break;
                        default: chartColor = PenConfig.Value.CalibNoAlarm.Normal; break;
                    }
                    break;

                case EnumChartCase.CalibWithAlarm:
                    switch (MeasureDataHelper.MaxAlarm(measureDataEntity)?.Item1)
                    {
                        case "AG": chartColor = PenConfig.Value.CalibWithAlarm.AG; break;
                        case "AO": chartColor = PenConfig.Value.CalibWithAlarm.AO; break;
                        default: chartColor = PenConfig.Value.CalibWithAlarm.Normal; break;
                    }
                    break;

                default:
                    // Any other value of chartCase, including a code that CastTo returns without a
                    // named case, ends here.
                    throw new NotSupportedException($"chartCase={chartCase}");
            }

            // Only the high-chart and alarm cases reach this line. A missing value yields
            // LineGraphicItem.Empty rather than a zero-width bar.
            if (value == null) return LineGraphicItem.Empty;

            // A null detector or a null limit passes null into CaculateValueWidth.
            double? minChartConfig = !isHighChart ? detector?.MinChart : detector?.MinHightChart;
            double? maxChartConfig = !isHighChart ? detector?.MaxChart : detector?.MaxHightChart;
            int value_width = CaculateValueWidth(value.Value, minChartConfig, maxChartConfig, XEnd - XStart);

            // The high-chart bar grows leftward from XEnd.
            if (isHighChart)
                return new LineGraphicItem(XEnd - value_width, XEnd, chartColor);

            return new LineGraphicItem(XStart, XStart + value_width, chartColor);
        }

        public static int CaculateValueWidth(double value,
       double? minChartConfig,
       double? maxChartConfig,
       int chart_width)
        {
            // These are lifted comparisons: a null limit makes its test false, so no clamp happens
            // on that side. A value below the minimum gives 0 and one above the maximum gives the
            // full width.
            if (value < minChartConfig) return 0;
            if (value > maxChartConfig) return chart_width;
            // Index 0 of the returned array is read as the lower bound and index 1 as the upper
            // bound.
            double[] minMax = DetectorFormulaHelper.GetMinMax(minChartConfig, maxChartConfig);
            double min_dectector_config = minMax[0];
            double max_detector_config = minMax[1];
            double abs = max_detector_config - min_dectector_config;
            // This is pixels per unit. With limits 0 and 50 and a width of 200 it is 4, so the
            // value 12.3 maps to 49.2.
            double abs_percent = chart_width / abs;
            double value_percent = (value - min_dectector_config) * abs_percent;
            // Ceiling rounds 49.2 up to 50, so any value above the minimum with a positive range
            // gets at least one pixel.
            return Convert.ToInt32(Math.Ceiling(value_percent));
        }

        public static MeasureDataEntity SelectHelper(MeasureDataEntity oldData, MeasureDataEntity newData)
        {
            // Without an old reading newData is taken. Otherwise, with C# lifted comparison, if
            // either ChartCase is null the condition is false and oldData is returned, so a null
            // newData or null code never replaces the old reading; equal codes prefer newData.
            if (oldData == null || newData?.ChartCase >= oldData.ChartCase)
            {
                return newData;
            }
            else
            {
                return oldData;
            }
        }
    }
}
