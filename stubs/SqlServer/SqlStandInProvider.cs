// Stand-in for SQL Server, which these machines lack: an ADO.NET provider over SQLite (Mono.Data.Sqlite)
// that runs the T-SQL this project sends (see TSqlTranslator.cs). "Data Source" names a folder and
// "Initial Catalog" a database file in it (CATALOG.db). Register it under
// system.data/DbProviderFactories with the invariant name SqlServerStandIn.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqlStandInFactory : DbProviderFactory
    {
        public static readonly SqlStandInFactory Instance = new SqlStandInFactory();

        public override DbConnection CreateConnection() { return new SqlStandInConnection(); }
        public override DbCommand CreateCommand() { return new SqlStandInCommand(); }
        public override DbParameter CreateParameter() { return new SqlStandInParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new SqlStandInDataAdapter(); }
        public override DbCommandBuilder CreateCommandBuilder() { return new SqlStandInCommandBuilder(); }
        /// <summary>
        /// Gives a plain DbConnectionStringBuilder, not SqlClient's SqlConnectionStringBuilder with
        /// its typed, known keys.
        /// </summary>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }
    }

    /// <summary>What SQL Server raises; ExceptionClassifier matches errors by this type name.</summary>
    public class SqlException : DbException
    {
        /// <summary>
        /// Public and carrying no Number or Errors, unlike SqlClient's SqlException, which is
        /// sealed and has no public constructor.
        /// </summary>
        public SqlException(string message) : base(message) { }
        public SqlException(string message, Exception inner) : base(message, inner) { }
    }

    public class SqlStandInConnection : DbConnection
    {
        internal SqliteConnection Inner;
        private string folder = "", catalog = "";

        /// <summary>Set by the script runner: a missing catalog is created instead of refused.</summary>
        internal bool CreateIfMissing;

        public override string ConnectionString { get; set; }
        public override string Database { get { return catalog; } }
        public override string DataSource { get { return folder; } }
        /// <summary>
        /// Reports the SQLite version, not a SQL Server version string such as SqlConnection gives.
        /// </summary>
        public override string ServerVersion { get { return "SQLite " + SqliteConnection.SQLiteVersion; } }
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }
        protected override DbProviderFactory DbProviderFactory { get { return SqlStandInFactory.Instance; } }

        public override void Open()
        {
            var b = new DbConnectionStringBuilder { ConnectionString = ConnectionString ?? "" };
            folder = Part(b, "Data Source", "Server");
            catalog = Part(b, "Initial Catalog", "Database");
            string path = Path.Combine(folder, catalog + ".db");
            if (catalog.Length == 0 || (!CreateIfMissing && !File.Exists(path)))
                throw new SqlException(string.Format("Cannot open database \"{0}\" requested by the login. The login failed. Login failed for user '{1}'.", catalog, Part(b, "User ID", "UID")));
            Directory.CreateDirectory(Path.GetFullPath(folder));
            TSqlTranslator.RegisterFunctions();
            // Write-ahead logging lets readers and one writer share the file; every open must name it,
            // or Mono.Data.Sqlite switches the file back to its default journal.
            Inner = new SqliteConnection("Data Source=" + path + ";Journal Mode=WAL;Default Timeout=30");
            Inner.Open();
            if (CreateIfMissing)
                using (var create = Inner.CreateCommand())
                {
                    create.CommandText = "CREATE TABLE IF NOT EXISTS __StandInProcedures (Name TEXT PRIMARY KEY COLLATE NOCASE, Params TEXT, Body TEXT, Kind TEXT)";
                    create.ExecuteNonQuery();
                }
        }

        private static string Part(DbConnectionStringBuilder b, string key, string synonym)
        {
            object v;
            return (b.TryGetValue(key, out v) || b.TryGetValue(synonym, out v)) ? Convert.ToString(v) : "";
        }

        public override void Close()
        {
            if (Inner != null) Inner.Dispose();
            Inner = null;
        }

        public override DataTable GetSchema(string collectionName) { return Inner.GetSchema(collectionName); }
        /// <summary>
        /// Throws here, where SqlConnection switches to the named database.
        /// </summary>
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException("ChangeDatabase"); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return new SqlStandInTransaction(this, Inner.BeginTransaction()); }
        protected override DbCommand CreateDbCommand() { return new SqlStandInCommand { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }
    }

    public class SqlStandInTransaction : DbTransaction
    {
        internal readonly SqliteTransaction Inner;
        private readonly SqlStandInConnection connection;

        internal SqlStandInTransaction(SqlStandInConnection connection, SqliteTransaction inner) { this.connection = connection; Inner = inner; }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }

    public class SqlStandInDataAdapter : DbDataAdapter
    {
    }

    /// <summary>Builds insert, update and delete statements from a select's key columns.</summary>
    public class SqlStandInCommandBuilder : DbCommandBuilder
    {
        public SqlStandInCommandBuilder()
        {
            QuotePrefix = "[";
            QuoteSuffix = "]";
            ConflictOption = ConflictOption.OverwriteChanges;
        }

        /// <summary>
        /// Does nothing, where SqlCommandBuilder copies the column's SQL type, precision and scale
        /// into the parameter.
        /// </summary>
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause) { }
        protected override string GetParameterName(int parameterOrdinal) { return "@p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return "@" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return "@p" + parameterOrdinal; }
        /// <summary>
        /// Does nothing, where SqlCommandBuilder hooks the adapter's RowUpdating event so Update
        /// builds missing commands itself; here they come only from GetInsertCommand and its
        /// siblings.
        /// </summary>
        protected override void SetRowUpdatingHandler(DbDataAdapter adapter) { }
    }
}
