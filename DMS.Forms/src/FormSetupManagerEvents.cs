/*
 * Declares the delegate for handlers of set-management events.
 */
using DMS.Shared;
using DMS.Components;
using DMS.Components.Toolkit;

namespace DMS.Forms
{
	public delegate void SetManagementEventHandler(SetManagementEventArgs e);
}
