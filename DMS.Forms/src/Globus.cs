using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DMS.Components;
using DMS.Core;
using DMS.Imaging;
using DMS.licensehost;
using DMS.Shared;

namespace DMS.Forms
{
	/// <summary>
	/// The program's shared state and services for the forms: the cached system and user settings, login and the
	/// session seats, the status window, the hand-over between the Save, Search and Edit windows, the dialogs that
	/// any form can launch, plug-in set-up, and the call to the licence service.
	/// </summary>
	public static class Globus
	{
		#region Nested types

		/// <summary>
		/// What the document windows are doing; Transition keeps a closing Save window's file for the next one.
		/// </summary>
		public enum ApplciationMode { Idle, Edit, Save, Search, Transition }

		public enum LoginResult { Success, Locked, AlreadyIn, Invalid, NoMoreSlots, FirstLogin }

		/// <summary>
		/// The outcome of a login and the text that Login shows for a refusal.
		/// </summary>
		public class LoginHelper
		{
			public LoginHelper(LoginResult result, string message)
			{
				Result = result;
				Message = message;
			}

			public LoginResult Result { get; private set; }
			public string Message { get; private set; }
		}

		#endregion

		/// <summary>
		/// A session seat is the system setting of this name plus the seat's index, holding a LoggedInUser.
		/// </summary>
		private const string SeatTitle = "LoggedInUser";
		private static bool _terminating;

		#region State

		public static DMS.Shared.DataSource CurrentDataSource { get; set; }
		public static Dictionary<string, Dictionary<string, string>> MemoryFieldValues { get; set; }
		/// <summary>
		/// The system settings by title, as GetConfigurations last read them.
		/// </summary>
		public static Hashtable SystemSettings { get; private set; } = new Hashtable();
		/// <summary>
		/// The current user's settings by title, as GetUserConfigurations last read them.
		/// </summary>
		public static Hashtable UserSettings { get; private set; } = new Hashtable();
		public static IUser AdminUser { get; set; }
		/// <summary>
		/// The seat that this session holds; -1 for none.
		/// </summary>
		public static int LoggedInIndex { get; private set; } = -1;
		public static ApplciationMode App_Mode { get; set; }
		public static Form PreviousForm { get; set; }
		public static Point PreviousFormLocation { get; set; }
		public static Save.DocumentSource PreviousSource { get; set; }
		public static Save SaveForm { get; set; }
		/// <summary>
		/// Fields, as Save fills them through out arguments.
		/// </summary>
		public static string ImageFilename = "";
		public static Collection<IAttachment> OtherFilenames = new Collection<IAttachment>();

		public static void InitializeGlobus()
		{
			MemoryFieldValues = new Dictionary<string, Dictionary<string, string>>();
			App_Mode = ApplciationMode.Idle;
			PreviousFormLocation = new Point(Screen.PrimaryScreen.WorkingArea.Width / 4, Screen.PrimaryScreen.WorkingArea.Height / 6);
		}

		#endregion

		#region Settings

		/// <summary>
		/// Reads the system settings into SystemSettings.
		/// </summary>
		public static void GetConfigurations()
		{
			Hashtable settings = new Hashtable();
			foreach (ISystemSetting setting in new SystemSettingManager().GetAll())
				settings[setting.Title] = setting.Value;
			SystemSettings = settings;
		}

		public static T GetSystemConfiguration<T>(SystemSettingTitles title)
		{
			return To<T>(SystemSettings[title.ToString()]);
		}

		/// <summary>
		/// Stores a system setting and keeps SystemSettings in step.
		/// </summary>
		public static void AddConfiguration<T>(string title, object value)
		{
			new SystemSettingManager().Add(new SystemSetting(title, value, title));
			SystemSettings[title] = value;
		}

		public static void AddConfiguration(string title, object value)
		{
			AddConfiguration<object>(title, value);
		}

		/// <summary>
		/// Reads the current user's settings into UserSettings.
		/// </summary>
		public static void GetUserConfigurations()
		{
			Hashtable settings = new Hashtable();
			foreach (IUserSetting setting in new UserSettingManager().Get(CoreSingletonManager.CoreGlobals.Current_User.ID))
				settings[setting.Setting] = setting.Value;
			UserSettings = settings;
		}

		public static T GetUserConfiguration<T>(UserSettingTitles title)
		{
			return GetUserConfigurationValue<T>(title.ToString());
		}

		public static T GetUserConfigurationValue<T>(string title)
		{
			return To<T>(UserSettings[title]);
		}

