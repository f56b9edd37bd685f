/*
 * Read-only record of one logged failure: when it happened, the exception, and the function and
 * source strings.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("A67B9008-01CE-4194-890E-D3511FA69340"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILog
    {
        DateTime DateTime { get; }
        Exception Exception { get; }
        string Function { get; }
        string Source { get; }
    }
}
