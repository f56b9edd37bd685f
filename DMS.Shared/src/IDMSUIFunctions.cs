/*
 * Declares one read-write property, UISideFunctions of type DMSUIFunctionalities, for a component
 * that exposes or receives UI functions.
 */
using System;

namespace DMS.Shared
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.Guid("9C3B4512-8C08-4310-8A73-DBB18EBCD332")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IDMSUIFunctions
	{
        DMSUIFunctionalities UISideFunctions { get; set; }
	}
}