		public static IUserSetting GetUserSetting(string title)
		{
			IUser user = CoreSingletonManager.CoreGlobals.Current_User;
			return user == null ? null : new UserSettingManager().Get(user.ID, title);
		}

		/// <summary>
		/// Stores a setting of the current user and keeps UserSettings in step.
		/// </summary>
		public static void AddUserConfiguration<T>(string title, object value)
		{
			IUser user = CoreSingletonManager.CoreGlobals.Current_User;
			if (user != null)
				new UserSettingManager().Add(new UserSetting(user.ID, title, value));
			UserSettings[title] = value;
		}

		/// <summary>
		/// False once the user has ticked "don't show this message again", which DMSMessage stores as the user
		/// setting ApplicationSettings + code.
		/// </summary>
		public static bool ShowMessage(string msgcode)
		{
			object value = UserSettings[UserSettingTitles.ApplicationSettings + msgcode];
			return value == null || Convert.ToBoolean(value, CultureInfo.InvariantCulture);
		}

		public static string GetDefaultDevice()
		{
			return GetSystemConfiguration<string>(SystemSettingTitles.DefaultScanner);
		}

		public static string GetDefaultDeviceDefaultProfile()
		{
			return GetSystemConfiguration<string>(SystemSettingTitles.DefaultScannerProfile);
		}

		public static void SaveDefaultDeviceConfig(string device)
		{
			AddConfiguration<string>(SystemSettingTitles.DefaultScanner.ToString(), device);
		}

		public static void SaveDefaultDeviceDefaultProfile(string profile)
		{
			AddConfiguration<string>(SystemSettingTitles.DefaultScannerProfile.ToString(), profile);
		}

		/// <summary>
		/// A stored value as T; a missing or unconvertible value gives default(T).
		/// </summary>
		private static T To<T>(object value)
		{
			try
			{
				if (value == null || value is T)
					return value == null ? default(T) : (T)value;
				if (typeof(T).IsEnum)
					return (T)Enum.Parse(typeof(T), value.ToString());
				return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
				return default(T);
			}
		}

		/// <summary>
		/// A system setting read from the database, or null when there is no database to read.
		/// </summary>
		private static object Stored(string title)
		{
			try
			{
				ISystemSetting setting = new SystemSettingManager().Get(title);
				return setting == null ? null : setting.Value;
			}
			catch (Exception)
			{
				return null;
			}
		}

		#endregion

		#region Status window and header

		public static Form ShowStatus(string message)
		{
			return ShowStatus(message, null, null);
		}

		public static Form ShowStatus(string message, Form owner)
		{
			return ShowStatus(message, owner, null);
		}

		public static Form ShowStatus(string message, Form owner, Image image)
		{
			Status status = new Status(message, owner, image) { StartPosition = FormStartPosition.CenterScreen, TopMost = true };
			status.Show();
			status.Refresh();
			Application.DoEvents();
			return status;
		}

		public static void CloseStatus(Form status)
		{
			if (status != null)
				status.Close();
		}

		/// <summary>
		/// False when the user has chosen to hide the forms' header panels.
		/// </summary>
		public static bool ShowTitlePanel
		{
			get { return !GetUserConfiguration<bool>(UserSettingTitles.HIDE_HEADERPANEL); }
		}

		/// <summary>
		/// Shows or hides the header as the user chose (form may be null: the callers set their own icons).
		/// </summary>
		public static void SetupHeaderPanel(Form form, HeaderPanel header)
		{
			header.Visible = ShowTitlePanel;
			header.DisplayTheme = HeaderPanel.Theme.Default;
		}

		#endregion

		#region Login and seats

		/// <summary>
		/// Checks the user's name and password, then takes a session seat for the user, who becomes the current
		/// user. A user not yet active (IsActive false) logs in for the first time and sets a reset question next.
		/// Without a seat the current user stays who it was (the user of a locked session).
		/// </summary>
		public static LoginHelper LoginInToSystem(string username, string password)
		{
			IUser user = new UserManager().Get(username);
			if (user == null || user.Password != password)
				return new LoginHelper(LoginResult.Invalid, "Invalid Username Or Password");
			if (user.IsLocked)
				return new LoginHelper(LoginResult.Locked, "Your Account Has Been Locked. Please Contact An Administrator");

			IUser previous = CoreSingletonManager.CoreGlobals.Current_User;
			CoreSingletonManager.CoreGlobals.Current_User = user;
			bool loggedin = false;
			if (!LogInToDB(ref loggedin))
			{
				CoreSingletonManager.CoreGlobals.Current_User = previous;
				return loggedin ? new LoginHelper(LoginResult.AlreadyIn, user.Username + " Is Already Logged In On Another Workstation")
					: new LoginHelper(LoginResult.NoMoreSlots, "All Sessions Of Your Licence Are In Use");
			}
			CoreSingletonManager.CoreSecurity.GetUserRights(user.ID);
			return new LoginHelper(user.IsActive ? LoginResult.Success : LoginResult.FirstLogin, "");
		}

