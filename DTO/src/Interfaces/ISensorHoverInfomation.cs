using System;

namespace DTO.Interfaces
{
    /// <summary>
    /// What the hover card of a sensor tile shows.
    /// </summary>
    public interface ISensorHoverInfomation
    {
        Guid ID { get; }
        string Position { get; }
        string Detector { get; }
        string Area { get; }
        string DetectorDescription1 { get; }
        string DetectorDescription2 { get; }
        string DetectorDescription3 { get; }
        string DetectorDescription4 { get; }
    }
}
