namespace DMS.Shared
{
  /// <remarks/>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public enum ItemType {

    /// <remarks/>
    File,

    /// <remarks/>
    Folder,
  }
}
