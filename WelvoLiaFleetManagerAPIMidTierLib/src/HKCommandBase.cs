/*
 * Commands taken from the HouseKeepingCommandsQueue table: each command recognises queued text
 * that starts with its name, runs on the remainder as parameters and leaves a short outcome text
 * in the row's Result column. Execute marks the row Started, runs the command, then stores its
 * returned text or the exception message, with all results cut to 99 characters.
 */
using System;
using System.Xml;
using WelvoLia.CydeVo.Database;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    abstract class HKCommandBase
    {
        protected abstract string ExecuteCmd(string cmdParams);
        protected abstract string GetCommandName();

        internal static void UpdateCommandResult(DBWrapper db, int CommandId, string result)
        {
            string resStr;
            // Keeps at most the first 99 characters, e.g. a 150-character exception message is
            // stored as its first 99.
            if (result.Length > 99)
            {
                resStr = result.Substring(0, 99);
            }
            else
            {
                resStr = result;
            }
            db.ExecuteNonQuery("update HouseKeepingCommandsQueue SET Result = @p1 where Id=@p2",
                SPParamIn.New<string>("@p1", resStr),
                SPParamIn.New<int>("@p2", CommandId));
        }

        internal bool Execute(DBWrapper db, int Id, string Command)
        {
            // Plain prefix match, so "ResetCustomerQuota Org1" selects this command; returning
            // false lets the caller offer the row to the next command.
            if (!Command.StartsWith(this.GetCommandName()))
            {
                return false;
            }

            using (new ScopeLogger(this.GetType().Name))
            {
                string lastRes = "";
                try
                {
                    // Writing Started first makes Result non-null, so the queue poll, which
                    // selects rows whose Result is null, will not run this row again even if the
                    // command fails.
                    UpdateCommandResult(db, Id, "Started");
                    // Parameters are the text after the name, trimmed: "ResetCustomerQuota  Org1 "
                    // gives "Org1".
                    string cmdParams = Command.Substring(this.GetCommandName().Length).Trim();
                    lastRes = this.ExecuteCmd(cmdParams);
                }
                catch (Exception exception)
                {
                    Logger.TraceException(exception);
                    lastRes = exception.Message;
                }
                // A failed final write is only logged, and the row still counts as handled.
                try
                {
                    UpdateCommandResult(db, Id, lastRes);
                }
                catch (Exception exception)
                {
                    Logger.TraceException(exception);
                }
                return true;
            }
        }
    }

    class HKCommandResetCustomerQuota : HKCommandBase
    {
        protected override string ExecuteCmd(string cmdParams)
        {
            var dbCustomer = Singletons.Instance.CustomerMgr._CustomersCache.GetItem(cmdParams, Singletons.Instance.ConfigMgr.CustomerCacheMaxAge);
            if (dbCustomer == null)
            {
                return "Customer with name " + cmdParams + " not found";
            }
            if (!Singletons.Instance.QuotaMgr.ResetCustomerQuota(dbCustomer))
            {
                return "Customer not found in Quota";
            }
            return "Success";
        }

        protected override string GetCommandName()
        {
            return "ResetCustomerQuota";
        }
    }

    class HKCommandUrgentSaveQuotaCacheInfo : HKCommandBase
    {
        protected override string ExecuteCmd(string cmdParams)
        {
            // Runs the snapshot job body at once on a fresh instance, so the scheduled instance's
            // timing is untouched.
            HKJobSaveQuotaCacheInfo j = new HKJobSaveQuotaCacheInfo();
            j.UrgentExecute();
            return "Success";
        }

        protected override string GetCommandName()
        {
            return "UrgentSaveQuotaCacheInfo";
        }
    }
    class HKCommandDumpQuotaInfo : HKCommandBase
    {
        protected override string ExecuteCmd(string cmdParams)
        {
            // An empty dump directory setting ends the command with a message and writes no file.
            if (Singletons.Instance.ConfigMgr.QuotaContentsDumpDir == "")
            {
                return "QuotaContentsDumpDir was not configured";
            }
            // The name is the UTC time in sortable form with colons and dashes removed, so
            // yyyy-MM-ddTHH:mm:ss becomes yyyyMMddTHHmmss, followed by _quotaContents.xml, inside
            // the configured directory.
            string dumpFileName = Singletons.Instance.ConfigMgr.QuotaContentsDumpDir + "\\" + DateTime.UtcNow.ToString("s").Replace(":", "").Replace("-", "") + "_quotaContents.xml";
            using (XmlTextWriter xmlWriter = new XmlTextWriter(dumpFileName, System.Text.Encoding.UTF8))
            {
                xmlWriter.WriteStartElement("root");
                Singletons.Instance.QuotaMgr.DumpQuotaContents(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            return "Success: " + dumpFileName;
        }

        protected override string GetCommandName()
        {
            return "DumpQuotaInfo";
        }
    }
}
