/*
 * Thin IMeasureManager that passes measure inserts straight to the bridge measure repository. It
 * holds no cache, so its startup has nothing to load.
 */
namespace TALVIRIX.StoreLib
{
    using DatabaseAccess.dbBridge;

    using DatabaseEntity.dbBridge;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public class MeasureManager : IMeasureManager
    {
        public MeasureManager(IMeasureRepository _measureRepository)
        {
            this._measureRepository = _measureRepository;
        }

        public Task<bool> Init()
        {
            // There is nothing to preload, so this completes at once with true. That keeps
            // FatherStoreManager's two calls to it cheap.
            return Task.FromResult(true);
        }

        public Task<int> InsertMeasures(List<MeasureEntity> measures)
        {
            // The repository's task is returned without an await, so the caller awaits the insert
            // itself and sees any failure from it.
            return _measureRepository.InsertListAsync(measures);
        }

        private readonly IMeasureRepository _measureRepository;
    }
}
