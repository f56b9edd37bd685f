using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for SupportedFileTypeCategory.
	/// </summary>
	[ComVisible(false)]
	public enum SupportedFileTypeCategory
	{
		/// <summary>
		/// Unlike PageType, Unknown is not last here; Warning follows it at 7.
		/// </summary>
		Image,PDF,Media,Text,Web,Email,Unknown,Warning,
		/// <summary>
		/// Other names that the callers use; they are the same values. Unknown is the category of
		/// every file that no viewer of the program shows.
		/// </summary>
		Images = Image, ImageDocuments = Image, Imaging = Image, Tiff = Image,
		Pdf = PDF, PdfDocuments = PDF, Acrobat = PDF, Multimedia = Media, MediaDocuments = Media,
		Ascii = Text, TextDocuments = Text, HTML = Web, WebPage = Web,
		Other = Unknown, NotSupported = Unknown, Archived = Unknown, Compound = Unknown, Object = Unknown,
		/// <summary>
		/// Categories with their own icon in the tray lists.
		/// </summary>
		MicrosoftOffice = Warning + 1, Support
	}
}
