/*
 * Declares document operations: fetching by ID, by an existing instance or by SearchParameter
 * criteria, with optional SearchUsing and a loadattachments flag, plus adding, editing and
 * deleting. One Add overload takes source and destination file paths alongside the record.
 * CustomDataHost and CustomIndexPath are settable, and factory methods create new documents and
 * manager instances.
 */
using System;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
	/// <summary>
	/// Interface Member - Implemented by a Class to manage Documents
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("6376014C-5551-4763-897E-0F2C7B47116C")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IDocumentManager
	{
		IDataHost CustomDataHost { get; set; }
        Collection<IDocument> Get(Collection<SearchParameter> criteria);
        Collection<IDocument> Get(Collection<SearchParameter> criteria, SearchUsing searchusing);
        IDocument Get(string id);
        /// <summary>
        /// Overloads that take ref IDocument can replace the caller's reference as well as
        /// returning a document.
        /// </summary>
        IDocument Get(ref IDocument document);
        Collection<IDocument> Get(Collection<SearchParameter> criteria, bool loadattachments);
        Collection<IDocument> Get(Collection<SearchParameter> criteria, SearchUsing searchusing, bool loadattachments);
        IDocument Get(string id, bool loadattachments);
        IDocument Get(ref IDocument document, bool loadattachments);
		IDocument Add(ref IDocument document);
		IDocument Add(ref IDocument document, string sourcefile, string destinationfile);
		IDocument Delete(string id);
		/// <summary>
		/// Delete(int) takes a cabinet ID while Delete(string) takes a document ID, so the argument
		/// type alone decides which key is used.
		/// </summary>
		IDocument Delete(int cabinetid);
		IDocument Delete(ref IDocument document);
		IDocument Edit(ref IDocument document);
		Collection<IDocument> GetAll();
		IDocument CreateDocument();
		/// <summary>
		/// This factory sets only the core properties; IsSetMember, HasAttachments, State, Tag,
		/// Visible, Attachments and DataItems are not among its parameters.
		/// </summary>
		IDocument CreateDocument(string id, int cabinetid, bool isprivate, DateTime originaldate, DateTime stamp, int userid, string type, int pagecount);
		IDocumentManager CreateNewInstance();
        string CustomIndexPath { get; set; }
        /// <summary>
        /// Fills the field's combo box with the distinct values stored in its column of the cabinet's table.
        /// </summary>
        void PopulateField(IField field, ICabinet cabinet, ref System.Windows.Forms.ComboBox combobox);
	}
}
