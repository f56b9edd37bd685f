using System;
using System.Windows.Forms;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
	/// <summary>
	///	Launches a dialog for saving content from third party scanning
	/// and attaching thier documents to the main images
	/// </summary>
	/// <seealso cref="System.Windows.Forms.DialogResult"/>
	/// <seealso cref="System.Collections.ObjectModel.Collection{T}"/>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("DD956DA9-E213-4AB3-A5C1-082588E92581")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface ICommonDialog
    {
		/// <summary>
		/// deletefiles allows the source image and attachment files to be removed once saved into
		/// the cabinet.
		/// </summary>
		void LaunchSave(ICabinet cabinet, Form caller, string imagefilename, Collection<IAttachment> otherfilenames, bool deletefiles);
		/// <summary>
		/// Each Launch method opens its dialog owned by the calling form.
		/// </summary>
		void LaunchForward(Form caller);
		void LaunchForward(Form caller, string filename);
		void LaunchSave(Form caller, string imagefilename, Collection<IAttachment> otherfilenames, bool deletefiles);
		void LaunchSave(Form caller);
		void LaunchSave(Form caller, string filename, bool deletefile);
		/// <summary>
		/// Leaves the deletion choice to the implementation.
		/// </summary>
		void LaunchSave(Form caller, string filename);
		void LaunchSearch(Form caller);
	}
}
