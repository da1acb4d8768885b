using System;
using System.Collections.Generic;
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
