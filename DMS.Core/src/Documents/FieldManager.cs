/*
 * Stores the field definitions of cabinets in the __Field table and rebuilds them as Field
 * objects. Add inserts a row and takes the returned ID. Edit can first change the column in the
 * cabinet's table, using CabinetManager to find the table name and build the column, and then
 * updates the row. Read turns selected rows into fields ordered by ID, maps the stored data type
 * code back through DataTypes, and can load each field's pick list through PickListItemManager.
 * Pairs is the single column/value list written by both Add and Edit.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    public class Field : IField
    {
        /// <summary>
        /// Empty collections let callers add pick list items and query results without a null
        /// check; HasPickList starts false.
        /// </summary>
        public Field()
        {
            PickList = new Collection<IPickListItem>();
            QueryResult = new Collection<string>();
        }

        /// <summary>
        /// DisplayIndex, IsMemoryField and ValidateRule are not parameters here, so Read sets them
        /// in an object initializer after construction.
        /// </summary>
        public Field(int id, int cabinetid, string name, string displayname, FieldType type, bool allownull, bool iskey, bool isunique, bool isautoincrement,
            object defaultvalue, DMSDataType datatype, int size, string description) : this()
        {
            ID = id;
            CabinetID = cabinetid;
            Name = name;
            DisplayName = displayname;
            Type = type;
            AllowNull = allownull;
            IsKey = iskey;
            IsUnique = isunique;
            IsAutoIncrement = isautoincrement;
            DefaultValue = defaultvalue;
            DataType = datatype;
            Size = size;
            Description = description;
        }

        public int ID { get; set; }
        public int CabinetID { get; set; }
        /// <summary>
        /// The name of the field's column in the cabinet's table.
        /// </summary>
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public FieldType Type { get; set; }
        public bool AllowNull { get; set; }
        public bool IsKey { get; set; }
        public bool IsUnique { get; set; }
        public bool IsAutoIncrement { get; set; }
        public bool IsMemoryField { get; set; }
        public object DefaultValue { get; set; }
        public DMSDataType DataType { get; set; }
        public int Size { get; set; }
        public string Description { get; set; }
        public int DisplayIndex { get; set; }
        public string ValidateRule { get; set; }
        public Collection<IPickListItem> PickList { get; set; }
        /// <summary>
        /// False both for a null list and for an empty one.
        /// </summary>
        public bool HasPickList => PickList != null && PickList.Count > 0;
        public Collection<string> QueryResult { get; set; }
        public bool DistinctValuesOnly { get; set; }

        public override string ToString() => DisplayName;
    }

    /// <summary>
    /// The fields of the cabinets (__Field); DataType is stored as its code name, DefaultValue as text. The
    /// columns of a cabinet's table follow its fields through CabinetManager.
    /// </summary>
    public class FieldManager : DataManager, IFieldManager
    {
        private const string Table = "__Field";

        /// <summary>
        /// Lookup table from stored code names back to data types. Read uses First on it, so a
        /// stored code that matches none of these ten entries throws InvalidOperationException.
        /// </summary>
        private static readonly DMSDataType[] DataTypes =
        {
            DMSDataType.ShortText, DMSDataType.LongText, DMSDataType.Numeric, DMSDataType.Decimal, DMSDataType.Date,
            DMSDataType.Yes_No, DMSDataType.Complex, DMSDataType.Money, DMSDataType.Phone, DMSDataType.Currency,
        };

        /// <summary>
        /// Each field is copied to a local because a foreach variable cannot be passed by ref. The
        /// result is the last field's outcome: null for an empty collection or when the last insert
        /// failed. Earlier failures do not stop the loop.
        /// </summary>
        public IField Add(Collection<IField> fields)
        {
            IField last = null;
            foreach (IField item in fields)
            {
                IField field = item;
                last = Add(ref field);
            }
            return last;
        }

        /// <summary>
        /// Insert returns the new row's ID, or a negative number on failure; in that case field.ID
        /// keeps its old value.
        /// </summary>
        public IField Add(ref IField field)
        {
            int id = Insert(Table, Pairs(field));
            if (id < 0)
                return null;
            field.ID = id;
            return field;
        }

        /// <summary>
        /// Deletes the field's row; its column stays (CabinetManager.Delete(ref cabinet, field) drops both).
        /// </summary>
        public IField Delete(int id)
        {
            // The field is read before the delete so it can be returned; the result is null when
            // no row has the ID.
            IField field = Get(Where("ID", id)).FirstOrDefault();
            Delete(Table, "ID", id);
            return field;
        }

        /// <summary>
        /// Deletes every field row of the cabinet and always returns null.
        /// </summary>
        public IField Delete(int cabinetid, bool swearve)
        {
            Delete(Table, "CabinetID", cabinetid);
            return null;
        }

        public IField Delete(ref IField field) => Delete(field.ID);

        /// <summary>
        /// Updates only the __Field row; the column in the cabinet's table is left as it is.
        /// </summary>
        public IField Edit(ref IField field) => Edit(ref field, false);

        /// <summary>
        /// With altertable, a changed data type or size is applied to the column as well.
        /// </summary>
        public IField Edit(ref IField field, bool altertable)
        {
            // The stored row is read only when altertable is set. Without that read, stored is
            // null and no column change happens.
            IField stored = altertable ? Get(Where("ID", field.ID)).FirstOrDefault() : null;
            // Only a change of data type or size changes the column. For example, resizing a
            // ShortText field from 50 to 100 sends a Modify with the new column, but a change to
            // the display name alone does not. The column changes before the row is updated.
            if (stored != null && (stored.DataType != field.DataType || stored.Size != field.Size))
                Check(Host.AlterTableColumn(new CabinetManager { CustomDataHost = CustomDataHost }.Get(field.CabinetID).Name, CabinetManager.Column(field), TableColumnAlterType.Modify, ""));
            Update(Table, Where("ID", field.ID), Pairs(field));
            return field;
        }

        /// <summary>
        /// Same pattern as the collection Add. Each field goes through Edit without altertable, so
        /// no column is changed.
        /// </summary>
        public IField Edit(Collection<IField> fields)
        {
            IField last = null;
            foreach (IField item in fields)
            {
                IField field = item;
                last = Edit(ref field);
            }
            return last;
        }

        /// <summary>
        /// A row matches only when it has both the cabinet ID and the field name.
        /// </summary>
        public bool Exist(int cabinetid, string fieldname) => Find(Table, "CabinetID", cabinetid, "Name", fieldname).Rows.Count > 0;

        /// <summary>
        /// Fields are concatenated in the order of the IDs given; an ID listed twice yields its
        /// fields twice.
        /// </summary>
        public Collection<IField> Get(Collection<int> cabinetids, bool loadlist) => new Collection<IField>(cabinetids.SelectMany(id => Get(id, loadlist)).ToList());

        public Collection<IField> Get(int cabinetid, bool loadlist) => Read(Find(Table, "CabinetID", cabinetid), loadlist);

        /// <summary>
        /// Pick lists are never loaded through this overload.
        /// </summary>
        public Collection<IField> Get(Collection<SearchParameter> _criteria) => Read(Select(Table, _criteria), false);

        public Collection<IField> GetAll() => GetAll(false);

        public Collection<IField> GetAll(bool loadlist) => Read(Select(Table, null), loadlist);

        public IField CreateField() => new Field();

        public IField CreateField(int id, int cabinetid, string name, string displayname, FieldType type, bool allownull, bool iskey, bool isunique, bool isautoincrement,
            object defaultvalue, DMSDataType datatype, int size, string description)
            => new Field(id, cabinetid, name, displayname, type, allownull, iskey, isunique, isautoincrement, defaultvalue, datatype, size, description);

        /// <summary>
        /// Column names and values alternate, and ID is left for Insert to assign or Where to
        /// match. DefaultValue is written as invariant-culture text, so 1.5 is stored as "1.5"
        /// whatever the current culture, and a null default becomes an empty string. DataType is
        /// stored as its code name, which Read maps back through DataTypes.
        /// </summary>
        private static object[] Pairs(IField field)
        {
            return new object[]
            {
                "CabinetID", field.CabinetID, "Name", field.Name, "DisplayName", field.DisplayName, "Type", field.Type, "AllowNull", field.AllowNull,
                "IsKey", field.IsKey, "IsUnique", field.IsUnique, "IsAutoIncrement", field.IsAutoIncrement, "IsMemoryField", field.IsMemoryField,
                "DefaultValue", Convert.ToString(field.DefaultValue, CultureInfo.InvariantCulture), "DataType", field.DataType.CodeName.ToString(),
                "Size", field.Size, "Description", field.Description ?? "",
                "DisplayIndex", field.DisplayIndex, "ValidateRule", field.ValidateRule ?? "",
            };
        }

        /// <summary>
        /// Rows are sorted by ID whatever order the query returns them in. DefaultValue comes back
        /// as the stored string, not as its original type: a numeric default of 5 is read as "5".
        /// </summary>
        private Collection<IField> Read(DataTable table, bool loadlist)
        {
            PickListItemManager lists = new PickListItemManager { CustomDataHost = CustomDataHost };
            Collection<IField> fields = new Collection<IField>();
            foreach (DataRow row in table.Rows.Cast<DataRow>().OrderBy(r => Value<int>(r, "ID")))
            {
                DMSDataType.InternalName code = Value<DMSDataType.InternalName>(row, "DataType");
                Field field = new Field(Value<int>(row, "ID"), Value<int>(row, "CabinetID"), Value<string>(row, "Name"), Value<string>(row, "DisplayName"),
                    Value<FieldType>(row, "Type"), Value<bool>(row, "AllowNull"), Value<bool>(row, "IsKey"), Value<bool>(row, "IsUnique"), Value<bool>(row, "IsAutoIncrement"),
                    Value<string>(row, "DefaultValue"), DataTypes.First(t => t.CodeName == code), Value<int>(row, "Size"), Value<string>(row, "Description"))
                {
                    IsMemoryField = Value<bool>(row, "IsMemoryField"),
                    DisplayIndex = Value<int>(row, "DisplayIndex"),
                    ValidateRule = Value<string>(row, "ValidateRule"),
                };
                // With loadlist, each field costs one more pick list query.
                if (loadlist)
                    field.PickList = lists.Get(field.ID);
                fields.Add(field);
            }
            return fields;
        }
    }
}
