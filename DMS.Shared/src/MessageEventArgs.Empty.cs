/*
 * Event data with no members of its own, passed to DMSMessageEventHandler.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [Guid("F9920A5E-C024-41C6-B8D1-59B33D458F2C")]
    [ComVisibleAttribute(false)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [Serializable()]
    public class MessageEventArgs : EventArgs
    {

    }
}
