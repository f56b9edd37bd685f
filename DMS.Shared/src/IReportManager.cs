/*
 * Declares a report generator: GenerateReport takes a start and end date and returns a DataTable,
 * and StatusChanged delivers DMSStatusEventHandler notifications to subscribers.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IReportManager.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("CEF75C88-A086-4D8A-BF8B-822F8D265931")]
	[ComVisible (false)]
	public interface IReportManager
	{
		event DMSStatusEventHandler StatusChanged;
		DataTable GenerateReport(DateTime datefrom, DateTime dateto);
	}
}
