/*
 * Holds one shared set of service objects, reached through Instance, and creates database
 * connections from configuration. The static field builds the instance when the type is first
 * used, which also initialises logging before any manager is constructed. The factory methods read
 * ConfigMgr.DBProviderFactory, so they need ConfigMgr set. Properties and factories are virtual
 * and InjectTestClass swaps the instance, so a subclass can substitute any of them.
 */
using WelvoLia.CydeVo.Logging;
using WelvoLia.CydeVo.Database;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class Singletons
    {
        public static Singletons Instance { get { return _instance;} }

        /// <summary>
        /// Logging is initialised first so it is ready before any manager below is constructed.
        /// </summary>
        public Singletons()
        {
            // logging
            LoggerManager.Initialise(new MagmaLogger());
            ConfigMgr = new ConfigMgr();
            CustomerMgr = new CustomerMgr();
            RCOMSchemaMgr = new RCOMSchemaMgr();
            QuotaMgr = new QuotaMgr();
            HouseKeeper = new HouseKeeper();
            ExceptionClassifier = new ExceptionClassifier();
            OneGoReadCache = new OneGoReadCache();
            UserAccessVehicleFoldersCache = new UserAccessVehicleFoldersCache();
        }


        #region Singleton pattern instances
        public virtual ConfigMgr ConfigMgr { get; protected internal set; }
        public virtual CustomerMgr CustomerMgr { get; protected set; }
        public virtual RCOMSchemaMgr RCOMSchemaMgr { get; protected set; }
        public virtual QuotaMgr QuotaMgr { get; protected set; }
        public virtual HouseKeeper HouseKeeper { get; protected set; }
        public virtual ExceptionClassifier ExceptionClassifier { get; protected set; }
        public virtual OneGoReadCache OneGoReadCache { get; protected set; }
        public virtual UserAccessVehicleFoldersCache UserAccessVehicleFoldersCache { get; protected set; }
        #endregion
        #region Factory methods
        public virtual DBWrapper CreateDBWrapper(string connStr) { return new DBWrapper(connStr, ConfigMgr.DBProviderFactory); }
        public virtual string GetRCOMDBConnStr(DBCustomer c)
        {
            // A null RCOM user name makes both user name and password empty, so the stored
            // password is not used.
            if (c.RCOMDBUsn == null)
                return DBUtils.ForgeConnectionStr(c.RCOMDBServerName, c.RCOMDBName, "", "");
            return DBUtils.ForgeConnectionStr(c.RCOMDBServerName, c.RCOMDBName, c.RCOMDBUsn, c.RCOMDBPwd);
        }
        public virtual DBWrapper CreateRCOMDBWrapper(DBCustomer c) 
        { 
            var db = new DBWrapper(GetRCOMDBConnStr(c), ConfigMgr.DBProviderFactory);
            // A customer without a configured query timeout gets 60.
            db.SQLCommandTimeout = (c.RCOMDBQueryTimeout == null)? 60 : (int)c.RCOMDBQueryTimeout;
            return db;
        }

        #endregion


        /// <summary>
        /// Replaces the shared instance for every later Instance call; being internal, only this
        /// assembly or its friend assemblies can call it.
        /// </summary>
        internal static void InjectTestClass(Singletons injected)
        {
            _instance = injected;
        }

        // storage
        protected static Singletons _instance = new Singletons();
    }
}
