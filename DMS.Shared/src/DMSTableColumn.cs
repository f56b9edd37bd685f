/*
 * Describes one table column by name, caption, data type name, maximum length and null,
 * auto-increment and primary-key flags, all held in plain settable properties.
 */
using System;
using System.Runtime.InteropServices;
using System.Globalization;

namespace DMS.Shared
{
	[Serializable]
	[Guid("30BAB50A-6BAD-4347-91A6-D2C90411E0E0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(false)]
	public class DMSTableColumn
	{
        #region Private Variables

        /// <summary>
        /// Shared by all instances and advanced by every run of the parameterless constructor,
        /// including when the name constructors chain through it.
        /// </summary>
        private static int _column_count;
		private string _caption;
		private string _columnname;
		private string _datatype;
		private int _maxlength;
		private bool _allowdbnull;
		private bool _autoincrement;
		private bool _isprimarykey;

		#endregion Private Variables

		#region Constructors

		public DMSTableColumn()
		{
			this.AllowDBNull = false;
			this.AutoIncrement = false;
			// The invariant culture keeps the generated default stable, e.g. the first call gives
			// "Column0" and the next "Column1"; the named constructors later overwrite it but
			// still use up a number.
			this.Caption = string.Format(CultureInfo.InvariantCulture, "Column{0}", _column_count++);
			this.ColumnName = Caption;
			// Stores the type's full name, "System.String", rather than a Type object.
			this.DataType = typeof(string).ToString();
			this.MaxLength = 255;
		}
		public DMSTableColumn(string columnname)
			: this()
		{
			this.ColumnName = columnname;
			Caption = columnname;
		}
		public DMSTableColumn(string name, int maxlength)
			: this(name)
		{
			this.MaxLength = maxlength;
		}
		/// <summary>
		/// Does not chain to the parameterless constructor, so it leaves the counter unchanged and
		/// applies none of its defaults.
		/// </summary>
		public DMSTableColumn(string columnname, string caption, string datatype, int maxlength, bool allowdbnull, bool autoincrement, bool isprimarykey)
		{
			this.AllowDBNull = allowdbnull;
			this.AutoIncrement = autoincrement;
			this.Caption = caption;
			this.ColumnName = columnname;
			this.DataType = datatype;
			this.MaxLength = maxlength;
			this.IsPrimaryKey = isprimarykey;
		}

		#endregion Constructors

		#region Public Properties

		public string Caption
		{
			get { return this._caption; }
			set { this._caption = value; }
		}

		public string ColumnName
		{
			get { return this._columnname; }
			set { this._columnname = value; }
		}

		public string DataType
		{
			get { return this._datatype; }
			set { this._datatype = value; }
		}

		public int MaxLength
		{
			get { return this._maxlength; }
			set { this._maxlength = value; }
		}

		public bool AllowDBNull
		{
			get { return this._allowdbnull; }
			set { this._allowdbnull = value; }
		}

		public bool AutoIncrement
		{
			get { return this._autoincrement; }
			set { this._autoincrement = value; }
		}

		public bool IsPrimaryKey
		{
			get { return this._isprimarykey; }
			set { this._isprimarykey = value; }
		}
		#endregion Public Properties
	}
}
