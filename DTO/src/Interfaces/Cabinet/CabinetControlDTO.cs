/*
 * Plain holder for a cabinet's name, its alarm flag and its selection flag.
 */
namespace DTO.Interfaces.Cabinet
{
    public class CabinetControlDTO : ICabinetControl
    {
        public string Name { get; set; }
        public bool IsAlarming { get; set; }
        public bool IsSelected { get; set; }
    }
}
