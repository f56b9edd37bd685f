/*
 * Guards inserts into __DocumentLock with IsLocked, so a document that is already locked is not
 * locked again. Rows are turned into DocumentLock objects by the private Read. Lookups by document
 * take the first matching row, while the deletes by date and by user act on every matching row.
 * Only DocumentID and UserID are written. Copies read back carry DocumentID, UserID and Stamp, but
 * no Cabinet, User or Document.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    public class DocumentLock : IDocumentLock
    {
        public DocumentLock()
        {
        }

        public DocumentLock(string documentid, int userid)
        {
            DocumentID = documentid;
            UserID = userid;
            // Add writes no Stamp, so a lock read back carries the table's Stamp, not this local
            // time.
            Stamp = DateTime.Now;
        }

        public string DocumentID { get; set; }
        public DateTime Stamp { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// Not stored; set by callers that have them at hand.
        /// </summary>
        public ICabinet Cabinet { get; set; }
        public IUser User { get; set; }
        public IDocument Document { get; set; }
    }

    /// <summary>
    /// Locks on documents that a user is working on (__DocumentLock), one per document; the database stamps each.
    /// </summary>
    public class DocumentLockManager : DataManager, IDocumentLockManager
    {
        private const string Table = "__DocumentLock";

        public IDocumentLock Add(ref IDocumentLock documentlock)
        {
            // When the document is already locked, by anyone, nothing is written and the passed
            // lock is still returned, so the answer does not show whether it was stored;
            // IsLockedByWho tells who holds it.
            if (!IsLocked(documentlock.DocumentID))
                Insert(Table, "DocumentID", documentlock.DocumentID, "UserID", documentlock.UserID);
            return documentlock;
        }

        public IDocumentLock CreateDocumentLock() => new DocumentLock();

        public IDocumentLock CreateDocumentLock(string documentid, int userid) => new DocumentLock(documentid, userid);

        public IDocumentLockManager CreateNewInstance() => new DocumentLockManager { CustomDataHost = CustomDataHost };

        public IDocumentLock DeleteByDate(DateTime datefrom, DateTime dateto)
        {
            IDocumentLock last = null;
            // Each lock found is removed through DeleteByDocument, which reads it again; the
            // answer is the last one deleted, or null when none match.
            foreach (IDocumentLock item in Read(Select(Table, ApplicationAuditManager.Between(datefrom, dateto))))
                last = DeleteByDocument(item.DocumentID);
            return last;
        }

        public IDocumentLock DeleteByDocument(string documentid)
        {
            IDocumentLock item = Read(Find(Table, "DocumentID", documentid)).FirstOrDefault();
            Delete(Table, "DocumentID", documentid);
            return item;
        }

        public IDocumentLock DeleteByUser(int userid)
        {
            // When the user holds several locks, the last row read is answered, yet every one of
            // them is deleted.
            IDocumentLock item = Read(Find(Table, "UserID", userid)).LastOrDefault();
            Delete(Table, "UserID", userid);
            return item;
        }

        public Collection<IDocumentLock> Get(Collection<SearchParameter> criteria, SearchUsing searchusing) => Read(Select(Table, criteria, searchusing));

        public Collection<IDocumentLock> GetAll() => Read(Select(Table, null));

        public Collection<IDocumentLock> GetLockedDocumentsForCabinet(int cabinetid)
            => Read(Query("SELECT * FROM __DocumentLock WHERE DocumentID IN (SELECT ID FROM __Document WHERE CabinetID = ?)", cabinetid));

        public Collection<IDocumentLock> GetLockedDocumentsForUser(int userid) => Read(Find(Table, "UserID", userid));

        /// <summary>
        /// documentlock is overwritten only when a row is found; otherwise it keeps the caller's
        /// value, so callers pass null in.
        /// </summary>
        public bool IsLocked(string documentid, ref IDocumentLock documentlock)
        {
            IDocumentLock item = Read(Find(Table, "DocumentID", documentid)).FirstOrDefault();
            if (item != null)
                documentlock = item;
            return item != null;
        }

        public bool IsLocked(string documentid)
        {
            IDocumentLock item = null;
            return IsLocked(documentid, ref item);
        }

        public bool IsLockedByUser(string documentid, int userid, out bool lockedbyuser)
        {
            IDocumentLock item = null;
            bool locked = IsLocked(documentid, ref item);
            // False when the document is not locked at all; item is read only after locked is
            // true.
            lockedbyuser = locked && item.UserID == userid;
            return locked;
        }

        public bool IsLockedByWho(string documentid, out int userid)
        {
            IDocumentLock item = null;
            bool locked = IsLocked(documentid, ref item);
            // Answers 0 as userid when the document is not locked.
            userid = locked ? item.UserID : 0;
            return locked;
        }

        private static Collection<IDocumentLock> Read(DataTable table)
        {
            return new Collection<IDocumentLock>(table.Rows.Cast<DataRow>().Select(r => (IDocumentLock)new DocumentLock
            {
                DocumentID = Value<string>(r, "DocumentID"),
                UserID = Value<int>(r, "UserID"),
                Stamp = Value<DateTime>(r, "Stamp"),
            }).ToList());
        }
    }
}
