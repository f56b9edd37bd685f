namespace DMS.Shared
{
  /// <remarks/>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void SetManagementEventHandler(SetManagementEventArgs e);
}
