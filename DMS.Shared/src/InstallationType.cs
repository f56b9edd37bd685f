namespace DMS.Shared
{
  /// <remarks/>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public enum InstallationType {

    /// <remarks/>
    Demo,

    /// <remarks/>
    NoDemo,

    /// <remarks/>
    TerminalClient,
  }
}
