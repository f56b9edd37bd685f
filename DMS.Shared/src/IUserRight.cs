/*
 * Declares one user right: a right code tied to a user id and a cabinet id, so rights are held per
 * cabinet.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IUserRight.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("FDF61F04-3DE8-4653-BEB7-D01777F1BA06")]
	[ComVisible(false)]
	public interface IUserRight
	{
		int CabinetID{get;set;}
		string RightCode{get;set;}
		int UserID{get;set;}
	}
}
