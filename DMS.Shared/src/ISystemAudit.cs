/*
 * Declares one audit record: the action taken on an entity type and target id, its result status,
 * description, timestamp and previous state, plus the Windows user, workstation and domain.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ISystemAudit.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("FF8EF9F5-E6FD-4C50-B4FB-1CBB0AD786F0")]
    [ComVisible(false)]
    public interface ISystemAudit
	{
		DMSAction Action {get;set;}
		string Description{get;set;}
		DMSEntityType EntityType{get;set;}
		int ID{get;set;}
		object PreviousState{get;set;}
		DateTime Stamp{get;set;}
		ResultType Status{get;set;}
		string TargetID {get;set;}
		string WinUser{set; get;}
		string Workstation{set; get;}
        string Domain { set; get; }
	}
}
