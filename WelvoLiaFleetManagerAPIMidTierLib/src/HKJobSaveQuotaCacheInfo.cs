/*
 * Job that stores a snapshot of the service's runtime state in the RealTimeInfo table. It renders
 * the cache and quota dumps to strings, labels the service type, deletes rows older than the
 * configured cleanup age and inserts one new row. Any exception is logged and ends the run, so a
 * failure before the insert leaves no row for that run.
 */
using System;
using WelvoLia.CydeVo.Database;
using System.Reflection;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    class HKJobSaveQuotaCacheInfo : HouseKeepingJobBase
    {
        protected override void Execute()
        {
            using (new ScopeLogger("HKJobSaveQuotaCacheInfo"))
            {
                try
                {
                    // Make a contents dump for memory cache, quota ...
                    string cacheContentsDump = Utils.DumpResultToString(Singletons.Instance.CustomerMgr.DumpCacheContents,
                                         Singletons.Instance.RCOMSchemaMgr.DumpCacheContents);

                    string quotaContentsDump = Utils.DumpResultToString(Singletons.Instance.QuotaMgr.DumpQuotaInfo);
                    string serviceType = "FleetManagerAPI Soap Service";

                    // The label defaults to the SOAP service and switches to the mobile JSON
                    // service as soon as any loaded assembly's code base contains BTAppService; a
                    // null code base counts as not matching.
                    Assembly[] assems = AppDomain.CurrentDomain.GetAssemblies();
                    foreach (Assembly assem in assems)
                    {
                        if ((assem.GetName().CodeBase ?? "").Contains("BTAppService"))
                        {
                            serviceType = "Mobile App JSON Service";
                            break;
                        }
                    }

                    using (DBWrapper db = Singletons.Instance.CreateDBWrapper(Singletons.Instance.ConfigMgr.AdminDBConnStr))
                    {
                        // First purge the old info
                        DateTime dtOld = DateTime.UtcNow.AddSeconds(-1 * Singletons.Instance.ConfigMgr.DBRealTimeInfoCleanupAge);
                        db.ExecuteNonQuery("delete from [dbo].[RealTimeInfo] where [TimeStamp]<@p1",
                            SPParamIn.New<DateTime>("@p1", dtOld));

                        DBRealTimeInfo rti = new DBRealTimeInfo();
                        rti.CacheContents = cacheContentsDump;
                        rti.QuotaContents = quotaContentsDump;
                        // ServiceState is always 1 here.
                        rti.ServiceState = 1;
                        rti.ServiceVersion = Utils.GetLantevelBinariesVersionString();
                        // UTC, the same clock as the purge cut-off, so row ages compare correctly
                        // across runs.
                        rti.TimeStamp = DateTime.UtcNow;
                        rti.ServiceType = serviceType;
                        
                        // Save the realtime info
                        db.ExecuteNonQuery(  
                            "insert into RealTimeInfo (CacheContents, QuotaContents, ServiceState, ServiceVersion, TimeStamp, ServiceType) values (@p1, @p2, @p3, @p4, @p5, @p6)", 
                            SPParamIn.New<string>("@p1", rti.CacheContents), 
                            SPParamIn.New<string>("@p2", rti.QuotaContents), 
                            SPParamIn.New<int>("@p3", rti.ServiceState),
                            SPParamIn.New<string>("@p4", rti.ServiceVersion), 
                            SPParamIn.New<DateTime>("@p5", rti.TimeStamp),
                            SPParamIn.New<string>("@p6", rti.ServiceType));
                    }
                }
                catch (Exception e)
                {
                    Logger.TraceException(e);
                }
            }
        }

        /// <summary>
        /// Runs the body directly, skipping the interval check in TimeIsUp and leaving
        /// _lastExecuted unchanged, so the regular schedule does not move.
        /// </summary>
        public void UrgentExecute()
        {
            this.Execute();
        }

        protected override int GetIntervalLength()
        {
            return Singletons.Instance.ConfigMgr.HKJobSaveQuotaCacheInfoPeriodTime;
        }
    }
}
