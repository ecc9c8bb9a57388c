namespace TALVIRIX.Reader.Contract.InterfaceServices
{
    /// <summary>
    /// Marks a request with the type of its reply.
    /// </summary>
    public interface IReturn<T>
    {
    }
}
