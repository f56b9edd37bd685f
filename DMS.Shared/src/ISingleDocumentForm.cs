/*
 * Declares a form bound to one document, exposed as a read-write SlimDocument property.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Description of ISingleDocumentForm.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("24A28AAE-65E2-4D8C-9307-A0EDF778E9B6")]
	[ComVisible(false)]
	public interface ISingleDocumentForm
	{
		SlimDocument SlimDocument{get;set;}
	}
}
