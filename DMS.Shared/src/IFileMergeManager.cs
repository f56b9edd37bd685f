using System;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
	/// <summary>
	///	Interface Member - Implementation
	/// is used to merge multiple bitmap vector images in a directory
	/// and return the path to the new single linked tiff image.
	/// </summary>
	/// <seealso cref="IMergeProcessResult"/>
	/// <seealso cref="System.Collections.ObjectModel.Collection{T}"/>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("5628CB0F-AF9C-4112-A39A-8E37F58C6BE9")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IFileMergeManager
	{
		/// <summary>
		/// Returns the merged paths; the merge details come back through mergeresult.
		/// </summary>
		Collection<string> MergePaths(string[] files, out IMergeProcessResult mergeresult);
		/// <summary>
		/// Image files go into imagefile, all other files into otherfiles as attachments.
		/// </summary>
		Collection<string> MergePaths(string[] files, out string imagefile, out Collection<IAttachment> otherfiles);
	}
}
