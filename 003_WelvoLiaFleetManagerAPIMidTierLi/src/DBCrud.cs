using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using WelvoLia.CydeVo.Database;


namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class DBCrud<T> where T : DBClassParent, new()
    {
        private string _tableName;

        public DBCrud(string tableName)
        {
            _tableName = tableName;
        }

        public IEnumerable<T> GetAll(DBWrapper db)
        {
            List<T> res = new List<T>();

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
            using (SqlDataAdapter da = new SqlDataAdapter("select top 1 * from " + _tableName, (SqlConnection)db.SqlConnection))
            {
                da.SelectCommand.Transaction = (SqlTransaction)db.SqlTransaction;
                using (SqlCommandBuilder cmdBuilder = new SqlCommandBuilder(da))
                {
                    cmdBuilder.SetAllValues = false;
                    using (SqlCommand cmd = cmdBuilder.GetInsertCommand(true))
                    {
                        DataTable dt = new DataTable();
                        da.Fill(dt);

                        DataRow dr = dt.NewRow();
                        t.SaveToDataRow(dr);
                        dt.Rows.Add(dr);

                        da.InsertCommand = cmd;

                        Logger.TraceInformation("DBCrud.Insert running " + cmd);
                        da.Update(dt);
                    }
                }
            }
        }

        public void Update(DBWrapper db, T t)
        {
            using (SqlDataAdapter da = new SqlDataAdapter("select * from " + _tableName + t.GetPrimaryKeyMatchWhereClause(), (SqlConnection)db.SqlConnection))
            {
                da.SelectCommand.Transaction = (SqlTransaction)db.SqlTransaction;
                using (SqlCommandBuilder cmdBuilder = new SqlCommandBuilder(da))
                {
                    cmdBuilder.SetAllValues = false;
                    using (SqlCommand cmd = cmdBuilder.GetUpdateCommand(true))
                    {
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        dt.PrimaryKey = t.GetPrimaryKeyColumns(dt).ToArray();

                        DataRow dr = dt.Rows.Find(t.GetPrimaryKeyColumnValues().ToArray());
                        if (dr == null)
                        {
                            throw new ExceptionOneTimeError("Update failed, Object was not found in the DB: " + t.ToString());
                        }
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
            using (SqlDataAdapter da = new SqlDataAdapter("select * from " + _tableName + t.GetPrimaryKeyMatchWhereClause(), (SqlConnection)db.SqlConnection))
            {
                da.SelectCommand.Transaction = (SqlTransaction)db.SqlTransaction;
                using (SqlCommandBuilder cmdBuilder = new SqlCommandBuilder(da))
                {
                    cmdBuilder.SetAllValues = false;
                    using (SqlCommand cmd = cmdBuilder.GetDeleteCommand(true))
                    {
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        dt.PrimaryKey = t.GetPrimaryKeyColumns(dt).ToArray();

                        DataRow dr = dt.Rows.Find(t.GetPrimaryKeyColumnValues().ToArray());
                        if (dr == null)
                        {
                            throw new ExceptionOneTimeError("Delete failed, Object was not found in the DB: " + t.ToString());
                        }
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
