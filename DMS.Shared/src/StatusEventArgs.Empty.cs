/*
 * Event data with no members of its own, passed to DMSStatusEventHandler.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [Guid("04CE5AE1-AD0E-4B3E-AE0A-F9CBE9C1C777")]
    [ComVisibleAttribute(false)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [Serializable()]
    public class StatusEventArgs : EventArgs
    {
    }
}
