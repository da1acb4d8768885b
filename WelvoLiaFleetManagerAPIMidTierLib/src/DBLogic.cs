using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using WelvoLia.CydeVo.Database;
using log4net;
using Newtonsoft.Json;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
	/// <summary>
	/// Builds public classes at runtime whose properties match a set of column names and types, so
	/// query rows can be handed around as typed objects.
	/// </summary>
	public class CSharpTypeGenerator
    {
        /// <summary>
        /// Keyed by the generated type name, so an identical column set reuses the same TypeBuilder
        /// instead of defining a second type with the same name in the module.
        /// </summary>
        private static Dictionary<string, System.Reflection.Emit.TypeBuilder> _typeBuilderCache = new Dictionary<string, System.Reflection.Emit.TypeBuilder>();
        private static System.Reflection.Emit.ModuleBuilder _modBuilder = null;
        private static Object _generateBeanTypeLock = new Object();

        public static Type GenerateBeanType(Dictionary<string, Type> columnTypes)
        {
            // The cache, the lazily created module and DefineType are all shared static state, so
            // every step runs under one lock.
            lock (_generateBeanTypeLock)
            {
                // The dynamic assembly and module are created once, on first use, and live for the
                // rest of the process since the access mode is Run only.
                if (_modBuilder == null)
                {
                    var aName = new System.Reflection.AssemblyName("DummyTypeBuilderAssembly");
                    var aBuilder = Thread.GetDomain().DefineDynamicAssembly(aName, System.Reflection.Emit.AssemblyBuilderAccess.Run);
                    _modBuilder = aBuilder.DefineDynamicModule(aBuilder.GetName().Name, false);
                }

                // Calculate the sha1 for the dictionary as a string.
                var sbSHa1Str = new StringBuilder();
                // The type name depends on dictionary enumeration order, so the same columns
                // enumerated in a different order produce a different name and a separate type.
                foreach (var kvp in columnTypes)
                {
                    sbSHa1Str.Append(kvp.Key + ":" + kvp.Value.FullName + ";");
                }
                // The "C" prefix makes the name start with a letter whatever the hash text begins
                // with.
                var typeName = "C" + Utils.CalculateSHA1(sbSHa1Str.ToString());


                System.Reflection.Emit.TypeBuilder tb;
                // On a cache hit the existing builder is reused and no properties are added again;
                // adding them twice would define duplicate members.
                if (!_typeBuilderCache.TryGetValue(typeName, out tb))
                {
                    tb = _modBuilder.DefineType(typeName, System.Reflection.TypeAttributes.Public);

                    // Added before the properties are defined, so a property that fails to define
                    // leaves a partly built entry in the cache.
                    _typeBuilderCache.Add(typeName, tb);

                    // add properties
                    foreach (KeyValuePair<string, Type> prop in columnTypes)
                    {
                        CreateProperty(tb, prop.Key, prop.Value);
                    }
                }

                // Called on every request, including cache hits, so the same builder yields the
                // type it already produced.
                return tb.CreateType();
            }
        }

        /// <summary>
        /// Emits a private backing field plus a public get and set pair, the same shape as an
        /// auto-property.
        /// </summary>
        private static void CreateProperty(System.Reflection.Emit.TypeBuilder t, string name, Type typ)
        {
            // Lower-casing means two columns differing only in case, such as "Id" and "ID", would
            // both map to the field "_id".
            var fieldName = "_" + name.ToLower();

            // This is done to handle values types so that we can set them to null.
            if (typ.IsPrimitive)
            {
                // Only primitives are wrapped; other value types such as DateTime or decimal are
                // not primitive and keep their plain type, so they cannot hold null.
                typ = typeof(Nullable<>).MakeGenericType(typ);
            }

            var fieldBuilder = t.DefineField(fieldName, typ, System.Reflection.FieldAttributes.Private);
            var propertyBuilder = t.DefineProperty(name, System.Reflection.PropertyAttributes.HasDefault, typ, null);

            // SpecialName and HideBySig are what accessor methods carry, so reflection and binders
            // see these as normal property accessors.
            var getSetAttr = System.Reflection.MethodAttributes.Public | System.Reflection.MethodAttributes.SpecialName | System.Reflection.MethodAttributes.HideBySig;
            var getPropMthdBldr = t.DefineMethod("get_" + name, getSetAttr, typ, Type.EmptyTypes);

            var getIl = getPropMthdBldr.GetILGenerator();
            // Getter body: load this, read the field, return it.
            getIl.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
            getIl.Emit(System.Reflection.Emit.OpCodes.Ldfld, fieldBuilder);

            getIl.Emit(System.Reflection.Emit.OpCodes.Ret);

            var setPropMthdBldr = t.DefineMethod("set_" + name, getSetAttr, null, new Type[] { typ });

            var setIl = setPropMthdBldr.GetILGenerator();

            // Setter body: load this and the value argument, store into the field, return.
            setIl.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
            setIl.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);

            setIl.Emit(System.Reflection.Emit.OpCodes.Stfld, fieldBuilder);

            setIl.Emit(System.Reflection.Emit.OpCodes.Ret);

            propertyBuilder.SetGetMethod(getPropMthdBldr);
            propertyBuilder.SetSetMethod(setPropMthdBldr);
        }

        /// <summary>
        /// Throws if the object is null or has no property with that exact name, since GetProperty
        /// then returns null.
        /// </summary>
        public static Object ReadObjectPropertyValue(Object o, string propname)
        {
            var t = o.GetType();
            return t.GetProperty(propname).GetValue(o, null);
        }

    }

    /// <summary>
    /// Caches the text a query returns, keyed by an XML string built from view, connection string,
    /// columns, options and a caller-supplied value.
    /// </summary>
    public class OneGoReadCache
    {
        private OneGoReadCacheImpl _cache = new OneGoReadCacheImpl();

        /// <summary>
        /// Use this function to clear all entries in the cache.
        /// </summary>
        public void Reset()
        {
            _cache.Reset();
        }

        /// <summary>
        /// Use this function to clean up old entries in the cache 
        /// </summary>
        /// <param name="maxAge"></param>
        public void CleanUpOldEntries(int maxAge)
        {
            _cache.CleanUpOldEntries(maxAge);
        }

        /// <summary>
        /// Use this function to assign a key that you can use to load data in to the cache. The key is based on the customer db schema
        ///  while thie data itself is based on your loadCustomData.
        /// </summary>
        /// <param name="cacheUniqueVal">Value unique to your item. Because this method doesn't know what you might want to change in your LoadCustomData() function,
        /// you have to provide this value to differentiate between items based on content.</param>										  
        /// <returns></returns>
        public string GetItem(OneGoReadCache.OneGoReadData loadCustomData, int maxCacheAge, string cacheUniqueVal)
        {
            // The connection string is part of the key, so the same view read from two customer
            // databases gives two entries.
            OneGoReadCacheId cacheId = new OneGoReadCacheId(loadCustomData._viewName, Singletons.Instance.GetRCOMDBConnStr(loadCustomData._dbCustomer), loadCustomData._columns, loadCustomData._options, cacheUniqueVal);

            CacheImplementation<string, string>.ItemInfo itemInfo;
            // The OneGoReadData passed here is only used when the item has to be loaded; it must
            // describe the same query as the key or the load throws.
            return _cache.GetItem(cacheId.CacheIdStr, maxCacheAge, loadCustomData, out itemInfo);
        }

        /// <summary>
        /// Use this function to assign a key that you can use to load data in to the cache. The key is based on the customer db schema
        ///  while thie data itself is based on your loadCustomData.
        /// </summary>
        /// <param name="cacheUniqueVal">Value unique to your item. Because this method doesn't know what you might want to change in your LoadCustomData() function,
        /// you have to provide this value to differentiate between items based on content.</param>
        /// <param name="itemInfo">Various useful info about the cache entry. In particular this shows if the data is fresh from the
        /// database or now.</param>
        /// <returns></returns>
        public string GetItem(OneGoReadCache.OneGoReadData loadCustomData, int maxCacheAge, string cacheUniqueVal, out CacheImplementation<string, string>.ItemInfo itemInfo)
        {
            OneGoReadCacheId cacheId = new OneGoReadCacheId(loadCustomData._viewName, Singletons.Instance.GetRCOMDBConnStr(loadCustomData._dbCustomer), loadCustomData._columns, loadCustomData._options, cacheUniqueVal);
            return _cache.GetItem(cacheId.CacheIdStr, maxCacheAge, loadCustomData, out itemInfo);
        }

        /// <summary>
        /// Used to pass to OneGoReadCache.GetItem.
        /// </summary>
        public class OneGoReadData
        {
            /// <summary>
            /// Db Customer
            /// </summary>
            public DBCustomer _dbCustomer = null;

            /// <summary>
            /// Query clause
            /// </summary>
            public string _queryClause = null;

            /// <summary>
            /// View name
            /// </summary>
            public string _viewName = null;

            /// <summary>
            /// Min schema version
            /// </summary>
            public int _minMajorVersion;
            /// <summary>
            /// Together with the major version this is the minimum schema version handed to the
            /// query.
            /// </summary>
            public int _minMinorVersion;

            /// <summary>
            /// columns
            /// </summary>
            public string[] _columns = null;

            /// <summary>
            /// options
            /// </summary>
            public string _options = null;

            /// <summary>
            /// Constructor to create a complete object
            /// </summary>
            /// <param name="c"></param>
            /// <param name="queryClause"></param>
            /// <param name="viewName"></param>
            /// <param name="minMajorVersion"></param>
            /// <param name="minMinorVersion"></param>
            /// <param name="columns"></param>
            /// <param name="options"></param>
            public OneGoReadData(DBCustomer c
                                , string queryClause
                                , string viewName
                                , int minMajorVersion
                                , int minMinorVersion
                                , string[] columns
                                , string options
                                )
            {
                this._dbCustomer = c;
                this._queryClause = queryClause;
                this._viewName = viewName;
                this._minMajorVersion = minMajorVersion;
                this._minMinorVersion = minMinorVersion;
                this._columns = columns;
                this._options = options;
            }
        }

        /// <summary>
        /// Maintains the cache ID that we use to identify the different queries
        ///  that have been stored in the cache.
        /// </summary>
        internal class OneGoReadCacheId
        {
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="viewName"></param>
            /// <param name="connectionString"></param>
            /// <param name="columns"></param>
            /// <param name="calloptions"></param>
            public OneGoReadCacheId(string viewName
                                    , string connectionString
                                    , string[] columns
                                    , string calloptions
                                    , string anythinguniqe)
            {
                // The key is a full XML document; any change to element names, order or
                // indentation changes every key and makes GetDataFromCacheId unable to read older
                // ones.
                using (var sw = new StringWriter())
                {
                    using (var writer = new XmlTextWriter(sw))
                    {
                        writer.Indentation = 4;
                        writer.WriteStartDocument();
                        writer.WriteStartElement("cacheid");

                        writer.WriteStartElement("viewname");
                        writer.WriteString(viewName);
                        writer.WriteEndElement();

                        writer.WriteStartElement("connectionstring");
                        writer.WriteString(connectionString);
                        writer.WriteEndElement();

                        writer.WriteStartElement("columns");
                        // Throws if columns is null; column order is kept, so the same names in
                        // another order give a different key.
                        foreach (var col in columns)
                        {
                            writer.WriteStartElement("c");
                            writer.WriteString(col);
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement(); // columns

                        writer.WriteStartElement("options");
                        writer.WriteString(calloptions);
                        writer.WriteEndElement();

                        // Supplied by the caller to separate entries whose query inputs match but
                        // whose loaded content differs.
                        writer.WriteStartElement("anythinguniqe");
                        writer.WriteString(anythinguniqe);
                        writer.WriteEndElement();

                        writer.WriteEndElement(); // cacheid
                        writer.WriteEndDocument();
                    }

                    this.CacheIdStr = sw.ToString();
                }
            }

            /// <summary>
            /// This option is used to dermine the various properties passed in by what is already
            /// in the cacheid.
            /// </summary>
            /// <param name="cacheId"></param>
            /// <param name="viewName"></param>
            /// <param name="columns"></param>
            /// <param name="options"></param>
            internal static void GetDataFromCacheId(string cacheId
                                            , out string viewName                                          
                                            , out string connectionString
                                            , out string[] columns
                                            , out string options
                                            )
            {
                // Reverses the constructor: the element names read here must match the ones
                // written there.
                XmlDocument cacheDoc = new XmlDocument();

                cacheDoc.LoadXml(cacheId);

                var node = cacheDoc.SelectSingleNode("/cacheid/viewname");
                if (node == null)
                {
                    throw new ExceptionBadCode("Failed to read viewname from cacheid. Cacheid: " + cacheId);
                }
                viewName = node.InnerText;

                node = cacheDoc.SelectSingleNode("/cacheid/connectionstring");
                if (node == null)
                {
                    throw new ExceptionBadCode("Failed to read connectionstring from cacheid. Cacheid: " + cacheId);
                }
                connectionString = node.InnerText;

                node = cacheDoc.SelectSingleNode("/cacheid/options");
                if (node == null)
                {
                    throw new ExceptionBadCode("Failed to read options from cacheid. Cacheid: " + cacheId);
                }
                options = node.InnerText;

                node = cacheDoc.SelectSingleNode("/cacheid/columns");
                if (node == null)
                {
                    throw new ExceptionBadCode("Failed to read columns from cacheid. Cacheid: " + cacheId);
                }
                var cols = new List<string>();
                // Every child of columns is taken as a column, in document order.
                foreach (XmlNode nd in node.ChildNodes)
                {
                    cols.Add(nd.InnerText);
                }
                columns = cols.ToArray();
            }

            /// <summary>
            /// Returns the value generated in the constructor.
            /// </summary>
            internal string CacheIdStr { get; private set; }

            public override string ToString()
            {
                return this.CacheIdStr;
            }
        }

        /// <summary>
        /// Overrides CacheImplementation to load from view
        /// </summary>
        private class OneGoReadCacheImpl : CacheImplementation<string, string>
        {
            /// <summary>
            /// Null and empty are treated as equal to each other and unequal to any non-empty
            /// string; otherwise an invariant-culture comparison is used.
            /// </summary>
            private bool CompareStringsHandleNulls(string str1, string str2, bool ignoreCase)
            {
                if (String.IsNullOrEmpty(str1) || String.IsNullOrEmpty(str2))
                {
                    return String.IsNullOrEmpty(str1) == String.IsNullOrEmpty(str2);
                }
                return (String.Compare(str1, str2, ignoreCase, System.Globalization.CultureInfo.InvariantCulture) == 0);
            }

            /// <summary>
            /// Loads the data based on the unique key.
            /// </summary>
            /// <param name="cacheId"></param>
            /// <param name="customData"></param>
            /// <returns></returns>
            protected override string LoadFromPersistStore(string cacheId, object customData)
            {
                // The cache passes customData through as object, so its type is only checked here.
                var queryData = customData as OneGoReadData;

                if (queryData == null)
                {
                    throw new ExceptionBadCode("customData has to be of type OneGoReadCacheCustomData");
                }

                if (queryData._dbCustomer == null)
                {
                    throw new ExceptionBadCode("customData._dbCustomer cannot be null");
                }

                string connStr;
                string options;
                string inViewNameInCache;
                string[] inColumnsInCache; // order is significant

                // Parse the cache id 
                OneGoReadCacheId.GetDataFromCacheId(cacheId,
                                                out inViewNameInCache,
                                                out connStr,
                                                out inColumnsInCache,
                                                out options);

                // Is the customdata the same as what we are currently loading?
                if (!this.CompareStringsHandleNulls(queryData._dbCustomer.RCOMDBName, DBUtils.DatabaseNameFromConnStr(connStr), true)) // note this can throw
                {
                    throw new ExceptionBadCode("OneGoReadCacheImpl.LoadFromPersistStore - RCOMDBName was different");
                }

                if (!this.CompareStringsHandleNulls(queryData._dbCustomer.RCOMDBServerName, DBUtils.ServerInstanceFromConnStr(connStr), true))
                {
                    throw new ExceptionBadCode("OneGoReadCacheImpl.LoadFromPersistStore - RCOMDBServerName was different");
                }

                if (!this.CompareStringsHandleNulls(queryData._dbCustomer.RCOMDBUsn, DBUtils.UserNameFromConnStr(connStr), true))
                {
                    throw new ExceptionBadCode("OneGoReadCacheImpl.LoadFromPersistStore - RCOMDBUsn was different");
                }

                // Passwords are compared case-sensitively; the other connection parts ignore case.
                if (!this.CompareStringsHandleNulls(queryData._dbCustomer.RCOMDBPwd, DBUtils.UserPwdFromConnStr(connStr), false))
                {
                    throw new ExceptionBadCode("OneGoReadCacheImpl.LoadFromPersistStore - RCOMDBPwd was different");
                }

                if (!this.CompareStringsHandleNulls(queryData._options, options, true))
                {
                    throw new ExceptionBadCode("OneGoReadCacheImpl.LoadFromPersistStore - options was different");
                }

                if (!this.CompareStringsHandleNulls(queryData._viewName, inViewNameInCache, true))
                {
                    throw new ExceptionBadCode("OneGoReadCacheImpl.LoadFromPersistStore - options was different");
                }

                // Throws if the caller passed null columns.
                if (inColumnsInCache.Length != queryData._columns.Length)
                {
                    throw new ExceptionBadCode("OneGoReadCacheImpl.LoadFromPersistStore - columns size was different");
                }

                // Column positions must match one for one, since the key keeps column order.
                for (int i = 0; i < inColumnsInCache.Length; i++)
                {
                    if (!this.CompareStringsHandleNulls(inColumnsInCache[i], queryData._columns[i], true))
                    {
                        throw new ExceptionBadCode("OneGoReadCacheImpl.LoadFromPersistStore - column name was different");
                    }
                }

                // At this stage we have chacked that the cacheId is the same, we can safely load the data using the DBCustomer which gives us the right connection string.
                return APIUtils.PerformQuery_ReadInOneGo(queryData._viewName, queryData._queryClause, queryData._columns, new RCOMSchemaVersion(queryData._minMajorVersion, queryData._minMinorVersion)
                                                                    , queryData._dbCustomer, new CallOptions(queryData._options));

            }

            /// <summary>
            /// ContainedItem is string so a simple copy of ref is fine.
            /// </summary>
            protected override string DeepCopyContainedItem(string containedItem)
            {
                // Strings are immutable, so handing out the same reference cannot let one caller
                // change another's cached copy.
                return containedItem;
            }

            /// <summary>
            /// KeyItem is string so a simple copy of ref is fine.
            /// </summary>
            protected override string DeepCopyKeyItem(string keyItem)
            {
                return keyItem;
            }
        }

    }

    /// <summary>
    /// Reads configuration for one vehicle, a whole fleet or the customer; implementations return
    /// the given default or null when nothing is stored.
    /// </summary>
    public interface CustomerConfigurationManager
    {
        /// <summary>
        /// Get a vehicle specific configuration value
        /// </summary>
        /// <param name="key"></param>
        /// <param name="vehicle"></param>
        /// <returns>The config value, or null if it was not set</returns>
        string GetVehicleConfig(string key, int vehicle);

        /// <summary>
        /// Get a vehicle specific configuration value, and deserialise it
        /// </summary>
        /// <typeparam name="T">The type expected to be stored</typeparam>
        /// <param name="key"></param>
        /// <param name="vehicle"></param>
        /// <param name="defaultValue">The default value to return if the configuration was not set</param>
        /// <returns></returns>
        T GetVehicleConfig<T>(string key, int vehicle, T defaultValue);

        /// <summary>
        /// Return a function that will return a fleet type configuration value for a given vehicle,
        /// without calling the database every time.
        /// </summary>
        /// <typeparam name="T">The type expected to be stored</typeparam>
        /// <param name="key"></param>
        /// <param name="defaultValue">The default value to return if the configuration was not set</param>
        /// <returns></returns>
        Func<int, T> GetFleetConfig<T>(string key, T defaultValue);

        /// <summary>
        /// Get a customer specific configuration value
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        /// <returns>The stored configuration value, or the default value if no value was stored</returns>
        string GetCustomerConfig(string key, string defaultValue);

    }

	public static class VehicleConfigurationManagerFactory
    {
        /// <summary>
        /// Databases whose schema is older than this have no configuration table or function, so
        /// they get the stub that always returns defaults.
        /// </summary>
        private static readonly RCOMSchemaVersion required = new RCOMSchemaVersion(0, 2383);

        public static CustomerConfigurationManager Create(DBWrapper rcom, RCOMSchemaVersion version)
        {
            if (!APIUtils.IsSchemaVersionCompatible(version, required))
            {
                return new StubVehicleConfigurationManager();
            }

            return new RCOMDBCustomerConfigurationManager(rcom);
        }
    }

    /// <summary>
    /// Reads configuration from the customer database through FMAPI_VehicleConfigStrings and
    /// FMAPI_GetConfigItemString.
    /// </summary>
    internal class RCOMDBCustomerConfigurationManager : CustomerConfigurationManager
    {
        /// <summary>
        /// ORDER BY VehicleID DESC puts a row for the vehicle before the row with a null VehicleID,
        /// because SQL Server sorts nulls first in ascending order and last in descending order, so
        /// the vehicle value wins over the fleet value.
        /// </summary>
        private static readonly string VEHICLECONFIG_SQL = "SELECT TOP 1 ValueString FROM FMAPI_VehicleConfigStrings WHERE ConfigKey = @Key AND (VehicleID = @Vehicle OR VehicleID IS NULL) ORDER BY VehicleID DESC";
        private static readonly string FLEETCONFIG_SQL = "SELECT ValueString, VehicleID FROM FMAPI_VehicleConfigStrings WHERE ConfigKey = @Key";
        private static readonly string CUSTOMERCONFIG_SQL = "SELECT dbo.FMAPI_GetConfigItemString(@configKey, @defaultValue)";

        private readonly DBWrapper rcom;

        internal RCOMDBCustomerConfigurationManager(DBWrapper rcom)
        {
            this.rcom = rcom;
        }

        public string GetVehicleConfig(string key, int vehicle)
        {
            string value = null;

            rcom.ExecuteQueryReader(VEHICLECONFIG_SQL, r =>
            {
                value = r["ValueString"] as string;
                // Returning false stops reading after the first row, which the TOP 1 already
                // limits to one.
                return false;
            },
            SPParamIn.New("@Key", key),
            SPParamIn.New("@Vehicle", vehicle));

            return value;
        }

        public T GetVehicleConfig<T>(string key, int vehicle, T defaultValue)
        {
            var valueStr = GetVehicleConfig(key, vehicle);

            // An empty stored string counts as unset and gives the default, not a deserialize
            // call.
            if (!string.IsNullOrEmpty(valueStr))
            {
                return JsonConvert.DeserializeObject<T>(valueStr);
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Reads every row for the key once, so the returned function answers per vehicle without
        /// going back to the database.
        /// </summary>
        public Func<int, T> GetFleetConfig<T>(string key, T defaultValue)
        {
            var vehicleSpecificConfigs = new Dictionary<int, T>();
            T fleetConfig = defaultValue;

            rcom.ExecuteQueryReader(FLEETCONFIG_SQL, r =>
            {
                var valueStr = r["ValueString"] as string;
                // An empty string in a row is replaced by the default before it is stored.
                var value = string.IsNullOrEmpty(valueStr) ? defaultValue : JsonConvert.DeserializeObject<T>(valueStr);

                // A row with no VehicleID is the fleet-wide value; if several such rows exist, the
                // last one read wins.
                if (r["VehicleID"] == null || r["VehicleID"] == DBNull.Value)
                {
                    fleetConfig = value; // This row is a fleet-type config, not specific to any vehicle
                }
                else if (value != null)
                {
                    vehicleSpecificConfigs[(int)r["VehicleID"]] = value;
                }

                return true;
            },
            SPParamIn.New("@Key", key));

            // The function captures the dictionary and fleet value, so later database changes are
            // not seen by it.
            return vehicle => vehicleSpecificConfigs.ContainsKey(vehicle) ? vehicleSpecificConfigs[vehicle] : fleetConfig;
        }

        public string GetCustomerConfig(string key, string defaultValue)
        {
            // The database function gets the default, so the fallback happens in SQL; ToString
            // throws if the scalar comes back null.
            return rcom.ExecuteScalar(CUSTOMERCONFIG_SQL,
                SPParamIn.New("@configKey", key),
                SPParamIn.New("@defaultValue", defaultValue)).ToString();
        }
    }

    /// <summary>
    /// Used on schemas too old for configuration storage: every lookup returns the default, or null
    /// when no default is given.
    /// </summary>
    internal class StubVehicleConfigurationManager : CustomerConfigurationManager
    {
        public string GetVehicleConfig(string key, int vehicle)
        {
            return null;
        }

        public T GetVehicleConfig<T>(string key, int vehicle, T defaultValue)
        {
            return defaultValue;
        }

        public Func<int, T> GetFleetConfig<T>(string key, T defaultValue)
        {
            return _ => defaultValue;
        }

        public string GetCustomerConfig(string key, string defaultValue)
        {
            return defaultValue;
        }
    }
}
