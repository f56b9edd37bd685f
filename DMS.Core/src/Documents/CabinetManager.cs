using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    public class Cabinet : ICabinet
    {
        public Cabinet()
        {
            Fields = new Collection<IField>();
        }

        public Cabinet(int id, string name, string displayname, string description, CabinetState state, bool isused, DateTime stamp, int userid) : this()
        {
            ID = id;
            Name = name;
            DisplayName = displayname;
            Description = description;
            CabinetState = state;
            IsUsed = isused;
            Stamp = stamp;
            UserID = userid;
        }

        public int ID { get; set; }
        /// <summary>
        /// The name of the cabinet's own table and of its folder under the indexed path.
        /// </summary>
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public CabinetState CabinetState { get; set; }
        public bool IsUsed { get; set; }
        public DateTime Stamp { get; set; }
        public int UserID { get; set; }
        public Collection<IField> Fields { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// On a cabinet read from a backup: the name of its table there.
        /// </summary>
        public object LegacyTag { get; set; }

        public override string ToString() => DisplayName;

        /// <summary>
        /// The tool tip: name, description and fields (the format is not used).
        /// </summary>
        public string ToString(string format, IFormatProvider formatprovider)
            => string.Format(formatprovider, "{0}\n{1}\nFields: {2}", DisplayName, Description, string.Join(", ", Fields.Select(f => f.DisplayName)));

        public void SortFields()
        {
            IField[] sorted = Fields.OrderBy(f => f.DisplayIndex).ToArray();
            Fields.Clear();
            foreach (IField field in sorted)
                Fields.Add(field);
        }
    }

    /// <summary>
    /// Cabinets (__Cabinet). Each cabinet also has a table of its own, named by Name, with the key __DMSID (the
    /// document's ID, see __Document) and one column per field; adding, editing and deleting fields alters it.
    /// </summary>
    public class CabinetManager : DataManager
    {
        private const string Table = "__Cabinet";

        /// <summary>
        /// Stores the cabinet and its fields and creates its table; the name is made valid for a table first.
        /// </summary>
        public ICabinet Add(ref ICabinet cabinet)
        {
            cabinet.Name = General.GetValidName(cabinet.Name);
            int id = Insert(Table, "Name", cabinet.Name, "DisplayName", cabinet.DisplayName, "Description", cabinet.Description ?? "",
                "CabinetState", cabinet.CabinetState, "IsUsed", cabinet.IsUsed, "UserID", cabinet.UserID);
            if (id < 0)
                return null;
            cabinet.ID = id;
            DataTable table = new DataTable(cabinet.Name);
            table.Columns.Add("__DMSID", typeof(string)).MaxLength = 50;
            table.PrimaryKey = new[] { table.Columns[0] };
            FieldManager fields = new FieldManager { CustomDataHost = CustomDataHost };
            foreach (IField item in cabinet.Fields)
            {
                IField field = item;
                field.CabinetID = id;
                fields.Add(ref field);
                table.Columns.Add(Column(field));
            }
            return Check(Host.CreateTable(ref table, false)) ? cabinet : null;
        }

        /// <summary>
        /// Adds a field to a stored cabinet and its column to the cabinet's table.
        /// </summary>
        public ICabinet Add(ref ICabinet cabinet, IField field)
        {
            field.CabinetID = cabinet.ID;
            new FieldManager { CustomDataHost = CustomDataHost }.Add(ref field);
            Check(Host.AlterTableColumn(cabinet.Name, Column(field), TableColumnAlterType.Add, ""));
            cabinet.Fields.Add(field);
            return cabinet;
        }

        /// <summary>
        /// Saves the display name, description, state and use; the name of the table stays.
        /// </summary>
        public ICabinet Edit(ref ICabinet cabinet)
        {
            Update(Table, Where("ID", cabinet.ID), "DisplayName", cabinet.DisplayName, "Description", cabinet.Description ?? "",
                "CabinetState", cabinet.CabinetState, "IsUsed", cabinet.IsUsed, "UserID", cabinet.UserID);
            return cabinet;
        }

        /// <summary>
        /// Deletes the cabinet with its fields, documents, table and files.
        /// </summary>
        public ICabinet Delete(ref ICabinet cabinet)
        {
            Delete("__Field", "CabinetID", cabinet.ID);
            Delete("__Document", "CabinetID", cabinet.ID);
            Check(Host.DropTable(cabinet.Name));
            string folder = Path.Combine(CoreSingletonManager.CoreGlobals.Paths.IndexedPath, cabinet.Name);
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Delete(Table, "ID", cabinet.ID);
            return cabinet;
        }

        /// <summary>
        /// Deletes a field of the cabinet and its column.
        /// </summary>
        public ICabinet Delete(ref ICabinet cabinet, IField field)
        {
            new FieldManager { CustomDataHost = CustomDataHost }.Delete(field.ID);
            Check(Host.AlterTableColumn(cabinet.Name, Column(field), TableColumnAlterType.Drop, ""));
            return cabinet;
        }

        public bool Exist(string name) => Find(Table, "Name", name).Rows.Count > 0;

        public ICabinet Get(int id) => Get(id, false);

        public ICabinet Get(int id, bool loadfields) => Read(Find(Table, "ID", id), loadfields, false).FirstOrDefault();

        internal ICabinet Get(string name, bool loadfields) => Read(Find(Table, "Name", name), loadfields, false).FirstOrDefault();

        public Collection<ICabinet> Get(Collection<SearchParameter> criteria, bool loadfields) => Read(Select(Table, criteria), loadfields, false);

        /// <summary>
        /// loadfieldValue loads the fields' pick lists as well.
        /// </summary>
        public Collection<ICabinet> GetAll(bool loadfields, bool loadfieldValue = false, bool swearve = false) => Read(Select(Table, null), loadfields, loadfieldValue);

        /// <summary>
        /// The table column of a field.
        /// </summary>
        internal static DataColumn Column(IField field)
        {
            DataColumn column = new DataColumn(field.Name, field.DataType.SystemType);
            if (column.DataType == typeof(string))
                column.MaxLength = field.Size > 0 ? field.Size : field.DataType.Size;
            column.AutoIncrement = field.IsAutoIncrement && column.DataType == typeof(int);
            return column;
        }

        private Collection<ICabinet> Read(DataTable table, bool loadfields, bool loadlist)
        {
            FieldManager fields = new FieldManager { CustomDataHost = CustomDataHost };
            Collection<ICabinet> cabinets = new Collection<ICabinet>();
            foreach (DataRow row in table.Rows)
            {
                Cabinet cabinet = new Cabinet(Value<int>(row, "ID"), Value<string>(row, "Name"), Value<string>(row, "DisplayName"), Value<string>(row, "Description"),
                    Value<CabinetState>(row, "CabinetState"), Value<bool>(row, "IsUsed"), Value<DateTime>(row, "Stamp"), Value<int>(row, "UserID"));
                if (loadfields)
                    cabinet.Fields = fields.Get(cabinet.ID, loadlist);
                cabinets.Add(cabinet);
            }
            return cabinets;
        }
    }
}
