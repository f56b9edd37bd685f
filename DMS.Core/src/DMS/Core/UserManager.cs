/*
 * Stores users in __User and loads each user's groups and non-groups through UserGroupManager.
 * When the Add overload is given an intray path, it also writes a row to __UserIntrayPath. Edit
 * reads the stored user first to compare reset answers. Delete clears memberships, rights and
 * settings before the user row. The Edit that takes an old username moves the user's intray folder
 * after the row is saved.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using DMS.Shared;
using DMS.Shared.Security;

namespace DMS.Core
{
    public class User : IUser
    {
        public User()
        {
            // Collections start empty, so a user read without groups has empty lists, not null.
            Groups = new Collection<IGroup>();
            NonGroups = new Collection<IGroup>();
        }

        public User(int id, string username, string password, bool isactive, bool islocked, string resetquestion, string resetanswer) : this()
        {
            ID = id;
            Username = username;
            Password = password;
            IsActive = isactive;
            IsLocked = islocked;
            ResetQuestion = resetquestion;
            ResetAnswer = resetanswer;
        }

        public int ID { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool IsActive { get; set; }
        public bool IsLocked { get; set; }
        public string ResetQuestion { get; set; }
        /// <summary>
        /// As stored: encrypted with the reset-answer key (Login decrypts it).
        /// </summary>
        public string ResetAnswer { get; set; }
        public Collection<IGroup> Groups { get; set; }
        public Collection<IGroup> NonGroups { get; set; }

        public override string ToString() => Username;
    }

    /// <summary>
    /// Users (__User). The reset answer is stored encrypted; an answer that differs from the stored one is
    /// taken as new clear text.
    /// </summary>
    public class UserManager : DataManager, IUserManager
    {
        private const string Table = "__User";

        public ActionResult Add(ref IUser user)
        {
            int id = Insert(Table, "Username", user.Username, "Password", user.Password, "IsActive", user.IsActive, "IsLocked", user.IsLocked,
                "ResetQuestion", user.ResetQuestion ?? "", "ResetAnswer", Encrypt(user.ResetAnswer));
            // Only a negative id answers Fail; otherwise the new id is stored on the caller's
            // user, which ref hands back.
            if (id < 0)
                return new ActionResult(user, ResultType.Fail);
            user.ID = id;
            return new ActionResult(user, ResultType.Success);
        }

        public ActionResult Add(ref IUser user, string intraypath)
        {
            ActionResult result = Add(ref user);
            // The intray row, with empty Types, is written only after the user row succeeded,
            // using the ID that Add just set.
            if (result.Result == ResultType.Success)
                Insert("__UserIntrayPath", "UserID", user.ID, "Path", intraypath, "Types", "");
            return result;
        }

        public bool Delete(int id)
        {
            // Runs in order and stops at the first step that answers false, so the __User row is
            // removed only after the other three deletes succeed.
            return Delete("__UserGroup", "UserID", id) && Delete("__UserRight", "UserID", id) && Delete("__UserSetting", "UserID", id) && Delete(Table, "ID", id);
        }

        public bool Delete(ref IUser user) => Delete(user.ID);

        public ActionResult Edit(ref IUser user)
        {
            // A user with no stored row fails without writing anything.
            IUser stored = Get(user.ID);
            if (stored == null)
                return new ActionResult(user, ResultType.Fail);
            // A user loaded by Get carries the encrypted answer, so an unchanged answer is written
            // back as is; setting ResetAnswer to "blue" differs from the stored value and is
            // encrypted before the update.
            string answer = user.ResetAnswer == stored.ResetAnswer ? user.ResetAnswer : Encrypt(user.ResetAnswer);
            bool done = Update(Table, Where("ID", user.ID), "Username", user.Username, "Password", user.Password, "IsActive", user.IsActive,
                "IsLocked", user.IsLocked, "ResetQuestion", user.ResetQuestion ?? "", "ResetAnswer", answer);
            return new ActionResult(user, done ? ResultType.Success : ResultType.Fail);
        }

        /// <summary>
        /// Saves a user whose username has changed from oldusername; the user's intray folder follows the name.
        /// </summary>
        public ActionResult Edit(ref IUser user, string oldusername)
        {
            ActionResult result = Edit(ref user);
            GlobalPaths paths = CoreSingletonManager.CoreGlobals.Paths;
            // The folder moves only after a saved edit whose name really changed, and only when
            // the old folder exists and no folder with the new name does, so an existing folder is
            // never overwritten.
            if (result.Result == ResultType.Success && paths != null && oldusername != user.Username)
            {
                string folder = Path.Combine(paths.IntrayPath, oldusername);
                string renamed = Path.Combine(paths.IntrayPath, user.Username);
                if (Directory.Exists(folder) && !Directory.Exists(renamed))
                    Directory.Move(folder, renamed);
            }
            return result;
        }

        public bool Exist(string username) => Find(Table, "Username", username).Rows.Count > 0;

        public IUser Get(ref IUser user, bool loadgroups, bool loadnongroups) => Get(user.ID, loadgroups, loadnongroups);

        public Collection<IUser> Get(Collection<SearchParameter> criteria) => Get(criteria, SearchUsing.AND);

        public Collection<IUser> Get(Collection<SearchParameter> criteria, SearchUsing searchusing) => Read(Select(Table, criteria, searchusing), false, false);

        public IUser Get(ref IUser user) => Get(user.ID);

        public IUser Get(int id) => Get(id, false, false);

        /// <summary>
        /// Looks up by Username; null when no user has it.
        /// </summary>
        public IUser Get(string name) => Read(Find(Table, "Username", name), false, false).FirstOrDefault();

        public IUser Get(int id, bool loadgroups, bool loadnongroups) => Read(Find(Table, "ID", id), loadgroups, loadnongroups).FirstOrDefault();

        public IUser CreateUser() => new User();

        public IUserManager CreateNewInstance() => new UserManager { CustomDataHost = CustomDataHost };

        public Collection<IUser> GetAll() => GetAll(false, false);

        public Collection<IUser> GetAll(bool loadgroups, bool loadnongroups) => Read(Select(Table, null), loadgroups, loadnongroups);

        private Collection<IUser> Read(DataTable table, bool loadgroups, bool loadnongroups)
        {
            // One UserGroupManager serves every row; GetGroups and GetNonGroups each run their own
            // queries per user.
            UserGroupManager groups = new UserGroupManager { CustomDataHost = CustomDataHost };
            Collection<IUser> users = new Collection<IUser>();
            foreach (DataRow row in table.Rows)
            {
                User user = new User(Value<int>(row, "ID"), Value<string>(row, "Username"), Value<string>(row, "Password"), Value<bool>(row, "IsActive"),
                    Value<bool>(row, "IsLocked"), Value<string>(row, "ResetQuestion"), Value<string>(row, "ResetAnswer"));
                if (loadgroups)
                    user.Groups = groups.GetGroups(user.ID);
                if (loadnongroups)
                    user.NonGroups = groups.GetNonGroups(user.ID);
                users.Add(user);
            }
            return users;
        }

        /// <summary>
        /// Null or empty answers are stored as an empty string instead of being encrypted.
        /// </summary>
        private static string Encrypt(string answer) => string.IsNullOrEmpty(answer) ? "" : SuperCryptor.Encrypt(answer, "RESET_ANSWER_KEY");
    }
}
