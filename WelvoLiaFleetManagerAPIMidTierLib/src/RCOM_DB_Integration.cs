/*
 * Reads schema metadata from an R-COM database through DBWrapper and caches it. RCOMSchemaMgr asks
 * RCOMSchemaVersionCache for a customer's schema version and RCOMDBInfoCache for the column names
 * of a view or table function, with maximum ages taken from ConfigMgr. Both loaders call the
 * GetSchemaVersion stored procedure, and the column loader also refuses to run when the database's
 * version differs from the one in its key. RCOMSchemaVersion is an immutable major.minor pair with
 * value equality, used inside keys. CheckIfRCOMDBIsConnectable runs similar queries outside the
 * caches to judge a database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using WelvoLia.CydeVo.Database;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    /// <summary>
    /// Each name is followed by a semicolon, e.g. "Columns: Id;Name;"; an empty list gives
    /// "Columns: ".
    /// </summary>
    public class ColumnNamesList : List<string>
    {
        public override string ToString()
        {
            StringBuilder retVal = new StringBuilder();
            retVal.Append("Columns: ");
            foreach (var str in this)
            {
                retVal.Append(str + ";");
            }
            return retVal.ToString();
        }
    }
    public class RCOMDBInfo
    {
        public ColumnNamesList _columnNames = new ColumnNamesList();
    }
    public class RCOMDBInfoCache : CacheImplementation<RCOMDBInfoCache.CacheId, RCOMDBInfo>
    {
        /// <summary>
        /// Two keys are equal only when name, entity type and version all match. The hash uses only
        /// version and name, so a view and a table function with the same name share a hash but
        /// stay distinct.
        /// </summary>
        public class CacheId : IEquatable<CacheId>
        {
            public string DBEntityName { get; set; }
            public RCOMSchemaMgr.DBEntityType DBEntityType { get; set; }
            public RCOMSchemaVersion SchemaVersion { get; set; }
            /// <summary>
            /// A null argument gives false through object.Equals; an argument that is not a CacheId
            /// throws InvalidCastException.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj == null)
                    return base.Equals(obj);

                CacheId verObject = obj as CacheId;
                if ((object)verObject == null)
                    throw new InvalidCastException("The 'obj' argument is not a CacheId object.");
                else
                    return Equals(verObject);
            }

            public bool Equals(CacheId other)
            {
                return (DBEntityName == other.DBEntityName && DBEntityType == other.DBEntityType && SchemaVersion.Equals(other.SchemaVersion));
            }

            public override int GetHashCode()
            {
                return SchemaVersion.GetHashCode() + DBEntityName.GetHashCode();
            }

            public static bool operator ==(CacheId v1, CacheId v2)
            {
                return v1.Equals(v2);
            }

            public static bool operator !=(CacheId v1, CacheId v2)
            {
                return !v1.Equals(v2);
            }

            /// <summary>
            /// Example output: "1.2_EX_GPSReadings_View".
            /// </summary>
            public override string ToString()
            {
                return SchemaVersion + "_" + DBEntityName + "_" + DBEntityType.ToString();
            }

        }
        protected internal RCOMDBInfoCache() { }

        /// <summary>
        /// customData is cast directly to the DBWrapper to query. Inside one transaction wrapper,
        /// the method first re-reads the database's schema version and throws if it differs from
        /// the key's, so no result is built under a version it was not read from. An entity with no
        /// rows gives an empty list.
        /// </summary>
        protected override RCOMDBInfo LoadFromPersistStore(CacheId cacheId, object customData)
        {
            DBWrapper rcomdb = ((DBWrapper)customData);
            RCOMDBInfo retVal = new RCOMDBInfo();
            using (DBTransactionWrapper t = new DBTransactionWrapper(rcomdb))
            {
                RCOMSchemaVersion dbSchemaVersion = null;
                DataSet dsVersion = rcomdb.RunSPDataSet("GetSchemaVersion", new List<SPParam>());
                // GetSchemaVersion must return exactly one table with two columns and one row,
                // read as "major" and "minor".
                if (dsVersion.Tables.Count != 1 ||
                    dsVersion.Tables[0].Columns.Count != 2 ||
                    dsVersion.Tables[0].Rows.Count != 1)
                    throw new ExceptionBadCode("GetRCOMDBSchemaVersion SP returned unexpected DataSet");

                var major = Convert.ToInt32(dsVersion.Tables[0].Rows[0]["major"]);
                var minor = Convert.ToInt32(dsVersion.Tables[0].Rows[0]["minor"]);
                dbSchemaVersion = new RCOMSchemaVersion(major, minor);
                if (cacheId.SchemaVersion != dbSchemaVersion)
                    throw new ExceptionBadCode("GetRCOMDBSchemaVersion SP returned unexpected Version");

                if (cacheId.DBEntityType == RCOMSchemaMgr.DBEntityType.View)
                {
                    // A null name becomes empty, and each apostrophe is doubled so the name stays
                    // inside the SQL string literal.
                    string queryStr = "SELECT COLUMN_NAME FROM CORE__IntegrationViews where table_name='" + (cacheId.DBEntityName ?? "").Replace("'", "''") + "'";
                    var ds = rcomdb.ExecuteQuery(queryStr);
                    if (ds.Columns.Count != 1)
                        throw new ExceptionBadCode("GetRCOMDBColumnNames query returned unexpected DataSet");
                    foreach (DataRow r in ds.Rows)
                        retVal._columnNames.Add(r[0].ToString());
                }
                else
                {
                    // The name is cut at its first character that is not a letter, digit or
                    // underscore, so "fn_Trips(@from)" becomes "fn_Trips". A name with no such
                    // character is used unchanged.
                    string queryStr = "SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.ROUTINE_COLUMNS where table_name='" + Regex.Replace(cacheId.DBEntityName, @"(.*?)[^A-Za-z0-9_]+.*", "$1") + "'";
                    var ds = rcomdb.ExecuteQuery(queryStr);
                    if (ds.Columns.Count != 1)
                        throw new ExceptionBadCode("GetRCOMDBColumnNames query returned unexpected DataSet");
                    foreach (DataRow r in ds.Rows)
                        retVal._columnNames.Add(r[0].ToString());
                }
            }
            return retVal;
        }

        /// <summary>
        /// The list is copied so callers cannot change the cached one; the immutable strings are
        /// shared.
        /// </summary>
        protected override RCOMDBInfo DeepCopyContainedItem(RCOMDBInfo containedItem)
        {            
            RCOMDBInfo retVal = new RCOMDBInfo();
            foreach (var n in containedItem._columnNames)
                retVal._columnNames.Add(n);
            return retVal;
        }

        protected override RCOMDBInfoCache.CacheId DeepCopyKeyItem(RCOMDBInfoCache.CacheId keyItem)
        {
            return new RCOMDBInfoCache.CacheId
            {
                SchemaVersion = (RCOMSchemaVersion)keyItem.SchemaVersion.Clone()
                , DBEntityName = keyItem.DBEntityName
                , DBEntityType = keyItem.DBEntityType                
            };
        }
    }
    public class RCOMSchemaMgr
    {
        public enum DBEntityType
        {
            View,
            TableFunction
        }

        internal RCOMDBInfoCache _RCOMDBInfoCache = new RCOMDBInfoCache();        
        internal RCOMSchemaVersionCache _RCOMSchemaVersionCache = new RCOMSchemaVersionCache();

        internal RCOMSchemaMgr() { }

        /// <summary>
        /// Looks up the version cached per customer id and discards the cache's item info.
        /// </summary>
        public virtual RCOMSchemaVersion GetRCOMDBSchemaVersion(DBWrapper rcomdb, DBCustomer c)
        {
            CacheImplementation<Int32, RCOMSchemaVersion>.ItemInfo itemInfo;
            return GetRCOMDBSchemaVersion(rcomdb, c.Id, out itemInfo);
        }

        /// <summary>
        /// The version is part of the key, so a schema upgrade produces a separate cache entry.
        /// </summary>
        public virtual RCOMDBInfo GetRCOMDBInfo(DBWrapper db, RCOMSchemaVersion version, string viewName, DBEntityType entityType)
        {
            RCOMDBInfoCache.CacheId cacheId = new RCOMDBInfoCache.CacheId
            {
                SchemaVersion = version
                , DBEntityName = viewName
                , DBEntityType = entityType
            };

            CacheImplementation<RCOMDBInfoCache.CacheId, RCOMDBInfo>.ItemInfo itemInfo;
            return _RCOMDBInfoCache.GetItem(cacheId, Singletons.Instance.ConfigMgr.RCOMDBViewColumnsMaxAge, db, out itemInfo);
        }

        protected virtual RCOMSchemaVersion GetRCOMDBSchemaVersion(DBWrapper db, Int32 customerId, out CacheImplementation<Int32, RCOMSchemaVersion>.ItemInfo itemInfo)
        {
            return _RCOMSchemaVersionCache.GetItem(customerId, Singletons.Instance.ConfigMgr.RCOMDBSchemaVersionMaxAge, db, out itemInfo);
        }

        public void DumpCacheContents(System.Xml.XmlTextWriter xmlWriter)
        {
            xmlWriter.WriteStartElement(this.GetType().Name);

            _RCOMSchemaVersionCache.DumpContents(xmlWriter);
            _RCOMDBInfoCache.DumpContents(xmlWriter);

            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Returns true with "Schema version is x.y". Any exception raised along the way is logged
        /// and caught, and its message comes back with false.
        /// </summary>
        public bool CheckIfRCOMDBIsConnectable(DBWrapper db, out string info)
        {
            try
            {
                DataSet dsVersion = db.RunSPDataSet("GetSchemaVersion", new List<SPParam>());
                if (dsVersion.Tables.Count != 1 ||
                    dsVersion.Tables[0].Columns.Count != 2 ||
                    dsVersion.Tables[0].Rows.Count != 1)
                    throw new ExceptionBadConfig("Executing GetSchemaVersion failed");

                var major = Convert.ToInt32(dsVersion.Tables[0].Rows[0]["major"]);
                var minor = Convert.ToInt32(dsVersion.Tables[0].Rows[0]["minor"]);
                var dbSchemaVersion = new RCOMSchemaVersion(major, minor);

                // The minimum is 0.708, so 0.707 fails while 0.708 and 1.0 pass, since any major
                // above 0 is accepted whatever the minor.
                if (dbSchemaVersion.Major < 0 || (dbSchemaVersion.Major == 0 && dbSchemaVersion.Minor < 708))
                    throw new ExceptionBadConfig(string.Format("R-COM DB is too old to be accessed via FleetManagerApi. R-COM DB version: {0} Minimum supported version: {1}", dbSchemaVersion.ToString(), "0.708"));

                // EX_GPSReadings must list at least one column in CORE__IntegrationViews.
                string queryStr = "SELECT COLUMN_NAME FROM CORE__IntegrationViews where table_name='EX_GPSReadings'";
                var ds = db.ExecuteQuery(queryStr);
                if (ds.Columns.Count != 1 || ds.Rows.Count == 0)
                    throw new ExceptionBadConfig("CORE__IntegrationViews returned unexpected DataTable. Have you executed Util_AddFleetManagerAPIAccess on the R-COM DB?");

                info = "Schema version is " + dbSchemaVersion.ToString();
                return true;
            }
            catch (Exception ex)
            {
                Logger.TraceException(ex);
                info = ex.Message;
                return false;
            }
        }
    }
    public class RCOMSchemaVersionCache : CacheImplementation<Int32, RCOMSchemaVersion>
    {
        protected internal RCOMSchemaVersionCache() { }

        /// <summary>
        /// Returns null after logging when GetSchemaVersion returns an unexpected shape; database
        /// or conversion errors still propagate.
        /// </summary>
        protected override RCOMSchemaVersion LoadFromPersistStore(Int32 cacheId, object customData)
        {
            try
            {
                DBWrapper rcomdb = ((DBWrapper)customData);
                DataSet dsVersion = rcomdb.RunSPDataSet("GetSchemaVersion", new List<SPParam>());
                if (dsVersion.Tables.Count != 1 ||
                    dsVersion.Tables[0].Columns.Count != 2 ||
                    dsVersion.Tables[0].Rows.Count != 1)
                    throw new ExceptionBadCode("GetRCOMDBSchemaVersion SP returned unexpected DataSet");

                var major = Convert.ToInt32(dsVersion.Tables[0].Rows[0]["major"]);
                var minor = Convert.ToInt32(dsVersion.Tables[0].Rows[0]["minor"]);
                return new RCOMSchemaVersion(major, minor);

            }
            catch (ExceptionBadCode e)
            {
                Logger.TraceException(e);
                return null;
            }
        }
        protected override RCOMSchemaVersion DeepCopyContainedItem(RCOMSchemaVersion containedItem)
        {
            return (RCOMSchemaVersion)containedItem.Clone();
        }
        protected override Int32 DeepCopyKeyItem(Int32 keyItem)
        {
            return keyItem;
        }
    }

    /// <summary>
    /// Immutable major.minor pair. The hash uses only Minor, so 1.3 and 2.3 share a hash but are
    /// unequal, which still agrees with Equals.
    /// </summary>
    public class RCOMSchemaVersion : IEquatable<RCOMSchemaVersion>, ICloneable
    {
        private Int32 _Major;
        private Int32 _Minor;
        public RCOMSchemaVersion(Int32 Major, Int32 Minor)
        {
            _Major = Major;
            _Minor = Minor;
        }
        public Int32 Major
        {
            get
            {
                return _Major;
            }
        }
        public Int32 Minor
        {
            get
            {
                return _Minor;
            }
        }

        public override string ToString()
        {
            return string.Format("{0}.{1}", _Major, _Minor);
        }

        public object Clone()
        {
            return new RCOMSchemaVersion(this.Major, this.Minor);
        }

        /// <summary>
        /// Asks whether the argument is newer than this instance. With this at 1.5, both 1.6 and
        /// 2.0 are newer. 1.5 is not newer but passes IsXVersionNewerOrEqual, and 0.9 passes
        /// neither.
        /// </summary>
        public bool IsXVersionNewer(RCOMSchemaVersion XVersion)
        {
            return XVersion._Major > _Major || XVersion._Major == _Major && XVersion._Minor > _Minor;
        }
        public bool IsXVersionNewerOrEqual(RCOMSchemaVersion XVersion)
        {
            return XVersion._Major > _Major || XVersion._Major == _Major && XVersion._Minor >= _Minor;
        }

        /// <summary>
        /// A non-RCOMSchemaVersion argument throws InvalidCastException instead of returning false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return base.Equals(obj);

            if (!(obj is RCOMSchemaVersion))
                throw new InvalidCastException("The 'obj' argument is not a RCOMSchemaVersion object.");
            else
                return Equals(obj as RCOMSchemaVersion);
        }

        /// <summary>
        /// The null test goes through operator ==, which compares references when its left side is
        /// null, so a null other returns false.
        /// </summary>
        public bool Equals(RCOMSchemaVersion other)
        {
            if (other == default(RCOMSchemaVersion))
                return false;
            return this.Major == other.Major && this.Minor == other.Minor;
        }

        public override int GetHashCode()
        {
            return this.Minor.GetHashCode();
        }

        /// <summary>
        /// Two nulls are equal, and a null left side against a non-null right is unequal; otherwise
        /// Equals decides.
        /// </summary>
        public static bool operator ==(RCOMSchemaVersion v1, RCOMSchemaVersion v2)
        {
            if ((object)v1 == null)            
                return (object)v1 == (object)v2;            
            return v1.Equals(v2);
        }

        public static bool operator !=(RCOMSchemaVersion v1, RCOMSchemaVersion v2)
        {
            return !v1.Equals(v2);
        }
    }
}
