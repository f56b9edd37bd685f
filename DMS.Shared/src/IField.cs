using System;
using System.Data;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
	/// <seealso cref="System.Data.DataRow"/>
	/// <summary>
	/// Interface Member - Implemented by a Class to Represent a Field
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("07B615D6-EF98-454A-B57C-7624F591F750")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IField
    {
		bool AllowNull { get; set; }
		int CabinetID { get; set; }
		/// <summary>
		/// DataType and Size together give the database column definition.
		/// </summary>
		DMSDataType DataType { get; set; }
		object DefaultValue { get; set; }
		string Description { get; set; }
		string DisplayName { get; set; }
        /// <summary>
        /// Read-only; follows from PickList.
        /// </summary>
        bool HasPickList { get; }
		int ID { get; set; }
		bool IsAutoIncrement { get; set; }
        /// <summary>
        /// Field values are held in memory, not in a table column.
        /// </summary>
        bool IsMemoryField { get; set; }
		bool IsKey { get; set; }
		bool IsUnique { get; set; }
		string Name { get; set; }
        Collection<IPickListItem> PickList { get; set; }
        /// <summary>
        /// Results of the field's lookup query, where it has one.
        /// </summary>
        Collection<String> QueryResult { get; set; }
		int Size { get; set; }
        /// <summary>
        /// Position of the field in forms and grids; SortFields orders by this.
        /// </summary>
        int DisplayIndex { get; set; }
		/// <summary>
		/// Validation rule applied to values entered for this field.
		/// </summary>
		string ValidateRule { get; set; }
        FieldType Type { get; set; }
        /// <summary>
        /// The field's list holds the distinct values already stored in its column.
        /// </summary>
        bool DistinctValuesOnly { get; set; }
	}
}
