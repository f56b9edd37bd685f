using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for TableColumnAlterType.
	/// </summary>
	[ComVisible(false)]
	public enum TableColumnAlterType
	{
		/// <summary>
		/// Implicit values: Add 0, Modify 1, Rename 2, Drop 3; reordering renumbers them.
		/// </summary>
		Add,Modify,Rename,Drop,
		/// <summary>
		/// Other names for Add, Modify and Drop; they are the same values.
		/// </summary>
		New = Add, NewType = Modify, Delete = Drop
	}
}
