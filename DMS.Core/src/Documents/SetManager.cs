/*
 * Keeps users' named sets in __Set and their membership in __SetDocument, which links a set ID to
 * a document ID. SetManager reads and writes the sets and loads each set's documents through
 * SetDocumentManager only when asked. SetDocumentManager adds and removes links and joins
 * __SetDocument with __Document or __Set, going from a set to its documents or from a document to
 * its sets. Both managers use the static SetManager.Read to turn __Set rows into Set objects.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    /// <summary>
    /// A named collection of documents, owned by a user.
    /// </summary>
    public class Set : ISet
    {
        public Set(int id, string name, string description, DateTime stamp, int userid)
        {
            ID = id;
            Name = name;
            Description = description;
            Stamp = stamp;
            UserID = userid;
            // Starts with an empty collection, so Documents is non-null even when the documents
            // were not loaded.
            Documents = new Collection<IDocument>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime Stamp { get; set; }
        public int UserID { get; set; }
        public Collection<IDocument> Documents { get; set; }
        public object Tag { get; set; }
    }

    public class SetDocument : ISetDocument
    {
        public SetDocument(int setid, string documentid)
        {
            SetID = setid;
            DocumentID = documentid;
        }

        public int SetID { get; set; }
        public string DocumentID { get; set; }
    }

    /// <summary>
    /// Sets (__Set); their documents are in __SetDocument.
    /// </summary>
    public class SetManager : DataManager, ISetManager
    {
        private const string Table = "__Set";

        public ISet Add(ref ISet set)
        {
            // Stamp is not written, and a null Description is stored as "".
            int id = Insert(Table, "Name", set.Name, "Description", set.Description ?? "", "UserID", set.UserID);
            if (id < 0)
                return null;
            set.ID = id;
            return set;
        }

        public ISet Delete(ref ISet set) => Delete(set.ID);

        public ISet Delete(int id)
        {
            // The set is read before its rows are removed so that it can still be returned; it is
            // null when no set has this ID. The links in __SetDocument are removed before the set
            // row itself.
            ISet set = Get(id, false);
            Delete("__SetDocument", "SetID", id);
            Delete(Table, "ID", id);
            return set;
        }

        public ISet Edit(ref ISet set)
        {
            // Returns the set whatever Update did.
            Update(Table, Where("ID", set.ID), "Name", set.Name, "Description", set.Description ?? "", "UserID", set.UserID);
            return set;
        }

        /// <summary>
        /// Matches the name across the sets of all users.
        /// </summary>
        public bool Exist(string setname) => Find(Table, "Name", setname).Rows.Count > 0;

        public ISet Get(int id, bool loaddocuments) => Read(Find(Table, "ID", id), loaddocuments).FirstOrDefault();

        public Collection<ISet> Get(Collection<SearchParameter> criteria) => Get(criteria, SearchUsing.AND);

        public Collection<ISet> Get(Collection<SearchParameter> criteria, SearchUsing searchusing) => Read(Select(Table, criteria, searchusing), false);

        public Collection<ISet> GetAll(bool loaddocuments) => Read(Select(Table, null), loaddocuments);

        /// <summary>
        /// Both columns must match, so asking with another user's set ID gives null.
        /// </summary>
        public ISet GetUsersSet(int userid, int id, bool loaddocuments) => Read(Find(Table, "UserID", userid, "ID", id), loaddocuments).FirstOrDefault();

        public Collection<ISet> GetUsersSets(int userid, bool loaddocuments) => Read(Find(Table, "UserID", userid), loaddocuments);

        /// <summary>
        /// Counts link rows only, without the join to __Document that GetDocuments uses.
        /// </summary>
        public int GetDocumentCount(int setid) => Find("__SetDocument", "SetID", setid).Rows.Count;

        /// <summary>
        /// The number of cabinets that the set's documents are in.
        /// </summary>
        public int GetCabinetCount(int setid) => new SetDocumentManager { CustomDataHost = CustomDataHost }.GetDocuments(setid).Select(d => d.CabinetID).Distinct().Count();

        private Collection<ISet> Read(DataTable table, bool loaddocuments)
        {
            Collection<ISet> sets = Read(table);
            // With loaddocuments, each set costs one more query through SetDocumentManager.
            if (loaddocuments)
                foreach (ISet set in sets)
                    set.Documents = new SetDocumentManager { CustomDataHost = CustomDataHost }.GetDocuments(set.ID);
            return sets;
        }

        internal static Collection<ISet> Read(DataTable table)
        {
            // Documents stays the empty collection from the constructor, so GetSets returns sets
            // without their documents.
            return new Collection<ISet>(table.Rows.Cast<DataRow>().Select(r => (ISet)new Set(Value<int>(r, "ID"), Value<string>(r, "Name"),
                Value<string>(r, "Description"), Value<DateTime>(r, "Stamp"), Value<int>(r, "UserID"))).ToList());
        }
    }

    /// <summary>
    /// The documents in sets (__SetDocument).
    /// </summary>
    public class SetDocumentManager : DataManager
    {
        private const string Table = "__SetDocument";

        public ISetDocument Add(ISetDocument setdocument)
        {
            // Returns the argument whatever Insert gives back.
            Insert(Table, "SetID", setdocument.SetID, "DocumentID", setdocument.DocumentID);
            return setdocument;
        }

        public bool Delete(string documentid, int setid) => Delete(Table, "DocumentID", documentid, "SetID", setid);

        public Collection<IDocument> GetDocuments(int setid)
        {
            // A document comes back once for each link row that joins it to this set. Each row is
            // turned into a document by DocumentManager.Read.
            DataTable table = Query("SELECT __Document.* FROM __Document, __SetDocument WHERE __Document.ID = __SetDocument.DocumentID AND __SetDocument.SetID = ?", setid);
            return new Collection<IDocument>(table.Rows.Cast<DataRow>().Select(DocumentManager.Read).ToList());
        }

        public Collection<ISet> GetSets(string documentid)
            => SetManager.Read(Query("SELECT __Set.* FROM __Set, __SetDocument WHERE __Set.ID = __SetDocument.SetID AND __SetDocument.DocumentID = ?", documentid));

        /// <summary>
        /// True when any set of any user exists.
        /// </summary>
        public bool SetsExist() => Select("__Set", null).Rows.Count > 0;
    }
}
