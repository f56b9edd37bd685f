/*
 * Declares a CD burner component that collects paths tagged with an ItemType, has an Initialize
 * step, is shown over a parent Form and reports a read-only MediaLabel.
 */
using System;
using System.Windows.Forms;

namespace DMS.Shared
{
	/// <seealso cref="System.Runtime.InteropServices.ComVisibleAttribute"/>
	/// <summary>
	/// Interface for CD Burner
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("708D3DAA-C8C7-404A-B6FA-DDD1B71E823B")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IBurner
	{
		void AddItem(string path, ItemType type);
		void Initialize();
		void Display(Form parent);
        string MediaLabel { get;  }
        /// <summary>
        /// Redeclaring ToString puts it in the interface contract, although every object already
        /// inherits one from Object.
        /// </summary>
        string ToString();

	}
}
