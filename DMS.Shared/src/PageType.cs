namespace DMS.Shared
{
  /// <remarks/>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public enum PageType {

    /// <remarks/>
    Image,

    /// <remarks/>
    PDF,

    /// <remarks/>
    Media,

    /// <remarks/>
    Text,

    /// <remarks/>
    Web,

    /// <remarks/>
    Record,

    /// <remarks/>
		BatchAndScan,

		/// <remarks/>
    Unknown,

    /// <summary>
    /// Other names that the pages and their callers use; they are the same values. B, C, D,
    /// Document_UC and Document_MDI_UC are the document viewer pages (one toolbar for all).
    /// </summary>
    AudioVideo = Media, MultiMedia = Media, Pdf = PDF, PdfAcroFormat = PDF, BigViewPage = Image,
    RECORD = Record, SearchListView = Record, FullList = Record, WorkSpace = BatchAndScan, DocumentPanel = BatchAndScan,
    Document_UC = Image, B = PDF, C = Media, D = Text, Document_MDI_UC = Web,
  }
}
