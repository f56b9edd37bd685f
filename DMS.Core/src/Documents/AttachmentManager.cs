/*
 * Keeps the files attached to documents. Attachment holds one record's values. AttachmentManager
 * writes them to the __Attachment table and copies the file named by Tag to IndexedPath\cabinet
 * name\ID. Add sets a fresh ID, inserts the row and then copies the file. Edit and Delete find the
 * row by ID, and Get rebuilds Attachment objects from the selected rows. Pairs supplies the
 * column/value list that Add and Edit share.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    public class Attachment : IAttachment
    {
        /// <summary>
        /// Tag is not set here, so attachments read back by Get carry no file path.
        /// </summary>
        public Attachment(string id, string originalfilename, string batchid, DateTime stamp, int userid, string type, int pagecount)
        {
            ID = id;
            OriginalFilename = originalfilename;
            BatchID = batchid;
            Stamp = stamp;
            UserID = userid;
            Type = type;
            PageCount = pagecount;
        }

        public string ID { get; set; }
        public string OriginalFilename { get; set; }
        /// <summary>
        /// The ID of the document the attachment belongs to.
        /// </summary>
        public string BatchID { get; set; }
        public DateTime Stamp { get; set; }
        public int UserID { get; set; }
        public string Type { get; set; }
        public int PageCount { get; set; }
        /// <summary>
        /// The path of the file to store on Add.
        /// </summary>
        public object Tag { get; set; }
    }

    /// <summary>
    /// The files attached to documents (__Attachment), stored like them at IndexedPath\cabinet name\ID.
    /// </summary>
    public class AttachmentManager : DataManager
    {
        private const string Table = "__Attachment";

        /// <summary>
        /// Stores the attachment under a new ID, with the file its Tag names, in the cabinet's folder.
        /// </summary>
        public IAttachment Add(ref IAttachment document, string cabinet)
        {
            // The ID is replaced before the insert, so it stays changed even when Insert fails and
            // null is returned.
            document.ID = General.GetStamp();
            if (Insert(Table, new object[] { "ID", document.ID }.Concat(Pairs(document)).ToArray()) < 0)
                return null;
            // A Tag that is not a string, or that names no existing file, gives no copy, but the
            // row is still stored. The copy overwrites any file with the same ID.
            string file = document.Tag as string;
            if (File.Exists(file))
                FileSystem.CopyFile(file, Path.Combine(CoreSingletonManager.CoreGlobals.Paths.IndexedPath, cabinet, document.ID), true);
            return document;
        }

        public IAttachment Edit(ref IAttachment document)
        {
            Update(Table, Where("ID", document.ID), Pairs(document));
            return document;
        }

        public IAttachment Delete(string id)
        {
            // The record is read before the delete so it can be returned; the result is null when
            // no row has the ID.
            IAttachment attachment = Get(id);
            Delete(Table, "ID", id);
            return attachment;
        }

        public IAttachment Get(string id) => Get(Where("ID", id)).FirstOrDefault();

        public Collection<IAttachment> Get(Collection<SearchParameter> criteria)
        {
            return new Collection<IAttachment>(Select(Table, criteria).Rows.Cast<DataRow>().Select(r => (IAttachment)new Attachment(Value<string>(r, "ID"),
                Value<string>(r, "OriginalFilename"), Value<string>(r, "BatchID"), Value<DateTime>(r, "Stamp"), Value<int>(r, "UserID"), Value<string>(r, "Type"),
                Value<int>(r, "PageCount"))).ToList());
        }

        /// <summary>
        /// Column names and values alternate. ID and Stamp are not among them: Add prepends ID and
        /// Edit matches on it. A null BatchID is stored as an empty string.
        /// </summary>
        private static object[] Pairs(IAttachment attachment)
        {
            return new object[]
            {
                "OriginalFilename", attachment.OriginalFilename, "BatchID", attachment.BatchID ?? "", "UserID", attachment.UserID, "Type", attachment.Type,
                "PageCount", attachment.PageCount,
            };
        }
    }
}
