using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Services;
using WelvoLia.CydeVo.Database;
using WelvoLia.FleetManagerAPI.MidTierLib;

namespace WelvoLia.FleetManagerAPI.Service
{
    /// <summary>
    /// The Fleet Manager SOAP API. Every operation logs and checks its parameters, authenticates the
    /// customer, takes a quota scope and makes one call into the mid-tier library; any failure
    /// comes back in errorMsg, classified for the customer.
    /// </summary>
    [WebService(Namespace = "http://FleetManagerAPI.lantevel.ie/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public partial class FleetManagerAPI : WebService
    {
        /// <summary>
        /// Runs one operation for an authenticated customer within its quota. The body logs and
        /// checks the operation's own parameters.
        /// </summary>
        private static T Run<T>(string operation, string usn, string pwd, out string errorMsg, Func<DBCustomer, T> body)
        {
            errorMsg = "";
            using (ScopeLogger scope = new ScopeLogger(operation, usn, HttpContext.Current.Request.UserHostAddress))
            {
                try
                {
                    APIUtils.LogAndValidateParam(usn, "usn");
                    APIUtils.LogAndValidatePassword(pwd, "pwd");
                    DBCustomer c = Singletons.Instance.CustomerMgr.Authenticate(usn, pwd, false);
                    using (QuotaScope quota = Singletons.Instance.QuotaMgr.GetQuotaScope(c, operation))
                    {
                        if (quota.IsExceeded)
                        {
                            throw new ExceptionQuota(quota.ExceededReason);
                        }
                        return body(c);
                    }
                }
                catch (Exception ex)
                {
                    errorMsg = scope.LogAndGetCustomerMessage(ex);
                    return default(T);
                }
            }
        }

        /// <summary>The oldest R-COM schema the operations read (as RCOMSchemaMgr.CheckIfRCOMDBIsConnectable requires).</summary>
        private static readonly RCOMSchemaVersion MinimumRCOMVersion = new RCOMSchemaVersion(0, 708);

        /// <summary>A one-shot read of a view, through the customer's OneGoReadCache when it has one.</summary>
        private static string ReadView(DBCustomer c, string viewName, string queryClause, string[] columns, string options)
        {
            APIUtils.LogAndValidateParam(columns, "columns");
            APIUtils.LogAndValidateParamAllowEmptyString(options, "options");
            var query = new OneGoReadCache.OneGoReadData(c, queryClause, viewName, MinimumRCOMVersion.Major, MinimumRCOMVersion.Minor, columns, options);
            return Singletons.Instance.OneGoReadCache.GetItem(query, c.OneGoReadCacheSec ?? -1, queryClause);
        }

        /// <summary>A page of a view read after a generation number; the page size and the generation come back.</summary>
        private static string ReadGenerations(DBCustomer c, string viewName, string generationColumn, string queryClause, string[] columns, string options,
            ref int numRows, ref long generation, params SPParamIn[] args)
        {
            APIUtils.LogAndValidateParam(columns, "columns");
            APIUtils.LogAndValidateParamAllowEmptyString(options, "options");
            APIUtils.LogAndValidateParam(numRows, "requestedNumRows");
            APIUtils.LogAndValidateParam(generation, "generation");
            var allArgs = new List<SPParamIn>(args) { SPParamIn.New("@generation", generation) };
            return APIUtils.PerformQuery_GenerationNumbersModel2(generationColumn, viewName, queryClause, allArgs.ToArray(), columns, MinimumRCOMVersion,
                ref numRows, ref generation, c, new CallOptions(options));
        }

        /// <summary>A page of a view read after a time stamp; the page size and the last time stamp come back.</summary>
        private static string ReadTimeStamps(DBCustomer c, string viewName, string timeStampColumn, string queryClause, string[] columns, string options,
            bool requireServerCheck, ref int numRows, ref DateTime timeStamp, params SPParamIn[] args)
        {
            APIUtils.LogAndValidateParam(columns, "columns");
            APIUtils.LogAndValidateParamAllowEmptyString(options, "options");
            APIUtils.LogAndValidateParam(numRows, "requestedRowNumber");
            APIUtils.LogAndValidateParam(timeStamp, "timeStamp");
            var allArgs = new List<SPParamIn>(args) { SPParamIn.New("@timeStamp", timeStamp) };
            return APIUtils.PerformQuery_TimeStampModel2(timeStampColumn, viewName, queryClause, allArgs.ToArray(), columns, MinimumRCOMVersion,
                requireServerCheck, ref numRows, ref timeStamp, c, new CallOptions(options));
        }

        /// <summary>Runs an R-COM procedure and returns its result sets; its output parameters are read back from the SPParamOut objects.</summary>
        private static DataSet RunProcedure(DBCustomer c, string procedure, params SPParam[] parameters)
        {
            using (DBWrapper db = Singletons.Instance.CreateRCOMDBWrapper(c))
            {
                APIUtils.CheckMinimumVersion(Singletons.Instance.RCOMSchemaMgr.GetRCOMDBSchemaVersion(db, c), MinimumRCOMVersion);
                return db.RunSPDataSet(procedure, parameters);
            }
        }

        /// <summary>An operation whose answer is its error message: one R-COM procedure run on one id.</summary>
        private static string RunForId(string operation, string usn, string pwd, string procedure, string idName, int id)
        {
            string errorMsg;
            Run(operation, usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(id, idName);
                RunProcedure(c, procedure, SPParamIn.New("@" + idName, id));
                return "";
            });
            return errorMsg;
        }

        [WebMethod]
        public string GetServiceInfo_v1(string usn, string pwd, string options, out string errorMsg)
        {
            return Run("GetServiceInfo_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParamAllowEmptyString(options, "options");
                bool connectable;
                string info;
                try
                {
                    using (DBWrapper db = Singletons.Instance.CreateRCOMDBWrapper(c))
                    {
                        connectable = Singletons.Instance.RCOMSchemaMgr.CheckIfRCOMDBIsConnectable(db, out info);
                    }
                }
                catch (DbException ex)
                {
                    connectable = false;
                    info = ex.Message;
                }
                return Utils.CreateXMLResponse(new[] { "ServiceInfo" }, new Dictionary<string, string>
                {
                    { "Binaries", Utils.GetLantevelBinariesVersionString() },
                    { "RCOMDBConnectable", connectable.ToString() },
                    { "RCOMDBInfo", info }
                });
            }) ?? "";
        }
    }
}
