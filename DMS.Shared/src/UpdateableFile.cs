/*
 * Declares an editable multi-page file hidden from COM: content is added from a file, stream or
 * image, frames are replaced, inserted or deleted by index, and Save writes to a named file.
 */
using System;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	[ComVisible(false)]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	[Guid("C631A9E0-0785-48D8-8850-A4C2BA481555")]
	public interface UpdateableFile
	{
		void Save(string filename);
		void AddFromFile(string filename);
		void AddFromStream(Stream filestream);
		void AddFromImage(Image image);
		void ReplaceFrame(int index,object page,UpdateableObjectType type);
		void InsertFrame(int index, object page, UpdateableObjectType type);
		void DeleteFrame(int index);
		void ReplaceTags(int index,object tag);
		string CacheFilename { get; }
		int PageCount { get; }
	}
}
