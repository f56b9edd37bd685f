/*
 * Takes the failing method as a reflection MethodBase, the exception and a time, and writes a log
 * entry to a file.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("716649C6-ECC6-46E3-A521-09B7A29F6D40"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILogManager
    {
        void LogToFile(MethodBase source, Exception ex, DateTime time);
    }
}
