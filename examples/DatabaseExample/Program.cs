// Example of the database library (002) on the SQL Server stand-in: it makes its own database from
// a script, then prints what each call gives. TestConnection, GetServerList and GetDatabaseList need
// a real SQL Server and are not run here.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using SqlServerStandIn;
using WelvoLia.CydeVo.Database;

namespace DatabaseExample
{
    public class Part : DBClassParent
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public double Price { get; set; }
    }

    public static class Program
    {
        const string Script = "CREATE TABLE Parts (Id int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(50) NOT NULL, Price float NOT NULL)\nGO\n" +
            "CREATE PROCEDURE CountParts @minPrice float, @count int OUTPUT AS SET @count = (SELECT COUNT(*) FROM Parts WHERE Price >= @minPrice)\nGO\n";

        public static void Main()
        {
            string folder = Path.Combine(Path.GetTempPath(), "fmapi-database-example");
            // Starting from an empty folder gives a fresh catalog, so the IDENTITY ids begin at 1
            // and the update below, which targets Id 3, reaches Gear, the third part inserted.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            string script = Path.Combine(folder, "parts.sql");
            File.WriteAllText(script, Script);
            // Only prints how many batches the script splits into; the catalog itself is made by
            // the next call.
            Console.WriteLine("LoadScriptSQLCommands: " + DBUtils.LoadScriptSQLCommands("", script).Count() + " batches");
            // Runs SqlServerStandIn.Program in-process with a script (-i), which makes it create
            // the Parts catalog in the folder before running both batches; its return code is not
            // checked.
            SqlServerStandIn.Program.Main(new[] { "-S", folder, "-d", "Parts", "-i", script });

            // The folder goes where a server name would, the same folder that was passed as -S
            // above.
            string cs = DBUtils.ForgeConnectionStr(folder, "Parts", "sa", "secret", "DatabaseExample");
            Console.WriteLine("Forged: " + DBUtils.GetLoggableConnectionStr(cs));
            Console.WriteLine("Server " + DBUtils.ServerInstanceFromConnStr(cs) + ", database " + DBUtils.DatabaseNameFromConnStr(cs) + ", user " + DBUtils.UserNameFromConnStr(cs) +
                ", integrated security " + DBUtils.IntegratedSecurityFromConnStr(cs) + ", instance only: " + DBUtils.ConnStrToInstanceConnStr(cs));
            DBUtils.ValidateConnectionString(cs);
            Console.WriteLine("ValidateConnectionString accepted it");
            // A connection string with only a data source and a user is expected to be refused;
            // just the first line of the exception message is printed.
            try { DBUtils.ValidateConnectionString("Data Source=srv;User ID=sa"); }
            catch (ArgumentException e) { Console.WriteLine("ValidateConnectionString refused: " + e.Message.Split('\n')[0]); }

            using (var db = new DBWrapper(cs, SqlStandInFactory.Instance))
            {
                // Assigned up front because the compiler cannot see that the foreach below runs at
                // least once, and command is printed after it.
                string command = null;
                IList<SPParamIn> parameters;
                foreach (var part in new[] { new Part { Name = "Bolt", Price = 0.5 }, new Part { Name = "Nut", Price = 0.2 }, new Part { Name = "Gear", Price = 12.0 } })
                {
                    // Id is named in the third argument; Parts.Id is an IDENTITY column that the
                    // database fills.
                    DBSQLHelper.GenerateInsertStatement(part, "Parts", new[] { "Id" }, out command, out parameters);
                    db.ExecuteNonQuery(command, parameters);
                }
                Console.WriteLine("Inserted with: " + command);
                DBSQLHelper.GenerateUpdateStatement(new Part { Name = "Big gear", Price = 15.0 }, "Parts", new[] { "Id" }, out command, out parameters);
                parameters.Add(SPParamIn.New("@Id", 3));
                // The generated UPDATE has no WHERE, so the clause and its @Id parameter are added
                // by hand; without them every row would change.
                Console.WriteLine("Updated " + db.ExecuteNonQuery(command + " WHERE Id=@Id", parameters) + " row with: " + command + " WHERE Id=@Id");

                // A price below 1.0 picks Bolt (0.5) and Nut (0.2), printed as 1=Bolt, 2=Nut.
                DataTable dt = db.ExecuteQuery("SELECT Id, Name, Price FROM Parts WHERE Price < @max ORDER BY Id", SPParamIn.New("@max", 1.0));
                Console.WriteLine("ExecuteQuery: " + string.Join(", ", dt.Rows.Cast<DataRow>().Select(r => r["Id"] + "=" + r["Name"])));
                db.ExecuteQueryReader("SELECT Name FROM Parts ORDER BY Name", row => { Console.WriteLine("ExecuteQueryReader row: " + row["name"]); return true; });
                Console.WriteLine("ExecuteScalar: max price " + db.ExecuteScalar("SELECT MAX(Price) FROM Parts"));
                var count = new SPParamOut("@count", typeof(int), 0);
                // Parts at 0.3 or more are Bolt (0.5) and Big gear (15), so the output @count
                // reads 2; Nut (0.2) falls below.
                db.RunSP("CountParts", new SPParam[] { SPParamIn.New("@minPrice", 0.3), count });
                Console.WriteLine("RunSP CountParts: output @count = " + count.Value);

                Console.WriteLine("DBQuery<Part>: " + string.Join(", ", DBQuery<Part>.Run(db, "SELECT Id, Name, Price FROM Parts ORDER BY Id").Select(p => p.Name + " " + p.Price)));
                Console.WriteLine("DBQueryScalar<int>: " + DBQueryScalar<int>.Run(db, "SELECT COUNT(*) FROM Parts"));
                Console.WriteLine("DBQueryColumn<string>: " + string.Join(", ", DBQueryColumn<string>.Run(db, "SELECT Name FROM Parts ORDER BY Name")));
                Console.WriteLine("DBQuery2Columns<int,string>: " + string.Join(", ", DBQuery2Columns<int, string>.Run(db, "SELECT Id, Name FROM Parts").Select(kv => kv.Key + "=" + kv.Value)));

                db.AllowNestedTransactions();
                // As the printed labels expect, the inner commit below closes only the inner
                // level, so Washer is counted inside the still open outer transaction, and the
                // outer rollback removes it again.
                db.BeginTransaction();
                db.BeginTransaction();
                db.ExecuteNonQuery("INSERT INTO Parts (Name, Price) VALUES (@n, @p)", SPParamIn.New("@n", "Washer"), SPParamIn.New("@p", 0.1));
                db.CommitTransaction();
                Console.WriteLine("Nested: inner commit leaves " + db.TransactionCount + " open; rows now " + DBQueryScalar<int>.Run(db, "SELECT COUNT(*) FROM Parts"));
                db.RollbackTransaction();
                Console.WriteLine("Rolled back: rows now " + DBQueryScalar<int>.Run(db, "SELECT COUNT(*) FROM Parts"));
                // A single-level transaction: its commit keeps Spring, so the count goes up by
                // one.
                db.BeginTransaction();
                db.ExecuteNonQuery("INSERT INTO Parts (Name, Price) VALUES (@n, @p)", SPParamIn.New("@n", "Spring"), SPParamIn.New("@p", 0.3));
                db.CommitTransaction();
                Console.WriteLine("Committed: rows now " + DBQueryScalar<int>.Run(db, "SELECT COUNT(*) FROM Parts"));
                Console.WriteLine("Cancel with no query running: " + db.Cancel());
            }
        }
    }
}
