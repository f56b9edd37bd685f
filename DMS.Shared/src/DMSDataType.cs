/*
 * Describes a fixed set of data types as shared DMSDataType instances, each holding a display
 * name, an InternalName code, a .NET type and a size, and maps free text onto them.
 * DataTypeConverter turns a .NET type name, a display name or another alias into one of those
 * shared instances, so results can be compared by reference. GetDMSDataTypes hands out the
 * selectable subset, and ImageFilesFilter supplies a file dialog filter string.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// Has no state: its one method is static and returns only the static DMSDataType properties.
    /// </summary>
    [Serializable]
    [Guid("C7B12AEB-46B8-4E55-BC95-C2B2E43DE21A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    public class DataTypeConverter
    {
        /// <summary>
        /// Matching ignores case and accepts .NET type names as well as the display names used by
        /// DMSDataType. Anything that is not a string, or is not recognised, becomes ShortText.
        /// </summary>
        public static DMSDataType ConvertToDMSDataType(object value)
        {
            // A null argument also fails this test, so null yields ShortText without throwing.
            if (value is string)
            {
                // Lowercasing with the invariant culture makes matching the same under any current
                // culture; for example "SYSTEM.INT64" becomes "system.int64" and returns Numeric.
                switch (value.ToString().ToLower(System.Globalization.CultureInfo.InvariantCulture))
                {
                    // Every DisplayName, once lowercased, appears among these cases and maps back
                    // to its own type; for example "Long Text (4000 Characters)" gives LongText.
                    // ToSystemType strings do not all map back: LongText's "System.String" matches
                    // here and gives ShortText.
                    case "string":
                    case "system.string":
                    case "shorttext":
                    case "short text":
                    case "short text (255 characters)":
                        return DMSDataType.ShortText;
                    case "longtext":
                    case "long text":
                    case "long text (4000 characters)":
                        return DMSDataType.LongText;
                    case "int32":
                    case "int64":
                    case "system.int32":
                    case "system.int64":
                    case "numeric":
                    case "number":
                        return DMSDataType.Numeric;
                    case "decimal":
                    case "system.decimal":
                    case "number (decimals)":
                        return DMSDataType.Decimal;
                    // Double is mapped to Money rather than Decimal, matching Money's system type
                    // of double.
                    case "double":
                    case "system.double":
                    case "money":
                        return DMSDataType.Money;
                    case "bool":
                    case "boolean":
                    case "system.bool":
                    case "system.boolean":
                    case "yes/no":
                        return DMSDataType.Yes_No;
                    case "object":
                    case "system.object":
                    case "complex":
                        return DMSDataType.Complex;
                    case "date":
                    case "datetime":
                        return DMSDataType.Date;
                    case "phone":
                        return DMSDataType.Phone;
                    case "currency":
                        return DMSDataType.Currency;
                    default:
                        return DMSDataType.ShortText;
                }
            }
            else
            {
                return DMSDataType.ShortText;
            }
        }
    }
}


namespace DMS.Shared
{
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(false)]
    [Guid("900CD903-1C25-4ED1-A824-26322BBCAB58")]
	public class DMSDataType
	{
		#region Private and Public Static Variables

		/// <summary>
		/// These ten instances are created once, in field order, when the class is first used. The
		/// static properties and ConvertToDMSDataType return them, so a given type is the same
		/// object wherever it is obtained.
		/// </summary>
		private static DMSDataType _ShortText = new DMSDataType("Short Text (255 Characters)", InternalName.ShortText, typeof(string), 255);

		private static DMSDataType _LongText = new DMSDataType("Long Text (4000 Characters)", InternalName.LongText, typeof(string), 4000);

		/// <summary>
		/// A size of 0 marks types whose storage has no length setting.
		/// </summary>
		private static DMSDataType _Numeric = new DMSDataType("Number", InternalName.Number, typeof(int), 0);

		private static DMSDataType _Decimal = new DMSDataType("Number (Decimals)", InternalName.Decimal, typeof(decimal), 255);

		private static DMSDataType _Date = new DMSDataType("Date", InternalName.Date, typeof(DateTime), 0);

		private static DMSDataType _Money = new DMSDataType("Money", InternalName.Money, typeof(double), 255);

		private static DMSDataType _Phone = new DMSDataType("Phone", InternalName.Phone, typeof(string), 100);

		private static DMSDataType _Currency = new DMSDataType("Currency", InternalName.Currency, typeof(string), 255);

		private static DMSDataType _Yes_No = new DMSDataType("Yes/No", InternalName.YesNo, typeof(bool), 0);

		private static DMSDataType _Complex = new DMSDataType("Complex", InternalName.Complex, typeof(object), 0);

		#endregion Private and Public Static Variables

		#region Public Static Properties

		public static DMSDataType ShortText
		{
			get { return _ShortText; }
		}
		public static DMSDataType LongText
		{
			get { return _LongText; }
		}
		public static DMSDataType Numeric
		{
			get { return _Numeric; }
		}
		public static DMSDataType Decimal
		{
			get { return _Decimal; }
		}
		public static DMSDataType Date
		{
			get { return _Date; }
		}
		public static DMSDataType Money
		{
			get { return _Money; }
		}
		public static DMSDataType Phone
		{
			get { return _Phone; }
		}
		public static DMSDataType Currency
		{
			get { return _Currency; }
		}
		public static DMSDataType Yes_No
		{
			get { return _Yes_No; }
		}
		public static DMSDataType Complex
		{
			get { return _Complex; }
		}

		#endregion Public Static Properties

		#region Instance Variables

		private string _displayname;

		private Type _systemtype;

		private int _size;

		#endregion Instance Variables

		#region Instance Properties

		public string DisplayName
		{
			get { return this._displayname; }
		}

		public Type SystemType
		{
			get { return this._systemtype; }
		}

		public int Size
		{
			get { return this._size; }
		}

		/// <summary>
		/// Set only by the constructor through the private setter, so it does not change after
		/// construction.
		/// </summary>
		public InternalName CodeName
		{
			get;
			private set;
		}

		#endregion Instance Properties

		#region Instance Function Overloads

		/// <summary>
		/// Returning DisplayName means anything that formats an instance as text, such as a list
		/// built from GetDMSDataTypes, shows the display name rather than the class name.
		/// </summary>
		public override string ToString()
		{
			return DisplayName;
		}

		/// <summary>
		/// Gives the full .NET type name from Type.ToString; for example "System.Decimal" for
		/// Decimal or "System.Int32" for Numeric.
		/// </summary>
		public string ToSystemType()
		{
			return this._systemtype.ToString();
		}

		#endregion Instance Function Overloads

		#region Static Method To Get Collections

		/// <summary>
		/// Returns a new collection on each call, so callers may change it freely. It lists only
		/// the six types offered for selection; Money, Phone, Currency and Complex are left out.
		/// </summary>
		public static Collection<DMSDataType> GetDMSDataTypes()
		{
			// The order added here is the order callers see: ShortText first, Yes_No last.
			Collection<DMSDataType> DMSDataTypes = new Collection<DMSDataType>();
			DMSDataTypes.Add(_ShortText);
			DMSDataTypes.Add(_LongText);
			DMSDataTypes.Add(_Numeric);
			DMSDataTypes.Add(_Decimal);
			DMSDataTypes.Add(_Date);
			DMSDataTypes.Add(_Yes_No);
			return DMSDataTypes;            
		}

        /// <summary>
        /// This is a Windows Forms file dialog filter: a label, then "|", then ";"-separated
        /// patterns. It lists the same extensions as IsCompatibleImageType.
        /// </summary>
        public static string ImageFilesFilter
        {
            get { return "All Image Files| *.jpg;*.png;*.tif;*.tiff;*.bmp;*.emf;*.wmf;*.gif;*.jpeg;*.pcx;*.pcd;*.tga;*.tla;*.wbmp;*.j2k"; }
        }
		#endregion Static Methods

		/// <summary>
		/// Calls the parameterless base constructor only. The public constructor chains here before
		/// setting its fields.
		/// </summary>
		private DMSDataType() : base()
		{
		}

		/// <summary>
		/// The class overrides neither Equals nor ==, so an instance built here with the same
		/// values as a shared one is still a different object and will not match it.
		/// </summary>
		public DMSDataType(string displayname, InternalName codename, Type systemtype, int size) : this()
		{
			this._displayname = displayname;
			this._systemtype = systemtype;
			this._size = size;
			this.CodeName = codename;
		}

		/// <summary>
		/// Values run from 0 to 9 in declaration order. The aliases below reuse those values, so
		/// Enum.Parse accepts them, but turning a shared value back into text may give either the
		/// main name or an alias.
		/// </summary>
		[ComVisible(false)]
		public enum InternalName
		{
			ShortText = 0,
			LongText,
			Number,
			Decimal,
			Date,
			YesNo,
			Complex,
            Money,
            Phone,
            Currency,
            /// <summary>
            /// The forms' names of the types above.
            /// </summary>
            Text = ShortText, S = ShortText, Memo = LongText, Ne = LongText, Numeric = Number, Integer = Number,
            DateTime = Date, Datetime = Date, DATE_TIME = Date, date = Date, Curreny2Decimals = Currency
        }
	}
}
