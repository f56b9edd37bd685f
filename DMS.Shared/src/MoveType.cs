namespace DMS.Shared
{
  /// <remarks/>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public enum MoveType {

    /// <remarks/>
    Next,

    /// <remarks/>
    Previous,
  }
}
