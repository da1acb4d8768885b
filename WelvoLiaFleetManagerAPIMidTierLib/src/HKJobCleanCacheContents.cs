/*
 * Periodic job that asks four in-memory caches (the customer cache, both schema manager caches and
 * the one-go read cache) to drop entries older than the shared MemCacheCleanupAge setting.
 */
namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    class HKJobCleanCacheContents : HouseKeepingJobBase
    {
        protected override void Execute()
        {
            using (new ScopeLogger("HKJobCleanCacheContents"))
            {
                Singletons.Instance.CustomerMgr._CustomersCache.CleanUpOldEntries(Singletons.Instance.ConfigMgr.MemCacheCleanupAge);
                Singletons.Instance.RCOMSchemaMgr._RCOMSchemaVersionCache.CleanUpOldEntries(Singletons.Instance.ConfigMgr.MemCacheCleanupAge);
                Singletons.Instance.RCOMSchemaMgr._RCOMDBInfoCache.CleanUpOldEntries(Singletons.Instance.ConfigMgr.MemCacheCleanupAge);
                Singletons.Instance.OneGoReadCache.CleanUpOldEntries(Singletons.Instance.ConfigMgr.MemCacheCleanupAge);
            }
        }

        /// <summary>
        /// Seconds between runs, compared in HouseKeepingJobBase; a negative value disables the
        /// job.
        /// </summary>
        protected override int GetIntervalLength()
        {
            return Singletons.Instance.ConfigMgr.HKJobCleanCacheContentsPeriodTime;
        }
    }
}
