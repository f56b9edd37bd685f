/*
 * Stores groups in __Group and loads their members and non-members through UserGroupManager, which
 * in turn reads users through UserManager. Each manager built along the way gets this manager's
 * CustomDataHost, so all reads go to the same data host. Deleting a group removes its memberships
 * and group rights before the group row.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    public class Group : IGroup
    {
        public Group()
        {
            // Collections start empty, so a group read without loading members or non-members has
            // empty lists, not null.
            Members = new Collection<IUser>();
            NonMembers = new Collection<IUser>();
            Rights = new Collection<IGroupRight>();
        }

        public Group(int id, string name, string description, DateTime stamp, int userid) : this()
        {
            ID = id;
            Name = name;
            Description = description;
            Stamp = stamp;
            UserID = userid;
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime Stamp { get; set; }
        /// <summary>
        /// The user who created the group.
        /// </summary>
        public int UserID { get; set; }
        public Collection<IUser> Members { get; set; }
        public Collection<IUser> NonMembers { get; set; }
        public Collection<IGroupRight> Rights { get; set; }

        public override string ToString() => Name;
    }

    /// <summary>
    /// Groups (__Group).
    /// </summary>
    public class GroupManager : DataManager, IGroupManager
    {
        private const string Table = "__Group";

        public bool Add(ref IGroup group)
        {
            int id = Insert(Table, "Name", group.Name, "Description", group.Description ?? "", "UserID", group.UserID);
            // ID is set only for a positive id from Insert; otherwise the group keeps its old ID
            // and false is answered.
            if (id > 0)
                group.ID = id;
            return id > 0;
        }

        /// <summary>
        /// Runs in order and stops at the first step that answers false, so the __Group row is
        /// removed only after both other deletes succeed.
        /// </summary>
        public bool Delete(int id) => Delete("__UserGroup", "GroupID", id) && Delete("__GroupRight", "GroupID", id) && Delete(Table, "ID", id);

        /// <summary>
        /// Keyed by group.ID; Stamp is not written, and Members, NonMembers and Rights are not
        /// saved here.
        /// </summary>
        public bool Edit(ref IGroup group) => Update(Table, Where("ID", group.ID), "Name", group.Name, "Description", group.Description ?? "", "UserID", group.UserID);

        /// <summary>
        /// True when at least one __Group row has this Name.
        /// </summary>
        public bool Exist(string groupname) => Find(Table, "Name", groupname).Rows.Count > 0;

        public IGroup Get(ref IGroup group, bool loadmembers, bool loadnonmembers) => Get(group.ID, loadmembers, loadnonmembers);

        /// <summary>
        /// Criteria values given as enums (the inbuilt names) are compared by name.
        /// </summary>
        public Collection<IGroup> Get(Collection<SearchParameter> criteria, SearchUsing searchusing)
        {
            // Enum values are replaced by their names inside the caller's collection, so the
            // passed parameters stay changed after the call; e.g. an enum member Admin becomes the
            // string "Admin".
            foreach (SearchParameter parameter in criteria)
                if (parameter.Value is Enum)
                    parameter.Value = parameter.Value.ToString();
            // Groups found by criteria come back without members or non-members.
            return Read(Select(Table, criteria, searchusing), false, false);
        }

        public Collection<IGroup> Get(Collection<SearchParameter> criteria) => Get(criteria, SearchUsing.AND);

        /// <summary>
        /// Null when no row has this ID.
        /// </summary>
        public IGroup Get(int id, bool loadmembers, bool loadnonmembers) => Read(Find(Table, "ID", id), loadmembers, loadnonmembers).FirstOrDefault();

        public IGroup Get(int id) => Get(id, false, false);

        public IGroup Get(ref IGroup group) => Get(group.ID);

        public Collection<IGroup> GetAll(bool loadmembers, bool loadnonmembers) => Read(Select(Table, null), loadmembers, loadnonmembers);

        public Collection<IGroup> GetAll() => GetAll(false, false);

        /// <summary>
        /// One UserGroupManager serves every row, but each loaded list runs its own queries per
        /// group, so loading both lists for many groups multiplies the reads.
        /// </summary>
        private Collection<IGroup> Read(DataTable table, bool loadmembers, bool loadnonmembers)
        {
            UserGroupManager members = new UserGroupManager { CustomDataHost = CustomDataHost };
            Collection<IGroup> groups = new Collection<IGroup>();
            foreach (DataRow row in table.Rows)
            {
                Group group = new Group(Value<int>(row, "ID"), Value<string>(row, "Name"), Value<string>(row, "Description"), Value<DateTime>(row, "Stamp"), Value<int>(row, "UserID"));
                if (loadmembers)
                    group.Members = members.GetMembers(group.ID);
                if (loadnonmembers)
                    group.NonMembers = members.GetNonMembers(group.ID);
                groups.Add(group);
            }
            return groups;
        }
    }

    public class UserGroup : IUserGroup
    {
        public UserGroup()
        {
        }

        public UserGroup(int userid, int groupid)
        {
            UserID = userid;
            GroupID = groupid;
        }

        public int UserID { get; set; }
        public int GroupID { get; set; }
    }

    /// <summary>
    /// Group membership (__UserGroup); adding a membership that exists does nothing.
    /// </summary>
    public class UserGroupManager : DataManager, IUserGroupManager
    {
        private const string Table = "__UserGroup";

        /// <summary>
        /// Each pair goes through the single Add, so a pair repeated in the list or already in the
        /// table is written once; the answer is the last pair, or null for an empty list.
        /// </summary>
        public IUserGroup Add(ref Collection<IUserGroup> usergroups)
        {
            IUserGroup last = null;
            foreach (IUserGroup usergroup in usergroups)
            {
                IUserGroup item = usergroup;
                last = Add(ref item);
            }
            return last;
        }

        public IUserGroup Add(ref IUserGroup usergroup)
        {
            if (Find(Table, "UserID", usergroup.UserID, "GroupID", usergroup.GroupID).Rows.Count == 0)
                Insert(Table, "UserID", usergroup.UserID, "GroupID", usergroup.GroupID);
            return usergroup;
        }

        /// <summary>
        /// Removes the user from every group.
        /// </summary>
        public IUserGroup Delete(int userid)
        {
            Delete(Table, "UserID", userid);
            // The answer carries the user ID and GroupID 0, not a group that was removed.
            return new UserGroup(userid, 0);
        }

        public Collection<IGroup> GetGroups(int userid)
        {
            GroupManager groups = new GroupManager { CustomDataHost = CustomDataHost };
            // One group lookup per membership row; rows whose group is no longer found are
            // dropped.
            return new Collection<IGroup>(Find(Table, "UserID", userid).Rows.Cast<DataRow>().Select(r => groups.Get(Value<int>(r, "GroupID"))).Where(g => g != null).ToList());
        }

        public Collection<IUser> GetMembers(int groupid)
        {
            UserManager users = new UserManager { CustomDataHost = CustomDataHost };
            // Users are read without their groups, so loading a group's members does not lead back
            // into group loading.
            return new Collection<IUser>(Find(Table, "GroupID", groupid).Rows.Cast<DataRow>().Select(r => users.Get(Value<int>(r, "UserID"))).Where(u => u != null).ToList());
        }

        public Collection<IGroup> GetNonGroups(int userid)
        {
            Collection<IGroup> groups = GetGroups(userid);
            // Every group whose ID is not among the user's groups; a user with no memberships gets
            // all groups.
            return new Collection<IGroup>(new GroupManager { CustomDataHost = CustomDataHost }.GetAll().Where(g => !groups.Any(m => m.ID == g.ID)).ToList());
        }

        public Collection<IUser> GetNonMembers(int groupid)
        {
            Collection<IUser> members = GetMembers(groupid);
            // Members are read first, then every user is compared with them by ID and kept only
            // when absent.
            return new Collection<IUser>(new UserManager { CustomDataHost = CustomDataHost }.GetAll().Where(u => !members.Any(m => m.ID == u.ID)).ToList());
        }
    }
}
