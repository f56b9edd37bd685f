using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Reflection;
using DMS.Shared;

namespace DMS.Core
{
    /// <summary>
    /// Base of the DMS.Core managers. Conventions:
    /// - a manager derives from DataManager and implements its DMS.Shared I...Manager interface; it works on the table
    ///   "__" + entity (e.g. __User), whose columns are named like the interface's properties, with an ID COUNTER key;
    /// - every query runs on Host (CustomDataHost ?? CoreGlobals.Current_Host) through the helpers below, which take
    ///   values as parameters (column/value pairs or SearchParameters), never pasted into SQL;
    /// - an entity is a plain class in its manager's file: the interface's properties, the constructors that callers
    ///   use, and a static Read(DataRow) in the manager that fills it through Value&lt;T&gt;;
    /// - enums are stored as their numbers; values of type object (settings, previous states) as the bytes of
    ///   Pack and read back through Unpack; ID and Stamp are filled by the database on insert;
    /// - a failed call is logged and answers null, false, -1 or an empty collection.
    /// </summary>
    public abstract class DataManager
    {
        public IDataHost CustomDataHost { get; set; }

        protected IDataHost Host => CustomDataHost ?? CoreSingletonManager.CoreGlobals.Current_Host;

        /// <summary>
        /// Equality criteria from column/value pairs: Where("UserID", 1, "CabinetID", 0).
        /// </summary>
        protected static Collection<SearchParameter> Where(params object[] pairs)
        {
            Collection<SearchParameter> criteria = new Collection<SearchParameter>();
            for (int i = 0; i < pairs.Length; i += 2)
                criteria.Add(new SearchParameter((string)pairs[i], Plain(pairs[i + 1]), ComparismType.Equal));
            return criteria;
        }

        /// <summary>
        /// The rows of a table that meet the criteria (all rows when there are none).
        /// </summary>
        protected DataTable Select(string table, Collection<SearchParameter> criteria, SearchUsing searchusing = SearchUsing.AND)
        {
            DataTable result = new DataTable(table);
            criteria = criteria ?? new Collection<SearchParameter>();
            if (searchusing == SearchUsing.AND)
                Check(Host.SearchTable(ref result, criteria));
            else
            {
                IDataReader reader = null;
                if (Check(Host.GetRecords(ref reader, table, criteria, searchusing)) && reader != null)
                    using (reader)
                        result.Load(reader);
            }
            return result;
        }

        /// <summary>
        /// The rows of a table whose columns equal the given column/value pairs.
        /// </summary>
        protected DataTable Find(string table, params object[] pairs) => Select(table, Where(pairs));

        /// <summary>
        /// Runs a query whose "?" markers take the given values in order.
        /// </summary>
        protected DataTable Query(string sql, params object[] values)
        {
            IDbCommand command = null;
            DataTable result = new DataTable();
            Host.CreateCommand(ref command);
            command.CommandText = sql;
            foreach (object value in values)
            {
                IDbDataParameter parameter = command.CreateParameter();
                parameter.Value = Plain(value) ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            Check(Host.ExecuteCommand(command, ref result));
            return result;
        }

        /// <summary>
        /// Inserts a row of column/value pairs; answers the new ID, or -1 when the insert failed.
        /// </summary>
        protected int Insert(string table, params object[] pairs)
        {
            DataTable row = Row(table, pairs);
            return Check(Host.AddRecord(ref row)) ? Host.LastInsertID : -1;
        }

        /// <summary>
        /// Sets the columns of column/value pairs on the rows that meet the criteria.
        /// </summary>
        protected bool Update(string table, Collection<SearchParameter> criteria, params object[] pairs)
        {
            DataTable row = Row(table, pairs);
            return Check(Host.UpdateRecord(ref row, criteria));
        }

        /// <summary>
        /// Deletes the rows whose columns equal the given column/value pairs.
        /// </summary>
        protected bool Delete(string table, params object[] pairs) => Check(Host.DeleteRecord(table, Where(pairs)));

        /// <summary>
        /// A column's value as T; null and DBNull give default(T).
        /// </summary>
        protected static T Value<T>(DataRow row, string column)
        {
            object value = row.Table.Columns.Contains(column) ? row[column] : null;
            if (value == null || value == DBNull.Value)
                return default(T);
            if (value is T)
                return (T)value;
            Type type = typeof(T);
            if (type.IsEnum)
                return (T)(value is string ? Enum.Parse(type, (string)value) : Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture)));
            if (type == typeof(bool) && value is string)
                return (T)(object)((string)value == "1" || string.Equals((string)value, "true", StringComparison.OrdinalIgnoreCase));
            return (T)Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The bytes under which a value of any serializable type is stored.
        /// </summary>
        protected static object Pack(object value) => value == null ? (object)DBNull.Value : Serializer.Serialize<object>(value);

        /// <summary>
        /// The value that Pack stored.
        /// </summary>
        protected static object Unpack(object stored)
        {
            byte[] bytes = stored as byte[];
            return bytes == null ? (stored == DBNull.Value ? null : stored) : Serializer.Deserialize<object>(bytes);
        }

        /// <summary>
        /// False when the host reports a failure, which is logged.
        /// </summary>
        protected static bool Check(ActionResult result)
        {
            if (result.Result != ResultType.Exception && result.Result != ResultType.Fail)
                return true;
            FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), result.Exception ?? new DataException(result.ToString()), DateTime.Now);
            return false;
        }

        private static object Plain(object value) => value is Enum ? Convert.ToInt32(value, CultureInfo.InvariantCulture) : value;

        private static DataTable Row(string table, object[] pairs)
        {
            DataTable result = new DataTable(table);
            object[] values = new object[pairs.Length / 2];
            for (int i = 0; i < pairs.Length; i += 2)
            {
                values[i / 2] = Plain(pairs[i + 1]) ?? DBNull.Value;
                result.Columns.Add((string)pairs[i], values[i / 2] == DBNull.Value ? typeof(string) : values[i / 2].GetType());
            }
            result.Rows.Add(values);
            return result;
        }
    }
}
