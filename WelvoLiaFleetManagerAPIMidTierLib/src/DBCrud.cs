/*
 * Generic create, read, update and delete over one table or view for any DBClassParent row type.
 * Reads append caller text to "select * from <table>" and materialize every row through
 * SetupFromDataRow. Writes fill a DbDataAdapter with the target row, let a DbCommandBuilder
 * generate the command, copy the object into a DataRow via SaveToDataRow, and send the change with
 * the adapter's Update. Update and Delete narrow the fill with the type's primary key where clause
 * and throw ExceptionOneTimeError when the row is absent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

using WelvoLia.CydeVo.Database;


namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    /// <summary>
    /// The new() constraint lets GetAll create one T per returned row.
    /// </summary>
    public class DBCrud<T> where T : DBClassParent, new()
    {
        /// <summary>
        /// Placed directly into the SQL text of every statement.
        /// </summary>
        private string _tableName;

        public DBCrud(string tableName)
        {
            _tableName = tableName;
        }

        /// <summary>
        /// The adapter and command builder come from the connection's own provider, so the same code
        /// runs on SqlClient and on any other DbProviderFactory that DBWrapper was given.
        /// </summary>
        private static DbDataAdapter CreateAdapter(DBWrapper db, string selectCommandText)
        {
            DbDataAdapter da = DbProviderFactories.GetFactory(db.SqlConnection).CreateDataAdapter();
            da.SelectCommand = db.SqlConnection.CreateCommand();
            da.SelectCommand.CommandText = selectCommandText;
            // SqlClient rejects a command on a connection with a pending transaction unless the
            // command is given that transaction. Setting it here also makes the builder's
            // generated commands run inside the caller's transaction.
            da.SelectCommand.Transaction = db.SqlTransaction;
            return da;
        }

        private static DbCommandBuilder CreateCommandBuilder(DbDataAdapter da)
        {
            // The builder derives INSERT, UPDATE and DELETE statements from the adapter's select
            // command and its schema, so it must be attached to that adapter.
            DbCommandBuilder cmdBuilder = DbProviderFactories.GetFactory(da.SelectCommand.Connection).CreateCommandBuilder();
            cmdBuilder.DataAdapter = da;
            return cmdBuilder;
        }

        public IEnumerable<T> GetAll(DBWrapper db)
        {
            List<T> res = new List<T>();

            // Loads every row into a list before returning, so the result does not depend on the
            // connection afterward.
            DataTable dt = db.ExecuteQuery("select * from " + _tableName);
            foreach (DataRow dr in dt.Rows)
            {
                T t = new T();
                t.SetupFromDataRow(dr);
                res.Add(t);
            }

            return res;
        }

        public IEnumerable<T> GetAll(DBWrapper db, string selectClause)
        {
            List<T> res = new List<T>();

            // The clause follows a space. For example, table customers with "where
            // BTMobileCustomer=1" gives "select * from customers where BTMobileCustomer=1"; an
            // "order by" clause works the same way.
            DataTable dt = db.ExecuteQuery("select * from " + _tableName + " " + selectClause);
            foreach (DataRow dr in dt.Rows)
            {
                T t = new T();
                t.SetupFromDataRow(dr);
                res.Add(t);
            }

            return res;
        }

        public void Insert(DBWrapper db, T t)
        {
            // "top 1" gives the DataTable and the builder the table's columns while fetching at
            // most one existing row. That row stays Unchanged, so Update sends only the new row.
            using (DbDataAdapter da = CreateAdapter(db, "select top 1 * from " + _tableName))
            {
                using (DbCommandBuilder cmdBuilder = CreateCommandBuilder(da))
                {
                    // With this off, generated UPDATE statements set only the columns whose values
                    // changed.
                    cmdBuilder.SetAllValues = false;
                    // Passing true names the generated parameters after the columns.
                    using (DbCommand cmd = cmdBuilder.GetInsertCommand(true))
                    {
                        DataTable dt = new DataTable();
                        // The fill must happen before NewRow so that the DataTable has the columns
                        // SaveToDataRow writes into.
                        da.Fill(dt);

                        DataRow dr = dt.NewRow();
                        t.SaveToDataRow(dr);
                        dt.Rows.Add(dr);

                        da.InsertCommand = cmd;

                        Logger.TraceInformation("DBCrud.Insert running " + cmd);
                        // The row added to dt is in Added state, so this runs InsertCommand for
                        // it.
                        da.Update(dt);
                    }
                }
            }
        }

        public void Update(DBWrapper db, T t)
        {
            // The where clause limits the fill to the target row, for example "select * from
            // customers where Id='7'".
            using (DbDataAdapter da = CreateAdapter(db, "select * from " + _tableName + t.GetPrimaryKeyMatchWhereClause()))
            {
                using (DbCommandBuilder cmdBuilder = CreateCommandBuilder(da))
                {
                    cmdBuilder.SetAllValues = false;
                    using (DbCommand cmd = cmdBuilder.GetUpdateCommand(true))
                    {
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        // Rows.Find only works once PrimaryKey is set. Columns and values come
                        // from the same property order.
                        dt.PrimaryKey = t.GetPrimaryKeyColumns(dt).ToArray();

                        DataRow dr = dt.Rows.Find(t.GetPrimaryKeyColumnValues().ToArray());
                        if (dr == null)
                        {
                            // The message carries the key clause; for example, a missing Id 42
                            // reports " where Id='42'".
                            throw new ExceptionOneTimeError("Update failed, Object was not found in the DB:" + t.GetPrimaryKeyMatchWhereClause());
                        }
                        // Writing into the found row marks it Modified, and its filled values
                        // remain the originals that the update command compares against.
                        t.SaveToDataRow(dr);

                        da.UpdateCommand = cmd;

                        Logger.TraceInformation("DBCrud.Update running " + cmd);
                        da.Update(dt);
                    }
                }
            }
        }

        public void Delete(DBWrapper db, T t)
        {
            using (DbDataAdapter da = CreateAdapter(db, "select * from " + _tableName + t.GetPrimaryKeyMatchWhereClause()))
            {
                using (DbCommandBuilder cmdBuilder = CreateCommandBuilder(da))
                {
                    cmdBuilder.SetAllValues = false;
                    using (DbCommand cmd = cmdBuilder.GetDeleteCommand(true))
                    {
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        // Uses the same key setup as Update so that Rows.Find can locate the row.
                        dt.PrimaryKey = t.GetPrimaryKeyColumns(dt).ToArray();

                        DataRow dr = dt.Rows.Find(t.GetPrimaryKeyColumnValues().ToArray());
                        if (dr == null)
                        {
                            throw new ExceptionOneTimeError("Delete failed, Object was not found in the DB:" + t.GetPrimaryKeyMatchWhereClause());
                        }
                        // Marks the row Deleted, and the following Update sends DeleteCommand for
                        // it.
                        dr.Delete();

                        da.DeleteCommand = cmd;

                        Logger.TraceInformation("DBCrud.Delete running " + cmd);
                        da.Update(dt);
                    }
                }
            }
        }
    }
}
