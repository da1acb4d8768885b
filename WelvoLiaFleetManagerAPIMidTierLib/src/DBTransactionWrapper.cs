/*
 * Scopes a database transaction to a using block: construction begins it, Commit commits and
 * detaches the wrapper, and Dispose rolls back only when Commit was never reached.
 */
using System;
using WelvoLia.CydeVo.Database;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    internal class DBTransactionWrapper : IDisposable
    {
        public DBTransactionWrapper(DBWrapper db)
        {
            _db = db;
            _db.BeginTransaction();
        }

        public void Commit()
        {
            _db.CommitTransaction();
            _db = null;
        }

        public void Dispose()
        {
            if (_db != null)
                _db.RollbackTransaction();
        }

        private DBWrapper _db;
    }
}
