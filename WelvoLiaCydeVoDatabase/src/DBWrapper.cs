/*
 * Wraps one open ADO.NET connection, built from a DbProviderFactory that defaults to SQL Server,
 * and runs text queries and stored procedures on it. Each execute method follows the same pattern.
 * It creates a command from the factory and attaches the current transaction if one is open. It
 * copies SPParam values into provider parameters through AddParamsToCommandObject and applies
 * SQLCommandTimeout. It runs the work inside a CancelAction from the AsyncCancelable base, whose
 * delegate sets a local flag and cancels the command. A SqlException raised after that flag is set
 * is logged and swallowed instead of rethrown. BeginTransaction and CommitTransaction share one
 * counted transaction, and Dispose rolls back any transaction still open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;

using WelvoLia.CydeVo.Logging;

namespace WelvoLia.CydeVo.Database
{
    /// <summary>
    /// Owns the connection and at most one DbTransaction; callers must call Dispose, because the
    /// finalizer only logs and never closes the connection.
    /// </summary>
    public class DBWrapper : AsyncCancelable, IDisposable
    {
        /// <summary>
        /// Set only by AllowNestedTransactions and never cleared; while false, a second
        /// BeginTransaction with a transaction open throws.
        /// </summary>
        private bool _nestedTransactionsAllowed;
        private DbConnection _dbConnection;
        /// <summary>
        /// Null whenever no transaction is open; every command built here is enlisted in it when it
        /// is not null.
        /// </summary>
        internal DbTransaction _transaction;
        /// <summary>
        /// True when the type Mono.Runtime can be loaded, which changes the command timeout and the
        /// connection pooling used with SqlClientFactory.
        /// </summary>
        private static readonly bool IS_MONO = Type.GetType("Mono.Runtime") != null;
        private DbProviderFactory factory;

        protected virtual bool _IsDisposed { get; set; }
        public int TransactionCount { get; private set; }

        /// <summary>
        /// Seconds; the constructor assigns 3600 again through the property.
        /// </summary>
        private int sqlCommandTimeout = 3600;
        public int SQLCommandTimeout
        {
            get
            {
                // Only the getter is affected, so a value set under Mono with SqlClient is stored
                // but never used, and commands get int.MaxValue instead.
                if(IS_MONO && factory is System.Data.SqlClient.SqlClientFactory )
                   // there is a bug in mono sql client library which causes any non zero cmd timeout to be ignored
                   return int.MaxValue;
                else
                    return this.sqlCommandTimeout;
            }
            set
            {
                this.sqlCommandTimeout = value;
            }
        }

        /// <summary>
        /// Uses SqlClientFactory.Instance, so connStr must be a SQL Server connection string.
        /// </summary>
        public DBWrapper(string connStr)
            : this(connStr, System.Data.SqlClient.SqlClientFactory.Instance )
        {
        }

        /// <summary>
        /// Opens the connection right away, so a wrapper that is constructed successfully already
        /// holds an open connection.
        /// </summary>
        public DBWrapper(string connStr, DbProviderFactory factory)
        {
            _IsDisposed = false;
            this.factory = factory;

            if(IS_MONO &&  factory is System.Data.SqlClient.SqlClientFactory )
            {
                // Appended only for SqlClient under Mono, so such connections are not pooled.
                connStr += ";pooling = false";
            }

            try
            {
 	            TransactionCount = 0;
                SQLCommandTimeout = 3600; // 1 hour
                // Any exception from here to Open goes to the catch below, including an invalid
                // connection string or an unreachable server.
                _dbConnection = factory.CreateConnection();
                _dbConnection.ConnectionString = connStr;
                _dbConnection.Open();
            }
            catch(Exception ex)
            {
                // GetLoggableConnectionStr is used so the connection string is not logged as
                // given.
                LoggerManager.GetClassLogger().Error(string.Format("Constructor - caught an exception. conn str: {0}", DBUtils.GetLoggableConnectionStr(connStr)), ex);
                // Disposing here releases a connection that was created but failed to open, and
                // marks the object disposed so the finalizer does not log a missing Dispose.
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// Only reports a leak; the connection is not released here.
        /// </summary>
        ~DBWrapper()
        {
            if(_IsDisposed == false)
            {
                LoggerManager.GetClassLogger().Error("Finalizer - Dispose was not called.");
            }
        }

        /// <summary>
        /// Runs its body only while _IsDisposed is false, so repeated calls do nothing, and any
        /// exception is logged rather than thrown.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if(_IsDisposed == false)
                {
                    if(this._dbConnection != null)
                    {
                        LoggerManager.GetClassLogger().DebugFormat("Dispose - {0}", DBUtils.GetLoggableConnectionStr(this._dbConnection.ConnectionString));
                    }

                    // Set before the rollback so that a throwing rollback still leaves the object
                    // marked disposed and is not retried; the connection is disposed all the same.
                    _IsDisposed = true;

                    try
                    {
                        // Uncommitted work is discarded: a transaction still open at dispose is
                        // rolled back whatever the nesting count is.
                        if (this._transaction != null)
                        {
                            RollbackTransaction();
                        }
                    }
                    finally
                    {
                        // Sits in the finally block so the connection is released even if the
                        // rollback throws; that exception is then caught and logged by the outer
                        // handler.
                        if(this._dbConnection != null)
                        {
                            this._dbConnection.Dispose();
                            this._dbConnection = null;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                LoggerManager.GetClassLogger().Error("Dispose - caught an exception ", ex);
            }
        }


        /// <summary>
        /// Lets BeginTransaction be called again while a transaction is open; the inner calls only
        /// raise TransactionCount.
        /// </summary>
        public void AllowNestedTransactions()
        {
            this._nestedTransactionsAllowed = true;
        }

        public DbConnection SqlConnection
        {
            get
            {
                return _dbConnection;
            }
        }


        /// <summary>
        /// Exposes the open transaction, or null, so code outside the wrapper can enlist its own
        /// commands in it.
        /// </summary>
        public DbTransaction SqlTransaction
        {
            get
            {
                if(_transaction != null)
                {
                    return this._transaction;
                }
                return null;
            }
        }

        /// <summary>
        /// Only the outermost call opens a database transaction. For example, with nesting allowed,
        /// Begin then Begin leaves one real transaction and TransactionCount at 2.
        /// </summary>
        public void BeginTransaction()
        {
            LoggerManager.GetClassLogger().DebugFormat("BeginTransaction");
            // Without AllowNestedTransactions, a second call throws before the count changes.
            if(_transaction != null && _nestedTransactionsAllowed == false)
            {
                throw new InvalidOperationException("A transaction is already started.");
            }
            
            if(this._transaction == null)
            {
                this._transaction = _dbConnection.BeginTransaction();
            }

            TransactionCount = TransactionCount + 1;
        }

        /// <summary>
        /// Each call lowers the count, and only the call that brings it to zero commits. Begin,
        /// Begin, Commit leaves the count at 1 and nothing committed; a second Commit commits and
        /// clears the transaction.
        /// </summary>
        public void CommitTransaction()
        {
            if(_transaction == null)
            {
                throw new InvalidOperationException("This connection has no transaction to commit");
            }

            TransactionCount = TransactionCount - 1;

            if(TransactionCount > 0)
            {
                return;
            }

            this._transaction.Commit();
            this._transaction.Dispose();
            this._transaction = null;
        }

        /// <summary>
        /// Rolls back the whole transaction at any nesting depth and resets the count to 0. After
        /// an inner Rollback, a later outer Commit finds no transaction and throws
        /// InvalidOperationException.
        /// </summary>
        public void RollbackTransaction()
        {
            if (_transaction == null)
            {
                throw new InvalidOperationException("This connection has no transaction to commit");
            }

            this._transaction.Rollback();
            this._transaction.Dispose();
            this._transaction = null;
            TransactionCount = 0;
        }

        /// <summary>
        /// Copies the input parameters into a list of their base type SPParam so that the shared
        /// conversion can be reused; null adds no parameters.
        /// </summary>
        void AddInParamsToCommandObject(DbCommand cmd, IEnumerable<SPParamIn> parameters)
        {
            if(parameters == null)
            {
                return;
            }

            var p = new List<SPParam>();
            foreach (var inparam in parameters)
            {
                p.Add(inparam);
            }

            AddParamsToCommandObject(cmd, p);
        }

        /// <summary>
        /// Creates one provider parameter for each SPParam, with the same name, DbType and
        /// direction.
        /// </summary>
        void AddParamsToCommandObject(DbCommand cmd, IEnumerable<SPParam> parameters)
        {
            if(parameters == null)
            {
                return;
            }

            foreach (var param in parameters)
            {
                DbParameter sqlParam = cmd.CreateParameter();
                sqlParam.ParameterName = param.Name;
                sqlParam.DbType = param.BaseDBType;
                sqlParam.Direction = param.Direction;

                // Output and ReturnValue parameters get no value, and a null Value for Input or
                // InputOutput is sent as DBNull.Value.
                if(param.Direction != ParameterDirection.Output && param.Direction != ParameterDirection.ReturnValue)
                {
                    sqlParam.Value = param.Value == null ? DBNull.Value : param.Value;
                }

                // Size is set only for directions that bring data back, so the provider knows how
                // large a returned value may be.
                if(param.Direction == ParameterDirection.Output || param.Direction == ParameterDirection.ReturnValue || param.Direction == ParameterDirection.InputOutput)
                {
                    sqlParam.Size = param.Size;
                }

                cmd.Parameters.Add(sqlParam);
            }
        }
        /// <summary>
        /// Receives one row keyed by column name; returning false stops the read loop early.
        /// </summary>
        public delegate bool QueryReaderConsumeRow(Dictionary<string, object> row);

        public virtual void ExecuteQueryReader(string query, QueryReaderConsumeRow rowCB, params SPParamIn[] parameters)
        {
            ExecuteQueryReader(query, rowCB, (IEnumerable<SPParamIn>)parameters);
        }

        /// <summary>
        /// Streams rows to rowCB one at a time without buffering the whole result. A null or empty
        /// query throws ArgumentException, and so does a null callback.
        /// </summary>
        public virtual void ExecuteQueryReader(string query, QueryReaderConsumeRow rowCB, IEnumerable<SPParamIn> parameters)
        {
            LoggerManager.GetClassLogger().DebugFormat("ExecuteQueryReader - executing {0}", query);
            if(string.IsNullOrEmpty(query))
            {
                throw new ArgumentException("DBWrapper ExecuteQueryReader query was null");
            }

            if(rowCB == null)
            {
                throw new ArgumentException("DBWrapper ExecuteQueryReader rowCB was null");
            }

            using (var cmd = factory.CreateCommand())
            {
                // Captured by the cancel delegate, then checked before execution and in the catch
                // to tell a cancellation from a real error.
                bool cancelling = false;

                using(new CancelAction(this,
                    new CancelActionDelegate(() =>
                            {
                                // Set before the command is cancelled, so the SqlException this
                                // causes is seen as a cancellation in the catch below.
                                cancelling = true;
                                cmd.CommandTimeout = 1; //forces termination of the sql query
                                cmd.Cancel();
                            })))
                {

                    cmd.CommandText = query;
                    cmd.Connection = _dbConnection;
                    cmd.CommandTimeout = SQLCommandTimeout;

                    if (_transaction != null)
                    {
                        cmd.Transaction = _transaction;
                    }

                    AddInParamsToCommandObject(cmd, parameters);

                    // A cancellation that arrived during setup ends the method before the query is
                    // sent.
                    if (cancelling)
                        return;

                    try
                    {
                        using (var reader = cmd.ExecuteReader())
                        {
                            var rowCount = 0;
                            while (reader.Read())
                            {
                                // Column names are matched without regard to case, so row["ID"]
                                // and row["id"] find the same value. If two columns share a name,
                                // the later column's value replaces the earlier one.
                                var row = new Dictionary<String, object>(reader.FieldCount, StringComparer.OrdinalIgnoreCase);
                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    var fieldName = reader.GetName(i);
                                    row[fieldName] = reader.GetValue(i);
                                }

                                try
                                {
                                    if (!rowCB(row))
                                    {
                                        // Leaving the loop lets the using block close the reader
                                        // with rows still unread.
                                        break;
                                    }
                                }
                                catch (KeyNotFoundException ex)
                                {
                                    // Wraps the error from a missing column so that its message
                                    // includes the row the callback was given.
                                    throw new RecordFieldNotFoundException(ex, row);
                                }

                                rowCount++;
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Only SqlException is filtered; any other exception type propagates even
                        // while cancelling.
                        if (cancelling)
                            LoggerManager.GetClassLogger().DebugFormat("Cancelling the query caused the following error - \r\n{0}\r\n{1}", ex.Message,
                                                         ex.StackTrace);
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Loads every result set of the query into one DataSet. If the query is cancelled, the
        /// DataSet is returned as it stands, empty when cancellation came before Fill.
        /// </summary>
        public virtual DataSet ExecuteQueryDS(string query, IEnumerable<SPParamIn> parameters)
        {
            LoggerManager.GetClassLogger().DebugFormat("ExecuteQuery - executing {0}", query);
            var ds = new DataSet();
            using (var adapter = factory.CreateDataAdapter())
            {
                // The adapter does not create its own select command, so one is made from the same
                // factory and used for the whole call.
                adapter.SelectCommand = factory.CreateCommand();

                bool cancelling = false;
                using (new CancelAction(this,
                    new CancelActionDelegate(() =>
                    {
                        cancelling = true;
                        adapter.SelectCommand.CommandTimeout = 1; //forces termination of the sql query
                        adapter.SelectCommand.Cancel();
                    })))
                {

                    adapter.SelectCommand.CommandText = query;
                    adapter.SelectCommand.Connection = _dbConnection;

                    if (_transaction != null)
                    {
                        adapter.SelectCommand.Transaction = _transaction;
                    }

                    AddInParamsToCommandObject(adapter.SelectCommand, parameters);
                    adapter.SelectCommand.CommandTimeout = SQLCommandTimeout;

                    // Cancelled during setup: an empty DataSet is returned without running the
                    // query.
                    if (cancelling)
                        return ds;

                    try
                    {
                        adapter.Fill(ds);
                    }
                    catch (SqlException ex)
                    {
                        if (cancelling)
                            LoggerManager.GetClassLogger().DebugFormat("Cancelling the query caused the following error - \r\n{0}\r\n{1}", ex.Message,
                                                         ex.StackTrace);
                        else
                            throw;
                    }
                }
            }
            return ds;
        }

        public virtual DataSet ExecuteQueryDS(string query, params SPParamIn[] parameters)
        {
            return ExecuteQueryDS(query, (IEnumerable<SPParamIn>)parameters);
        }

        /// <summary>
        /// Same flow as ExecuteQueryDS, but the adapter fills a single DataTable instead of a
        /// DataSet.
        /// </summary>
        public virtual DataTable ExecuteQuery(string query, IEnumerable<SPParamIn> parameters)
        {
            LoggerManager.GetClassLogger().DebugFormat("ExecuteQuery - executing {0}", query);
            var table = new DataTable();
            using (var adapter = factory.CreateDataAdapter())
            {
                adapter.SelectCommand = factory.CreateCommand();

                bool cancelling = false;
                using (new CancelAction(this,
                    new CancelActionDelegate(() =>
                    {
                        cancelling = true;
                        adapter.SelectCommand.CommandTimeout = 1; //forces termination of the sql query
                        adapter.SelectCommand.Cancel();
                    })))
                {

                    adapter.SelectCommand.CommandText = query;
                    adapter.SelectCommand.Connection = _dbConnection;

                    if (_transaction != null)
                    {
                        adapter.SelectCommand.Transaction = _transaction;
                    }

                    AddInParamsToCommandObject(adapter.SelectCommand, parameters);
                    adapter.SelectCommand.CommandTimeout = SQLCommandTimeout;

                    // Cancelled during setup: an empty table is returned.
                    if (cancelling)
                        return table;

                    try
                    {
                        adapter.Fill(table);
                    }
                    catch (SqlException ex)
                    {
                        if (cancelling)
                            LoggerManager.GetClassLogger().DebugFormat("Cancelling the query caused the following error - \r\n{0}\r\n{1}", ex.Message,
                                                         ex.StackTrace);
                        else
                            throw;
                    }
                }
            }
            return table;
        }

        public virtual DataTable ExecuteQuery(string query, params SPParamIn[] parameters)
        {
            return ExecuteQuery(query, (IEnumerable<SPParamIn>)parameters);
        }

        /// <summary>
        /// Returns the first column of the first row. A cancelled run returns null, which callers
        /// cannot tell apart from a query that returned no rows.
        /// </summary>
        public virtual object ExecuteScalar(string query, IEnumerable<SPParamIn> parameters)
        {
            LoggerManager.GetClassLogger().DebugFormat("ExecuteScalar - executing {0}", query);
            using (var cmd = factory.CreateCommand())
            {
                bool cancelling = false;
                using (new CancelAction(this,
                    new CancelActionDelegate(() =>
                    {
                        cancelling = true;
                        cmd.CommandTimeout = 1; //forces termination of the sql query
                        cmd.Cancel();
                    })))
                {

                    cmd.CommandText = query;
                    cmd.Connection = _dbConnection;

                    if (_transaction != null)
                    {
                        cmd.Transaction = _transaction;
                    }

                    AddInParamsToCommandObject(cmd, parameters);
                    cmd.CommandTimeout = SQLCommandTimeout;

                    if (cancelling)
                        return null;

                    try
                    {
                        return cmd.ExecuteScalar();
                    }
                    catch (SqlException ex)
                    {
                        if (cancelling)
                        {
                            LoggerManager.GetClassLogger().DebugFormat("Cancelling the query caused the following error - \r\n{0}\r\n{1}", ex.Message,
                                                         ex.StackTrace);
                            // The cancellation error is reported to the caller only as a null
                            // result.
                            return null;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        public virtual object ExecuteScalar(string query, params SPParamIn[] parameters)
        {
            return ExecuteScalar(query, (IEnumerable<SPParamIn>)parameters);
        }

        /// <summary>
        /// Returns the provider's affected-row count, or 0 when the command is cancelled, either
        /// before it runs or while it runs.
        /// </summary>
        public virtual int ExecuteNonQuery(string query, IEnumerable<SPParamIn> parameters)
        {
            LoggerManager.GetClassLogger().DebugFormat("ExecuteNonQuery - executing {0}", query);
            using (var cmd = factory.CreateCommand())
            {
                bool cancelling = false;
                using (new CancelAction(this,
                    new CancelActionDelegate(() =>
                    {
                        cancelling = true;
                        cmd.CommandTimeout = 1; //forces termination of the sql query
                        cmd.Cancel();
                    })))
                {

                    cmd.CommandText = query;
                    cmd.Connection = _dbConnection;
                    if (_transaction != null)
                    {
                        cmd.Transaction = _transaction;
                    }

                    AddInParamsToCommandObject(cmd, parameters);
                    cmd.CommandTimeout = SQLCommandTimeout;

                    if (cancelling)
                        return 0;

                    try
                    {
                        return cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        if (cancelling)
                        {
                            LoggerManager.GetClassLogger().DebugFormat("Cancelling the query caused the following error - \r\n{0}\r\n{1}", ex.Message,
                                                         ex.StackTrace);
                            return 0;
                        }
                        else
                            throw;
                    }
                }
            }
        }

        public virtual int ExecuteNonQuery(string query, params SPParamIn[] parameters)
        {
            return ExecuteNonQuery(query, (IEnumerable<SPParamIn>)parameters);
        }

        /// <summary>
        /// Forwards null, so the procedure runs with no parameters and nothing is copied back.
        /// </summary>
        public virtual void RunSP(string SPName)
        {
            RunSP(SPName, (IEnumerable<SPParam>)null);
        }

        /// <summary>
        /// Runs SPName as a stored procedure. It takes SPParam rather than SPParamIn, so Output,
        /// InputOutput and ReturnValue parameters are allowed, and their results are written back
        /// into the caller's objects.
        /// </summary>
        public virtual void RunSP(string SPName, IEnumerable<SPParam> parameters)
        {
            LoggerManager.GetClassLogger().DebugFormat("RunSP - executing {0}", SPName);
            using (var cmd = factory.CreateCommand())
            {
                bool cancelling = false;
                using (new CancelAction(this,
                    new CancelActionDelegate(() =>
                    {
                        cancelling = true;
                        cmd.CommandTimeout = 1; //forces termination of the sql query
                        cmd.Cancel();
                    })))
                {

                    cmd.CommandText = SPName;
                    cmd.Connection = _dbConnection;

                    if (_transaction != null)
                    {
                        cmd.Transaction = _transaction;
                    }

                    // Without StoredProcedure, CommandText would be sent as SQL text rather than
                    // as a procedure name.
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = SQLCommandTimeout;
                    AddParamsToCommandObject(cmd, parameters);

                    // An early cancellation returns before the copy-back, so output parameters
                    // keep the values they had before the call.
                    if (cancelling)
                        return;

                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        if (cancelling)
                            LoggerManager.GetClassLogger().DebugFormat("Cancelling the query caused the following error - \r\n{0}\r\n{1}", ex.Message,
                                                         ex.StackTrace);
                        else
                            throw;
                    }

                    // some out parameters are passed out of SPs as return values
                    if (parameters != null)
                    {
                        foreach (var param in parameters)
                        {
                            // This also runs after a cancellation error has been swallowed, so the
                            // values copied back may come from an interrupted call.
                            if (param.Direction != ParameterDirection.Input)
                            {
                                // Looks each value up by name in the command's parameter
                                // collection, which AddParamsToCommandObject filled with the same
                                // names.
                                param.Value = cmd.Parameters[param.Name].Value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The null array goes to the params overload, which forwards it as a null sequence, so no
        /// parameters are added or copied back.
        /// </summary>
        public virtual DataSet RunSPDataSet(string SPName)
        {
            return RunSPDataSet(SPName, (SPParam[])null);
        }

        /// <summary>
        /// Fills a DataSet with every result set of the procedure, then copies back output and
        /// return values in the same way as RunSP.
        /// </summary>
        public virtual DataSet RunSPDataSet(string SPName, IEnumerable<SPParam> parameters)
        {
            LoggerManager.GetClassLogger().DebugFormat("RunSPDataSet - executing {0}", SPName);
            using (var cmd = factory.CreateCommand())
            {
                bool cancelling = false;
                using (new CancelAction(this,
                    new CancelActionDelegate(() =>
                    {
                        cancelling = true;
                        cmd.CommandTimeout = 1; //forces termination of the sql query
                        cmd.Cancel();
                    })))
                {

                    cmd.CommandText = SPName;
                    cmd.Connection = _dbConnection;

                    if (_transaction != null)
                    {
                        cmd.Transaction = _transaction;
                    }

                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = SQLCommandTimeout;
                    AddParamsToCommandObject(cmd, parameters);

                    using (var adapter = factory.CreateDataAdapter())
                    {
                        // The command is reused as the adapter's select command, so Fill runs it
                        // with the transaction, timeout and parameters set above.
                        adapter.SelectCommand = cmd;
                        var ds = new DataSet();

                        // Cancelled during setup: returns the empty DataSet and skips the
                        // copy-back.
                        if (cancelling)
                            return ds;

                        try
                        {
                            adapter.Fill(ds);
                        }
                        catch (SqlException ex)
                        {
                            if (cancelling)
                                LoggerManager.GetClassLogger().DebugFormat("Cancelling the query caused the following error - \r\n{0}\r\n{1}", ex.Message,
                                                             ex.StackTrace);
                            else
                                throw;
                        }

                        // some out parameters are passed out of SPs as return values
                        if (parameters != null)
                        {
                            foreach (var param in parameters)
                            {
                                if (param.Direction != ParameterDirection.Input)
                                {
                                    param.Value = cmd.Parameters[param.Name].Value;
                                }
                            }
                        }
                        return ds;
                    }
                }
            }
        }

        public virtual DataSet RunSPDataSet(string SPName, params SPParam[] parameters)
        {
            return RunSPDataSet(SPName, (IEnumerable<SPParam>)parameters);
        }

    }

    /// <summary>
    /// A KeyNotFoundException that keeps the row being handled when a callback of
    /// ExecuteQueryReader asked for a missing column.
    /// </summary>
    public class RecordFieldNotFoundException : KeyNotFoundException
    {
        internal RecordFieldNotFoundException(KeyNotFoundException inner, IDictionary<string, object> row)
            : base(inner.Message, inner)
        {
            SourceRow = row;
        }

        /// <summary>
        /// Adds one "name:value" line per column to the original message, with each value cut to 20
        /// characters. For example, a 26-letter string shows only its first 20 letters. Database
        /// nulls arrive as DBNull.Value, whose ToString is empty, so "NULL" appears only for a C#
        /// null.
        /// </summary>
        public override string Message
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (var field in SourceRow)
                {
                    var valStr = (field.Value ?? "NULL").ToString();
                    sb.AppendFormat("{0}:{1}\r\n", field.Key, valStr.Substring(0, Math.Min(valStr.Length, 20)));
                }
                return base.Message + "\r\n" + sb;
            }
        }

        public IDictionary<string, object> SourceRow { get; private set; }
    }
}
