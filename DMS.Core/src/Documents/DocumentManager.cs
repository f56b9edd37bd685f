using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    public class Document : IDocument
    {
        public Document()
        {
            Visible = true;
            State = "";
            Attachments = new Collection<IAttachment>();
            DataItems = new Collection<DataParameter>();
        }

        public Document(string id, int cabinetid, bool isprivate, DateTime originaldate, DateTime stamp, int userid, string type, int pagecount) : this()
        {
            ID = id;
            CabinetID = cabinetid;
            IsPrivate = isprivate;
            OriginalDate = originaldate;
            Stamp = stamp;
            UserID = userid;
            Type = type;
            PageCount = pagecount;
        }

        /// <summary>
        /// A time-stamp id (General.GetStamp), also the name of the document's file.
        /// </summary>
        public string ID { get; set; }
        public int CabinetID { get; set; }
        public bool IsPrivate { get; set; }
        public DateTime OriginalDate { get; set; }
        public DateTime Stamp { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// The file's extension, e.g. ".TIF".
        /// </summary>
        public string Type { get; set; }
        public int PageCount { get; set; }
        public bool IsSetMember { get; set; }
        public bool HasAttachments { get; set; }
        public string State { get; set; }
        /// <summary>
        /// False once the document is deleted (to the recycle view).
        /// </summary>
        public bool Visible { get; set; }
        /// <summary>
        /// The path of the file to store on Add.
        /// </summary>
        public object Tag { get; set; }
        public Collection<IAttachment> Attachments { get; set; }
        /// <summary>
        /// The index values, by field name.
        /// </summary>
        public Collection<DataParameter> DataItems { get; set; }
    }

    /// <summary>
    /// Documents (__Document, keyed by a time-stamp ID): each has a row with its index values in its cabinet's
    /// table and its file at IndexedPath\cabinet name\ID.
    /// </summary>
    public class DocumentManager : DataManager
    {
        private const string Table = "__Document";

        /// <summary>
        /// Where Add stores the files instead of the indexed path.
        /// </summary>
        public string CustomIndexPath { get; set; }

        public IDocument Get(string id) => Get(id, false);

        public IDocument Get(string id, bool loadattachments)
        {
            IDocument document = Find(Table, "ID", id).Rows.Cast<DataRow>().Select(Read).FirstOrDefault();
            if (document != null && loadattachments)
            {
                document.Attachments = new AttachmentManager { CustomDataHost = CustomDataHost }.Get(Where("BatchID", id));
                document.HasAttachments = document.Attachments.Count > 0;
            }
            return document;
        }

        /// <summary>
        /// Stores the document (a new ID when it has none), its index values, the file its Tag names and its
        /// attachments; null when it could not be stored.
        /// </summary>
        public IDocument Add(ref IDocument document)
        {
            ICabinet cabinet = new CabinetManager { CustomDataHost = CustomDataHost }.Get(document.CabinetID, true);
            if (string.IsNullOrEmpty(document.ID))
                document.ID = General.GetStamp();
            Collection<IAttachment> attachments = document.Attachments ?? new Collection<IAttachment>();
            document.HasAttachments = attachments.Count > 0;
            Collection<DataParameter> items = new Collection<DataParameter>((document.DataItems ?? new Collection<DataParameter>()).ToList());
            items.Add(new DataParameter("__DMSID", document.ID));
            if (cabinet == null || Insert(Table, new object[] { "ID", document.ID }.Concat(Pairs(document)).ToArray()) < 0
                || Insert(cabinet.Name, CabinetDynamicManager.Pairs(cabinet, items)) < 0)
                return null;
            Update("__Cabinet", Where("ID", cabinet.ID), "IsUsed", true);
            string file = document.Tag as string;
            if (File.Exists(file))
                FileSystem.CopyFile(file, Path.Combine(CustomIndexPath ?? CoreSingletonManager.CoreGlobals.Paths.IndexedPath, cabinet.Name, document.ID), true);
            AttachmentManager manager = new AttachmentManager { CustomDataHost = CustomDataHost };
            foreach (IAttachment item in attachments)
            {
                IAttachment attachment = item;
                attachment.BatchID = document.ID;
                manager.Add(ref attachment, cabinet.Name);
            }
            return document;
        }

        public IDocument Edit(ref IDocument document)
        {
            Update(Table, Where("ID", document.ID), Pairs(document));
            return document;
        }

        /// <summary>
        /// Deletes the document's row; callers delete its index values and file.
        /// </summary>
        public IDocument Delete(string id)
        {
            IDocument document = Get(id);
            Delete(Table, "ID", id);
            return document;
        }

        /// <summary>
        /// Adds the distinct values stored in the field's column of the cabinet's table to the combo box.
        /// </summary>
        public void PopulateField(IField field, ICabinet cabinet, ref System.Windows.Forms.ComboBox combobox)
        {
            string column = HostLiteralCreator.GetNonLiteral(Host, field.Name);
            foreach (DataRow row in Query(string.Format("SELECT DISTINCT {0} FROM {1} ORDER BY {0}", column, HostLiteralCreator.GetNonLiteral(Host, cabinet.Name))).Rows)
                if (row[0] != DBNull.Value)
                    combobox.Items.Add(row[0].ToString());
        }

        private static object[] Pairs(IDocument document)
        {
            return new object[]
            {
                "CabinetID", document.CabinetID, "UserID", document.UserID, "Type", document.Type, "OriginalDate", document.OriginalDate, "PageCount", document.PageCount,
                "IsPrivate", document.IsPrivate, "IsSetMember", document.IsSetMember, "HasAttachments", document.HasAttachments, "State", document.State ?? "",
                "Visible", document.Visible,
            };
        }

        /// <summary>
        /// A document from a row of __Document or of a search.
        /// </summary>
        internal static IDocument Read(DataRow row)
        {
            return new Document(Value<string>(row, "ID"), Value<int>(row, "CabinetID"), Value<bool>(row, "IsPrivate"), Value<DateTime>(row, "OriginalDate"),
                Value<DateTime>(row, "Stamp"), Value<int>(row, "UserID"), Value<string>(row, "Type"), Value<int>(row, "PageCount"))
            {
                IsSetMember = Value<bool>(row, "IsSetMember"),
                HasAttachments = Value<bool>(row, "HasAttachments"),
                State = Value<string>(row, "State") ?? "",
                Visible = Value<bool>(row, "Visible"),
            };
        }
    }
}
