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
  }
}