		/// <summary>
		/// Takes a free seat for the current user (the seat the user already holds on this machine counts as
		/// free); loggedin tells that the user holds a seat on another machine. The seats are the licence's users.
		/// </summary>
		public static bool LogInToDB(ref bool loggedin)
		{
			IUser user = CoreSingletonManager.CoreGlobals.Current_User;
			SystemSettingManager manager = new SystemSettingManager();
			int seats = Math.Max(1, Convert.ToInt32(Stored(SystemSettingTitles.MaximumUsers.ToString()) ?? FeatureManager.GetSettingProduct().Maximum_Users, CultureInfo.InvariantCulture));
			int free = -1;
			for (int i = 0; i < seats; i++)
			{
				ISystemSetting setting = manager.Get(SeatTitle + i);
				LoggedInUser seat = setting == null ? null : setting.Value as LoggedInUser;
				if (seat == null)
				{
					if (free < 0) free = i;
				}
				else if (seat.Username == user.Username)
				{
					if (seat.MachineName != Environment.MachineName)
					{
						loggedin = true;
						return false;
					}
					free = i;
					break;
				}
			}
			if (free < 0)
				return false;
			LoggedInUser session = new LoggedInUser { Username = user.Username, MachineName = Environment.MachineName, LoginTime = DateTime.Now,
				WinUser = Environment.UserName, MachineSerial = Volume.GetVolumeSerial(), Version = Application.ProductVersion, LoginIndex = free };
			manager.Add(new SystemSetting(SeatTitle + free, session, session.ToString()));
			LoggedInIndex = free;
			return true;
		}

		/// <summary>
		/// Gives the seat back.
		/// </summary>
		public static void LogOutOfDB(int index)
		{
			if (index < 0)
				return;
			new SystemSettingManager().Delete(SeatTitle + index);
			if (index == LoggedInIndex)
				LoggedInIndex = -1;
		}

		/// <summary>
		/// Gives the seat back and ends the program.
		/// </summary>
		public static void TerminateApplication()
		{
			if (_terminating)
				return;
			_terminating = true;
			try
			{
				LogOutOfDB(LoggedInIndex);
			}
			catch (Exception ex)
			{
				FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
			}
			Application.Exit();
			_terminating = false;
		}

		#endregion

		#region Licence

