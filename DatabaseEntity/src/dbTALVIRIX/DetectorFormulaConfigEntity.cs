using System;

namespace DatabaseEntity.dbTALVIRIX
{
    /// <summary>
    /// A row of table DetectorFormulaConfig: how raw values of a detector in [FromValue, ToValue] become values.
    /// </summary>
    public class DetectorFormulaConfigEntity
    {
        public Guid ID { get; set; }
        public string IDDetector { get; set; }
        public int? FromValue { get; set; }
        public int? ToValue { get; set; }
        public string Comment { get; set; }
        public byte? FormulaType { get; set; }
        public string FormulaOfValue { get; set; }
        public byte? ChartType { get; set; }
        public byte State { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime UpdateTime { get; set; }
    }
}
