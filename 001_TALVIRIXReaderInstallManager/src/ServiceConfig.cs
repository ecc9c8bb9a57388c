namespace TALVIRIX.Reader.InstallManager
{
    /// <summary>
    /// Holds only the WCF port number; nothing shown reads it.
    /// </summary>
    public class ServiceConfig
    {
        public int PortWCF { get; set; }
    }
}
