/*
 * Contract for inserting lists of bridge-database measure entities.
 */
namespace TALVIRIX.StoreLib
{
    using DatabaseEntity.dbBridge;

    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IMeasureManager : IStoreManager
    {
        Task<int> InsertMeasures(List<MeasureEntity> measures);
    }
}
