/*
 * Keeps three tables. __Right is the catalogue of rights, keyed by Code. The other two hold grants
 * of rights to users and to groups, each grant a code with a user or group ID and a cabinet ID.
 * The grant managers look for the exact triple before inserting, while the catalogue's Add inserts
 * without a check. Each manager turns DataTable rows into its own plain objects through a private
 * static Read. Deletes by user or group answer a new object describing what was removed, not a
 * stored row.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    public class Right : IRight
    {
        public Right()
        {
        }

        public Right(string code, string name, string category, string description)
        {
            Code = code;
            Name = name;
            Category = category;
            Description = description;
        }

        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Set only by the constructor, so a Right made with the parameterless constructor has a
        /// null Category.
        /// </summary>
        public string Category { get; private set; }

        /// <summary>
        /// Equality is by Code alone: two rights with Code "X" but different names are equal, and
        /// GetHashCode hashes that same Code (null as "") so they agree.
        /// </summary>
        public override bool Equals(object obj) => obj is IRight && ((IRight)obj).Code == Code;
        public override int GetHashCode() => (Code ?? "").GetHashCode();
        public override string ToString() => Name;
    }

    /// <summary>
    /// The rights catalogue (__Right), keyed by Code.
    /// </summary>
    public class RightManager : DataManager, IRightManager
    {
        private const string Table = "__Right";

        public IRight Add(IRight right)
        {
            Insert(Table, "Code", right.Code, "Name", right.Name, "Description", right.Description, "Category", right.Category);
            return right;
        }

        public IRight Delete(string code)
        {
            // Reads the whole catalogue to find the right before deleting it; null is answered
            // when no right has the code, and the delete still runs.
            IRight right = GetAll().FirstOrDefault(r => r.Code == code);
            Delete(Table, "Code", code);
            return right;
        }

        /// <summary>
        /// Deletes the rights stored between the two dates; answers the last one.
        /// </summary>
        public IRight Delete(DateTime from, DateTime to)
        {
            // The two Stamp conditions bound the range from both sides, each end included.
            Collection<SearchParameter> criteria = new Collection<SearchParameter>
            {
                new SearchParameter("Stamp", from, ComparismType.GreaterThanOrEqualTo),
                new SearchParameter("Stamp", to, ComparismType.LessThanOrEqualTo),
            };
            IRight last = null;
            // Each right is deleted through Delete(code), which reads the full catalogue again for
            // every right; null is answered when nothing matched.
            foreach (IRight right in Read(Select(Table, criteria)))
                last = Delete(right.Code);
            return last;
        }

        public IRight Delete(IRight right) => Delete(right.Code);

        public IRight Edit(IRight right)
        {
            // Rows are found by Code and Code is written back unchanged, so Edit cannot change a
            // right's code; the other three fields are overwritten.
            Update(Table, Where("Code", right.Code), "Code", right.Code, "Name", right.Name, "Description", right.Description, "Category", right.Category);
            return right;
        }

        public Collection<IRight> GetAll() => Read(Select(Table, null));

        private static Collection<IRight> Read(DataTable table)
        {
            // Arguments follow the constructor's order Code, Name, Category, Description, which
            // differs from the column order Add writes.
            return new Collection<IRight>(table.Rows.Cast<DataRow>().Select(r => (IRight)new Right(Value<string>(r, "Code"), Value<string>(r, "Name"),
                Value<string>(r, "Category"), Value<string>(r, "Description"))).ToList());
        }
    }

    public class UserRight : IUserRight
    {
        public UserRight()
        {
        }

        public UserRight(int userid, string rightcode, int cabinetid)
        {
            UserID = userid;
            RightCode = rightcode;
            CabinetID = cabinetid;
        }

        public int UserID { get; set; }
        public string RightCode { get; set; }
        /// <summary>
        /// 0 for a system-wide right.
        /// </summary>
        public int CabinetID { get; set; }
    }

    /// <summary>
    /// Rights granted to users (__UserRight); granting a right that is held does nothing.
    /// </summary>
    public class UserRightManager : DataManager, IUserRightManager
    {
        private const string Table = "__UserRight";

        public IUserRight Add(ref Collection<IUserRight> userrights)
        {
            // Each grant passes through the single Add; the answer is the last grant, or null for
            // an empty list.
            IUserRight last = null;
            foreach (IUserRight userright in userrights)
            {
                IUserRight item = userright;
                last = Add(ref item);
            }
            return last;
        }

        public IUserRight Add(ref IUserRight userright)
        {
            // Held means a row with the same user, code and cabinet; the same code for another
            // cabinet is a separate grant.
            if (!HasRight(userright.UserID, userright.RightCode, userright.CabinetID))
                Insert(Table, "UserID", userright.UserID, "RightCode", userright.RightCode, "CabinetID", userright.CabinetID);
            return userright;
        }

        /// <summary>
        /// Only grants for this exact cabinet; with cabinetid 0 only system-wide grants are
        /// returned.
        /// </summary>
        public Collection<IUserRight> Get(int userid, int cabinetid) => Read(Find(Table, "UserID", userid, "CabinetID", cabinetid));

        /// <summary>
        /// Grants for all cabinets, system-wide ones included.
        /// </summary>
        public Collection<IUserRight> Get(int userid) => Read(Find(Table, "UserID", userid));

        public bool HasRight(int userid, string rightcode, int cabinetid) => Find(Table, "UserID", userid, "RightCode", rightcode, "CabinetID", cabinetid).Rows.Count > 0;

        public IUserRight Delete(int userid)
        {
            Delete(Table, "UserID", userid);
            // The answer carries the user ID, a null code and cabinet 0, describing what was
            // removed, not a stored row.
            return new UserRight(userid, null, 0);
        }

        public IUserRight Delete(int userid, int cabinetid)
        {
            Delete(Table, "UserID", userid, "CabinetID", cabinetid);
            // Removes only the grants whose CabinetID equals cabinetid; passing 0 removes the
            // system-wide ones.
            return new UserRight(userid, null, cabinetid);
        }

        public IUserRightManager CreateNewInstance() => new UserRightManager { CustomDataHost = CustomDataHost };

        private static Collection<IUserRight> Read(DataTable table)
        {
            return new Collection<IUserRight>(table.Rows.Cast<DataRow>().Select(r => (IUserRight)new UserRight(Value<int>(r, "UserID"), Value<string>(r, "RightCode"), Value<int>(r, "CabinetID"))).ToList());
        }
    }

    public class GroupRight : IGroupRight
    {
        public GroupRight()
        {
        }

        public GroupRight(int groupid, string rightcode, int cabinetid)
        {
            GroupID = groupid;
            RightCode = rightcode;
            CabinetID = cabinetid;
        }

        public int GroupID { get; set; }
        public string RightCode { get; set; }
        /// <summary>
        /// 0 for a system-wide right.
        /// </summary>
        public int CabinetID { get; set; }
    }

    /// <summary>
    /// Rights granted to groups (__GroupRight); granting a right that is held does nothing.
    /// </summary>
    public class GroupRightManager : DataManager, IGroupRightManager
    {
        private const string Table = "__GroupRight";

        public IGroupRight Add(ref Collection<IGroupRight> grouprights)
        {
            IGroupRight last = null;
            foreach (IGroupRight right in grouprights)
            {
                // Same duplicate check as UserRightManager.Add, done inline; last is the last
                // grant in the list whether or not it was inserted, and null for an empty list.
                if (!HasRight(right.GroupID, right.RightCode, right.CabinetID))
                    Insert(Table, "GroupID", right.GroupID, "RightCode", right.RightCode, "CabinetID", right.CabinetID);
                last = right;
            }
            return last;
        }

        public IGroupRight Delete(int groupid)
        {
            Delete(Table, "GroupID", groupid);
            // Answers a GroupRight with the group ID, a null code and cabinet 0, not a stored row.
            return new GroupRight(groupid, null, 0);
        }

        public IGroupRight Delete(int groupid, int cabinetid)
        {
            Delete(Table, "GroupID", groupid, "CabinetID", cabinetid);
            return new GroupRight(groupid, null, cabinetid);
        }

        public Collection<IGroupRight> Get(int groupid, int cabinetid) => Read(Find(Table, "GroupID", groupid, "CabinetID", cabinetid));

        public Collection<IGroupRight> Get(int groupid) => Read(Find(Table, "GroupID", groupid));

        /// <summary>
        /// Exact match on group, code and cabinet; a system-wide grant (cabinet 0) does not count
        /// for a given cabinet.
        /// </summary>
        public bool HasRight(int groupid, string rightcode, int cabinetid) => Find(Table, "GroupID", groupid, "RightCode", rightcode, "CabinetID", cabinetid).Rows.Count > 0;

        private static Collection<IGroupRight> Read(DataTable table)
        {
            return new Collection<IGroupRight>(table.Rows.Cast<DataRow>().Select(r => (IGroupRight)new GroupRight(Value<int>(r, "GroupID"), Value<string>(r, "RightCode"), Value<int>(r, "CabinetID"))).ToList());
        }
    }
}
