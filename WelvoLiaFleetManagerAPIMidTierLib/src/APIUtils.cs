/*
 * Validates and trace-logs incoming API parameters, and runs version-checked queries against a
 * customer's RCOM database view, returning the rows as an indented XML string under a "root"
 * element. Each query path opens a DBWrapper for the customer and reads the database's schema
 * version. CheckMinimumVersion rejects versions older than the function needs, then the view's
 * column info is read and Utils.ForgeQuery builds the select. The generation-number and timestamp
 * models serve paged reads. They clamp the caller's row count to the customer's TopXmin/TopXmax
 * bounds and add the tracking column to the select. Through ref parameters they hand back the
 * tracking value of the last row and the row count actually used.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Text;
using WelvoLia.CydeVo.Database;

namespace WelvoLia.FleetManagerAPI.MidTierLib {

  /// <summary>
  /// Stateless helper: every member is static, so callers use it without an instance.
  /// </summary>
  public class APIUtils {
    /// <summary>
    /// Validates the passed parameter making sure it is not null or empty and logs the trace.  An exception is thrown if the parameter is invalid
    /// </summary>
    /// <param name="p">The parema</param>
    /// <param name="paramName">The name of the parameter (use for logging)</param>
    public static void LogAndValidateParam(ICollection p, string paramName) {
      // A null or empty collection is rejected here; LogAndValidateParamAllowNull routes those
      // cases to a plain log line instead.
      if (p == null || p.Count == 0) {
        throw new ExceptionAPIInputParam(paramName + " not specified");
      }

      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      sb.Append("Parameter " + paramName + "=[");
      foreach (object o in p) {
        // Each element is quoted and followed by a space, so ids 7 and 9 build "Parameter ids=['7'
        // '9' " before the trailing space is cut.
        sb.Append("'" + o.ToString() + "' ");
      }
      // Removes the space after the last element; the Count check above ensures one was written,
      // giving "Parameter ids=['7' '9']".
      sb.Remove(sb.Length - 1, 1);
      sb.Append("]");

      Logger.TraceInformation(sb.ToString());
    }

    /// <summary>
    /// Same as the collection overload, except a null or empty collection is logged as "=[]" rather
    /// than thrown.
    /// </summary>
    public static void LogAndValidateParamAllowNull(ICollection p, String paramName) {
      if (p == null || p.Count == 0) {
        Logger.TraceInformation("Parameter " + paramName + "=[]");
      } else {
        LogAndValidateParam(p, paramName);
      }
    }

    /// <summary>
    /// The value itself never reaches the trace; once it is known to be non-empty only asterisks
    /// are logged.
    /// </summary>
    public static void LogAndValidatePassword(string p, string paramName) {
      if (p == null || p.Length == 0) {
        throw new ExceptionAPIInputParam(paramName + " not specified");
      }
      Logger.TraceInformation("Parameter " + paramName + "=*****");
    }

    /// <summary>
    /// Rejects null and "" but accepts whitespace-only strings such as " ".
    /// </summary>
    public static void LogAndValidateParam(string p, string paramName) {
      if (p == null || p.Length == 0) {
        throw new ExceptionAPIInputParam(paramName + " not specified");
      }
      Logger.TraceInformation("Parameter " + paramName + "=" + p);
    }

    /// <summary>
    /// Logs without any check; a null value appends nothing, giving "Parameter name=".
    /// </summary>
    public static void LogAndValidateParamAllowEmptyString(string p, string paramName) {
      Logger.TraceInformation("Parameter " + paramName + "=" + p);
    }

    /// <summary>
    /// Throws ExceptionAPIInputParam on a mismatch; on success the returned value is null.
    /// </summary>
    public static string LogAndValidateEmail(string p, string paramName) {
      Regex regex = new Regex("^([\\w\\.\\-]+)@([\\w\\-]+)((\\.[\\w\\-]+)*\\.\\w{2,})$");
      // A null p makes Regex.Match throw ArgumentNullException rather than ExceptionAPIInputParam.
      Match match = regex.Match(p);
      if (match.Success) {
        Logger.TraceInformation("Parameter " + paramName + "=" + p);
      } else {
        throw new ExceptionAPIInputParam("E-mail is not valid. Please check your inputs.");
      }
      return null;
    }

    public static void LogAndValidateParam(DateTime dt, string paramName) {
      // Accepts years 1900 through 2100 inclusive; DateTime.MinValue (year 1) is rejected.
      if (dt.Year < 1900 || dt.Year > 2100) {
        // Format "s" is the sortable ISO form, e.g. 2015-03-04T10:20:30.
        throw new ExceptionAPIInputParam(string.Format("{0} Value out of range: {1}", paramName, dt.ToString("s")));
      }
      Logger.TraceInformation("Parameter " + paramName + "=" + dt.ToString("s"));
    }

    /// <summary>
    /// The numeric and bool overloads only log; every value of these types is accepted.
    /// </summary>
    public static void LogAndValidateParam(int p, string paramName) {
      Logger.TraceInformation("Parameter " + paramName + "=" + p.ToString());
    }

    public static void LogAndValidateParam(long p, string paramName) {
      Logger.TraceInformation("Parameter " + paramName + "=" + p.ToString());
    }

    public static void LogAndValidateParam(double p, string paramName) {
      Logger.TraceInformation("Parameter " + paramName + "=" + p.ToString());
    }

    public static void LogAndValidateParam(bool p, string paramName) {
      Logger.TraceInformation("Parameter " + paramName + "=" + p.ToString());
    }

    public static void CheckMinimumVersion(RCOMSchemaVersion realVersion, RCOMSchemaVersion minimumVersion) {
      // Throws when IsXVersionNewerOrEqual on the minimum version returns false; each query method
      // calls this before any query against the view runs.
      if (minimumVersion.IsXVersionNewerOrEqual(realVersion) == false) {
        throw new ExceptionRCOMDBVersion("The minimum required RCOM DB version for this function is " + minimumVersion.ToString() + " Your RCOM DB version is: " + realVersion.ToString());
      }
    }

    /// <summary>
    /// Non-throwing form of CheckMinimumVersion, returning the same test's result.
    /// </summary>
    public static bool IsSchemaVersionCompatible(RCOMSchemaVersion realVersion, RCOMSchemaVersion minimumVersion) {
      return minimumVersion.IsXVersionNewerOrEqual(realVersion);
    }

    /// <summary>
    /// Reads every matching row in a single query, passing a row count of 0 to ForgeQuery, and
    /// returns no paging state.
    /// </summary>
    public static string PerformQuery_ReadInOneGo(
      string viewName,
      string queryClause,
      string[] columns,
      RCOMSchemaVersion minVersion,
      DBCustomer c,
      CallOptions callOptions) {

      using (DBWrapper db = Singletons.Instance.CreateRCOMDBWrapper(c)) {
        RCOMSchemaVersion realVersion = Singletons.Instance.RCOMSchemaMgr.GetRCOMDBSchemaVersion(db, c);
        // Throws before the view is inspected or queried, so an outdated database never receives
        // the select.
        CheckMinimumVersion(realVersion, minVersion);

        RCOMDBInfo info = Singletons.Instance.RCOMSchemaMgr.GetRCOMDBInfo(db, realVersion, viewName, RCOMSchemaMgr.DBEntityType.View);

        // ForgeQuery gets both the requested columns and the view's column names read for this
        // schema version.
        DataTable dt = db.ExecuteQuery(Utils.ForgeQuery(viewName, columns, info._columnNames, queryClause, 0, true));

        // Drops result columns outside the caller's list before serialising.
        Utils.PurgeUnnecessaryColumns(dt, columns);

        using (StringWriter sw = new StringWriter()) {
          using (XmlTextWriter xmlWriter = new XmlTextWriter(sw)) {
            xmlWriter.Indentation = 4;
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("root");
            // The table is written inside the root element under the view name; the call options
            // decide whether C# column types are included and whether times carry milliseconds.
            Utils.DataTableToXml(xmlWriter, dt, viewName, callOptions.IncludeCSharpColumnTypes, callOptions.UseMillisecondResolution);
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();
          }
          // Read after the XmlTextWriter's using block ends, so all output has been flushed into
          // the StringWriter.
          return sw.ToString();
        }
      }
    }

    /// <summary>
    /// Convenience overload that runs PerformQuery_GenerationNumbersModel2 with an empty parameter
    /// array.
    /// </summary>
    public static string PerformQuery_GenerationNumbersModel(
      string generationColumnName,
      string viewName,
      string queryClause,
      string[] columns,
      RCOMSchemaVersion minVersion,
      ref int adjustedNumRows,
      ref long lastGeneration,
      DBCustomer c,
      CallOptions callOptions) {

      return PerformQuery_GenerationNumbersModel2(
                               generationColumnName,
                               viewName,
                               queryClause,
                               new SPParamIn[0],
                               columns,
                               minVersion,
                               ref adjustedNumRows,
                               ref lastGeneration,
                               c,
                               callOptions);
    }

    /// <summary>
    /// adjustedNumRows is both input (requested page size) and output (limit actually used);
    /// lastGeneration changes only when rows come back, so an empty result leaves the caller's
    /// value as it was.
    /// </summary>
    public static string PerformQuery_GenerationNumbersModel2(
      string generationColumnName,
      string viewName,
      string queryClause,
      SPParamIn[] args,
      string[] columns,
      RCOMSchemaVersion minVersion,
      ref int adjustedNumRows,
      ref long lastGeneration,
      DBCustomer c,
      CallOptions callOptions) {
      //
      // bring adjustedNumRows within the appropriate bounds
      //
      if (c.TopXmin != null && adjustedNumRows < c.TopXmin.Value) {
        // Example: with TopXmin 10 and TopXmax 500, a request for 5 becomes 10 and one for 1000
        // becomes 500.
        adjustedNumRows = c.TopXmin.Value;
      }

      if (c.TopXmax != null && adjustedNumRows > c.TopXmax.Value) {
        adjustedNumRows = c.TopXmax.Value;
      }

      // Unlike the timestamp model, which raises it to 1, a count still below 1 after the bounds
      // (e.g. 0 with no TopXmin) is thrown as a configuration error.
      if (adjustedNumRows < 1) {
        throw new ExceptionBadConfig(string.Format("adjustedNumRows is less than 1: {0}", adjustedNumRows));
      }

      //
      // prepare the columns that will be used in the select
      //
      List<string> usedColumns = new List<string>();
      usedColumns.AddRange(columns);
      // Compared ignoring case so a caller already listing "generation" for column "Generation"
      // does not select it twice.
      if (usedColumns.Contains(generationColumnName, StringComparer.InvariantCultureIgnoreCase) == false) {
        usedColumns.Add(generationColumnName);
      }

      //
      // perform the select
      //
      using (DBWrapper db = Singletons.Instance.CreateRCOMDBWrapper(c)) {
        RCOMSchemaVersion realVersion = Singletons.Instance.RCOMSchemaMgr.GetRCOMDBSchemaVersion(db, c);
        CheckMinimumVersion(realVersion, minVersion);

        RCOMDBInfo info = Singletons.Instance.RCOMSchemaMgr.GetRCOMDBInfo(db, realVersion, viewName, RCOMSchemaMgr.DBEntityType.View);

        // args are sent as query parameters together with the forged query text.
        DataTable dt = db.ExecuteQuery(Utils.ForgeQuery(viewName, usedColumns, info._columnNames, queryClause, adjustedNumRows, true), args);

        // A full page whose first and last rows carry the same generation value may not end at a
        // change of generation, so the query is repeated with a larger limit.
        if (dt.Rows.Count >= adjustedNumRows) {
          if (dt.Rows[0][generationColumnName].ToString() == dt.Rows[dt.Rows.Count - 1][generationColumnName].ToString()) {
            Logger.TraceWarning("Had to readjust the ajustedRowNumber. New ajustedRowNumber: {0}", adjustedNumRows);
            // Example: with a limit of 100 and 100 rows returned, first and last both at
            // generation 42, the limit becomes 101 and the query runs again with ForgeQuery's
            // final flag set to false.
            adjustedNumRows = dt.Rows.Count + 1;
            dt = db.ExecuteQuery(Utils.ForgeQuery(viewName, usedColumns, info._columnNames, queryClause, adjustedNumRows, false), args);
          }
        }

        // When more rows came back than the limit, the reported count follows the rows actually
        // returned.
        if (dt.Rows.Count > adjustedNumRows) {
          adjustedNumRows = dt.Rows.Count;
        }

        if (dt.Rows.Count > 0) {
          // Taken from the last row as returned; Convert.ToInt64 accepts any numeric column type
          // and throws InvalidCastException on DBNull.
          lastGeneration = Convert.ToInt64(dt.Rows[dt.Rows.Count - 1][generationColumnName]);
        }

        //
        // remove the generation column from the returned set
        //
        Utils.PurgeUnnecessaryColumns(dt, columns);

        //
        // write resulting table into
        //
        using (StringWriter sw = new StringWriter()) {
          // Same serialisation as PerformQuery_ReadInOneGo; by now the purge has removed the
          // generation column unless the caller asked for it.
          using (XmlTextWriter xmlWriter = new XmlTextWriter(sw)) {
            xmlWriter.Indentation = 4;
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("root");
            Utils.DataTableToXml(xmlWriter, dt, viewName, callOptions.IncludeCSharpColumnTypes, callOptions.UseMillisecondResolution);
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();
          }
          return sw.ToString();
        }
      }
    }
    /// <summary>
    /// Convenience overload that runs PerformQuery_TimeStampModel2 with an empty parameter array.
    /// </summary>
    public static string PerformQuery_TimeStampModel(
      string timeStampColumnName,
      string viewName,
      string queryClause,
      string[] columns,
      RCOMSchemaVersion minVersion,
      bool requireServerCheck,
      ref int adjustedNumRows,
      ref DateTime lastTimeStamp,
      DBCustomer c,
      CallOptions callOptions) {

      return PerformQuery_TimeStampModel2(
                             timeStampColumnName,
                             viewName,
                             queryClause,
                             new SPParamIn[0],
                             columns,
                             minVersion,
                             requireServerCheck,
                             ref adjustedNumRows,
                             ref lastTimeStamp,
                             c,
                             callOptions);
    }

    /// <summary>
    /// Same paging scheme as PerformQuery_GenerationNumbersModel2 but keyed on a DateTime column;
    /// requireServerCheck decides whether the loop join hint may be added.
    /// </summary>
    public static string PerformQuery_TimeStampModel2(
      string timeStampColumnName,
      string viewName,
      string queryClause,
      SPParamIn[] args,
      string[] columns,
      RCOMSchemaVersion minVersion,
      bool requireServerCheck,
      ref int adjustedNumRows,
      ref DateTime lastTimeStamp,
      DBCustomer c,
      CallOptions callOptions) {
      //
      // bring adjustedNumRows within the appropriate bounds
      //
      if (c.TopXmin != null && adjustedNumRows < c.TopXmin.Value) {
        adjustedNumRows = c.TopXmin.Value;
      }

      if (c.TopXmax != null && adjustedNumRows > c.TopXmax.Value) {
        adjustedNumRows = c.TopXmax.Value;
      }

      if (adjustedNumRows < 1) {
        // A count under 1 is raised to 1 here instead of throwing.
        adjustedNumRows = 1;
      }

      //
      // prepare the columns that will be used in the select
      //
      List<string> usedColumns = new List<string>();
      usedColumns.AddRange(columns);
      if (usedColumns.Contains(timeStampColumnName, StringComparer.InvariantCultureIgnoreCase) == false) {
        usedColumns.Add(timeStampColumnName);
      }

      //
      // perform the select
      //
      using (DBWrapper db = Singletons.Instance.CreateRCOMDBWrapper(c)) {
        RCOMSchemaVersion realVersion = Singletons.Instance.RCOMSchemaMgr.GetRCOMDBSchemaVersion(db, c);
        CheckMinimumVersion(realVersion, minVersion);

        RCOMDBInfo info = Singletons.Instance.RCOMSchemaMgr.GetRCOMDBInfo(db, realVersion, viewName, RCOMSchemaMgr.DBEntityType.View);

        // True means the query runs without the "option(loop join)" hint; without
        // requireServerCheck that is always the case.
        bool usePerformanceHint = true;
        if (requireServerCheck) {
          // With requireServerCheck, the hint is skipped only for customers whose lowercased
          // database name is in the configured list and whose server name equals one of two fixed
          // names, ignoring case; all others get the loop join hint.
          usePerformanceHint = Singletons.Instance.ConfigMgr.GpsReadingsNonLoopJoinQueryHintCustomers.Contains(c.RCOMDBName.ToLowerInvariant())
            && (string.Compare(c.RCOMDBServerName, "dbserver-a.example", true) == 0 || string.Compare(c.RCOMDBServerName, "dbserver-b.example", true) == 0);
        }

        DataTable dt = null;
        if (usePerformanceHint) {
          dt = db.ExecuteQuery(Utils.ForgeQuery(viewName, usedColumns, info._columnNames, queryClause, adjustedNumRows, true), args);
        } else {
          string extraQueryClause = " option(loop join)";
          // The hint is appended after the caller's clause, so it ends the query text.
          dt = db.ExecuteQuery(Utils.ForgeQuery(viewName, usedColumns, info._columnNames, queryClause + extraQueryClause, adjustedNumRows, true), args);
        }

        if (dt.Rows.Count >= adjustedNumRows) {
          if (dt.Rows[0][timeStampColumnName].ToString() == dt.Rows[dt.Rows.Count - 1][timeStampColumnName].ToString()) {
            Logger.TraceWarning("Had to readjust the ajustedRowNumber. New ajustedRowNumber: {0}", adjustedNumRows);
            adjustedNumRows = dt.Rows.Count + 1;
            // The retry uses the plain clause, so it runs without the loop join hint even when the
            // first query had it.
            dt = db.ExecuteQuery(Utils.ForgeQuery(viewName, usedColumns, info._columnNames, queryClause, adjustedNumRows, false), args);
          }
        }

        if (dt.Rows.Count > adjustedNumRows) {
          adjustedNumRows = dt.Rows.Count;
        }

        if (dt.Rows.Count > 0) {
          // The cast needs a DateTime value; DBNull in the last row throws InvalidCastException.
          lastTimeStamp = (DateTime)dt.Rows[dt.Rows.Count - 1][timeStampColumnName];
        }

        //
        // remove the timestamp column from the returned set
        //
        Utils.PurgeUnnecessaryColumns(dt, columns);

        //
        // write resulting table into xml string
        //
        using (StringWriter sw = new StringWriter()) {
          using (XmlTextWriter xmlWriter = new XmlTextWriter(sw)) {
            xmlWriter.Indentation = 4;
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("root");
            Utils.DataTableToXml(xmlWriter, dt, viewName, callOptions.IncludeCSharpColumnTypes, callOptions.UseMillisecondResolution);
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();
          }
          return sw.ToString();
        }
      }
    }
  }
}
