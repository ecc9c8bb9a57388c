namespace DTO.Interfaces.Cabinet
{
    /// <summary>
    /// A cabinet (central) in the cabinet selector.
    /// </summary>
    public interface ICabinetControl
    {
        string Name { get; set; }
        bool IsAlarming { get; set; }
        bool IsSelected { get; set; }
    }
}
