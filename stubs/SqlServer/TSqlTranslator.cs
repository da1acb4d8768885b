// Part of the SQL Server stand-in: rewrites the T-SQL forms this project sends into SQLite's dialect,
// and maps declared T-SQL column types to the CLR types SQL Server gives back.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml.XPath;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>"select top N with ties ... order by COL": the rows to keep after reading them all.</summary>
    internal class TiesLimit
    {
        public int Count;
        public string[] OrderColumns;
    }

    internal static class TSqlTranslator
    {
        const RegexOptions I = RegexOptions.IgnoreCase;
        static readonly Regex Top = new Regex(@"\bselect\s+top\s*\(?\s*(\d+|@\w+)\s*\)?\s+(with\s+ties\s+)?", I);

        public static string Translate(string sql, Func<string, object> parameterValue, out TiesLimit ties)
        {
            ties = null;
            sql = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", I);
            sql = Regex.Replace(sql, @"\s+option\s*\([^)]*\)", "", I);
            sql = Regex.Replace(sql, @"(?<![\w'])N'", "'");
            sql = Regex.Replace(sql, @"\bCONVERT\s*\(\s*n?(?:var)?char\s*\(\s*(\d+)\s*\)\s*,\s*([^,()]+?)\s*,\s*1[02]0\s*\)", "substr($2, 1, $1)", I);
            // The T-SQL type argument is dropped, so the result is never converted to it, unlike
            // xml.value().
            sql = Regex.Replace(sql, @"(\w+|\[[^\]]+\])\.value\s*\(\s*'([^']*)'\s*,\s*'[^']*'\s*\)", "xml_value($1, '$2')", I);
            sql = Regex.Replace(sql, @"\bGETUTCDATE\s*\(\s*\)", "(strftime('%Y-%m-%d %H:%M:%f', 'now'))", I);
            sql = Regex.Replace(sql, @"\bGETDATE\s*\(\s*\)", "(strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'))", I);
            // Both become last_insert_rowid(), though in SQL Server @@IDENTITY also sees
            // identities inserted by triggers and SCOPE_IDENTITY does not.
            sql = Regex.Replace(sql, @"\bSCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY\b", "last_insert_rowid()", I);
            sql = Regex.Replace(sql, @"\bISNULL\s*\(", "ifnull(", I);
            // SQL Server's LEN ignores trailing spaces; SQLite's length() counts them.
            sql = Regex.Replace(sql, @"\bLEN\s*\(", "length(", I);
            if (Regex.IsMatch(sql, @"\bcreate\s+table\b", I))
            {
                sql = Regex.Replace(sql, @"\b(?:int|bigint)\s+(?:not\s+null\s+)?identity\s*(?:\(\s*\d+\s*,\s*\d+\s*\))?(?:\s+not\s+null)?(?:\s+primary\s+key)?", "INTEGER PRIMARY KEY AUTOINCREMENT", I);
                sql = Regex.Replace(sql, @"\(\s*max\s*\)", "(2147483647)", I);
                // SQLite's NOCASE folds only ASCII letters, so comparisons on other letters stay
                // case-sensitive, unlike SQL Server's case-insensitive collations.
                sql = Regex.Replace(sql, @"\b(n?varchar|n?char|n?text|sysname|xml)\b(\s*\(\s*\d+\s*\))?", "$1$2 COLLATE NOCASE", I);
            }
            sql = NullSelectItems(sql);

            Match m;
            while ((m = LastMatch(Top, sql)) != null)
            {
                int end = StatementEnd(sql, m.Index + m.Length);
                int count = Convert.ToInt32(m.Groups[1].Value.StartsWith("@") ? parameterValue(m.Groups[1].Value) : m.Groups[1].Value);
                // WITH TIES is honoured only on the statement's first select and with an order by;
                // elsewhere it becomes a plain limit, cutting tied rows SQL Server would return.
                bool withTies = m.Groups[2].Success && m.Index == FirstSelect(sql);
                string orderBy = withTies ? Regex.Match(sql.Substring(m.Index, end - m.Index), @"\border\s+by\s+(.*)$", I | RegexOptions.Singleline).Groups[1].Value : "";
                if (orderBy.Length > 0)
                {
                    ties = new TiesLimit { Count = count, OrderColumns = Array.ConvertAll(orderBy.Split(','), c => Regex.Replace(c, @"\s+(asc|desc)\s*$", "", I).Trim().Trim('[', ']')) };
                    sql = sql.Substring(0, m.Index) + "select " + sql.Substring(m.Index + m.Length);
                }
                else
                {
                    sql = sql.Substring(0, m.Index) + "select " + sql.Substring(m.Index + m.Length, end - m.Index - m.Length).TrimEnd() + " limit " + count + sql.Substring(end);
                }
            }
            return sql;
        }

        static int FirstSelect(string sql)
        {
            Match m = Regex.Match(sql, @"^\s*select\b", I);
            return m.Success ? m.Index + m.Length - 6 : -1;
        }

        static Match LastMatch(Regex r, string s)
        {
            Match last = null;
            for (Match m = r.Match(s); m.Success; m = m.NextMatch()) last = m;
            return last;
        }

        /// <summary>Where the select starting before 'from' ends: its closing parenthesis, a ';' or the end.</summary>
        internal static int StatementEnd(string sql, int from)
        {
            int depth = 0;
            bool quoted = false;
            for (int i = from; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') quoted = !quoted;
                else if (quoted) continue;
                else if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) return i;
                else if (c == ';' && depth == 0) return i;
            }
            return sql.Length;
        }

        /// <summary>"select a, b=NULL from v" (an absent column asked for) becomes "select a, NULL AS b from v".</summary>
        static string NullSelectItems(string sql)
        {
            Match head = Regex.Match(sql, @"^\s*select\s+(.*?)\s+from\s", I | RegexOptions.Singleline);
            if (!head.Success || head.Groups[1].Value.Contains("@")) return sql;
            Group list = head.Groups[1];
            string items = Regex.Replace(list.Value, @"(\[[^\]]+\]|\w+)\s*=\s*NULL\b", "NULL AS $1", I);
            return sql.Substring(0, list.Index) + items + sql.Substring(list.Index + list.Length);
        }

        /// <summary>The CLR type SQL Server gives for a declared column type; null when undeclared or unknown.</summary>
        public static Type ClrType(string declared)
        {
            string t = Regex.Replace(declared ?? "", @"\s*\(.*$", "").Trim().ToLowerInvariant();
            switch (t)
            {
                case "int": case "integer": return typeof(int);
                case "bigint": return typeof(long);
                case "smallint": return typeof(short);
                case "tinyint": return typeof(byte);
                case "bit": return typeof(bool);
                case "float": return typeof(double);
                case "real": return typeof(float);
                case "decimal": case "numeric": case "money": case "smallmoney": return typeof(decimal);
                case "datetime": case "datetime2": case "smalldatetime": case "date": return typeof(DateTime);
                case "uniqueidentifier": return typeof(Guid);
                case "char": case "nchar": case "varchar": case "nvarchar": case "text": case "ntext": case "xml": case "sysname": return typeof(string);
                case "binary": case "varbinary": case "image": return typeof(byte[]);
                default: return null;
            }
        }

        static bool registered;

        public static void RegisterFunctions()
        {
            lock (typeof(TSqlTranslator))
            {
                if (!registered) SqliteFunction.RegisterFunction(typeof(XmlValueFunction));
                registered = true;
            }
        }
    }

    /// <summary>xml_value(xml, xpath): what T-SQL's xml.value('xpath', type) reads, e.g. count(/root/X).</summary>
    [SqliteFunction(Name = "xml_value", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class XmlValueFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull) return DBNull.Value;
            var navigator = new XPathDocument(new System.IO.StringReader(Convert.ToString(args[0]))).CreateNavigator();
            object result = navigator.Evaluate(Convert.ToString(args[1]));
            var nodes = result as XPathNodeIterator;
            // Takes the first node, where SQL Server's value() refuses a path that is not a
            // singleton.
            if (nodes != null) return nodes.MoveNext() ? (object)nodes.Current.Value : DBNull.Value;
            return result is double ? (object)(double)result : result;
        }
    }
}
