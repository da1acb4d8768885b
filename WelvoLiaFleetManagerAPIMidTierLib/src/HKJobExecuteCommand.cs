/*
 * Job that polls the housekeeping command queue for rows with no result and offers each to the
 * registered commands in order. The first one whose name prefixes the row's text handles it, and a
 * row no command claims gets the result No such command.
 */
using WelvoLia.CydeVo.Database;
using System;
using System.Collections.Generic;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    class HKJobExecuteCommand : HouseKeepingJobBase
    {
        private List<HKCommandBase> _commands = new List<HKCommandBase>();

        public HKJobExecuteCommand()
        {
            // Order matters: the first name that prefixes the queued text wins, so a command whose
            // name starts another's must be listed after it.
            _commands.Add(new HKCommandResetCustomerQuota());
            _commands.Add(new HKCommandUrgentSaveQuotaCacheInfo());
            _commands.Add(new HKCommandDumpQuotaInfo());
        }

        protected override void Execute()
        {
            using (new ScopeLogger(this.GetType().Name))
            {
                try
                {
                    using (DBWrapper db = Singletons.Instance.CreateDBWrapper(Singletons.Instance.ConfigMgr.AdminDBConnStr))
                    {
                        var dt = db.ExecuteQuery("Select * from HouseKeepingCommandsQueue where Result is null");
                        foreach (System.Data.DataRow dr in dt.Rows)
                        {
                            int Id;
                            // A row with an unparsable Id is skipped and keeps a null Result, so
                            // it is met again on every run.
                            if (!int.TryParse(dr["Id"].ToString(), out Id))
                            {
                                Logger.TraceError("HKJobExecuteCommand int.TryParse(dr[Id].ToString(), out Id)) failed");
                                continue;
                            }
                            string cmd = dr["Command"].ToString();
                            bool bFound = false;
                            foreach (HKCommandBase c in _commands)
                            {
                                if (c.Execute(db, Id, cmd))
                                {
                                    bFound = true;
                                    break;
                                }
                            }
                            if (!bFound)
                            {
                                HKCommandBase.UpdateCommandResult(db, Id, "No such command");
                            }
                        }
                    }
                }
                catch (Exception excep)
                {
                    Logger.TraceException(excep);
                }
            }
        }

        protected override int GetIntervalLength()
        {
            return Singletons.Instance.ConfigMgr.HKJobExecuteCommandPeriodTime;
        }

    }
}
