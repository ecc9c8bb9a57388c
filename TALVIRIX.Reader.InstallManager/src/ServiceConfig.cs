namespace TALVIRIX.Reader.InstallManager
{
    /// <summary>
    /// Holds only the WCF port number.
    /// </summary>
    public class ServiceConfig
    {
        public int PortWCF { get; set; }
    }
}
