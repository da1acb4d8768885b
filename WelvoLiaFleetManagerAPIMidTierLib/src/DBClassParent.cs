/*
 * Base for row objects mapped by reflection, where each public property matches a DataTable column
 * of the same name. SetupFromDataRow and SaveToDataRow copy values in and out, converting DBNull
 * to null and back. GenerateColumns, ToString and Clone walk the same property list. Derived
 * classes name their primary key properties. The PK helpers check those names and feed DBCrud's
 * where clause, DataTable.PrimaryKey and Rows.Find, all iterated in the same property order, so
 * keys and values line up.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Reflection;


namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public abstract class DBClassParent : ICloneable
    {
        /// <summary>
        /// Must return at least one name, and every name must exactly match a public property.
        /// Otherwise GetPKProperties throws ExceptionBadCode.
        /// </summary>
        protected abstract string[] GetPrimaryKeyColumNames();

        /// <summary>
        /// The row needs a column for every public property, because the DataRow indexer throws on
        /// a missing name. A DBNull value is assigned as null.
        /// </summary>
        public virtual void SetupFromDataRow(DataRow dr)
        {
            PropertyInfo[] pis = this.GetType().GetProperties();
            foreach (PropertyInfo pi in pis)
            {
                pi.SetValue(this, dr[pi.Name] == DBNull.Value ? null : dr[pi.Name], null);
            }
        }

        public virtual void SaveToDataRow(DataRow dr)
        {
            PropertyInfo[] pis = this.GetType().GetProperties();
            foreach (PropertyInfo pi in pis)
            {
                dr[pi.Name] = (pi.GetValue(this, null)) == null ? DBNull.Value : (pi.GetValue(this, null));
            }
        }

        /// <summary>
        /// DataColumn cannot take a Nullable type, so the underlying type is used instead; for
        /// example, an int? property yields an Int32 column.
        /// </summary>
        public IEnumerable<DataColumn> GenerateColumns()
        {
            List<DataColumn> dcs = new List<DataColumn>();

            PropertyInfo[] pis = this.GetType().GetProperties();
            foreach (PropertyInfo pi in pis)
            {
                Type pt = Nullable.GetUnderlyingType(pi.PropertyType);
                if (pt == null)
                {
                    pt = pi.PropertyType;
                }
                dcs.Add(new DataColumn(pi.Name, pt));
            }
            return dcs;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            PropertyInfo[] pis = this.GetType().GetProperties();
            foreach (PropertyInfo pi in pis)
            {
                // Each property is appended as Name=value; with null printed as "null", for
                // example "Id=5;Command=null;".
                string tempVal = (pi.GetValue(this, null)) == null ? "null" : pi.GetValue(this, null).ToString();
                sb.Append(pi.Name + "=" + tempVal + ";");
            }
            return sb.ToString();
        }

        public object Clone()
        {
            // Requires the runtime type to have a public parameterless constructor. Property
            // values are then assigned across one by one.
            DBClassParent c = (DBClassParent)Activator.CreateInstance(this.GetType());

            PropertyInfo[] pis = this.GetType().GetProperties();
            foreach (PropertyInfo pi in pis)
            {
                pi.SetValue(c, pi.GetValue(this, null), null);
            }
            return c;
        }

        /// <summary>
        /// Returns the primary key columns in declared order from derived class GetPrimaryKeyColumNames
        /// </summary>
        private IEnumerable<PropertyInfo> GetPKProperties()
        {
            // Check that the inherited class has implemented the PK columns properly
            string[] pkColumns = GetPrimaryKeyColumNames();
            // An empty array means DBCrud could not build a where clause, so it is rejected.
            if (pkColumns.Count() < 1)
            {
                throw new ExceptionBadCode("This DBClass specified zero primary key columns: " + GetType().Name);
            }

            // Collect relevant properties
            List<PropertyInfo> pis = new List<PropertyInfo>();
            pis.AddRange(GetType().GetProperties());
            // The result follows the order of the reflected properties, not the order of the names
            // array. Where is lazy, so it is evaluated again on each Count and each enumeration.
            IEnumerable<PropertyInfo> pksPis = pis.Where(p => pkColumns.Contains(p.Name));

            // Check that the implementation was valid
            if (pkColumns.Count() != pksPis.Count())
            {
                throw new ExceptionBadCode("GetPrimaryKeyColumNames not implemented properly for " + GetType().Name + ". Not all properties found.");
            }

            return pksPis;
        }

        /// <summary>
        /// Returns a SQL where clause with PK columns and values from the current object
        /// </summary>
        internal string GetPrimaryKeyMatchWhereClause()
        {
            // Produces text such as " where Id='5'", or " where A='1' and B='2'" for two keys. The
            // leading space lets DBCrud append it directly after the table name.
            StringBuilder sb = new StringBuilder();
            sb.Append(" where ");

            IEnumerable<PropertyInfo> pks = GetPKProperties();
            foreach (PropertyInfo pi in pks)
            {
                // On the first key the builder still ends with " where ", so the " and " separator
                // is added only from the second key on.
                if (!sb.ToString().EndsWith(" where "))
                {
                    sb.Append(" and ");
                }
                object pkValue = pi.GetValue(this, null);
                // Every key is compared as a quoted string with single quotes doubled; for
                // example, ConfigKey a'b gives ConfigKey='a''b'. A null key gives ''.
                string pkText = pkValue == null ? string.Empty : pkValue.ToString().Replace("'", "''");
                sb.Append(pi.Name + "='" + pkText + "'");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns the columns in the same order that GetPrimaryKeyColumnValues returns values, so
        /// that DataTable.PrimaryKey and Rows.Find pair them correctly.
        /// </summary>
        internal IEnumerable<DataColumn> GetPrimaryKeyColumns(DataTable dt)
        {
            List<DataColumn> dc = new List<DataColumn>();
            IEnumerable<PropertyInfo> pks = GetPKProperties();

            foreach (PropertyInfo pi in pks)
            {
                dc.Add(dt.Columns[pi.Name]);
            }
            return dc;
        }

        internal IEnumerable<object> GetPrimaryKeyColumnValues()
        {
            List<object> objs = new List<object>();
            IEnumerable<PropertyInfo> pks = GetPKProperties();

            foreach (PropertyInfo pi in pks)
            {
                objs.Add(pi.GetValue(this, null));
            }
            return objs;
        }
    }
}
