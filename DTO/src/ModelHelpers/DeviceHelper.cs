using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DatabaseEntity.dbTALVIRIX;
using DTO.Interfaces;
using Newtonsoft.Json;

namespace DTO.ModelHelpers
{
    /// <summary>
    /// Display texts of a device and the formats of its PA channels and alarm outputs.
    /// </summary>
    public static class DeviceHelper
    {
        public const string NoData = "---";

        /// <summary>
        /// The text shown for a reading; "---" when there is none.
        /// </summary>
        public static string GetDisplayValue(this string value)
        {
            return string.IsNullOrWhiteSpace(value) ? NoData : value.Trim();
        }

        /// <summary>
        /// The raw reading as it came, before any formula.
        /// </summary>
        public static string GetDisplayValue(MeasureDataEntity measureData)
        {
            return GetDisplayValue(measureData?.CopyValue);
        }

        /// <summary>
        /// The CopyIDs in a comma-separated channel list such as "1,2,3"; other items are skipped.
        /// </summary>
        public static List<int> FromPA(string paChannels)
        {
            return (paChannels ?? "")
                .Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(q => int.TryParse(q.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int id) ? (int?)id : null)
                .Where(q => q.HasValue)
                .Select(q => q.Value)
                .ToList();
        }

        public static string ToPA<T>(IEnumerable<T> ids)
        {
            return ids == null ? null : string.Join(",", ids);
        }

        /// <summary>
        /// The alarm outputs saved as JSON; an empty list for null, empty or unreadable text.
        /// </summary>
        public static List<OutputsAlarmConfig> FromOutputsAlarm(this string outputsAlarms)
        {
            if (string.IsNullOrWhiteSpace(outputsAlarms))
                return new List<OutputsAlarmConfig>();
            try
            {
                return (JsonConvert.DeserializeObject<List<OutputsAlarmConfig>>(outputsAlarms) ?? new List<OutputsAlarmConfig>())
                    .Where(q => q?.Data != null)
                    .Select(q =>
                    {
                        q.Data.Selected = q.Data.Selected ?? new List<int>();
                        return q;
                    })
                    .ToList();
            }
            catch (JsonException)
            {
                return new List<OutputsAlarmConfig>();
            }
        }

        public static string ToOutputsAlarm(List<OutputsAlarmConfig> outputsAlarms)
        {
            return JsonConvert.SerializeObject(outputsAlarms ?? new List<OutputsAlarmConfig>());
        }

        /// <summary>
        /// The reading of a sensor tile as the server wrote it; "---" when there is none.
        /// </summary>
        public static string GetDisplayValue(this ISensorConfig sensor)
        {
            return GetDisplayValue(sensor?.RawValue);
        }

        /// <summary>
        /// The range of a sensor's detector, or the detector when no range is known.
        /// </summary>
        public static string GetName(this ISensorConfig sensor)
        {
            return (string.IsNullOrWhiteSpace(sensor?.Range) ? sensor?.Detector : sensor.Range)?.Trim() ?? string.Empty;
        }

        public static string GetTimeReaderString(int? timeReader)
        {
            return timeReader.HasValue ? $"{timeReader}s" : NoData;
        }

        /// <summary>
        /// The range and medium of a detector, e.g. "5/100 CH4"; empty when there is no detector.
        /// </summary>
        public static string GetName(DetectorConfigEntity detector)
        {
            if (detector == null)
                return string.Empty;
            return string.Join(" ", new[] { detector.Range, detector.Medium }.Where(q => !string.IsNullOrWhiteSpace(q)));
        }
    }
}
