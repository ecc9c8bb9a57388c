// Stand-in for Topshelf's InstallHostSettings (the Topshelf package is not served here): what was installed.
namespace Topshelf
{
    public class InstallHostSettings
    {
        public string ServiceName { get; set; }

        public string DisplayName { get; set; }

        public string Description { get; set; }

        public string BinPath { get; set; }
    }
}
