/*
 * Declares a lookup of Bitmap images by name, with overloads that also take a requested size,
 * either as a Size or as separate width and height values.
 */
using System;
using System.Drawing;

namespace DMS.Shared
{
	/// <seealso cref="System.Drawing.Image"/>
	/// <summary>
	///	Requires implementation of a collection of images
	/// from resource file.
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("81EFF538-7D0A-4512-8FB9-52EA1BD3AAD1")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IBitmaps
    {
        /// <summary>
        /// Every indexer is get-only, so callers can fetch images through this interface but cannot
        /// replace them.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        Bitmap this[string name] { get; }
        [System.Runtime.InteropServices.ComVisible(false)]
		Bitmap this[string name, Size size] { get; }
        [System.Runtime.InteropServices.ComVisible(false)]
		Bitmap this[string name, int width, int height] { get; }
	}
}
