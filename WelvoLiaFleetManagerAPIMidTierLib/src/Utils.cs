/*
 * Shared helpers for the API layer: they build XML responses from data tables or from element
 * names and attribute pairs, assemble SELECT statements from requested and available columns,
 * compute hex-encoded hashes, report versions of loaded assemblies and check the admin database
 * schema version. DataTableToXml does the row-by-row conversion, and CreateXMLResponseFromDBObject
 * wraps it in a root document shaped by the caller's CallOptions. CheckAdminDBVersion takes the
 * expected version from the AdminDBVersion attribute on this assembly, compares it with what
 * GetAdminDBVersion reads from the database, and throws when they are incompatible.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using WelvoLia.CydeVo.Logging;
using log4net;
using WelvoLia.CydeVo.Database;

// The admin database schema version this library expects (WelvoLiaFleetManagerAPIService/Database/AdminDB.sql).
[assembly: WelvoLia.FleetManagerAPI.MidTierLib.AdminDBVersion(1, 0)]

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class Utils
    {
        /// <summary>
        /// Each delegate writes its part of a response into the shared writer; DumpResultToString
        /// calls them in order inside one root element.
        /// </summary>
        public delegate void DumpFunctionDelegate(XmlTextWriter tw);

        public static string XmlDocument2String(XmlDocument xml)
        {
            return xml.OuterXml;
        }

        /// <summary>
        /// With no delegates the result is an empty root element; the XmlTextWriter is disposed
        /// before the StringWriter is read, which flushes the closing tag into it.
        /// </summary>
        public static string DumpResultToString(params DumpFunctionDelegate[] dumpFunc)
        {
            using (StringWriter sw = new StringWriter())
            {
                using (XmlTextWriter tw = new XmlTextWriter(sw))
                {
                    tw.WriteStartElement("root");
                    foreach (DumpFunctionDelegate d in dumpFunc)
                        d(tw);
                    tw.WriteEndElement();
                }
                return sw.ToString();
            }
        }

        /// <summary>
        /// Writes one element named xmlRootName holding an optional metadata/columntypes element,
        /// whose attributes map column names to .NET type names, then one row element per DataRow
        /// with one attribute per column.
        /// </summary>
        public static void DataTableToXml(XmlWriter xmlWriter, DataTable dt, string xmlRootName, bool includeColumnTypesDescription, bool useMillisecondResolution)
        {
            xmlWriter.WriteStartElement(xmlRootName);
            if (includeColumnTypesDescription)
            {
                xmlWriter.WriteStartElement("metadata");
                xmlWriter.WriteStartElement("columntypes");
                foreach (DataColumn column in dt.Columns)
                {
                    xmlWriter.WriteStartAttribute(column.ColumnName);
                    xmlWriter.WriteString(column.DataType.FullName);
                    xmlWriter.WriteEndAttribute();
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
            }

            foreach (DataRow row in dt.Rows)
            {
                xmlWriter.WriteStartElement("row");
                foreach (DataColumn col in dt.Columns)
                {
                    xmlWriter.WriteStartAttribute(col.ColumnName);
                    object val = row[col];
                    // Nulls become empty attributes, so in the output a null and an empty string
                    // look the same.
                    if (val is DBNull)
                    {
                        xmlWriter.WriteString("");
                    }
                    else if (val is DateTime)
                    {
                        var dtVal = (DateTime)val;
                        if (useMillisecondResolution)
                        {
                            // Milliseconds are kept and a literal Z is appended without converting
                            // the value to UTC.
                            xmlWriter.WriteString(dtVal.ToString("yyyy-MM-dd HH:mm:ss.fffZ"));
                        }
                        else
                        {
                            // The 'u' pattern gives 'yyyy-MM-dd HH:mm:ss' followed by Z, drops
                            // fractions and also does no UTC conversion.
                            xmlWriter.WriteString(dtVal.ToString("u",CultureInfo.InvariantCulture));
                        }
                    }
                    else if (val is string)
                    {
                        // Leading and trailing whitespace, such as the padding of fixed-width
                        // columns, is removed.
                        xmlWriter.WriteString(((string)val).Trim());
                    }
                    else if (val is Byte[])
                    {
                        // Binary values are only logged and leave an empty attribute, so the rest
                        // of the table is still written.
                        Logger.TraceError("Column type byte[] is not supported");
                    }
                    else
                    {
                        // Other types use a ToString(IFormatProvider) overload when they have one,
                        // so a value such as 1.5 is written with an invariant '.' whatever the
                        // thread culture; types without one fall back to plain ToString.
                        MethodInfo[] methodInfo = val.GetType().GetMethods();
                        MethodInfo overloadInfo = null;

                        foreach (MethodInfo mi in methodInfo)
                        {
                            if (mi.Name == "ToString")
                            {
                                ParameterInfo[] paramInfo = mi.GetParameters();
                                if (paramInfo.Length == 1 && paramInfo[0].ParameterType == typeof(IFormatProvider))
                                {
                                    overloadInfo = mi;
                                    break;
                                }
                            }
                        }

                        if (overloadInfo != null)
                        {
                            xmlWriter.WriteString((string)overloadInfo.Invoke(val, new object[] { CultureInfo.InvariantCulture }));
                        }
                        else
                        {
                            xmlWriter.WriteString(val.ToString());
                        }
                    }
                    xmlWriter.WriteEndAttribute();
                }
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Produces a full XML document: declaration, root, then the DataTableToXml output under
        /// objectName; because the target is a StringWriter, the declaration names UTF-16.
        /// </summary>
        public static string CreateXMLResponseFromDBObject(string objectName,  CallOptions callOptions, DataTable dt)
        {
            using (StringWriter sw = new StringWriter())
            {
                using (XmlTextWriter xmlWriter = new XmlTextWriter(sw))
                {
                    // http://msdn.microsoft.com/en-us/library/5ky6b40b.aspx
                    xmlWriter.Indentation = 4;
                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement("root");
                    DataTableToXml(xmlWriter, dt, objectName, callOptions.IncludeCSharpColumnTypes,callOptions.UseMillisecondResolution);
                 
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                }
                return sw.ToString();
            }
        }
       
        /// <summary>
        /// Null becomes 'null', dates use the sortable 's' form, and a ToString that throws yields
        /// 'Unknown' instead of propagating.
        /// </summary>
        public static string FormatGenericObject(object o)
        {
            try
            {
                if (o == null)
                    return "null";
                else if (o is DateTime)
                {
                    return ((DateTime)o).ToString("s");
                }
                return o.ToString();
            }
            catch (Exception)
            {
                return "Unknown";
            }
        }

        /// <summary>
        /// Element names are opened nested, each inside the previous, and the attributes land on
        /// the innermost; WriteEndElement closes only that one and WriteEndDocument closes the
        /// rest. Names {a, b} with error=x give &lt;root&gt;&lt;a&gt;&lt;b error="x"
        /// /&gt;&lt;/a&gt;&lt;/root&gt;, and an empty name list puts the attributes on root.
        /// </summary>
        public static string CreateXMLResponse(IEnumerable<string> elementNames, Dictionary<string, string> attributes)
        {
            using (StringWriter sw = new StringWriter())
            {
                using (XmlTextWriter xmlWriter = new XmlTextWriter(sw))
                {
                    // http://msdn.microsoft.com/en-us/library/5ky6b40b.aspx
                    xmlWriter.Indentation = 4;
                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement("root");
                    foreach (string el in elementNames)
                    {
                        xmlWriter.WriteStartElement(el);
                    }

                    foreach (var attrib in attributes)
                    {
                        xmlWriter.WriteStartAttribute(attrib.Key);
                        xmlWriter.WriteString(attrib.Value);
                        xmlWriter.WriteEndAttribute();
                    }

                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                }

                return sw.ToString();
            }
        }

        public static string CreateXmlErrorResponse(string operation, string errorMsg)
        {
            // Yields a document whose single element, named after the operation, carries an error
            // attribute holding the message.
            return CreateXMLResponse(new List<string> { operation }, new Dictionary<string, string>() { { "error", errorMsg } });
        }

        // helper method to retain columns we need and get rid of the others. It has to be performed this way
        // because typed datatables do not support property 'columnName'
        public static void PurgeUnnecessaryColumns(DataTable dt, IEnumerable<string> requiredColumns)
        {
            // Names are collected first because removing from dt.Columns while enumerating it
            // would break the enumeration; matching ignores case.
            List<string> columnsToDelete = new List<string>();
            foreach (DataColumn column in dt.Columns)
                if (!requiredColumns.Contains(column.ColumnName, StringComparer.InvariantCultureIgnoreCase))
                    columnsToDelete.Add(column.ColumnName);

            foreach (string columnName in columnsToDelete)
            {
                dt.Columns.Remove(columnName);
            }
        }

        /// <summary>
        /// Builds 'select [top N [with ties]] columns from view modifiers'. A requested column that
        /// exists is written with the existing spelling, and a missing one becomes 'name=NULL' so
        /// the result still has that column; for example {id, Foo, ID} with existing {Id} gives
        /// 'select Id, Foo=NULL from view'.
        /// </summary>
        public static string ForgeQuery(string viewName, IEnumerable<string> queriedColumns, IEnumerable<string> existingColumns, string queryModifiers, int topNumber, bool withTies)
        {
            if (queriedColumns.Count() < 1)
                throw new ExceptionBadCode("number of specified columns cannot be less than 1");

            StringBuilder sb = new StringBuilder();
            // A topNumber of zero or less means no TOP clause, and withTies is then ignored.
            if (topNumber > 0)
            {
                sb.Append("select top " + topNumber.ToString());
                if (withTies)
                    sb.Append(" with ties ");
                else
                    sb.Append(" ");
            }
            else
            {
                sb.Append("select ");
            }
            List<string> cleanColumns = new List<string>();
            foreach (var col in queriedColumns)
			{
                // The case-insensitive check compares against stored entries, which for missing
                // columns hold 'name=NULL', so a repeated missing name passes it and is removed by
                // the Distinct below.
                if (!cleanColumns.Contains(col, StringComparer.InvariantCultureIgnoreCase))
                    if (existingColumns.Contains(col, StringComparer.InvariantCultureIgnoreCase))
                        cleanColumns.Add(existingColumns.Single((c) => c.Equals(col, StringComparison.CurrentCultureIgnoreCase)));
                    else
                        cleanColumns.Add(col + "=NULL");
			}
            foreach (var col in cleanColumns.Distinct())
            {
                sb.Append(col);
                sb.Append(", ");
            }
            // Removes the ', ' after the last column; the count check above guarantees at least
            // one column.
            sb.Remove(sb.Length - 2, 2);
            sb.Append(" from ");
            sb.Append(viewName);
            sb.Append(" ");
            sb.Append(queryModifiers);
            // Trim removes the trailing space left when queryModifiers is empty.
            return sb.ToString().Trim();
        }

        #region HASH functions

        public static string CalculateSHA1(string text)
        {
            // Hashes the UTF-16LE bytes of the text, so it matches only hashes computed over that
            // encoding; the output is uppercase hex without separators, 40 characters for SHA-1.
            byte[] data = Encoding.Unicode.GetBytes(text);
            SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
            return BitConverter.ToString(sha1.ComputeHash(data)).Replace("-", "");
        }

        public static string CalculateMD5(string text)
        {
            // Same encoding and hex format as CalculateSHA1, giving 32 characters.
            byte[] data = Encoding.Unicode.GetBytes(text);
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "");
        }

        // this function is _USED_ in the stored procedures
        public static string CalculatePasswordSHA1(string pwd)
        {
            return CalculateSHA1(pwd);
        }

        #endregion


        // same as LogAndGetCustomerMessage except for string to cliend is standard internal error message
        public static string LogAndGetInternalMessage(Exception ex)
        {
            // The classified exception's InternalMessage is both logged as a warning and returned,
            // without the session tags ScopeLogger adds.
            LanteVelException btEx = Singletons.Instance.ExceptionClassifier.ClassifyException(ex);
            Logger.TraceException(btEx);
            Logger.TraceWarning(btEx.InternalMessage);
            return btEx.InternalMessage;
        }

		
		/// <summary>
		/// Maps the manifest module file name to the version of every loaded assembly whose single
		/// AssemblyCompany attribute equals a fixed company name; two such assemblies with the same
		/// module name would make Add throw.
		/// </summary>
		public static IDictionary<string, string> GetLantevelBinariesVersionInfo()
		{
			var ret = new Dictionary<string, string>();
			var asms = System.AppDomain.CurrentDomain.GetAssemblies();
			foreach (var a in asms)
			{
				var attrs = a.GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), false);
				if (attrs.Count() == 1 && ((System.Reflection.AssemblyCompanyAttribute)attrs[0]).Company == "WelvoLia")
					ret.Add(a.ManifestModule.Name, a.GetName().Version.ToString());
			}
			return ret;
		}

		public static string GetLantevelBinariesVersionString()
		{
			var l = GetLantevelBinariesVersionInfo();
			string ret = "";
			foreach (var kv in l)
				ret += kv.Key + " " + kv.Value + ";";
			return ret;
		}

        public static void GetAdminDBVersion(DBWrapper adminDB, out int major, out int minor)
        {
            // GetSchemaVersion must return exactly one table with two columns and one row, read as
            // major and minor; any other shape is treated as a configuration error.
            DataSet ds = adminDB.RunSPDataSet("GetSchemaVersion", new List<SPParam>());
            if (ds.Tables.Count != 1 || ds.Tables[0].Columns.Count!=2 || ds.Tables[0].Rows.Count!=1)
                throw new ExceptionBadConfig("CheckAdminDBVersion - Executing GetSchemaVersion failed");
            major = Convert.ToInt32(ds.Tables[0].Rows[0]["major"]);
            minor = Convert.ToInt32(ds.Tables[0].Rows[0]["minor"]);
        }

        // called once, on startup and checks if the version of the database is supported by this version of the product
        public static void CheckAdminDBVersion(DBWrapper adminDB)
        {
            // The expected version comes from the assembly-level attribute declared at the top of
            // this file.
            var attrs = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AdminDBVersionAttribute), true);
            // Without exactly one attribute the check is skipped after logging, and startup
            // continues without a version comparison.
            if (attrs.Count() != 1)
            {
                Logger.TraceError("CheckAdminDBVersion cannot complete as GetCustomAttributes() returned {0} attributes.", attrs.Count());
                return;
            }
            var expectedDBVer = (AdminDBVersionAttribute)attrs[0];
            int major=-1, minor=-1;
            GetAdminDBVersion(adminDB, out major, out minor);
            // Major must match exactly while minor may be newer: with expected 1.0, a database at
            // 1.3 passes and one at 2.0 or 0.9 fails.
            if (major != expectedDBVer.Major)
                throw new ExceptionBadConfig("AdminDB major version is not supported by this version of the application. DBVersion: " + major + "." + minor + 
                                                                                                                        " Expected version: " + expectedDBVer.Major+"."+expectedDBVer.Minor);
            if (minor < expectedDBVer.Minor)
                throw new ExceptionBadConfig("AdminDB minor version is not supported by this version of the application. DBVersion: " + major + "." + minor +
                                                                                                                        " Expected version: " + expectedDBVer.Major+"."+expectedDBVer.Minor);
		}
    }

    /// <summary>
    /// Allowed once per assembly; CheckAdminDBVersion reads it from the executing assembly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=false)]
    public class AdminDBVersionAttribute : System.Attribute
    {
        public AdminDBVersionAttribute(int major, int minor)
        {
            Major = major;
            Minor = minor;
        }
        public int Major { get; set; }
        public int Minor { get; set; }
    }
}
