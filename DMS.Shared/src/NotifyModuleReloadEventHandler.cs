using System;

namespace DMS.Shared
{
  /// <remarks/>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void NotifyModuleReloadEventHandler(Object sender);
}
