// Part of the SQL Server stand-in: a command that runs translated T-SQL on SQLite, keeps the procedures
// that scripts create (CREATE PROCEDURE, stored in the table __StandInProcedures) and runs them for
// CommandType.StoredProcedure, and reads results back with SQL Server's CLR types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class SqlStandInCommand : DbCommand
    {
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private readonly SqlStandInParameterCollection parameters = new SqlStandInParameterCollection();

        public override string CommandText { get; set; }
        /// <summary>
        /// Stored but never applied, and it starts at 0, while SqlCommand starts at 30 seconds and
        /// stops a command that runs longer.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbParameter CreateDbParameter() { return new SqlStandInParameter(); }
        /// <summary>
        /// Does nothing here, while SqlCommand.Cancel asks the server to stop the running command.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }

        /// <summary>
        /// Sums the rows each statement reports and never gives -1, and SET NOCOUNT is ignored,
        /// while SqlCommand gives -1 when no INSERT, UPDATE or DELETE ran or counting is off.
        /// </summary>
        public override int ExecuteNonQuery()
        {
            int affected = 0;
            Execute(CommandBehavior.Default, ref affected);
            return affected;
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader r = ExecuteDbDataReader(CommandBehavior.Default))
                return r.Read() ? r.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            int affected = 0;
            // Every statement runs and every row is read before the reader is returned, so an
            // error in a later statement throws here and not when NextResult reaches it, as it
            // would with SqlDataReader.
            return new SqlStandInDataReader(Execute(behavior, ref affected), affected);
        }

        private List<SqlStandInResult> Execute(CommandBehavior behavior, ref int affected)
        {
            var variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (DbParameter p in parameters)
                variables[p.ParameterName.TrimStart('@')] = p.Value;
            var results = new List<SqlStandInResult>();
            if (CommandType == CommandType.StoredProcedure)
            {
                RunProcedure(variables, results, ref affected);
                foreach (DbParameter p in parameters)
                    if (p.Direction != ParameterDirection.Input)
                        p.Value = p.Direction == ParameterDirection.ReturnValue ? 0 : ToDbType(variables[p.ParameterName.TrimStart('@')], p.DbType);
            }
            else
            {
                RunStatement(CommandText, variables, behavior, results, ref affected);
            }
            return results;
        }

        private void RunStatement(string sql, Dictionary<string, object> variables, CommandBehavior behavior, List<SqlStandInResult> results, ref int affected)
        {
            sql = Regex.Replace(sql, @"^\s*(--[^\n]*\n\s*)+", "");
            Match proc = Regex.Match(sql, @"^\s*create\s+proc(?:edure)?\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?\s*\(?(@.*?)?\)?\s+as\s+(.*)$", I);
            if (proc.Success)
            {
                string body = Regex.Replace(proc.Groups[3].Value.Trim(), @"^begin\b(.*)\bend$", "$1", I);
                // insert or replace overwrites a procedure of the same name, whereas in SQL Server
                // CREATE PROCEDURE fails when the object already exists; the same holds for
                // functions below.
                Inner("insert or replace into __StandInProcedures (Name, Params, Body, Kind) values (@n, @p, @b, 'P')",
                    new Dictionary<string, object> { { "n", proc.Groups[1].Value }, { "p", proc.Groups[2].Value }, { "b", body } }).ExecuteNonQuery();
                return;
            }
            Match function = Regex.Match(sql, @"^\s*create\s+function\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?\s*\((.*?)\)\s*returns\s+.*?\s+as\s+(?:begin\s+)?return\s+(.*?)\s*(?:\bend)?\s*$", I);
            if (function.Success)
            {
                Inner("insert or replace into __StandInProcedures (Name, Params, Body, Kind) values (@n, @p, @b, 'F')",
                    new Dictionary<string, object> { { "n", function.Groups[1].Value }, { "p", function.Groups[2].Value }, { "b", function.Groups[3].Value } }).ExecuteNonQuery();
                return;
            }
            TiesLimit ties;
            string translated = TSqlTranslator.Translate(InlineFunctions(sql), name => variables[name.TrimStart('@')], out ties);
            using (SqliteCommand cmd = Inner(translated, variables))
            using (SqliteDataReader r = cmd.ExecuteReader(behavior & (CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo)))
            {
                do
                {
                    if (r.FieldCount > 0) results.Add(SqlStandInResult.Read(r, behavior, ties));
                } while (r.NextResult());
                affected += Math.Max(r.RecordsAffected, 0);
            }
        }

        /// <summary>A call of a scalar function that a script created becomes its RETURN expression, its parameters replaced by the arguments.</summary>
        private string InlineFunctions(string sql)
        {
            var functions = new DataTable();
            using (SqliteCommand cmd = Inner("select Name, Params, Body from __StandInProcedures where Kind='F'", new Dictionary<string, object>()))
            using (var r = cmd.ExecuteReader()) functions.Load(r);
            foreach (DataRow f in functions.Rows)
            {
                Match call;
                while ((call = Regex.Match(sql, @"(?:\[?dbo\]?\.)?\[?\b" + f[0] + @"\]?\s*\(", RegexOptions.IgnoreCase)).Success)
                {
                    int end = TSqlTranslator.StatementEnd(sql, call.Index + call.Length);
                    string[] args = SplitTopLevel(sql.Substring(call.Index + call.Length, end - call.Index - call.Length), ',').ToArray();
                    string[] names = Regex.Matches((string)f[1], @"@(\w+)").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
                    string body = (string)f[2];
                    for (int i = 0; i < names.Length && i < args.Length; i++)
                        body = Regex.Replace(body, "@" + names[i] + @"\b", "(" + args[i].Trim() + ")", RegexOptions.IgnoreCase);
                    sql = sql.Substring(0, call.Index) + "(" + body + ")" + sql.Substring(end + 1);
                }
            }
            return sql;
        }

        private SqliteCommand Inner(string sql, Dictionary<string, object> variables)
        {
            var connection = (SqlStandInConnection)Connection;
            var cmd = new SqliteCommand(sql, connection.Inner);
            var transaction = Transaction as SqlStandInTransaction;
            if (transaction != null) cmd.Transaction = transaction.Inner;
            foreach (Match m in Regex.Matches(sql, @"(?<![@\w])@(\w+)"))
            {
                object value;
                if (!cmd.Parameters.Contains("@" + m.Groups[1].Value) && variables.TryGetValue(m.Groups[1].Value, out value))
                    cmd.Parameters.Add(new SqliteParameter("@" + m.Groups[1].Value, value ?? DBNull.Value));
            }
            return cmd;
        }

        private object Scalar(string expression, Dictionary<string, object> variables)
        {
            var results = new List<SqlStandInResult>();
            int affected = 0;
            RunStatement("select " + expression, variables, CommandBehavior.Default, results, ref affected);
            object v = results.Count > 0 && results[0].Table.Rows.Count > 0 ? results[0].Table.Rows[0][0] : null;
            return v is DBNull ? null : v;
        }

        /// <summary>
        /// Runs a stored procedure's body: statements separated by ';', with DECLARE, SET @v = expr,
        /// SELECT @v = expr ..., IF cond statement, RAISERROR('message', ...), RETURN, and any other
        /// statement run as it is, its result sets returned.
        /// </summary>
        private void RunProcedure(Dictionary<string, object> variables, List<SqlStandInResult> results, ref int affected)
        {
            string name = Regex.Replace(CommandText, @"^\s*(?:\[?dbo\]?\.)?\[?(\w+)\]?\s*$", "$1", I);
            DataTable proc = new DataTable();
            using (SqliteCommand cmd = Inner("select Params, Body from __StandInProcedures where Name=@n and Kind='P'", new Dictionary<string, object> { { "n", name } }))
            using (var r = cmd.ExecuteReader()) proc.Load(r);
            if (proc.Rows.Count == 0) throw new SqlException("Could not find stored procedure '" + name + "'.");

            foreach (string declaration in SplitTopLevel((string)proc.Rows[0][0], ','))
            {
                Match d = Regex.Match(declaration.Trim(), @"^@(\w+)\s+.*?(?:=\s*(.*?))?(?:\s+out(?:put)?)?$", I);
                if (!d.Success || variables.ContainsKey(d.Groups[1].Value)) continue;
                if (!d.Groups[2].Success && !Regex.IsMatch(declaration, @"\bout(put)?\s*$", I))
                    throw new SqlException(string.Format("Procedure or function '{0}' expects parameter '@{1}', which was not supplied.", name, d.Groups[1].Value));
                variables[d.Groups[1].Value] = d.Groups[2].Success ? Scalar(d.Groups[2].Value, variables) : null;
            }
            foreach (string statement in SplitTopLevel((string)proc.Rows[0][1], ';'))
                if (!RunProcedureStatement(statement.Trim(), variables, results, ref affected)) break;
        }

        /// <summary>Returns false on RETURN.</summary>
        private bool RunProcedureStatement(string s, Dictionary<string, object> variables, List<SqlStandInResult> results, ref int affected)
        {
            Match m;
            if (s.Length == 0 || Regex.IsMatch(s, @"^set\s+nocount\b", I)) return true;
            if (Regex.IsMatch(s, @"^return\b", I)) return false;
            // RAISERROR always throws here with the literal message, its placeholders unfilled,
            // whatever the severity, while SQL Server fills the arguments and raises no exception
            // for severity 10 or lower.
            if ((m = Regex.Match(s, @"^raiserror\s*\(\s*N?'((?:[^']|'')*)'", I)).Success)
                throw new SqlException(m.Groups[1].Value.Replace("''", "'"));
            if ((m = Regex.Match(s, @"^declare\s+@(\w+)\s+[^=]*?(?:=\s*(.*))?$", I)).Success)
                variables[m.Groups[1].Value] = m.Groups[2].Success ? Scalar(m.Groups[2].Value, variables) : null;
            else if ((m = Regex.Match(s, @"^(?:set|select)\s+@(\w+)\s*=\s*(.*)$", I)).Success)
                variables[m.Groups[1].Value] = Scalar(m.Groups[2].Value, variables);
            else if ((m = Regex.Match(s, @"^if\s+", I)).Success)
            {
                // An IF governs only the rest of its own ';'-separated statement, with no ELSE
                // branch and no BEGIN...END block spanning several statements, both of which T-SQL
                // allows.
                int split = TopLevelKeyword(s, m.Length, @"\b(raiserror|return|set|select|insert|update|delete|declare)\b");
                object holds = Scalar("case when " + s.Substring(m.Length, split - m.Length) + " then 1 else 0 end", variables);
                if (Convert.ToInt32(holds) == 1) return RunProcedureStatement(s.Substring(split).Trim(), variables, results, ref affected);
            }
            else
                RunStatement(s, variables, CommandBehavior.Default, results, ref affected);
            return true;
        }

        static int TopLevelKeyword(string s, int from, string pattern)
        {
            for (Match k = Regex.Match(s.Substring(from), pattern, RegexOptions.IgnoreCase); k.Success; k = k.NextMatch())
            {
                string before = s.Substring(0, from + k.Index);
                if (before.Count(c => c == '(') == before.Count(c => c == ')') && before.Count(c => c == '\'') % 2 == 0)
                    return from + k.Index;
            }
            throw new SqlException("Incorrect syntax near 'IF': no statement follows the condition.");
        }

        static IEnumerable<string> SplitTopLevel(string text, char separator)
        {
            int depth = 0, start = 0;
            bool quoted = false;
            for (int i = 0; i <= text.Length; i++)
            {
                char c = i < text.Length ? text[i] : separator;
                if (c == '\'') quoted = !quoted;
                else if (quoted) continue;
                else if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == separator && depth == 0)
                {
                    yield return text.Substring(start, Math.Min(i, text.Length) - start);
                    start = i + 1;
                }
            }
        }

        static object ToDbType(object value, DbType type)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            switch (type)
            {
                case DbType.Int32: return Convert.ToInt32(value);
                case DbType.Int64: return Convert.ToInt64(value);
                case DbType.Int16: return Convert.ToInt16(value);
                case DbType.Boolean: return Convert.ToBoolean(value);
                case DbType.Double: return Convert.ToDouble(value);
                case DbType.Decimal: return Convert.ToDecimal(value);
                case DbType.DateTime: return Convert.ToDateTime(value);
                case DbType.String: case DbType.AnsiString: return Convert.ToString(value);
                default: return value;
            }
        }
    }

    /// <summary>One result set, read whole, with SQL Server's types and the provider's schema.</summary>
    internal class SqlStandInResult
    {
        public DataTable Table;
        public DataTable Schema;

        public static SqlStandInResult Read(SqliteDataReader r, CommandBehavior behavior, TiesLimit ties)
        {
            var rows = new List<object[]>();
            while ((behavior & CommandBehavior.SchemaOnly) == 0 && r.Read())
            {
                var values = new object[r.FieldCount];
                for (int i = 0; i < values.Length; i++)
                    values[i] = r.IsDBNull(i) ? DBNull.Value : r.GetValue(i);
                rows.Add(values);
            }
            var result = new SqlStandInResult { Table = new DataTable(), Schema = r.GetSchemaTable() };
            for (int i = 0; i < r.FieldCount; i++)
            {
                Type declared = TSqlTranslator.ClrType(r.GetDataTypeName(i));
                Type[] seen = rows.Select(v => v[i]).Where(v => !(v is DBNull)).Select(v => v.GetType()).Distinct().ToArray();
                Type type = declared ?? (seen.Length == 1 ? seen[0] : seen.Length == 0 ? r.GetFieldType(i) : typeof(object));
                // An undeclared integer (COUNT(*), a literal) is int in SQL Server unless it needs more.
                if (declared == null && type == typeof(long) && rows.All(v => v[i] is DBNull || (long)v[i] >= int.MinValue && (long)v[i] <= int.MaxValue))
                    type = typeof(int);
                // Names come from SQLite, so an unaliased expression such as COUNT(*) is named
                // after its text where SQL Server gives an empty name, and a repeated name gets a
                // number appended (Id, Id1), where SqlDataReader reports both as Id.
                result.Table.Columns.Add(UniqueName(result.Table, r.GetName(i)), type);
                result.Schema.Rows[i]["DataType"] = type;
                foreach (string part in new[] { "BaseCatalogName", "BaseSchemaName", "BaseServerName" })
                    if (result.Schema.Columns.Contains(part)) result.Schema.Rows[i][part] = DBNull.Value;
            }
            int keep = rows.Count;
            if (ties != null && rows.Count > ties.Count)
            {
                int[] keys = ties.OrderColumns.Select(c => result.Table.Columns.IndexOf(c)).ToArray();
                keep = ties.Count;
                if (ties.Count > 0 && keys.All(k => k >= 0))
                    while (keep < rows.Count && keys.All(k => Equals(rows[keep][k], rows[ties.Count - 1][k]))) keep++;
            }
            foreach (object[] values in rows.Take(keep))
            {
                for (int i = 0; i < values.Length; i++)
                    values[i] = Convert(values[i], result.Table.Columns[i].DataType);
                result.Table.Rows.Add(values);
            }
            return result;
        }

        static string UniqueName(DataTable t, string name)
        {
            string unique = name;
            for (int n = 1; t.Columns.Contains(unique); n++) unique = name + n;
            return unique;
        }

        static object Convert(object value, Type type)
        {
            if (value is DBNull || type == typeof(object) || type.IsInstanceOfType(value)) return value;
            if (type == typeof(Guid)) return value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
            if (type == typeof(DateTime) && value is string) return DateTime.Parse((string)value, System.Globalization.CultureInfo.InvariantCulture);
            return System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Reads the result sets that a command returned; the schema is the provider's.</summary>
    internal class SqlStandInDataReader : DbDataReader
    {
        private readonly List<SqlStandInResult> results;
        private readonly DataTableReader inner;
        private readonly int affected;
        private int current;

        public SqlStandInDataReader(List<SqlStandInResult> results, int affected)
        {
            this.results = results;
            this.affected = affected;
            inner = new DataTableReader(results.Count > 0 ? results.Select(x => x.Table).ToArray() : new[] { new DataTable() });
        }

        public override DataTable GetSchemaTable() { return results.Count > current ? results[current].Schema : null; }
        public override bool NextResult() { current++; return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
        public override int FieldCount { get { return results.Count > current ? inner.FieldCount : 0; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return affected; } }
        public override int Depth { get { return 0; } }
        public override object this[int ordinal] { get { return inner[ordinal]; } }
        public override object this[string name] { get { return inner[name]; } }
        public override void Close() { inner.Close(); }
        public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        /// <summary>
        /// DataTableReader gives the CLR type name (Int32, String), while SqlDataReader gives the
        /// SQL Server type name (int, nvarchar).
        /// </summary>
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return inner.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override IEnumerator GetEnumerator() { return inner.GetEnumerator(); }
    }
}
