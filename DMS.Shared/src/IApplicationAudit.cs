using System;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
    /// <summary>
    /// One audit record of an action performed on an entity.
    /// </summary>
    [Guid("A7C5DC01-C5D5-4DE8-A7CD-0DB9978342BD")]
    [ComVisibleAttribute(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IApplicationAudit
    {
        /// <summary>
        /// Action performed
        /// </summary>
        DMSAction Action { get; set; }
        /// <summary>
        /// Free text that describes the action.
        /// </summary>
        string Description { get; set; }
        /// <summary>
        /// Domain or machine where the action was performed
        /// </summary>
        string Domain { get; set; }
        /// <summary>
        /// The kind of entity the action was performed on.
        /// </summary>
        DMSEntityType EntityType { get; set; }
        int ID { get; set; }
        /// <summary>
        /// Previous State Saved before the reporting action is performed Same as OriginalValue
        /// </summary>
        object PreviousState { get; set; }
        /// <summary>
        /// Time when action was performed
        /// </summary>
        DateTime Stamp { get; set; }
        /// <summary>
        /// Status of the performed action
        /// </summary>
        ResultType Status { get; set; }
        /// <summary>
        /// the Entity ID
        /// </summary>
        string TargetID { get; set; }
        /// <summary>
        /// Windows User performing the action
        /// </summary>
        string WinUser { get; set; }
        /// <summary>
        /// the computer name where the action was performed
        /// </summary>
        string Workstation { get; set; }
        /// <summary>
        /// The user object behind ReceipientID.
        /// </summary>
        IUser Receipient { get; set; }
        /// <summary>
        /// User who was the target of this report
        /// </summary>
        int ReceipientID { get; set; }
        /// <summary>
        /// The user object behind UserID.
        /// </summary>
        IUser Source { get; set; }
        /// <summary>
        /// User whose activity is been reported
        /// </summary>
        int UserID { get; set; }

    }
    /// <summary>
    /// Adds and looks up application audits through a data host.
    /// </summary>
    [Guid("6B9712B9-640E-4670-BCEA-5C58CE3EF23D")]
    [ComVisibleAttribute(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IApplicationAuditManager
    {

        /// <summary>
        /// Custom Data Host Class containing the syntax for saving, updating and add action 
        /// performed in this interface
        /// </summary>
        IDataHost CustomDataHost { get; set; }



        /// <summary>
        /// Adds an application audit to the Host
        /// </summary>
        IApplicationAudit Add(IApplicationAudit applicationaudit);
        /// <summary>
        /// Returns the audits that match the given search parameters.
        /// </summary>
        Collection<IApplicationAudit> Get(Collection<Shared.SearchParameter> criteria);
        /// <summary>
        /// Returns the audits stamped within the given date range.
        /// </summary>
        Collection<IApplicationAudit> Get(DateTime datefrom, DateTime dateto);
        Collection<IApplicationAudit> Get(int userid);
        /// <summary>
        /// Creates an application audit
        /// </summary>
        IApplicationAudit CreateApplicationAudit();
        /// <summary>
        /// Creates and application audit
        /// </summary>
        IApplicationAudit CreateApplicationAudit(int id, DMSAction action, DMSEntityType entity, string description, ResultType status, DateTime stamp, int receipientid, int userid, Object previousstate, string targetid);
        /// <summary>
        /// The same as the overload above, with the Windows user, workstation and domain added.
        /// </summary>
        IApplicationAudit CreateApplicationAudit(int id, DMSAction action, DMSEntityType entity, string description, ResultType status, DateTime stamp, int receipientid, int userid, Object previousstate, string targetid, string winuser, string workstation, string domain);

        Collection<IApplicationAudit> GetAll();
    }
}
