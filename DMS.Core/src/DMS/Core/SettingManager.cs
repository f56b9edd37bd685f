/*
 * Keeps system settings and per-user settings in database tables through the DataManager helpers,
 * with SystemSetting and UserSetting as plain carriers of a row. Each manager's Add first looks up
 * the row's key (Title, or UserID with Setting) and hands over to Edit when it is found, so Add
 * never inserts a second row for a key it can already see. Values go through Pack on the way in
 * and Unpack on the way out. The private Read methods turn a result table into carriers.
 * CreateNewInstance passes CustomDataHost on, so the new manager uses the same data host.
 */
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    public class SystemSetting : ISystemSetting
    {
        public SystemSetting()
        {
        }

        public SystemSetting(string title, object value, string description)
        {
            Title = title;
            Value = value;
            Description = description;
        }

        public string Title { get; set; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// System settings (__SystemSetting), one row per Title; a value keeps its type (see DataManager.Pack).
    /// Adding a title that exists changes its value.
    /// </summary>
    public class SystemSettingManager : DataManager, ISystemSettingManager
    {
        private const string Table = "__SystemSetting";

        public ISystemSetting Add(ISystemSetting configuration)
        {
            // An existing title is updated in place rather than inserted again.
            if (Find(Table, "Title", configuration.Title).Rows.Count > 0)
                return Edit(configuration);
            // A null description is stored as an empty string.
            Insert(Table, "Title", configuration.Title, "Value", Pack(configuration.Value), "Description", configuration.Description ?? "");
            return configuration;
        }

        public ActionResult Add(Collection<ISystemSetting> configurations)
        {
            foreach (ISystemSetting configuration in configurations)
                Add(configuration);
            // Each setting goes through the single Add, but the result reports Success whatever
            // those calls did.
            return new ActionResult(configurations, ResultType.Success);
        }

        public ISystemSetting Delete(string title)
        {
            // The setting is read before the row is removed, so the caller gets what was stored,
            // or null when no row had that title.
            ISystemSetting setting = Get(title);
            Delete(Table, "Title", title);
            return setting;
        }

        public ISystemSetting Edit(ISystemSetting configuration)
        {
            // The row is matched by title and the same title is written back, so only the value
            // and description change.
            Update(Table, Where("Title", configuration.Title), "Title", configuration.Title, "Value", Pack(configuration.Value), "Description", configuration.Description ?? "");
            return configuration;
        }

        /// <summary>
        /// Null when no row has this title.
        /// </summary>
        public ISystemSetting Get(string title) => Read(Find(Table, "Title", title)).FirstOrDefault();

        public ISystemSetting CreateConfiguration() => new SystemSetting();

        public Collection<ISystemSetting> GetAll() => Read(Select(Table, null));

        public ISystemSettingManager CreateNewInstance() => new SystemSettingManager { CustomDataHost = CustomDataHost };

        private static Collection<ISystemSetting> Read(DataTable table)
        {
            // Unpack turns the stored value back into the type that Pack was given.
            return new Collection<ISystemSetting>(table.Rows.Cast<DataRow>().Select(r => (ISystemSetting)new SystemSetting(Value<string>(r, "Title"), Unpack(r["Value"]), Value<string>(r, "Description"))).ToList());
        }
    }

    public class UserSetting : IUserSetting
    {
        public UserSetting()
        {
        }

        public UserSetting(int userid, string setting, object value)
        {
            UserID = userid;
            Setting = setting;
            Value = value;
        }

        public int UserID { get; set; }
        public string Setting { get; set; }
        public object Value { get; set; }
    }

    /// <summary>
    /// Each user's settings (__UserSetting), one row per user and Setting; a value keeps its type (see
    /// DataManager.Pack). Adding a setting that exists changes its value.
    /// </summary>
    public class UserSettingManager : DataManager, IUserSettingManager
    {
        private const string Table = "__UserSetting";

        public IUserSetting Add(IUserSetting usersetting)
        {
            // The key is the pair of user and setting, so the same setting name can exist once for
            // each user.
            if (Find(Table, "UserID", usersetting.UserID, "Setting", usersetting.Setting).Rows.Count > 0)
                return Edit(usersetting);
            Insert(Table, "UserID", usersetting.UserID, "Setting", usersetting.Setting, "Value", Pack(usersetting.Value));
            return usersetting;
        }

        public ActionResult Add(Collection<IUserSetting> usersettings)
        {
            foreach (IUserSetting usersetting in usersettings)
                Add(usersetting);
            return new ActionResult(usersettings, ResultType.Success);
        }

        public IUserSetting Delete(int userid, string setting)
        {
            // Read first so the removed setting can be returned; null if none matched.
            IUserSetting stored = Get(userid, setting);
            Delete(Table, "UserID", userid, "Setting", setting);
            return stored;
        }

        public IUserSetting Delete(int userid)
        {
            // Removes every setting of the user. The returned object only carries the user ID,
            // with a null Setting and Value, not the rows that were deleted.
            Delete(Table, "UserID", userid);
            return new UserSetting(userid, null, null);
        }

        public IUserSetting Edit(IUserSetting usersetting)
        {
            Update(Table, Where("UserID", usersetting.UserID, "Setting", usersetting.Setting), "UserID", usersetting.UserID, "Setting", usersetting.Setting, "Value", Pack(usersetting.Value));
            return usersetting;
        }

        public Collection<IUserSetting> Get(Collection<SearchParameter> criteria) => Read(Select(Table, criteria));

        public Collection<IUserSetting> Get(int userid) => Read(Find(Table, "UserID", userid));

        /// <summary>
        /// Null when the user has no setting of that name.
        /// </summary>
        public IUserSetting Get(int userid, string setting) => Read(Find(Table, "UserID", userid, "Setting", setting)).FirstOrDefault();

        public IUserSetting CreateSetting() => new UserSetting();

        /// <summary>
        /// The copy shares this manager's CustomDataHost, so both work on the same database.
        /// </summary>
        public IUserSettingManager CreateNewInstance() => new UserSettingManager { CustomDataHost = CustomDataHost };

        private static Collection<IUserSetting> Read(DataTable table)
        {
            return new Collection<IUserSetting>(table.Rows.Cast<DataRow>().Select(r => (IUserSetting)new UserSetting(Value<int>(r, "UserID"), Value<string>(r, "Setting"), Unpack(r["Value"]))).ToList());
        }
    }
}
