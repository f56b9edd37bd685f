/*
 * Holds the program's shared state and its first-run set-up in nested static classes.
 * CoreGlobals.InitializeSystem must run first: it sets the paths, clears the cached rights, loads
 * resources, picks and connects the data host, and loads plug-ins, reporting progress through
 * StatusChanged. Managers created here have no CustomDataHost, so they query
 * CoreGlobals.Current_Host, which makes that host a precondition for CoreSecurity and CoreSystem.
 * CoreSecurity caches one user's granted rights as "code|cabinet" strings and reloads them when
 * the current user's ID changes or after Forget. CoreSystem.InstallSystem stores the rights
 * catalogue, then the first user, the administrators' group, and their rights and settings, and
 * finally the administrator setting that ConfigurationExist checks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using DMS.Shared;

namespace DMS.Core
{
    /// <summary>
    /// The program's core state: the current user, host, cabinet, paths and resources (CoreGlobals), the rights
    /// of the current user (CoreSecurity), the first-run set-up (CoreSystem) and small application helpers.
    /// </summary>
    public static class CoreSingletonManager
    {
        /// <summary>
        /// Every DataManager without a CustomDataHost reads Current_Host from here, so replacing it
        /// redirects all later queries.
        /// </summary>
        public static class CoreGlobals
        {
            /// <summary>
            /// A field, as callers pass it by ref to UserManager.Edit.
            /// </summary>
            public static IUser Current_User;
            public static ICabinet Current_Cabinet { get; set; }
            /// <summary>
            /// Stays null until InitializeSystem finds a host whose UniqueID matches, and is left
            /// null when none does.
            /// </summary>
            public static IDataHost Current_Host { get; set; }
            /// <summary>
            /// An optional second host for the files' bytes; null stores files on disk.
            /// </summary>
            public static IDataHost Current_Binary_Host { get; set; }
            /// <summary>
            /// The same object as Current_Host, seen as a plug-in; InitializeSystem sets both
            /// together.
            /// </summary>
            public static IPlugin Current_Host_Plugin { get; set; }
            public static IResourceManager Current_Resource_Manager { get; set; }
            public static GlobalPaths Paths { get; set; }
            /// <summary>
            /// Starts empty and is replaced as a whole by InitializeSystem; it is not added to.
            /// </summary>
            public static Collection<IPlugin> Plugins { get; set; } = new Collection<IPlugin>();
            /// <summary>
            /// The credentials the host connects with; when null, those of the default data source.
            /// </summary>
            public static DataHostAuthentication Custom_Authentication { get; set; }
            /// <summary>
            /// These three are read from Environment when the class is first used, but callers can
            /// still overwrite them.
            /// </summary>
            public static string Current_Workstation { get; set; } = Environment.MachineName;
            public static string Current_WinUser { get; set; } = Environment.UserName;
            public static string Current_Domain { get; set; } = Environment.UserDomainName;
            /// <summary>
            /// Raised with step values 1 to 4, a null sender and no maximum, so listeners get no
            /// total for this sequence.
            /// </summary>
            public static event DMSStatusEventHandler StatusChanged;

            /// <summary>
            /// Sets up the paths under the data folder and the resources, picks the data host whose UniqueID is
            /// defaultHostId from the plug-in folder, connects it, and loads the registered plug-ins.
            /// </summary>
            public static void InitializeSystem(string hostStartupPath, string dataFolderPath, string defaultHostId)
            {
                // Paths must be set first, because the placeholder files and plug-in folders below
                // are read from it.
                Paths = new GlobalPaths(hostStartupPath, dataFolderPath);
                // Resets the cached user ID so that the next Authorize reloads rights, which may
                // now come from a different host.
                CoreSecurity.Forget();
                FileSystem.CreateDataFolderDirectorySturcture(dataFolderPath);
                Status(1, "Loading Resources..");
                // Resources must be loaded before the loop below, which draws its placeholder
                // images from Current_Resource_Manager.
                LoadResourceModules();
                // Each missing placeholder is written as a PNG from the 48x48 bitmap named after
                // the file's name without extension. Files that already exist are kept, and each
                // bitmap is disposed once it is saved.
                foreach (string file in new[] { Paths.PlaceholderPDF, Paths.PlaceholderTXT, Paths.PlaceholderUNK, Paths.PlaceholderWEB, Paths.PlaceholderWMP })
                    if (!File.Exists(file))
                        using (Bitmap blank = Current_Resource_Manager.Bitmaps[Path.GetFileNameWithoutExtension(file), General.__48x48])
                            blank.Save(file, ImageFormat.Png);

                Status(2, "Loading Data Host..");
                // Every data host in the startup folder is loaded, and the first one whose plug-in
                // UniqueID equals defaultHostId is kept.
                Current_Host = LoadAllDataHost(hostStartupPath).FirstOrDefault(h => (h as IPlugin)?.UniqueID == defaultHostId);
                Current_Host_Plugin = Current_Host as IPlugin;
                // When no host matches, the method stops after reporting it, so the host stays
                // null and Plugins keeps its old value.
                if (Current_Host == null)
                {
                    Status(2, "Data Host " + defaultHostId + " Not Found");
                    return;
                }
                // The plug-in gets its startup path before Initialize, which runs next.
                Current_Host_Plugin.HostStartupPath = hostStartupPath;
                Status(3, "Connecting To " + Current_Host_Plugin.PluginProperties.Name + "..");
                // Custom_Authentication takes precedence; the default data source's credentials
                // are used only when it is null.
                Current_Host.Initialize(Custom_Authentication ?? DataSourceManager.GetDataHostAuthentication());
                // A failed connection test is only reported, and plug-ins are still loaded
                // afterwards.
                Status(3, Current_Host.TestConnection().Result == ResultType.Success ? "Connected.." : "Could Not Connect To The Data Host");

                Status(4, "Loading Modules..");
                PluginManager manager = new PluginManager();
                // Distinct stops a folder from being scanned twice when the system and other
                // plug-in paths are the same. Data hosts are left out of Plugins, and so is any
                // plug-in the manager does not report as registered.
                Plugins = new Collection<IPlugin>(new[] { Paths.SystemPluginPath, Paths.OtherPluginPath }.Distinct()
                    .SelectMany(p => manager.GetPlugins(CoreInstanceGlobals.VALID_PLUGIN_INTERFACE, null, p, false))
                    .OfType<IPlugin>().Where(p => !(p is IDataHost) && manager.IsRegistered(p)).ToList());
            }

            /// <summary>
            /// Every data host in the plug-in folder.
            /// </summary>
            public static IEnumerable<IDataHost> LoadAllDataHost(string startupPath)
            {
                // ToList runs the scan once, so enumerating the result again does not reload the
                // assemblies.
                return new PluginManager().GetPlugins(typeof(IDataHost).FullName, null, startupPath, false).OfType<IDataHost>().ToList();
            }

            public static void LoadResourceModules()
            {
                Current_Resource_Manager = new ResourceModule();
            }

            internal static void Status(int value, string text)
            {
                // The third argument is null, so these events carry no maximum.
                StatusChanged?.Invoke(null, new StatusEventArgs(value, text, null));
            }
        }

        /// <summary>
        /// Rights: "__DM_nn" codes are granted per cabinet, "__SM_nn" codes system-wide (cabinet 0), to a user
        /// directly or through the groups the user belongs to.
        /// </summary>
        public static class CoreSecurity
        {
            public const string ViewCabinet = "__DM_01";
            public const string ViewDocuments = "__DM_02";
            public const string CreateDocuments = "__DM_03";
            public const string ModifyDocuments = "__DM_04";
            public const string DeleteDocuments = "__DM_05";
            public const string ImportDocuments = "__DM_06";
            public const string RecoverDocument = "__DM_07";
            public const string ExportToFileSystem = "__DM_08";
            public const string BackupCabinet = "__DM_10";
            public const string EmailDocument = "__DM_11";

            /// <summary>
            /// CabinetRights and SystemRights split this list by code prefix, so a new entry's
            /// prefix decides whether it is granted per cabinet ("__DM") or system-wide ("__SM").
            /// </summary>
            private static readonly Right[] Catalogue =
            {
                new Right(ViewCabinet, "View Cabinet", "Cabinet", "Open the cabinet and list its documents"),
                new Right(ViewDocuments, "View Documents", "Documents", "Open and view documents"),
                new Right(CreateDocuments, "Create Documents", "Documents", "Save new documents into the cabinet"),
                new Right(ModifyDocuments, "Modify Documents", "Documents", "Edit documents and their index values"),
                new Right(DeleteDocuments, "Delete Documents", "Documents", "Remove documents from the cabinet"),
                new Right(ImportDocuments, "Import Documents", "Documents", "Import documents into the cabinet"),
                new Right(RecoverDocument, "Recover Documents", "Documents", "Recover removed documents"),
                new Right(ExportToFileSystem, "Export Documents", "Documents", "Export documents to the file system"),
                new Right(BackupCabinet, "Backup Cabinet", "Cabinet", "Back up the cabinet"),
                new Right(EmailDocument, "Email Documents", "Documents", "Send documents by e-mail"),
                new Right("__DM_12", "Print Documents", "Documents", "Print documents"),
                new Right("__SM_01", "Use Workspace", "Workspace", "Use the workspace"),
                new Right("__SM_02", "Use Sets", "Workspace", "Use document sets"),
                new Right("__SM_03", "Use Reminders", "Workspace", "Use reminders"),
                new Right("__SM_04", "Manage Cabinets", "Administration", "Create, change and delete cabinets"),
                new Right("__SM_05", "Manage Users And Groups", "Administration", "Manage users, groups and rights"),
                new Right("__SM_06", "System Configuration", "Administration", "Change the system's configuration"),
                new Right("__SM_07", "Backup System", "Administration", "Back up the system"),
                new Right("__SM_08", "Import System", "Administration", "Import cabinets and data"),
                new Right("__SM_09", "Register Product", "Administration", "Activate the product"),
                new Right("__SM_10", "Update Product", "Administration", "Check for and install updates"),
                new Right("__SM_11", "View Statistics", "Reports", "View the statistics"),
                new Right("__SM_12", "Install Modules", "Administration", "Install and activate modules"),
                new Right("__SM_14", "View Logs", "Reports", "View the error logs"),
                new Right("__SM_15", "View Audit Trail", "Reports", "View the audit trail"),
            };

            /// <summary>
            /// -1 means no rights are loaded. _granted holds the rights of user _user; for example,
            /// ViewCabinet on cabinet 3 is stored as "__DM_01|3".
            /// </summary>
            private static int _user = -1;
            private static HashSet<string> _granted = new HashSet<string>();

            /// <summary>
            /// System rights are granted on cabinet 0, so each of these checks asks for cabinet 0.
            /// </summary>
            public static bool UseWorkspace => Authorize("__SM_01", 0);
            public static bool UseSets => Authorize("__SM_02", 0);
            public static bool UseReminders => Authorize("__SM_03", 0);
            public static bool ManageCabinet => Authorize("__SM_04", 0);
            public static bool ManageUsersAndGroup => Authorize("__SM_05", 0);
            public static bool SystemConfiguration => Authorize("__SM_06", 0);
            public static bool BackupSystem => Authorize("__SM_07", 0);
            public static bool ImportSystem => Authorize("__SM_08", 0);
            public static bool RegisterProduct => Authorize("__SM_09", 0);
            public static bool UpdateProduct => Authorize("__SM_10", 0);
            public static bool ViewStatistics => Authorize("__SM_11", 0);
            public static bool InstallModules => Authorize("__SM_12", 0);
            public static bool ViewLogs => Authorize("__SM_14", 0);
            public static bool ViewAuditTrail => Authorize("__SM_15", 0);

            /// <summary>
            /// The rights catalogue, as SetupSystemRights stored it.
            /// </summary>
            public static Collection<IRight> Rights { get; private set; } = new Collection<IRight>();

            /// <summary>
            /// These queries are deferred, so the catalogue is filtered again each time they are
            /// enumerated.
            /// </summary>
            internal static IEnumerable<string> CabinetRights => Catalogue.Where(r => r.Code.StartsWith("__DM")).Select(r => r.Code);
            internal static IEnumerable<string> SystemRights => Catalogue.Where(r => r.Code.StartsWith("__SM")).Select(r => r.Code);

            /// <summary>
            /// Whether the current user holds the right on the cabinet (0: system-wide).
            /// </summary>
            public static bool Authorize(string rightcode, int cabinetid)
            {
                IUser user = CoreGlobals.Current_User;
                // With no logged-in user, every right is denied.
                if (user == null)
                    return false;
                // Rights are reloaded only when the user ID changes. Rights changed in the
                // database for the same user stay unseen until Forget or GetUserRights runs again.
                if (user.ID != _user)
                    GetUserRights(user.ID);
                // For example, Authorize(ViewDocuments, 5) looks up "__DM_02|5", so a grant on
                // cabinet 0 does not cover cabinet 5.
                return _granted.Contains(rightcode + "|" + cabinetid);
            }

            /// <summary>
            /// Stores the rights catalogue's missing entries and loads it into Rights.
            /// </summary>
            public static void SetupSystemRights()
            {
                RightManager manager = new RightManager();
                Collection<IRight> stored = manager.GetAll();
                // What counts as missing depends on how the stored entries compare with Right
                // under Collection.Contains.
                foreach (Right right in Catalogue)
                    if (!stored.Contains(right))
                        manager.Add(right);
                // The rights are read back after the adds, so Rights shows the stored entries,
                // including the new ones.
                Rights = manager.GetAll();
            }

            /// <summary>
            /// Loads the rights of the user and of the user's groups; Authorize answers from them.
            /// </summary>
            public static void GetUserRights(int userid)
            {
                // The set is built apart from _granted and swapped in at the end, with _user set
                // last. If a manager call throws partway, the old cache and user ID stay in place.
                HashSet<string> granted = new HashSet<string>();
                foreach (IUserRight right in new UserRightManager().Get(userid))
                    granted.Add(right.RightCode + "|" + right.CabinetID);
                // Group rights are merged with direct rights, and the set removes any code and
                // cabinet pair that appears in both.
                foreach (IGroup group in new UserGroupManager().GetGroups(userid))
                    foreach (IGroupRight right in new GroupRightManager().Get(group.ID))
                        granted.Add(right.RightCode + "|" + right.CabinetID);
                _granted = granted;
                _user = userid;
            }

            /// <summary>
            /// Drops the loaded rights, so that Authorize loads them again (from a new host).
            /// </summary>
            internal static void Forget()
            {
                // Only the user ID is reset. Any real user ID then differs from it, so the next
                // Authorize reloads the rights.
                _user = -1;
            }

            /// <summary>
            /// Grants the user every cabinet right on the cabinet.
            /// </summary>
            public static void ApplyAdministrativeRights(int cabinetid, int userid)
            {
                // One UserRight is built for each cabinet-right code, all for the same cabinet,
                // and they are stored in a single Add.
                Collection<IUserRight> rights = new Collection<IUserRight>(CabinetRights.Select(c => (IUserRight)new UserRight(userid, c, cabinetid)).ToList());
                new UserRightManager().Add(ref rights);
            }
        }

        /// <summary>
        /// The system's first-run set-up and defaults.
        /// </summary>
        public static class CoreSystem
        {
            /// <summary>
            /// This is separate from CoreGlobals.StatusChanged and reports InstallSystem's steps
            /// out of 10.
            /// </summary>
            public static event DMSStatusEventHandler StatusChanged;

            /// <summary>
            /// The first user, whom InstallSystem makes the administrator.
            /// </summary>
            public static IUser User { get; set; }

            /// <summary>
            /// Whether the system has been set up (its administrator is recorded).
            /// </summary>
            public static bool ConfigurationExist()
            {
                // The SystemAdministrator setting is written near the end of InstallSystem, so an
                // install that stops partway still counts as not set up.
                return new SystemSettingManager().Get(SystemSettingTitles.SystemAdministrator.ToString()) != null;
            }

            /// <summary>
            /// Sets up a new system: the rights catalogue, the first user (User) in the inbuilt administrators'
            /// group, which holds every system right, the user's default settings and the administrator settings.
            /// </summary>
            public static void InstallSystem()
            {
                Status(1, "Setting Up Rights..");
                // The catalogue is stored first so that the group rights added later refer to
                // codes that already exist.
                CoreSecurity.SetupSystemRights();

                Status(4, "Setting Up User " + User.Username + "..");
                UserManager users = new UserManager();
                // A user who already has this username is reused, so running the install again
                // does not add a second user. Otherwise the user is added through ref, which gives
                // back the stored user with its ID.
                IUser user = users.Get(User.Username);
                if (user == null)
                {
                    user = User;
                    users.Add(ref user);
                }
                // User is replaced by the stored user, whose ID the next steps use.
                User = user;

                Status(7, "Setting Up Administrators..");
                // The group is found by the same value passed as the second argument of the Group
                // constructor below, not by the text "Administrators".
                IGroup group = AdministratorsGroup();
                if (group == null)
                {
                    group = new Group(0, InbuiltAccess.None.ToString(), "Administrators", DateTime.Now, user.ID);
                    new GroupManager().Add(ref group);
                }
                Collection<IUserGroup> members = new Collection<IUserGroup> { new UserGroup(user.ID, group.ID) };
                new UserGroupManager().Add(ref members);
                // Every system right is granted on cabinet 0, which matches the cabinet that
                // Authorize checks for system rights.
                Collection<IGroupRight> rights = new Collection<IGroupRight>(CoreSecurity.SystemRights.Select(c => (IGroupRight)new GroupRight(group.ID, c, 0)).ToList());
                new GroupRightManager().Add(ref rights);
                ApplyDefaultUserSettings(user.ID);

                SystemSettingManager settings = new SystemSettingManager();
                settings.Add(new SystemSetting(SystemSettingTitles.Admin_User.ToString(), user.Username, "The administrator"));
                // The username is stored in lowercase. ConfigurationExist tests whether this
                // setting exists, so it is written only after the user, group and rights.
                settings.Add(new SystemSetting(SystemSettingTitles.SystemAdministrator.ToString(), user.Username.ToLowerInvariant(), "The administrator's username"));
                new SystemAuditManager().Add(new SystemAudit(0, DMSAction.SetupSystem, DMSEntityType.Setup, "System Set Up By " + user.Username, ResultType.Success, DateTime.Now, General.NoneInBytes(), user.ID.ToString()));
                Status(10, "System Set Up..");
            }

            /// <summary>
            /// Writes the user's default settings.
            /// </summary>
            public static void ApplyDefaultUserSettings(int userid)
            {
                UserSettingManager manager = new UserSettingManager();
                // The array holds title and value pairs in turn, and each title is stored under
                // its ToString name.
                object[] defaults =
                {
                    UserSettingTitles.FormToolStrip, false,
                    UserSettingTitles.HIDE_HEADERPANEL, false,
                    UserSettingTitles.BackgroundImageLayout, ImageLayout.Stretch,
                    UserSettingTitles.IMAGE_LAYOUT, ImageLayout.Stretch,
                    UserSettingTitles.ToolStripItemDisplayStyle, ToolStripItemDisplayStyle.ImageAndText,
                    UserSettingTitles.ToolstripMenuDisplayStyle, ToolStripItemDisplayStyle.ImageAndText,
                    UserSettingTitles.ACTION_TOOLSTRIP_DISPLAY_STYLE, ToolStripItemDisplayStyle.ImageAndText,
                    UserSettingTitles.Background_Color, Color.White,
                    UserSettingTitles.VIEWER_BACKGROUND_COLOR, Color.DarkGray,
                };
                // The loop moves by two, reading the title at i and its value at i + 1.
                for (int i = 0; i < defaults.Length; i += 2)
                    manager.Add(new UserSetting(userid, defaults[i].ToString(), defaults[i + 1]));
            }

            /// <summary>
            /// Grants the inbuilt administrators' group every cabinet right on a new cabinet.
            /// </summary>
            public static void ApplyAdministrativeRights(int cabinetid)
            {
                IGroup group = AdministratorsGroup();
                // When there is no administrators' group, nothing is granted and no error is
                // reported.
                if (group == null)
                    return;
                Collection<IGroupRight> rights = new Collection<IGroupRight>(CoreSecurity.CabinetRights.Select(c => (IGroupRight)new GroupRight(group.ID, c, cabinetid)).ToList());
                new GroupRightManager().Add(ref rights);
            }

            private static IGroup AdministratorsGroup()
            {
                // Name must equal InbuiltAccess.None.ToString(), the name InstallSystem gives the
                // group it creates.
                Collection<SearchParameter> criteria = new Collection<SearchParameter> { new SearchParameter("Name", InbuiltAccess.None.ToString(), ComparismType.Equal) };
                return new GroupManager().Get(criteria).FirstOrDefault();
            }

            /// <summary>
            /// Step value of 10 (the last); Startup shows "Step value of 10" and hides its bar at 10.
            /// </summary>
            private static void Status(int value, string text)
            {
                // The maximum is always 10, and InstallSystem reports steps 1, 4, 7 and 10.
                StatusChanged?.Invoke(null, new StatusEventArgs(value, text, 10));
            }
        }

        public static class CoreApplication
        {
            /// <summary>
            /// A random password of ten letters and digits.
            /// </summary>
            public static string AutoGenearatePasword()
            {
                // The 57 characters leave out I, O, l, 0 and 1.
                const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789";
                byte[] bytes = new byte[10];
                using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                    random.GetBytes(bytes);
                // Each random byte picks a character by remainder; for example, byte 200 gives 200
                // % 57 = 29, which is 'f' (index 24 is 'a').
                return new string(bytes.Select(b => chars[b % chars.Length]).ToArray());
            }
        }
    }

    /// <summary>
    /// This is the interface name that InitializeSystem passes to PluginManager.GetPlugins.
    /// </summary>
    public static class CoreInstanceGlobals
    {
        /// <summary>
        /// The interface every plug-in implements (first argument of PluginManager.GetPlugins).
        /// </summary>
        public const string VALID_PLUGIN_INTERFACE = "DMS.Shared.IPlugin";
    }
}