		/// <summary>
		/// Calls the licence service with this installation's licence key and machine, and applies the command it
		/// answers (lock, next call). A refusal or an unreachable service changes nothing and is logged, and shown
		/// when the user asked for the call (restart).
		/// </summary>
		public static void DailHome(bool restart)
		{
			string error;
			try
			{
				DMSCommand command = new DMSCommand(Convert.ToString(Stored(SystemSettingTitles.RegistrationKey.ToString()), CultureInfo.InvariantCulture), false, DateTime.Now, Environment.MachineName);
				if (CoreSingletonManager.CoreGlobals.Current_User != null)
					command.Username = CoreSingletonManager.CoreGlobals.Current_User.Username;
				byte[] reply;
				using (Service5SoapClient service = new Service5SoapClient())
					if (service.DialHome(Serializer.Serialize<DMSCommand>(command), out reply) && reply != null)
					{
						DMSCommand answer = Serializer.Deserialize<DMSCommand>(reply);
						AddConfiguration<bool>(SystemSettingTitles.Locked.ToString(), answer.Lock);
						AddConfiguration<string>(SystemSettingTitles.NDHTime.ToString(), answer.NextCall.ToString(CultureInfo.CurrentCulture));
						return;
					}
				error = "The licence service refused the call.";
				FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), new InvalidOperationException(error), DateTime.Now);
			}
			catch (Exception ex)
			{
				FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
				error = "The licence service could not be reached.";
			}
			if (restart)
				DMSMessage.ShowMessage(error + "\nNothing has been changed.", "GLB01", "Dial Home", MessageResponseType.Error);
		}

		/// <summary>
		/// Makes this machine a clean copy: its data-source configuration is renamed, so that the next start asks
		/// for a data folder again. The data folder and its database, where the licence is kept, stay as they are.
		/// </summary>
		public static void RenameTraces()
		{
			string config = DataSourceManager.GetDataSourceConfigurationPath();
			if (File.Exists(config))
				File.Move(config, config + "." + General.GetStamp());
		}

		/// <summary>
		/// Activation without a key is refused: only the activation dialog activates, through the licence service.
		/// </summary>
		public static void ____Hacktivate_4_Oli()
		{
			FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), new UnauthorizedAccessException("Activation without a licence key refused"), DateTime.Now);
		}

		/// <summary>
		/// The key under which a USB-bound installation registers its workstation.
		/// </summary>
		public static string USBDEVICE
		{
			get { return GetSystemConfiguration<string>(SystemSettingTitles.RemovableDeviceSerial); }
		}

		#endregion

		#region Dialogs

		public static void LaunchSave(Form caller, string file, bool deletefile)
		{
			LaunchSave(caller, file, new Collection<IAttachment>(), deletefile);
		}

		public static void LaunchSave(Form caller, string image, Collection<IAttachment> others, bool deletefiles)
		{
			LaunchSave(caller, image, others, deletefiles, null);
		}

		public static void LaunchSave(Form caller, string image, Collection<IAttachment> others, bool deletefiles, EventHandler onsaved)
		{
			ICabinet cabinet = CoreSingletonManager.CoreGlobals.Current_Cabinet ?? GetCurrentUserCabinets().FirstOrDefault();
			if (cabinet == null)
				DMSMessage.ShowMessage("There is no cabinet to save into.", "GLB02", "Save", MessageResponseType.Error);
			else
				LaunchSave(cabinet, caller, image, others, deletefiles, onsaved);
		}

		public static void LaunchSave(ICabinet cabinet, Form caller, string image, Collection<IAttachment> others, bool deletefiles)
		{
			LaunchSave(cabinet, caller, image, others, deletefiles, null);
		}

		/// <summary>
		/// Opens the Save window on the cabinet (in place of an open one) for the files; with no files it asks for
		/// them. The Save window deletes its image when it closes, so a file that must stay is given as a copy.
		/// </summary>
		public static void LaunchSave(ICabinet cabinet, Form caller, string image, Collection<IAttachment> others, bool deletefiles, EventHandler onsaved)
		{
			image = image ?? "";
			others = others ?? new Collection<IAttachment>();
			if (SaveForm != null)
			{
				App_Mode = ApplciationMode.Transition;
				SaveForm.Close();
			}
			if (!deletefiles && File.Exists(image))
			{
				string copy = Path.Combine(Path.GetTempPath(), General.GetStamp() + Path.GetExtension(image));
				File.Copy(image, copy);
				image = copy;
			}
			Save save = new Save(new CabinetManager().Get(cabinet.ID, true) ?? cabinet, image, others, PreviousSource, image == "" && others.Count == 0);
			if (onsaved != null)
			{
				save.DocumentCreated += onsaved;
				save.SaveEventHandler = onsaved;
			}
			save.MdiParent = MdiOf(caller);
			save.Show();
			SaveForm = save;
		}

		public static void LaunchSearch(Form caller)
		{
			ICabinet cabinet = CoreSingletonManager.CoreGlobals.Current_Cabinet ?? GetCurrentUserCabinets().FirstOrDefault();
			if (cabinet != null)
				LaunchSearch(caller, cabinet);
		}

		public static void LaunchSearch(Form caller, int cabinetid)
		{
			ICabinet cabinet = new CabinetManager().Get(cabinetid);
			if (cabinet != null)
				LaunchSearch(caller, cabinet);
		}

		public static void LaunchSearch(Form caller, ICabinet cabinet)
		{
			Search search = new Search(new CabinetManager().Get(cabinet.ID, true) ?? cabinet) { MdiParent = MdiOf(caller) };
			search.Show();
		}

		/// <summary>
		/// Opens the Forward window for the file (Forward reads it from the candidate image path).
		/// </summary>
		public static void LaunchForward(Form caller, string filename)
		{
			if (!string.IsNullOrEmpty(filename))
				CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath = filename;
			Forward forward = new Forward(false) { MdiParent = MdiOf(caller), StartPosition = FormStartPosition.CenterScreen };
			forward.Show();
		}

		public static bool SendToMyTray(string file, string stamp)
		{
			return SendToMyTray(file, stamp, Path.GetExtension(file));
		}

		/// <summary>
		/// Puts a copy of the file, of the given type, into the current user's intray, in the batch of the stamp.
		/// </summary>
		public static bool SendToMyTray(string file, string stamp, string type)
		{
			try
			{
				int user = CoreSingletonManager.CoreGlobals.Current_User.ID;
				IIntray intray = new Intray(-1, stamp, General.GetStamp() + Path.GetExtension(file), user, user, DateTime.Now, Path.GetFileName(file),
					string.Format(CultureInfo.CurrentUICulture, "Sent By Me on {0:dd-MM-yyyy}", DateTime.Now), false, TrayType.Intray, "Normal", "NONE", type);
				intray.FilePath = file;
				return new IntrayManager().Add(ref intray, false) != null;
			}
			catch (Exception ex)
			{
				FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
				return false;
			}
		}

		/// <summary>
		/// Opens the file with the program the system associates with it.
		/// </summary>
		public static void OpenFileExternal(string path)
		{
			try
			{
				// Mono starts only programs; on Unix the desktop's opener hands a document to its program.
				if (Environment.OSVersion.Platform == PlatformID.Unix)
					Process.Start("xdg-open", "\"" + path + "\"");
				else
					Process.Start(path);
			}
			catch (Exception ex)
			{
				FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
			}
		}

		private static Form MdiOf(Form caller)
		{
			return caller == null ? null : caller.IsMdiContainer ? caller : caller.MdiParent;
		}

		#endregion

		#region Cabinets, plug-ins and tips

		/// <summary>
		/// The cabinets, with their fields, that the current user may view.
		/// </summary>
		public static Collection<ICabinet> GetCurrentUserCabinets()
		{
			return new Collection<ICabinet>(new CabinetManager().GetAll(true)
				.Where(c => CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewCabinet, c.ID)).ToList());
		}

		/// <summary>
		/// One field per line of the text, named after its text.
		/// </summary>
		public static Collection<IField> FetchFieldsFromList(string text)
		{
			Collection<IField> fields = new Collection<IField>();
			foreach (string line in text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).Where(l => l != ""))
				fields.Add(new Field(0, 0, General.GetValidName(line), line, FieldType.Default, true, false, false, false, null, DMSDataType.ShortText, DMSDataType.ShortText.Size, line) { DisplayIndex = fields.Count });
			return fields;
		}

		public static DMSUIFunctionalities GetUIManagementItems()
		{
			return new DMSUIFunctionalities(CurrentDataSource ?? DataSourceManager.GetDataSourceConfiguration(), CoreSingletonManager.CoreGlobals.Current_Host,
				CoreSingletonManager.CoreGlobals.Plugins, CoreSingletonManager.CoreGlobals.Current_User, ApplicationManager.Managers, CoreSingletonManager.CoreGlobals.Paths);
		}

		/// <summary>
		/// Lets every loaded plug-in that intercepts forms set the form up.
		/// </summary>
		public static void RegisterIntercepters(Form form)
		{
			foreach (IFormIntercepter intercepter in CoreSingletonManager.CoreGlobals.Plugins.OfType<IFormIntercepter>())
				intercepter.SetupForm(form);
		}

		/// <summary>
		/// Hands the plug-in what it asks for: the program's functions, the form set-up manager, and for a plug-in
		/// with a window, that window in its place.
		/// </summary>
		public static void ConfigurePlugin<T>(ref T plugin) where T : IPlugin
		{
			IDMSUIFunctions functions = plugin as IDMSUIFunctions;
			if (functions != null)
				functions.UISideFunctions = GetUIManagementItems();
			IFormTakeOverer takeoverer = plugin as IFormTakeOverer;
			if (takeoverer != null)
				takeoverer.FormSetupManager = new FormSetupManager();
			IPluginWithUI ui = plugin as IPluginWithUI;
			if (ui != null && !(plugin is Form))
				plugin = (T)ui.CreateInstance();
		}

		/// <summary>
		/// The tips of the day, from the resources' "__tips" XML stream.
		/// </summary>
		public static List<DMS.Components.Message> GetTips()
		{
			try
			{
				return XMLSerializer.ReadXML<List<DMS.Components.Message>>(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.XStream["__tips", ".xml"]);
			}
			catch (Exception)
			{
				return new List<DMS.Components.Message>();
			}
		}

		#endregion
	}
}
