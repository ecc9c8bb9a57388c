using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;

namespace DTO.ModelHelpers
{
    /// <summary>
    /// How a raw reading becomes a value through the formula of its range.
    /// </summary>
    public static class DetectorFormulaHelper
    {
        private static readonly Regex Variable = new Regex(@"\bx\b", RegexOptions.IgnoreCase);

        /// <summary>
        /// The formula whose range FromValue..ToValue (inclusive) holds the value, or null.
        /// </summary>
        public static DetectorFormulaConfigEntity GetFormula(List<DetectorFormulaConfigEntity> formulas, long value)
        {
            return formulas?.FirstOrDefault(q => q != null && value.IsBetween(q.FromValue, q.ToValue));
        }

        /// <summary>
        /// Value: FormulaOfValue is the text shown (and the value when it is a number).
        /// Const: FormulaOfValue is an expression of x, the raw value (e.g. "(x-2000)/100").
        /// PosEq: the same, with x the position of the raw value in the range (raw - FromValue).
        /// Eq0: the value is 0.
        /// False when the formula cannot be evaluated.
        /// </summary>
        public static bool ApplyValue(string copyValue, DetectorFormulaConfigEntity formula, out double? value, out string displayValue)
        {
            value = null;
            displayValue = null;
            if (formula == null || !long.TryParse(copyValue?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out long raw))
                return false;
            switch (formula.FormulaType.CastTo(EnumFormulaType.Value))
            {
                case EnumFormulaType.Value:
                    displayValue = formula.FormulaOfValue;
                    if (double.TryParse(formula.FormulaOfValue, NumberStyles.Float, CultureInfo.InvariantCulture, out double constant))
                        value = constant;
                    return true;
                case EnumFormulaType.Eq0:
                    value = 0;
                    break;
                case EnumFormulaType.Const:
                    value = Evaluate(formula.FormulaOfValue, raw);
                    break;
                case EnumFormulaType.PosEq:
                    value = Evaluate(formula.FormulaOfValue, raw - (formula.FromValue ?? 0));
                    break;
            }
            if (!value.HasValue)
                return false;
            displayValue = value.Value.ToString("0.##", CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>
        /// The scale of a chart as [min, max]; a missing bound is 0 or 100.
        /// </summary>
        public static double[] GetMinMax(double? min, double? max)
        {
            return new[] { min ?? 0, max ?? 100 };
        }

        private static double? Evaluate(string expression, long x)
        {
            if (string.IsNullOrWhiteSpace(expression))
                return null;
            try
            {
                var text = Variable.Replace(expression, "(" + x.ToString(CultureInfo.InvariantCulture) + ".0)");
                using (var table = new DataTable())
                {
                    var result = Convert.ToDouble(table.Compute(text, null), CultureInfo.InvariantCulture);
                    return double.IsNaN(result) || double.IsInfinity(result) ? (double?)null : result;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
