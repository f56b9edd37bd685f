/*
 * Declares a single SetupForm method that receives a WinForms Form, so an implementation can act
 * on any form handed to it.
 */
using System;
using System.Windows.Forms;

namespace DMS.Shared
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.Guid("79F883B8-9726-428D-B5B7-A67ACA2ABA1A")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IFormIntercepter
	{
		void SetupForm(Form form);
	}
}
