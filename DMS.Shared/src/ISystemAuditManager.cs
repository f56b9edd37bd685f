/*
 * Declares storage for audit records: add one, read by criteria, date range, user id or all, and
 * build new records through two CreateSystemAudit factories.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ISystemAuditManager.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("6F4D24DE-1D54-47EF-BE60-E97364D7ED8D")]
	[ComVisible(false)]
	public interface ISystemAuditManager
	{
        IDataHost CustomDataHost {set; get;}
        ISystemAudit Add(ISystemAudit systemaudit);
        Collection<ISystemAudit> Get(Collection<SearchParameter> criteria);
        Collection<ISystemAudit> Get(DateTime datefrom, DateTime dateto);
        Collection<ISystemAudit> Get(int userid);
        Collection<ISystemAudit> GetAll();
        ISystemAudit CreateSystemAudit();
        /// <summary>
        /// Takes every audit field except WinUser, Workstation and Domain, so those are left to be
        /// filled separately.
        /// </summary>
        ISystemAudit CreateSystemAudit(int id, DMSAction action, DMSEntityType entity, string description, ResultType status, DateTime stamp, object previousstate, string targetid);
	}
}
