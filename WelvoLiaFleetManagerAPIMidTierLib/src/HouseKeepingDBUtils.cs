/*
 * Reads and writes housekeeping data: it fetches stored quota snapshots and their timestamps from
 * RealTimeInfo, and manages a queue of commands in HouseKeepingCommandsQueue. EnqueCommand inserts
 * a command inside a transaction, then finds it again among the rows whose Result is null to learn
 * its generated Id, so it depends on GetAllCommandsPending. The other command queries each build a
 * fresh DBCrud over the same table, with or without a WHERE clause.
 */
using WelvoLia.CydeVo.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class HouseKeepingDBUtils
    {
        // only used for DEBUG and exceptional testing procedures
        public string GetQuotaRecordAt(DBWrapper db, DateTime timeStamp)
        {
            // EF is not prepared for getting whole datetimes
            string sDatetime = timeStamp.ToString("s").Replace('T', ' ');
            // CONVERT style 120 gives 'yyyy-mm-dd hh:mi:ss', the same 19 characters as the
            // sortable format with T replaced by a space, so sub-second parts are dropped and any
            // stored time within the same second matches.
            return (string)db.ExecuteScalar("select QuotaContents from RealTimeInfo where CONVERT(CHAR(19), TimeStamp,120)=@ts",
                                                SPParamIn.New("@ts", sDatetime));
        }

		/// <summary>
		/// Key for a quota snapshot written as '&lt;sortable timestamp&gt; (&lt;service type&gt;)';
		/// Parse reads back exactly that form, so ToString output round-trips.
		/// </summary>
		public class QuotaInfoTitle : WelvoLia.CydeVo.Database.DBClassParent
		{
			public DateTime TimeStamp { get; set; }
			public String ServiceType { get; set; }
			public static QuotaInfoTitle Parse(string s)
			{
				var ret = new QuotaInfoTitle();
				// The timestamp is everything before the space that precedes '(', and the service
				// type is everything after '(' with trailing ')' removed; a string without '('
				// makes IndexOf return -1 and Substring throw.
				ret.TimeStamp = DateTime.Parse(s.Substring(0, s.IndexOf('(')-1));
				ret.ServiceType = s.Substring(s.IndexOf('(')+1).TrimEnd(new [] { ')' });
				return ret;
			}
			public override string ToString()
			{
				return TimeStamp.ToString("s") + " (" + ServiceType + ")";
			}
		}

        public IEnumerable<QuotaInfoTitle> GetAllQuotaInfoTimeStamps(DBWrapper db)
        {
			// Only rows whose QuotaContents XML holds at least one /root/QuotaMgr element are
			// listed, oldest first.
			return DBQuery<QuotaInfoTitle>
						.Run(db, "select [TimeStamp],[ServiceType] from [RealTimeInfo] where QuotaContents.value('count(/root/QuotaMgr)', 'int') > 0 order by [TimeStamp]");
        }

        public IEnumerable<DateTime> GetAllRealTimeInfoTimeStamps(DBWrapper db)
        {
            List<DateTime> l = new List<DateTime>();
            // Unlike the quota listing, this includes every RealTimeInfo row, in ascending time
            // order.
            DataTable dtb = db.ExecuteQuery("select [TimeStamp] from [RealTimeInfo] order by [TimeStamp]");
            foreach (DataRow dr in dtb.Rows)
            {
                l.Add((DateTime)dr["TimeStamp"]);
            }
            return l;
        }

        public int EnqueCommand(DBWrapper db, string command)
        {
            int commandId = -1;
            // Disposing the wrapper rolls back unless Commit is reached, so any exception thrown
            // below also undoes the insert.
            using (DBTransactionWrapper tr = new DBTransactionWrapper(db))
            {
                DBHKCommand hkcmd = new DBHKCommand();
                hkcmd.Command = command;
                hkcmd.TimeStamp = DateTime.UtcNow;
                // The insert error is held rather than thrown so the pending queue can be checked
                // for a matching row anyway.
                Exception insertException = null;
                try
                {
                    var hkCrud = new DBCrud<DBHKCommand>("HouseKeepingCommandsQueue");
                    hkCrud.Insert(db, hkcmd);
                }
                catch (Exception ex)
                {
                    insertException = ex;
                }

                // The new row is found by its command text among rows with a null Result; that is
                // how its Id is obtained.
                var allCommandsPending = GetAllCommandsPending(db);
                var matchingCommands = from dbcmd in allCommandsPending where dbcmd.Command == command select dbcmd;
                // matchingCommands is a deferred query, so each Count and ElementAt call runs the
                // filter over allCommandsPending again.
                if (matchingCommands.Count() == 0)
                {
                    // no matching record in db => the earlier insert must have failed
                    Logger.TraceException(insertException);
                    // rethrow original exception
                    throw insertException;
                }
                else if (matchingCommands.Count() != 1)
                {
                    // Two pending rows with identical text make the Id ambiguous, so the
                    // transaction is abandoned and rolled back on dispose.
                    throw new ExceptionBadCode("DB returned more than one non-executed command. The db layer should not allow such situation. Aborting command queueing.");
                }
                commandId = matchingCommands.ElementAt(0).Id;

                // Commit only when the insert succeeded; if it failed but one matching pending row
                // exists, that row's Id is returned and the transaction is rolled back on dispose.
                if (insertException == null)
                {
                    tr.Commit();
                }
            }
            return commandId;
        }

        public IEnumerable<DBHKCommand> GetAllCommands(DBWrapper db)
        {
            var hkCrud = new DBCrud<DBHKCommand>("HouseKeepingCommandsQueue");
            return hkCrud.GetAll(db);   // there are no WHERE conditions so all rows are returned.
        }

        public IEnumerable<DBHKCommand> GetAllCommandsPending(DBWrapper db)
        {
            var hkCrud = new DBCrud<DBHKCommand>("HouseKeepingCommandsQueue");
            // Pending means Result is null; a row with any result counts as executed.
            return hkCrud.GetAll(db, "where Result is null");
        }

		public IEnumerable<DBHKCommand> GetAllCommandsLaterThan(DBWrapper db, DateTime minTime)
		{
			var hkCrud = new DBCrud<DBHKCommand>("HouseKeepingCommandsQueue");
			// minTime is written as 'yyyy-MM-dd HH:mm:ss', so fractions of a second are dropped
			// before the strict greater-than comparison.
			return hkCrud.GetAll(db, "where [TimeStamp]>'" + minTime.ToString("s").Replace('T', ' ') + "'");
		}


		public DBHKCommand GetCommand(DBWrapper db, int Id)
        {
            var hkCrud = new DBCrud<DBHKCommand>("HouseKeepingCommandsQueue");
            // No row gives null, and so does an Id matching more than one row.
            var c = hkCrud.GetAll(db, String.Format("where [Id]={0}", Id));
            if (c.Count() != 1)
                return null;
            return c.ElementAt(0);
        }
    }
}
