/*
 * Common startup contract; Init reports success as a bool.
 */
namespace TALVIRIX.StoreLib
{
    using System.Threading.Tasks;

    public interface IStoreManager
    {
        Task<bool> Init();
    }
}
