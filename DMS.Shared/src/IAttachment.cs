/*
 * Declares the data of a stored attachment and the manager contract for adding, editing, deleting,
 * finding and creating attachments through a data host. IAttachment is visible to COM while its
 * manager is not.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
    [Guid("8491AA0E-47AD-4543-8D11-F97D504F5E38")]
    [ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAttachment
    {
        string ID { get; set; }
        DateTime Stamp { get; set; }
        string Type { get; set; }
        int UserID { get; set; }


        int PageCount { get; set; }
        string BatchID { get; set; }
        Object Tag { get; set; }
        string OriginalFilename { get; set; }

    }

    [Guid("A5D7D8AB-F0F4-4439-9CC1-FC8998EEA835")]
    [ComVisibleAttribute(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAttachmentManager
    {
        IDataHost CustomDataHost { get; set; }
        /// <summary>
        /// The attachment is passed by ref, so an implementation may replace the caller's reference
        /// as well as return a value.
        /// </summary>
        IAttachment Add(ref IAttachment document, string cabinet);
        /// <summary>
        /// Same as the cabinet overload but takes an explicit source and destination instead of a
        /// cabinet name.
        /// </summary>
        IAttachment Add(ref IAttachment document, string source, string destination);
        /// <summary>
        /// The batch overloads return Object rather than IAttachment, so callers must cast to
        /// whatever the implementation gives back.
        /// </summary>
        Object Add(Collection<IAttachment> documents, string cabinet);
        Object Add(Collection<IAttachment> documents, string sourcefolder, string destinationfolder);
        IAttachment Delete(string id);
        IAttachment Delete(ref IAttachment document);
        IAttachment Edit(ref IAttachment document);
        Collection<IAttachment> Get(Collection<Shared.SearchParameter> criteria);
        Collection<IAttachment> Get(Collection<Shared.SearchParameter> criteria, Shared.SearchUsing searchusing);
        IAttachment Get(string id);
        IAttachment Get(ref IAttachment document);
        Collection<IAttachment> GetAll();
        IAttachment CreateAttachment();
        /// <summary>
        /// Builds an attachment from its values; the interface's Tag is not among the parameters.
        /// </summary>
        IAttachment CreateAttachment(string id, string originalfilename, string batchid, DateTime stamp, int userid, string type, int pagecount);
        IAttachmentManager CreateNewInstance();
    }
}
