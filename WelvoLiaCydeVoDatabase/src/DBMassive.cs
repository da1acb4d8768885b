/*
 * Maps plain objects to SQL Server rows and back by reflection over their public properties, and
 * turns query results into typed lists, scalars and dictionaries. Subclasses of DBClassParent
 * expose properties as columns unless marked IsColumn(false). DBQuery<T> runs a query through
 * DBWrapper and builds one new T per DataRow or per row dictionary. SPParam subclasses carry a
 * parameter's name, value, direction, DbType and SqlDbType, inferring the types from CLR type
 * names when they are not given. DBSQLHelper turns an object into parameterized INSERT or UPDATE
 * text with matching SPParamIn lists, and DBUtils builds, parses and checks connection strings,
 * splits scripts at GO lines and lists servers and databases.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Reflection;
using System.IO;
using System.Text;

namespace WelvoLia.CydeVo.Database
{
    ////////////////////////////////////////////////////////////////////////////////////////////

    #region Various classes

    public class SPParam
    {
        /// <summary>
        /// Infers both database types from the runtime type of value, which is why a null value is
        /// rejected: null carries no type. For value 5 the type name Int32 gives DbType.Int32 and
        /// then SqlDbType.Int. An explicit dbType or sqlDBType replaces only its own inference.
        /// </summary>
        protected SPParam(string name, object value, ParameterDirection direction, DbType? dbType, SqlDbType? sqlDBType)
        {
            if (value == null)
            {
                throw new Exception("If the value of the variable is null we can't determine its type. Use the second constructor in this case.");
            }

            Name = name;
            Value = value;
            Direction = direction;
            BaseDBType = dbType ?? ToDbType(value.GetType());
            DBType = sqlDBType ?? ToSqlDbType(value.GetType());
        }

        /// <summary>
        /// Works from a declared type, so the value may be null and is set by the caller
        /// afterwards. type is read only for the database types not passed in, so a null type needs
        /// both dbType and sqlDBType.
        /// </summary>
        protected SPParam(string name, Type type, int size, ParameterDirection direction, DbType? dbType, SqlDbType? sqlDBType)
        {
            Name = name;
            Direction = direction;
            Size = size;
            BaseDBType = dbType ?? ToDbType(type);
            DBType = sqlDBType ?? ToSqlDbType(type);
        }

        /// <summary>
        /// Parses the CLR type's short name as a DbType member name through the enum's type
        /// converter; the Boolean value only selects that converter. Int32, String, Decimal,
        /// DateTime and Guid match members directly, while a name such as Byte[] matches none and
        /// the converter throws. The constructors compute BaseDBType first, so such a failure
        /// arises here before ToSqlDbType runs.
        /// </summary>
        private DbType ToDbType(Type type)
        {
            return (DbType) TypeDescriptor.GetConverter(DbType.Boolean).ConvertFrom(type.Name);
        }

        /// <summary>
        /// Maps through a scratch SqlParameter: setting its DbType makes it choose the matching
        /// SqlDbType, which is read back, e.g. String gives NVarChar and Boolean gives Bit. Any
        /// failure is replaced by a message pointing to the explicit-type overloads, without
        /// keeping the inner exception.
        /// </summary>
        private SqlDbType ToSqlDbType(Type type)
        {
            SqlParameter newPar = new SqlParameter();
            TypeConverter dbConveter = TypeDescriptor.GetConverter(newPar.DbType);
            try
            {
                newPar.DbType = (DbType)dbConveter.ConvertFrom(type.Name);
            }
            catch (Exception)
            {
                throw new Exception("Cannot convert type to DB type. There are cases when this happens, e.g. we do not know what to map to byte[], it could be Image, Binary or VarBinary. Please use the overload that allows you to pass in the DB type.");
            }

            return newPar.SqlDbType;
        }

        /// <summary>
        /// Fixed at construction: Input for SPParamIn, Output for SPParamOut.
        /// </summary>
        public ParameterDirection Direction
        {
            get;
            private set;
        }

        /// <summary>
        /// Stays 0 in the value-based constructor; the type-based ones store what the caller
        /// passes.
        /// </summary>
        public int Size;

        public string Name;

        public object Value;

        public SqlDbType DBType;

        public DbType BaseDBType;

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(Name))
            {
                if (Value != null)
                {
                    return Name + "=" + Value.ToString();
                }
                return Name + "=null";
            }
            return base.ToString();
        }
    }

    public class SPParamIn : SPParam
    {
        /// <summary>
        /// Takes the type from T rather than from value, so a null value can still be typed. For a
        /// generic T it passes Nullable.GetUnderlyingType(T), so int? maps as Int32. Size stays 0.
        /// </summary>
        public static SPParamIn New<T>(string name, T value)
        {
            if (typeof(T).IsGenericType)
            {
                return new SPParamIn(name, Nullable.GetUnderlyingType(typeof(T)), value, null, null);
            }

            return new SPParamIn(name, typeof(T), value, null, null);
        }
        
        /// <summary>
        /// Maps the given type instead of the value's runtime type.
        /// </summary>
        public static SPParamIn New(string name, Type type, object value)
        {
            return new SPParamIn(name, type, value, null, null);
        }

        public static SPParamIn New(string name, Type type, int size, object value)
        {
            return new SPParamIn(name, type, size, value, null, null);
        }

        // The following are useful when you work with types that are accepted at the DB level but cannot be automatically mapped in the code, byte[] for instance.
        // Or types and subtypes where there is no enough context in order to realize what to translate them to, e.g. user defined enums. byte.
        public static SPParamIn New(string name, DbType? dbType, SqlDbType? sqlDBType, object value)
        {
            // Passes a null CLR type, so dbType and sqlDBType both need values: a null in either
            // makes the base constructor map from the null type.
            return new SPParamIn(name, null, value, dbType, sqlDBType);
        }

        public static SPParamIn New(string name, DbType? dbType, SqlDbType? sqlDBType, int size, object value)
        {
            return new SPParamIn(name, null, size, value, dbType, sqlDBType);
        }

        /// <summary>
        /// Goes through the value-based base constructor, so value must be non-null.
        /// </summary>
        protected SPParamIn(string name, object value, DbType? dbType, SqlDbType? sqlDBType) : base(name, value, ParameterDirection.Input, dbType, sqlDBType)
        {
        }

        /// <summary>
        /// The type-based base constructor takes no value, so Value is set here after the types are
        /// mapped.
        /// </summary>
        protected SPParamIn(string name, Type type, object value, DbType? dbType, SqlDbType? sqlDBType) : base(name, type, 0, ParameterDirection.Input, dbType, sqlDBType)
        {
            Value = value;
        }

        protected SPParamIn(string name, Type type, int size, object value, DbType? dbType, SqlDbType? sqlDBType) : base(name, type, size, ParameterDirection.Input, dbType, sqlDBType)
        {
            Value = value;
        }
    }

    public class SPParamOut : SPParam
    {
        /// <summary>
        /// An output parameter gets no Value; t is mapped to database types as for inputs and size
        /// goes to Size.
        /// </summary>
        public SPParamOut(string name, Type t, int size) : base(name, t, size, ParameterDirection.Output, null, null)
        {
        }

        /// <summary>
        /// The CLR type is null here, so both database types must be given.
        /// </summary>
        public SPParamOut(string name, DbType? dbType, SqlDbType? sqlDBType, int size) : base(name, null, size, ParameterDirection.Output, dbType, sqlDBType)
        {
        }
    }

    /// <summary>
    /// Provides helper methods to execute queries against SQL Server.
    /// </summary>
    public static class DBSQLHelper
    {
        public static void GenerateInsertStatement(DBClassParent obj, string tableName, IEnumerable<string> skipColumns, out string command, out IList<SPParamIn> parameters)
        {
            if (skipColumns == null)
            {
                skipColumns = new List<string>();
            }

            // Each column's DataType is the property type with Nullable unwrapped, so a null in an
            // int? property still yields an Int32 parameter through the type-based SPParamIn.New.
            IList<DBClassParent.ColumnsAndValues> colVals = obj.GetColumnsAndValues();

            StringBuilder columns = new StringBuilder();
            StringBuilder columnsParams = new StringBuilder();

            parameters = new List<SPParamIn>();

            foreach (DBClassParent.ColumnsAndValues colVal in colVals)
            {
                bool isSkipped = false;

                foreach (string skipcolumn in skipColumns)
                {
                    if (string.Compare(skipcolumn, colVal.Column.ColumnName, StringComparison.CurrentCultureIgnoreCase) == 0)
                    {
                        isSkipped = true;
                    }
                }

                if (!isSkipped)
                {
                    // Column names are property names, which cannot contain ], so they are
                    // bracketed as they are.
                    columns.Append("[" + colVal.Column.ColumnName + "],");
                    columnsParams.Append("@" + colVal.Column.ColumnName + ",");

                    parameters.Add(SPParamIn.New("@" + colVal.Column.ColumnName, colVal.Column.DataType, colVal.ColumnValue));
                }
            }

            // With no columns left both lists would be empty and the SQL invalid, so this throws
            // instead.
            if (columns.Length == 0)
            {
                throw new InvalidOperationException("All columns were skipped or no columns were found at all.");
            }

            // Doubling ] keeps the table name a single bracketed identifier; a null name becomes
            // []. TrimEnd drops the comma left after the last column.
            command = "INSERT INTO [" + (tableName ?? "").Replace("]", "]]") + "] (" + columns.ToString().TrimEnd(',') + ") VALUES (" + columnsParams.ToString().TrimEnd(',') + ")";
        }

        public static void GenerateUpdateStatement(DBClassParent obj, string tableName, IEnumerable<string> skipColumns, out string command, out IList<SPParamIn> parameters)
        {
            if (skipColumns == null)
            {
                skipColumns = new List<string>();
            }

            IList<DBClassParent.ColumnsAndValues> colVals = obj.GetColumnsAndValues();

            StringBuilder columns = new StringBuilder();

            parameters = new List<SPParamIn>();

            foreach (DBClassParent.ColumnsAndValues colVal in colVals)
            {
                bool isSkipped = false;

                foreach (string skipcolumn in skipColumns)
                {
                    if (string.Compare(skipcolumn, colVal.Column.ColumnName, StringComparison.CurrentCultureIgnoreCase) == 0)
                    {
                        isSkipped = true;
                    }
                }

                if (!isSkipped)
                {
                    columns.Append("[" + colVal.Column.ColumnName + "]=@" + colVal.Column.ColumnName + ",");
                    parameters.Add(SPParamIn.New("@" + colVal.Column.ColumnName, colVal.Column.DataType, colVal.ColumnValue));
                }
            }

            if (columns.Length == 0)
            {
                throw new InvalidOperationException("All columns were skipped or no columns were found at all.");
            }

            command = "UPDATE [" + (tableName ?? "").Replace("]", "]]") + "] SET " + columns.ToString().TrimEnd(',');
        }

        /// <summary>
        /// Lists each public property of t as [Name], comma separated, e.g. [Id],[Name]. It does
        /// not consult IsColumnAttribute, so properties marked as non-columns are listed too. t
        /// must derive from DBClassParent; the class itself fails IsSubclassOf.
        /// </summary>
        public static string GetColumnNames(Type t)
        {
            if (!t.IsSubclassOf(typeof(DBClassParent)))
            {
                throw new InvalidOperationException("Passed in type has to be a class that derives from DBClassParent.");
            }

            StringBuilder columns = new StringBuilder();

            PropertyInfo[] theProperties = t.GetProperties();

            foreach (PropertyInfo prop in theProperties)
            {
                columns.Append("[");
                columns.Append(prop.Name);
                columns.Append("],");
            }

            if (columns.Length == 0)
            {
                throw new InvalidOperationException("All columns were skipped or no columns were found at all.");
            }

            return columns.ToString().TrimEnd(',');
        }
    }

    /// <summary>
    /// Overrides whether a property represents a column or not
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IsColumnAttribute : Attribute
    {
        /// <summary>
        /// Specifies which value the new class should take, true or false based on whether a property represents a column or not.
        /// </summary>
        public bool Value { get; set; }

        /// <summary>
        /// Default ctor. The new instance is initialized to true so that the a property will represent a column.
        /// </summary>
        public IsColumnAttribute()
        {
            Value = true;
        }

        /// <summary>
        /// Constructor for the new instance that you can control.
        /// </summary>
        /// <param name="value">Specifies whether the property should represent a collumn or not.</param>
        public IsColumnAttribute(bool value)
        {
            Value = value;
        }
    }

    #endregion

    ////////////////////////////////////////////////////////////////////////////////////////////

    #region Base class from which DBRecord inherits

    /// <summary>
    /// Inherited by the user's vanilla object class containing its properties to represent database "row data". 
    /// </summary>
    public abstract class DBClassParent
    {
        /// <summary>
        /// A property is a column by default; only the first IsColumnAttribute found can change
        /// that, and IsColumn(false) keeps it out of each mapping method below except ToString.
        /// </summary>
        bool IsColumnProperty(PropertyInfo property)
        {
            bool retVal = true;

            object[] attributes = property.GetCustomAttributes(typeof(IsColumnAttribute), true);
            if (attributes.Length > 0)
            {
                IsColumnAttribute isColumAttr = attributes[0] as IsColumnAttribute;
                retVal = isColumAttr.Value;
            }

            return retVal;
        }

        /// <summary>
        /// True only for Nullable&lt;T&gt; itself, such as int?; other generic types give false.
        /// </summary>
        internal bool IsNullableType(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(Nullable<>));
        }

        /// <summary>
        /// Fills each column property from the same-named DataRow field. DBNull becomes null; enums
        /// go through Enum.ToObject, as Convert.ChangeType does not produce enums; other values are
        /// converted to the type with Nullable unwrapped, so a decimal 5 read into an int? property
        /// becomes 5. A missing field or failed conversion is rethrown naming the property, with
        /// the original as inner exception.
        /// </summary>
        internal void SetupFromDataRow(DataRow dr)
        {
            PropertyInfo[] theProperties = this.GetType().GetProperties();
            foreach (PropertyInfo property in theProperties)
            {
                try
                {
                    if (IsColumnProperty(property))
                    {
                        System.Type t = IsNullableType(property.PropertyType) ? Nullable.GetUnderlyingType(property.PropertyType) : property.PropertyType;
                        
                        if (t.IsEnum)
                        {
                            property.SetValue(this, dr[property.Name] == DBNull.Value ? null : Enum.ToObject(t, dr[property.Name]), null);
                        }
                        else
                        {
                            property.SetValue(this, dr[property.Name] == DBNull.Value ? null : Convert.ChangeType(dr[property.Name], t), null);
                        }
                    }
                }
                catch(Exception e)
                {
                    throw new Exception("SetupFromDataRow failed to convert column " + property.Name, e);
                }
            }
        }

        /// <summary>
        /// Same conversions as SetupFromDataRow, but each value is looked up under the property
        /// name in lower invariant case, so property UserId reads key userid. A key that is not
        /// there raises KeyNotFoundException, wrapped with the property name.
        /// </summary>
        internal void SetupFromRowDictionary(Dictionary<string, object> rowDictionary)
        {
            PropertyInfo[] theProperties = this.GetType().GetProperties();
            foreach (PropertyInfo property in theProperties)
            {
                try
                {
                    if (IsColumnProperty(property))
                    {
                        string columnName = property.Name.ToLowerInvariant();

                        System.Type t = IsNullableType(property.PropertyType) ? Nullable.GetUnderlyingType(property.PropertyType) : property.PropertyType;

                        if (t.IsEnum)
                        {
                            property.SetValue(this, rowDictionary[columnName] == DBNull.Value ? null : Enum.ToObject(t, rowDictionary[columnName]), null);
                        }
                        else
                        {
                            property.SetValue(this, rowDictionary[columnName] == DBNull.Value ? null : Convert.ChangeType(rowDictionary[columnName], t), null);
                        }
                    }
                }
                catch(Exception e)
                {
                    throw new Exception("SetupFromDictionary failed to convert column " + property.Name, e);
                }
            }
        }

        /// <summary>
        /// Writes each column property into the same-named field, storing DBNull.Value for null, so
        /// the row's table needs a column per property, as GenerateColumns yields. The getter runs
        /// twice for a non-null value.
        /// </summary>
        internal void SaveToDataRow(DataRow dr)
        {
            PropertyInfo[] theProperties = this.GetType().GetProperties();
            foreach (PropertyInfo property in theProperties)
            {
                try
                {
                    if (IsColumnProperty(property))
                    {
                        dr[property.Name] = property.GetValue(this, null) == null ? DBNull.Value : property.GetValue(this, null);
                    }
                }
                catch(Exception e)
                {
                    throw new Exception("SaveToDataRow failed to convert column " + property.Name, e);
                }
            }
        }
        
        /// <summary>
        /// Gets a list of columns generated from the object and a list of corresponding values.
        /// </summary>
        public IList<ColumnsAndValues> GetColumnsAndValues()
        {
            // Properties come from reflection on the runtime type, so a subclass's own properties
            // are included.
            List<ColumnsAndValues> retVal = new List<ColumnsAndValues>();

            PropertyInfo[] theProperties = this.GetType().GetProperties();
            foreach (PropertyInfo property in theProperties)
            {
                if (IsColumnProperty(property))
                {
                    // Unwrapping is needed because DataColumn does not accept Nullable<T> as its
                    // DataType; an int? property gives an Int32 column.
                    Type t = Nullable.GetUnderlyingType(property.PropertyType);
                    if (t == null)
                    {
                        t = property.PropertyType;
                    }

                    // The DataColumn belongs to no table; it only carries name and type.
                    retVal.Add(new ColumnsAndValues(new DataColumn(property.Name, t), property.GetValue(this, null)));
                }
            }

            return retVal;
        }

        /// <summary>
        /// Yields the same names and types as GetColumnsAndValues, without values.
        /// </summary>
        internal IList<DataColumn> GenerateColumns()
        {
            List<DataColumn> retVal = new List<DataColumn>();

            PropertyInfo[] theProperties = this.GetType().GetProperties();
            foreach (PropertyInfo property in theProperties)
            {
                if (IsColumnProperty(property))
                {
                    Type t = Nullable.GetUnderlyingType(property.PropertyType);
                    if (t == null)
                    {
                        t = property.PropertyType;
                    }

                    retVal.Add(new DataColumn(property.Name, t));
                }
            }

            return retVal;
        }

        /// <summary>
        /// Lists every public property, column or not, e.g. Id=1;Name=null;.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            PropertyInfo[] theProperties = this.GetType().GetProperties();
            foreach (PropertyInfo property in theProperties)
            {
                string val = property.GetValue(this, null) == null ? "null" : property.GetValue(this, null).ToString();
                sb.Append(property.Name + "=" + val + ";");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Pairs a detached DataColumn with the property value read when the list was built; the
        /// setters are internal, so only this assembly fills it.
        /// </summary>
        public class ColumnsAndValues
        {
            public DataColumn Column { get; internal set; }

            public object ColumnValue { get; internal set; }

            internal ColumnsAndValues(DataColumn col, object value)
            {
                Column = col;
                ColumnValue = value;
            }
        }
    }

    #endregion

    ////////////////////////////////////////////////////////////////////////////////////////////

    #region DataBase queries

    /// <summary>
    /// Uses T.SetupFromRow and T.SetupFromRowDictionary to instantiate those types
    /// </summary>
    /// <typeparam name="T">Type that provides support for instantiating itself using a datatable</typeparam>
    public class DBQuery<T> where T : DBClassParent, new()
    {
        /// <summary>
        /// The bool returned for each object is handed back to ExecuteQueryReader as the result for
        /// that row.
        /// </summary>
        public delegate bool ReaderCB(T obj);

        /// <summary>
        ///  Varian of the other function accepting an array of SPParams
        /// </summary>
        public static IList<T> Run(DBWrapper db, string query, params SPParamIn[] parameters)
        {
            // The cast picks the IEnumerable overload; without it the call would bind to this
            // method again, as an array matches params SPParamIn[] exactly.
            return Run(db, query, (IEnumerable<SPParamIn>)parameters);
        }

        public static IList<T> Run(DBWrapper db, string query, IEnumerable<SPParamIn> parameters)
        {
            if(db == null)
            {
                throw new ArgumentException("DBQuery.RunReader db was null");
            }

            // The whole result table is loaded first, then mapped row by row.
            return DataTableToList(db.ExecuteQuery(query, parameters));
        }

        /// <summary>
        ///  Varian of the other function accepting an array of SPParams and using a callback instead
        ///  of returning an array. The callback is called for each record returned in the reader.
        /// </summary>
        public static void RunReader(DBWrapper db, string query, ReaderCB cbfunc, params SPParamIn[] parameters)
        {
            RunReader(db, query, cbfunc, (IEnumerable<SPParamIn>)parameters);
        }

        /// <summary>
        /// Varian of the other function accepting an array of SPParams and using a callback instead
        /// of returning an array. The callback is called for each record returned in the reader.
        /// </summary>
        public static void RunReader(DBWrapper db, string query, ReaderCB cbfunc, IEnumerable<SPParamIn> parameters)
        {
            if(db == null)
            {
                throw new ArgumentException("DBQuery.RunReader db was null");
            }
            
            if(cbfunc == null)
            {
                throw new ArgumentException("DBQuery.RunReader cbfunc was null");
            }

            // Each row reaches the callback as a new T built by SetupFromRowDictionary, so the
            // row's keys must be the lowercased property names.
            db.ExecuteQueryReader(query, new DBWrapper.QueryReaderConsumeRow(delegate(Dictionary<string, object> row)
            {
                T obj = new T();
                obj.SetupFromRowDictionary(row);
                return cbfunc(obj);
            }), parameters);
        }

        /// <summary>
        ///  Varian of the other function accepting an array of SPParams
        /// </summary>
        public static IList<T> RunSP(DBWrapper db, string spName, uint tableIdx, params SPParam[] parameters)
        {
            return RunSP(db, spName, tableIdx, (IEnumerable<SPParam>)parameters);
        }

        /// <summary>
        /// Runs the stored procedure and maps only the result table at tableIdx; the other tables
        /// are dropped.
        /// </summary>
        public static IList<T> RunSP(DBWrapper db, string spName, uint tableIdx, IEnumerable<SPParam> parameters)
        {
            List<T> listOfObjects = new List<T>();
            
            DataSet ds = db.RunSPDataSet(spName, parameters);
            // uint and int are compared as long: with 2 tables, index 2 > 1 throws, and with no
            // tables Count - 1 is -1, so even index 0 throws instead of reaching Tables[0].
            if (tableIdx > ds.Tables.Count - 1)
            {
                throw new Exception("Table not present in returned dataset");
            }

            return DataTableToList(ds.Tables[(int)tableIdx]);
        }
        
        /// <summary>
        /// Uses the SetupFromRow method to instantiate objects at the client side.
        /// </summary>
        public static IList<T> DataTableToList(DataTable dt)
        {
            // One new T per row; an empty table gives an empty list, and a single failed
            // conversion aborts the whole list.
            List<T> retVal = new List<T>();

            foreach (DataRow dr in dt.Rows)
            {
                T obj = new T();
                obj.SetupFromDataRow(dr);
                retVal.Add(obj);
            }

            return retVal;
        }
    }

    /// <summary>
    /// Returns a scalar T and internally copes with reading the object returned by the ExecuteScalar method.
    /// </summary>
    public class DBQueryScalar<T>
    {
        public static T Run(DBWrapper db, string query, params SPParamIn[] parameters)
        {
            return Run(db, query, (IEnumerable<SPParamIn>)parameters);
        }

        /// <summary>
        /// A NULL result becomes default(T) when T can hold null, a class or Nullable&lt;T&gt;
        /// where default(T) == null, and throws for other value types. Otherwise (T)res unboxes, so
        /// T must match the returned type exactly: an int result read as long throws
        /// InvalidCastException.
        /// </summary>
        public static T Run(DBWrapper db, string query, IEnumerable<SPParamIn> parameters)
        {
            object res = db.ExecuteScalar(query, parameters);
            if (res == DBNull.Value)
            {
                if (default(T) == null)
                {
                    return default(T);
                }

                throw new InvalidOperationException("DBQueryScalar You specified a not-nullable type for T but the DB returned a null value.");
            }

            return (T)res;
        }

        public static T Run(DBWrapper db, T defaultValue, string query, params SPParamIn[] parameters)
        {
            return Run(db, defaultValue, query, (IEnumerable<SPParamIn>)parameters);
        }

        /// <summary>
        /// Returns defaultValue for DBNull, so a non-nullable T such as int can still take a NULL
        /// result; other values are unboxed as above.
        /// </summary>
        public static T Run(DBWrapper db, T defaultValue, string query, IEnumerable<SPParamIn> parameters)
        {
            object res = db.ExecuteScalar(query, parameters);
            if (res is DBNull)
            {
                return defaultValue;
            }

            return (T)res;
        }
    }

    /// <summary>
    ///  Queries with one column as a result and helps you read that efficiently without the types getting in the way. 
    /// </summary>
    public class DBQueryColumn<T>
    {
        public static IList<T> Run(DBWrapper db, string query, params SPParamIn[] parameters)
        {
            return Run(db, query, (IEnumerable<SPParamIn>)parameters);
        }

        /// <summary>
        /// Requires exactly one result column. The nullability of T is checked once to choose a
        /// loop: with int? a NULL row adds null, with int it throws. Values are unboxed, so T must
        /// match the column type exactly.
        /// </summary>
        public static IList<T> Run(DBWrapper db, string query, IEnumerable<SPParamIn> parameters)
        {
            DataTable results = db.ExecuteQuery(query, parameters);
            if (results.Columns.Count != 1)
            {
                throw new InvalidOperationException("You cannot use this feature for a query for which the number of returned columns is different from one");
            }

            List<T> retVal = new List<T>();

            if (default(T) == null)
            {
                foreach (DataRow row in results.Rows)
                {
                    retVal.Add(row.ItemArray[0] is DBNull ? default(T) : (T)row.ItemArray[0]);
                }
            }
            else
            {
                foreach (DataRow row in results.Rows)
                {
                    if (row.ItemArray[0] == DBNull.Value)
                    {
                        throw new InvalidOperationException("DBQueryColumn You specified a not-nullable type for T but the DB returned a null value.");
                    }
                    retVal.Add((T)row.ItemArray[0]);
                }
            }

            return retVal;
        }
    }

    /// <summary>
    /// Queries with two columns and helps you read that efficiently in a key value pair dictionary without the types getting in the way. 
    /// </summary>
    public class DBQuery2Columns<K,V>
    {
        public static IDictionary<K, V> Run(DBWrapper db, string query, params SPParamIn[] parameters)
        {
            return Run(db, query, (IEnumerable<SPParamIn>)parameters);
        }

        /// <summary>
        /// The first column gives the key, the second the value; NULL passes only where that type
        /// parameter can be null. A NULL key then becomes null, which Dictionary.Add rejects with
        /// ArgumentNullException, and a repeated key throws ArgumentException, so keys must be
        /// distinct and non-null.
        /// </summary>
        public static IDictionary<K, V> Run(DBWrapper db, string query, IEnumerable<SPParamIn> parameters)
        {
            DataTable results = db.ExecuteQuery(query, parameters);
            if (results.Columns.Count != 2)
            {
                throw new InvalidOperationException("You cannot use this feature for a query for which the number of returned columns is different from two");
            }

            Dictionary<K,V> retVal = new Dictionary<K, V>();
            foreach (DataRow row in results.Rows)
            {
                object key = row.ItemArray[0];
                if (key == DBNull.Value && default(K) != null)
                {
                    throw new InvalidOperationException("DBQuery2Columns You specified a not-nullable type for K but the DB returned a null value.");
                }

                object value = row.ItemArray[1];
                if (value == DBNull.Value && default(V) != null)
                {
                    throw new InvalidOperationException("DBQuery2Columns You specified a not-nullable type for V but the DB returned a null value.");
                }

                retVal.Add(key == DBNull.Value ? default(K) : (K)key, value == DBNull.Value ? default(V) : (V)value);
            }

            return retVal;
        }
    }
    
    #endregion

    ////////////////////////////////////////////////////////////////////////////////////////////

    #region DBUtils class and associated functionality

    public class DBUtils
    {
        /// <summary>
        /// Drops Password (or its alias Pwd) before the string is logged; a string that cannot be
        /// parsed gives a fixed text instead of an exception.
        /// </summary>
        public static string GetLoggableConnectionStr(string realConnectionString)
        {
            try
            {
                DbConnectionStringBuilder conectionStringBuilder = new DbConnectionStringBuilder();
                conectionStringBuilder.ConnectionString = realConnectionString;
                conectionStringBuilder.Remove("Password");
                conectionStringBuilder.Remove("Pwd");
                return conectionStringBuilder.ConnectionString;
            }
            catch
            {
                return "unparsable connection string";
            }
        }

        /// <summary>
        /// Integrated security is chosen when userID is null or empty; null server, database, user
        /// or password values are stored as empty strings.
        /// </summary>
        public static string ForgeConnectionStr(string serverName, string databaseName, string userID, string password)
        {
            SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder();

            connectionStringBuilder.DataSource = serverName == null ? "" : serverName;
            connectionStringBuilder.InitialCatalog = databaseName == null ? "" : databaseName;
            connectionStringBuilder.IntegratedSecurity = userID == null || userID.Length == 0;
            connectionStringBuilder.UserID = userID == null ? "" : userID;
            connectionStringBuilder.Password = password == null ? "" : password;

            return connectionStringBuilder.ToString();
        }

        /// <summary>
        /// Same as the overload above, plus ApplicationName.
        /// </summary>
        public static string ForgeConnectionStr(string serverName, string databaseName, string userID, string password, string applicationName)
        {
            SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder();

            connectionStringBuilder.DataSource = serverName == null ? "" : serverName;
            connectionStringBuilder.InitialCatalog = databaseName == null ? "" : databaseName;
            connectionStringBuilder.IntegratedSecurity = userID == null || userID.Length == 0;
            connectionStringBuilder.UserID = userID == null ? "" : userID;
            connectionStringBuilder.Password = password == null ? "" : password;
            connectionStringBuilder.ApplicationName = applicationName;

            return connectionStringBuilder.ToString();
        }

        /// <summary>
        /// Keeps the server and credentials but clears the database name, so the connection targets
        /// the server rather than one database.
        /// </summary>
        public static string ConnStrToInstanceConnStr(string connStr)
        {
            SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder(connStr);
            connBuilder.InitialCatalog = "";

            return connBuilder.ToString();
        }

        /// <summary>
        /// Each of these parsing helpers builds a SqlConnectionStringBuilder, which throws on a
        /// malformed string, and returns one property; a key that is absent gives the builder's
        /// default, such as an empty string or false.
        /// </summary>
        public static string DatabaseNameFromConnStr(string connStr)
        {
            SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder(connStr);

            return connBuilder.InitialCatalog;
        }

        public static string ServerInstanceFromConnStr(string connStr)
        {
            SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder(connStr);

            return connBuilder.DataSource;
        }

        public static string UserNameFromConnStr(string connStr)
        {
            SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder(connStr);

            return connBuilder.UserID;
        }

        public static string UserPwdFromConnStr(string connStr)
        {
            SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder(connStr);

            return connBuilder.Password;
        }

        public static bool IntegratedSecurityFromConnStr(string connStr)
        {
            SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder(connStr);

            return connBuilder.IntegratedSecurity;
        }
        
        /// <summary>
        /// Splits a script into batches at lines whose trimmed text is GO or GO; in any case,
        /// dropping those lines; a line such as GO 2 stays as script text. For preLines USE X and
        /// lines A, GO, GO, B, the result is two batches, USE X then A, and USE X then B. preLines
        /// must not be null, as its Trim is called.
        /// </summary>
        public static IEnumerable<string> LoadScriptSQLCommands(string preLines, string scriptPath)
        {
            List<string> retVal = new List<string>();

            using (TextReader tr = new StreamReader(scriptPath))
            {
                string sqlScriptLines = preLines + "\r\n";
                string line;
                while ((line = tr.ReadLine()) != null)
                {
                    if (string.Compare(line.Trim(), "go", StringComparison.InvariantCultureIgnoreCase) == 0 || string.Compare(line.Trim(), "go;", StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        // A batch holding nothing beyond preLines, such as one between consecutive
                        // GO lines, is not added.
                        if (sqlScriptLines.Length > 0 && sqlScriptLines.Trim() != preLines.Trim())
                        {
                            retVal.Add(sqlScriptLines);
                            sqlScriptLines = "";
                        }
                        // Each later batch starts with preLines and a line break, as the first
                        // batch does.
                        sqlScriptLines = preLines + "\r\n";
                    }
                    else
                    {
                        sqlScriptLines = sqlScriptLines + line + "\r\n";
                    }
                }

                // The last batch needs no trailing GO; it is added here under the same rule.
                if (sqlScriptLines.Length > 0 && sqlScriptLines.Trim() != preLines.Trim())
                {
                    retVal.Add(sqlScriptLines);
                    sqlScriptLines = "";
                }
            }

            return retVal;
        }

        /// <summary>
        /// Empties all SqlClient connection pools in the process, so later opens create new
        /// physical connections.
        /// </summary>
        public static void ClearAllPools()
        {
            SqlConnection.ClearAllPools();
        }
        
        /// <summary>
        /// Validating first makes a missing server or credentials fail with ArgumentException
        /// before any network attempt; otherwise Open throws when the server is unreachable or the
        /// login fails, and success just returns.
        /// </summary>
        public static void TestConnection(string connectionString)
        {
            ValidateConnectionString(connectionString);

            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                cn.Open();
                if(cn.State != System.Data.ConnectionState.Closed)
                {
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// DataSource must be set, and without integrated security UserID and Password must both be
        /// non-empty; for Data Source=srv;User ID=sa the password check throws.
        /// </summary>
        public static void ValidateConnectionString(string connectionString)
        {
            SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(connectionString);

            if (connectionStringBuilder.DataSource == string.Empty)
            {
                throw new ArgumentException("DataSource (SQL Server Instance Name) missing from connection string.", "DataSource");
            }

            if (!connectionStringBuilder.IntegratedSecurity)
            {
                if (string.IsNullOrEmpty(connectionStringBuilder.UserID))
                {
                    throw new ArgumentException("UserID missing from connection string.", "UserID");
                }

                if (string.IsNullOrEmpty(connectionStringBuilder.Password))
                {
                    throw new ArgumentException("Password missing from connection string.", "Password");
                }
            }
        }

        /// <summary>
        /// Asks SqlDataSourceEnumerator for SQL Server instances visible on the network and returns
        /// them sorted, as ServerName, or ServerName\InstanceName when the instance is named, e.g.
        /// SRV\INST.
        /// </summary>
        public static List<string> GetServerList()
        {
            List<string> serverInstances = new List<string>();

            DataTable tabServers = System.Data.Sql.SqlDataSourceEnumerator.Instance.GetDataSources();

            foreach (DataRow serverRow in tabServers.Rows)
            {
                string serverInstance = (string)serverRow["ServerName"];

                if (serverRow["InstanceName"] != DBNull.Value)
                {
                    serverInstance = string.Format("{0}\\{1}", serverInstance, serverRow["InstanceName"]);
                }
                serverInstances.Add(serverInstance);
            }
            serverInstances.Sort();
            return serverInstances;
        }
        
        /// <summary>
        /// Runs sp_databases and collects the first column of each row, the database name, in the
        /// order the procedure returns them.
        /// </summary>
        public static List<string> GetDatabaseList(string connectionString)
        {
            List<string> retVal = new List<string>();

            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("exec sp_databases", conn))
                {
                    SqlDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        retVal.Add(reader.GetString(0));
                    }
                }
                conn.Close();
            }

            return retVal;
        }
    }
    
    #endregion
}
