/*
 * Declares document lock handling: locks are made with the factories, stored through Add, looked
 * up by document, user, cabinet or criteria, and removed by date range, document or user. The
 * IsLocked family answers whether a document is locked and, through ref or out parameters, can
 * also report the lock or the locking user.
 */
using System;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
	/// <summary>
	/// Interface Member - Implemented by a Class to manage Document Locks
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("73AB83AE-5752-483D-B139-4221ABACE6C5")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IDocumentLockManager
	{
		IDocumentLock Add(ref IDocumentLock documentlock);
		IDocumentLock CreateDocumentLock();
		IDocumentLock CreateDocumentLock(string documentid, int userid);
        IDocumentLockManager CreateNewInstance();
		IDataHost CustomDataHost { get; set; }
		/// <summary>
		/// Each Delete method returns a single IDocumentLock, even though a date range or a user
		/// can match several locks.
		/// </summary>
		IDocumentLock DeleteByDate(DateTime datefrom, DateTime dateto);
        IDocumentLock DeleteByDocument(string documentid);
        IDocumentLock DeleteByUser(int userid);
        Collection<IDocumentLock> Get(Collection<SearchParameter> criteria, SearchUsing searchusing);
		Collection<IDocumentLock> GetAll();
		Collection<IDocumentLock> GetLockedDocumentsForCabinet(int cabinetid);
		Collection<IDocumentLock> GetLockedDocumentsForUser(int userid);
		bool IsLocked(string documentid, ref IDocumentLock documentlock);
		bool IsLocked(string documentid);
        /// <summary>
        /// Callers need both the return value and lockedbyuser, as the method reports two separate
        /// flags.
        /// </summary>
        bool IsLockedByUser(string documentid, int userid, out bool lockedbyuser);
        bool IsLockedByWho(string documentid, out int userid);
	}
}
