using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	///<summary>
	/// ISlimDocument Interface has all members of IDocument Interface, except for 
	/// Index and the ADDITION(Redundant in CabinetID)
	///		string Path{get;set;}
	///		int CabinetID{get;set;}
	///		string Type{get;set;}
	///		string ID{get;set;}
	///		string State{get;set;}
	///With this Interface, a circular reference in the Document and Annotation Assemblies are resolved"
	///</summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("30B569DF-821B-4E68-805B-B8048B22EC71")]
	[ComVisible(true)]
	public interface ISlimDocument
	{
		/// <summary>
		/// ComVisible(true) and dual, so COM clients see the Guid and member order, and reordering
		/// members or changing the Guid breaks them.
		/// </summary>
		int CabinetID{get;set;}
		string ID{get;set;}
		string Path{get;set;}
		string Type{get;set;}
		string State{get;set;}
	}
}
