// Part of the SQL Server stand-in: stands where sqlcmd would.
//   SqlServerStandIn.exe -S FOLDER -d CATALOG -i SCRIPT.sql   runs a script (batches split on GO), creating the catalog
//   SqlServerStandIn.exe -S FOLDER -d CATALOG -Q "QUERY"      runs one query and prints its rows, tab separated
using System;
using System.Collections.Generic;
using System.Data.Common;
using WelvoLia.CydeVo.Database;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2) options[args[i]] = args[i + 1];
            if (!options.ContainsKey("-S") || !options.ContainsKey("-d") || !(options.ContainsKey("-i") || options.ContainsKey("-Q")))
            {
                Console.Error.WriteLine("usage: SqlServerStandIn.exe -S FOLDER -d CATALOG (-i SCRIPT.sql | -Q \"QUERY\")");
                return 2;
            }
            try
            {
                // -S names a folder here rather than a server, and -i also creates the catalog
                // when it is missing, which sqlcmd never does.
                using (var connection = new SqlStandInConnection { ConnectionString = DBUtils.ForgeConnectionStr(options["-S"], options["-d"], null, null), CreateIfMissing = options.ContainsKey("-i") })
                {
                    connection.Open();
                    IEnumerable<string> batches = options.ContainsKey("-i") ? DBUtils.LoadScriptSQLCommands("", options["-i"]) : new[] { options["-Q"] };
                    foreach (string batch in batches)
                    {
                        using (DbCommand cmd = connection.CreateCommand())
                        {
                            cmd.CommandText = batch;
                            using (DbDataReader r = cmd.ExecuteReader())
                                do
                                {
                                    var values = new object[r.FieldCount];
                                    while (r.Read())
                                    {
                                        r.GetValues(values);
                                        // Rows print without the column headers and row counts
                                        // that sqlcmd shows by default.
                                        Console.WriteLine(string.Join("\t", values));
                                    }
                                } while (r.NextResult());
                        }
                    }
                }
                return 0;
            }
            catch (DbException ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
