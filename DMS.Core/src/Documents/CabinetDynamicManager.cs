using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    /// <summary>
    /// The rows of a cabinet's own table: its documents' index values, keyed by __DMSID. Searches join them with
    /// __Document, so that each row holds the document and its values.
    /// </summary>
    public class CabinetDynamicManager : DataManager
    {
        public DataTable Get(string cabinetname, Collection<SearchParameter> criteria) => Get(cabinetname, criteria, SearchUsing.AND);

        /// <summary>
        /// The documents of the cabinet that meet the criteria; any way of searching but OR joins them with AND.
        /// </summary>
        public DataTable Get(string cabinetname, Collection<SearchParameter> criteria, SearchUsing searchusing)
        {
            DataTable table = new DataTable(cabinetname);
            IDbCommand command = Host.BuildSearchCommand(cabinetname, criteria ?? new Collection<SearchParameter>(), searchusing == SearchUsing.OR ? SearchUsing.OR : SearchUsing.AND);
            Check(Host.SearchTable(ref table, command));
            return table;
        }

        /// <summary>
        /// Writes the values (strings as typed in, converted to the fields' types) into the rows that meet the criteria.
        /// </summary>
        public void Edit(string cabinetname, Collection<DataParameter> items, Collection<SearchParameter> criteria)
        {
            Update(cabinetname, criteria, Pairs(new CabinetManager { CustomDataHost = CustomDataHost }.Get(cabinetname, true), items));
        }

        public bool Delete(string cabinetname, Collection<SearchParameter> criteria) => Check(Host.DeleteRecord(cabinetname, criteria));

        /// <summary>
        /// Column/value pairs of a row of the cabinet's table; values of fields get the field's type, empty ones
        /// none, and auto-numbered fields are left to the database.
        /// </summary>
        internal static object[] Pairs(ICabinet cabinet, IEnumerable<DataParameter> items)
        {
            List<object> pairs = new List<object>();
            foreach (DataParameter item in items)
            {
                IField field = cabinet.Fields.FirstOrDefault(f => f.Name == item.Column.ColumnName);
                if (field != null && field.IsAutoIncrement)
                    continue;
                object value = item.Value;
                if (field != null && (value == null || value == DBNull.Value || value as string == ""))
                    value = DBNull.Value;
                else if (field != null && field.DataType.SystemType != typeof(object) && !field.DataType.SystemType.IsInstanceOfType(value))
                    value = Convert.ChangeType(value, field.DataType.SystemType, CultureInfo.CurrentCulture);
                pairs.Add(item.Column.ColumnName);
                pairs.Add(value);
            }
            return pairs.ToArray();
        }

        /// <summary>
        /// The values of the fields that a row (of a cabinet's table or a search) holds.
        /// </summary>
        internal static Collection<DataParameter> Items(DataRow row, IEnumerable<IField> fields)
        {
            return new Collection<DataParameter>(fields.Where(f => row.Table.Columns.Contains(f.Name)).Select(f => new DataParameter(f.Name, row[f.Name])).ToList());
        }
    }
}
