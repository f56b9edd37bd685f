/*
 * Declares storage for set-document links: add one or many, delete one link by document and set id
 * or every link of a set, list the sets holding a document and the documents in a set, and check
 * whether sets exist.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ISetDocumentManager.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("CB67F8A3-8B9A-42AF-B65F-8D5DA103D1FF")]
	[ComVisible(false)]
	public interface ISetDocumentManager
	{
		IDataHost CustomDataHost { get; set; }
		ISetDocument Add(Collection<ISetDocument> setdocuments);
		ISetDocument Add(ISetDocument setdocument);
		ISetDocument Delete(string documentid, int setid);
		ISetDocument Delete(int setid);
		Collection<ISet> GetSets(string documentid);
        bool SetsExist();
        Collection<IDocument> GetDocuments(int setid);
	}
}
