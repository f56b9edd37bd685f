/*
 * Extension methods that look up a named bitmap in the current resource manager at 16, 32 or 48
 * pixel size.
 */
using DMS.Core;
using DMS.Shared;

namespace DMS.Helpers.Utils
{
	//Some extensions methods to manipulate the Core Image of resource manager easier
	public static class CustomExtensions
	{
		#region-Extensions-

		/// <summary>
		/// The extended string is the resource name; the Bitmaps indexer pairs it with a size key
		/// from General.
		/// </summary>
		public static System.Drawing.Bitmap To16x16Bitmap(this string name)
		{
			return CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[name, General.__16x16];
		}

		public static System.Drawing.Bitmap To32x32Bitmap(this string name)
		{
			return CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[name, General.__32x32];
		}

		public static System.Drawing.Bitmap To48x48Bitmap(this string name)
		{
			return CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[name, General.__48x48];
		}
			
		#endregion
	}
}
