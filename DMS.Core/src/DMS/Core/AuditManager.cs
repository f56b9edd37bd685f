/*
 * Defines audit records for the system's own actions and for users' actions, and two managers that
 * store them in __SystemAudit and __ApplicationAudit through the DataManager helpers. Add writes
 * every column except ID and Stamp, with PreviousState packed to bytes, then copies the new ID
 * back onto the record. Each Read turns rows back into records through Value<T> and Unpack.
 * ApplicationAudit extends SystemAudit with the acting and concerned user IDs, and both record
 * types start from the current Windows user, workstation and domain.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    /// <summary>
    /// A system audit that also names the user who acted and the one it concerns.
    /// </summary>
    public class ApplicationAudit : SystemAudit, IApplicationAudit
    {
        public ApplicationAudit()
        {
        }

        /// <summary>
        /// The base call runs SystemAudit's parameterless constructor first, so the current Windows
        /// identity is set before the other fields.
        /// </summary>
        public ApplicationAudit(int id, DMSAction action, DMSEntityType entity, string description, ResultType status, DateTime stamp, int receipientid, int userid, object previousstate, string targetid)
            : base(id, action, entity, description, status, stamp, previousstate, targetid)
        {
            ReceipientID = receipientid;
            UserID = userid;
        }

        /// <summary>
        /// Read fills both from their columns, and a null column gives 0.
        /// </summary>
        public int ReceipientID { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// Not stored; the callers fill them from UserID and ReceipientID.
        /// </summary>
        public IUser Receipient { get; set; }
        public IUser Source { get; set; }
    }

    /// <summary>
    /// The audit trail of users' actions (__ApplicationAudit); the database stamps each row.
    /// </summary>
    public class ApplicationAuditManager : DataManager, IApplicationAuditManager
    {
        private const string Table = "__ApplicationAudit";

        public IApplicationAudit Add(IApplicationAudit audit)
        {
            // Enum values reach the table as numbers through Insert's row builder, and a null
            // PreviousState is stored as DBNull.
            int id = Insert(Table, "Action", audit.Action, "EntityType", audit.EntityType, "Description", audit.Description, "Status", audit.Status,
                "ReceipientID", audit.ReceipientID, "UserID", audit.UserID, "PreviousState", Pack(audit.PreviousState), "TargetID", audit.TargetID,
                "WinUser", audit.WinUser, "Workstation", audit.Workstation, "Domain", audit.Domain);
            // Insert answers -1 on failure. The ID then keeps its earlier value (0 for a new
            // record), and the audit is still returned.
            if (id > 0)
                audit.ID = id;
            return audit;
        }

        /// <summary>
        /// A null criteria collection gives every row.
        /// </summary>
        public Collection<IApplicationAudit> Get(Collection<SearchParameter> criteria) => Read(Select(Table, criteria));

        public Collection<IApplicationAudit> Get(DateTime datefrom, DateTime dateto) => Read(Select(Table, Between(datefrom, dateto)));

        /// <summary>
        /// Matches only the user who acted, not the recipient.
        /// </summary>
        public Collection<IApplicationAudit> Get(int userid) => Read(Find(Table, "UserID", userid));

        /// <summary>
        /// Starts with ID 0 and the current Windows identity.
        /// </summary>
        public IApplicationAudit CreateApplicationAudit() => new ApplicationAudit();

        public IApplicationAudit CreateApplicationAudit(int id, DMSAction action, DMSEntityType entity, string description, ResultType status, DateTime stamp, int receipientid, int userid, object previousstate, string targetid)
            => new ApplicationAudit(id, action, entity, description, status, stamp, receipientid, userid, previousstate, targetid);

        /// <summary>
        /// The initializer replaces the current Windows identity, set by the constructor, with the
        /// given one.
        /// </summary>
        public IApplicationAudit CreateApplicationAudit(int id, DMSAction action, DMSEntityType entity, string description, ResultType status, DateTime stamp, int receipientid, int userid, object previousstate, string targetid, string winuser, string workstation, string domain)
            => new ApplicationAudit(id, action, entity, description, status, stamp, receipientid, userid, previousstate, targetid) { WinUser = winuser, Workstation = workstation, Domain = domain };

        public Collection<IApplicationAudit> GetAll() => Read(Select(Table, null));

        /// <summary>
        /// Both bounds are inclusive and are combined with AND, Select's default. It is internal so
        /// that SystemAuditManager can share it.
        /// </summary>
        internal static Collection<SearchParameter> Between(DateTime datefrom, DateTime dateto)
        {
            return new Collection<SearchParameter>
            {
                new SearchParameter("Stamp", datefrom, ComparismType.GreaterThanOrEqualTo),
                new SearchParameter("Stamp", dateto, ComparismType.LessThanOrEqualTo),
            };
        }

        /// <summary>
        /// Missing or null columns give default values, and stored numbers become enums again. The
        /// initializer then replaces the current Windows identity, set by the constructor, with the
        /// stored one.
        /// </summary>
        private static Collection<IApplicationAudit> Read(DataTable table)
        {
            return new Collection<IApplicationAudit>(table.Rows.Cast<DataRow>().Select(r => (IApplicationAudit)new ApplicationAudit(Value<int>(r, "ID"),
                Value<DMSAction>(r, "Action"), Value<DMSEntityType>(r, "EntityType"), Value<string>(r, "Description"), Value<ResultType>(r, "Status"),
                Value<DateTime>(r, "Stamp"), Value<int>(r, "ReceipientID"), Value<int>(r, "UserID"), Unpack(r["PreviousState"]), Value<string>(r, "TargetID"))
            { WinUser = Value<string>(r, "WinUser"), Workstation = Value<string>(r, "Workstation"), Domain = Value<string>(r, "Domain") }).ToList());
        }
    }

    public class SystemAudit : ISystemAudit
    {
        public SystemAudit()
        {
            // Read at construction, so every new audit starts with this session's Windows user,
            // workstation and domain.
            WinUser = CoreSingletonManager.CoreGlobals.Current_WinUser;
            Workstation = CoreSingletonManager.CoreGlobals.Current_Workstation;
            Domain = CoreSingletonManager.CoreGlobals.Current_Domain;
        }

        /// <summary>
        /// Chains to the parameterless constructor first to pick up the current Windows identity.
        /// </summary>
        public SystemAudit(int id, DMSAction action, DMSEntityType entity, string description, ResultType status, DateTime stamp, object previousstate, string targetid) : this()
        {
            ID = id;
            Action = action;
            EntityType = entity;
            Description = description;
            Status = status;
            Stamp = stamp;
            PreviousState = previousstate;
            TargetID = targetid;
        }

        public int ID { get; set; }
        public DMSAction Action { get; set; }
        public DMSEntityType EntityType { get; set; }
        public string Description { get; set; }
        public ResultType Status { get; set; }
        public DateTime Stamp { get; set; }
        /// <summary>
        /// Stored as Pack's serialized bytes and restored by Unpack; null is stored as DBNull and
        /// read back as null.
        /// </summary>
        public object PreviousState { get; set; }
        public string TargetID { get; set; }
        public string WinUser { get; set; }
        public string Workstation { get; set; }
        public string Domain { get; set; }
    }

    /// <summary>
    /// The audit trail of the system's own actions (__SystemAudit); the database stamps each row.
    /// </summary>
    public class SystemAuditManager : DataManager, ISystemAuditManager
    {
        private const string Table = "__SystemAudit";

        public ISystemAudit Add(ISystemAudit audit)
        {
            // Same as the application audit's insert, without the user columns.
            int id = Insert(Table, "Action", audit.Action, "EntityType", audit.EntityType, "Description", audit.Description, "Status", audit.Status,
                "PreviousState", Pack(audit.PreviousState), "TargetID", audit.TargetID, "WinUser", audit.WinUser, "Workstation", audit.Workstation, "Domain", audit.Domain);
            if (id > 0)
                audit.ID = id;
            return audit;
        }

        public Collection<ISystemAudit> Get(Collection<SearchParameter> criteria) => Read(Select(Table, criteria));

        /// <summary>
        /// Uses the same inclusive Stamp range as the application audits.
        /// </summary>
        public Collection<ISystemAudit> Get(DateTime datefrom, DateTime dateto) => Read(Select(Table, ApplicationAuditManager.Between(datefrom, dateto)));

        /// <summary>
        /// System audits name no user; this answers those whose target is the user.
        /// </summary>
        public Collection<ISystemAudit> Get(int userid) => Read(Find(Table, "TargetID", userid.ToString()));

        public Collection<ISystemAudit> GetAll() => Read(Select(Table, null));

        public ISystemAudit CreateSystemAudit() => new SystemAudit();

        public ISystemAudit CreateSystemAudit(int id, DMSAction action, DMSEntityType entity, string description, ResultType status, DateTime stamp, object previousstate, string targetid)
            => new SystemAudit(id, action, entity, description, status, stamp, previousstate, targetid);

        private static Collection<ISystemAudit> Read(DataTable table)
        {
            // Same mapping as ApplicationAuditManager.Read, without the user columns; the stored
            // Windows identity replaces the current one.
            return new Collection<ISystemAudit>(table.Rows.Cast<DataRow>().Select(r => (ISystemAudit)new SystemAudit(Value<int>(r, "ID"),
                Value<DMSAction>(r, "Action"), Value<DMSEntityType>(r, "EntityType"), Value<string>(r, "Description"), Value<ResultType>(r, "Status"),
                Value<DateTime>(r, "Stamp"), Unpack(r["PreviousState"]), Value<string>(r, "TargetID"))
            { WinUser = Value<string>(r, "WinUser"), Workstation = Value<string>(r, "Workstation"), Domain = Value<string>(r, "Domain") }).ToList());
        }
    }
}
