/*
 * Reads the service's settings from Web.config: the admin connection string and its data provider,
 * plus integer and string app settings with fallback defaults. Durations are in seconds, built
 * from the Second/Minute/Hour/Day constants, so Hour is 3600. Every member is virtual, so a
 * subclass can supply settings another way.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web.Configuration;

namespace WelvoLia.FleetManagerAPI.MidTierLib {

  public class ConfigMgr {
    #region Variables
    private const int Second = 1;
    private const int Minute = 60;
    private const int Hour = 60 * Minute;
    private const int Day = 24 * Hour;
    #endregion

    public ConfigMgr() {
    }

    #region Get Connection Settings
    public virtual string AdminDBConnStr {
      get {

        // Matches the name exactly and case-sensitively; a missing entry throws ExceptionBadConfig
        // on each access, since nothing is cached.
        foreach (System.Configuration.ConnectionStringSettings s in WebConfigurationManager.ConnectionStrings) {
          if (s.Name == "Int_DBConnectionString") {
            return s.ConnectionString;
          }
        }
        throw new ExceptionBadConfig("Int_DBConnectionString is not found in Web.config");
      }
    }

    /// <summary>
    /// The provider named by Int_DBConnectionString's providerName, used for the admin database and
    /// every customer's R-COM database; SqlClient when it names none.
    /// </summary>
    public virtual DbProviderFactory DBProviderFactory {
      get {
        var s = WebConfigurationManager.ConnectionStrings["Int_DBConnectionString"];
        // DbProviderFactories.GetFactory throws when the named provider is not registered.
        return s == null || string.IsNullOrEmpty(s.ProviderName) ? SqlClientFactory.Instance : DbProviderFactories.GetFactory(s.ProviderName);
      }
    }
    #endregion

    #region Read App Settings
    public virtual int CustomerCacheMaxAge {
      get {
        // Default 5 seconds; each access rereads AppSettings, so a changed value applies on the
        // next read.
        return ReadInt32Value("CustomerCacheMaxAge", 5);
      }
    }
    
    public virtual int RCOMDBSchemaVersionMaxAge {
      get {
        return ReadInt32Value("RCOMDBSchemaVersionMaxAge", 5);
      }
    }

    public virtual int RCOMDBViewColumnsMaxAge {
      get {
        return ReadInt32Value("RCOMDBViewColumnsMaxAge", Minute);
      }
    }

    public virtual int MemCacheCleanupAge {
      get {
        // Default one hour, 3600 seconds.
        return ReadInt32Value("MemCacheCleanupAge", Hour); 
      }
    }

    public virtual int DBRealTimeInfoCleanupAge {
      get {
        // Default one day, 86400 seconds.
        return ReadInt32Value("DBRealTimeInfoCleanupAge", ConfigMgr.Day);  
      }
    }

    public virtual int HKJobCleanQuotaContentsPeriodTime {
      get {
        return ReadInt32Value("HKJobCleanQuotaContentsPeriodTime", ConfigMgr.Hour);  
      }
    }

    public virtual int HKJobCleanCacheContentsPeriodTime {
      get {
        return ReadInt32Value("HKJobCleanCacheContentsPeriodTime", ConfigMgr.Hour); 
      }
    }

    public virtual int HKJobExecuteCommandPeriodTime {
      get {
        // Default 30 seconds.
        return ReadInt32Value("HKJobExecuteCommandPeriodTime", 30); 
      }
    }

    public virtual int HKJobSaveCustomerInfoPeriodTime {
      get {
        return ReadInt32Value("HKJobSaveCustomerInfoPeriodTime", 30); 
      }
    }

    public virtual int HKJobSaveQuotaCacheInfoPeriodTime {
      get {
        return ReadInt32Value("HKJobSaveQuotaCacheInfoPeriodTime", Hour); 
      }
    }

    public virtual string QuotaContentsDumpDir {
      get {
        // Default is the root of drive C.
        return ReadStringValue("QuotaContentsDumpDir", @"C:\"); 
      }
    }

    public virtual List<string> GpsReadingsNonLoopJoinQueryHintCustomers {
      get {
        // the semi-colon separated list of customers whose queries skip the "option(loop join)" hint
        string customersString = ReadStringValue("GpsReadingsNonLoopJoinQueryHintCustomers", "").ToLowerInvariant();
        // An empty setting gives a one-element list holding "", not an empty list; entries are not
        // trimmed, so "a; b" gives "a" and " b".
        string[] customers = customersString.Split(new char[] { ';' });

        // A new list on every access; APIUtils matches it against the lowercased database name.
        return new List<string>(customers);
      }
    }


    #endregion

    

    #region Helper methods
    protected virtual int ReadInt32Value(string settingName, int defaultValue) {
      string val = WebConfigurationManager.AppSettings[settingName];
      if (val == null) {
        return defaultValue;
      } else {
        try {
          // A value that is not an integer or lies outside Int32's range is caught, logged and
          // replaced by the default; negative numbers pass through.
          return Int32.Parse(val);
        } catch {
          Logger.TraceWarning("Invalid value configured for " + settingName + " (failed to cast to int32). Using default value=" + defaultValue.ToString());
          return defaultValue;
        }
      }
    }

   

    
    protected virtual string ReadStringValue(string settingName, string defaultValue) {
      string val = WebConfigurationManager.AppSettings[settingName];
      if (val == null) {
        return defaultValue;
      } else {
        // An empty configured value is returned as ""; only a missing key gives the default.
        return val;
      }
    }
    #endregion
  }
}
