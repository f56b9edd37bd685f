using System;
using System.Windows.Forms;
using System.Reflection;
using DMS.Shared;
using DMS.Components;
using DMS.Core;
using System.Diagnostics;
using DMS.Forms;
namespace DMS
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			ProductSettings.Initialize();
			Globus.InitializeGlobus();

			RegisterApplicationEvents();
			SetupCommonApplicationProperties();
			ProcessStartup(args);
		}

		/// <summary>
		/// This method is called when the apps starts and receives the CommandLine parameters
		/// </summary>
		/// <param name="args"></param>
		private static void ProcessStartup(string[] args)
		{
			foreach (string command in args)
			{
				switch (command.ToLowerInvariant())
				{
				case "dialhome":
					// Dial home, then start as usual: a restart would pass the argument on again.
					Globus.DailHome(true);
					break;
				}
			}
				if (Keyboard.GetDepressedKey(Keys.F12) && !ProductSettings.IsSingleUserProductType)
					Application.Run(new Forms.DataSource(Forms.DataSource.FormType.Configure));
				else if (Keyboard.GetDepressedKey(Keys.F10))
					DailHome();
				else if (Keyboard.GetDepressedKey(Keys.F9) && ProductSettings.ProductType != ProductType.Pocket)
				{
					DMSMessage.SettingManager = new Forms.Helper.SettingManager();
					DialogResult Response = DMSMessage.ShowMessage(string.Format(System.Globalization.CultureInfo.CurrentUICulture,"{0} has detected a CLEAN COPY command. Are you sure you want to make this {0} instance a Clean Copy?", ProductSettings.ProductName), "PRG01" , "Clean Copy", MessageResponseType.YesNo);
					switch (Response)
					{
						case DialogResult.Yes:
							Globus.RenameTraces();
							break;
						default:
							break;
					}
					LaunchDMS();
				}
				else if (Keyboard.GetDepressedKey(Keys.Control))
				{
					if (Keyboard.NumLockOn && Keyboard.ScrollLockOn && Keyboard.CapsLockOn)
						____Hacktivate();
				}
				else // Normal launch app.
				{
						LaunchDMS();
				}
		}

		/// <summary>
		/// Restarts the app in machine activation mode
		/// </summary>
		private static void DailHome()
		{
			Globus.DailHome(true);
			Application.Restart();
		}

		/// <summary>
		/// Sets up common application settings.
		/// </summary>
		private static void SetupCommonApplicationProperties()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
		}

		/// <summary>
		/// This method launches the startup screen (Main Menu) of the app
		/// </summary>
		private static void LaunchDMS()
		{
			if (SingleInstance.Start())
			{
				// check if the datasource exists
				bool bAssignedMachine = false;
				if (DataSourceManager.ApplicationConfigurationExists(out bAssignedMachine))
					Application.Run(new Startup());
				else
					Application.Run(new Forms.DataSource((bAssignedMachine) ? Forms.DataSource.FormType.SwapMachine : Forms.DataSource.FormType.EntryWindow));

				SingleInstance.Stop();
			}
			else
			{
				SingleInstance.ShowFirstInstance();
			}
		}

		#region Events

		/// <summary>
		/// Occurs when a thread is about to shut down.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void App_ThreadExit(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Occurs when a thread exception (an exception that is not sourced from within the current app
		/// domain) occurs.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void App_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			if (e.Exception.Message.Contains("0x80040154") && e.Exception.Message.Contains(""))
			{
				DMSMessage.ShowMessage("There was a problem while registering Adobe. Please ensure that you have the correct version of Adobe.\nContact vendor for assistance ", "DMS 5", "Error In Process", MessageResponseType.OK);
			}
			FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), e.Exception, DateTime.Now);
		}

		/// <summary>
		/// Occurs when the application is about to enter a modal state.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void App_EnterThreadModal(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Occurs when the application is about to leave a modal state.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void App_LeaveThreadModal(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Occurs when the application has finished processing and is about to enter the idle state.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void App_Idle(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Occurs when the application is about to shut down.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void App_ApplicationExit(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Registers the events for the applications.
		/// </summary>
		private static void RegisterApplicationEvents()
		{
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			Application.ApplicationExit += new EventHandler(App_ApplicationExit);
			Application.EnterThreadModal += new EventHandler(App_EnterThreadModal);
			Application.Idle += new EventHandler(App_Idle);
			Application.LeaveThreadModal += new EventHandler(App_LeaveThreadModal);
			Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(App_ThreadException);
			Application.ThreadExit += new EventHandler(App_ThreadExit);

		}
		#endregion

		private static void ____Hacktivate()
		{
			Forms.Globus.____Hacktivate_4_Oli();
			Application.Restart();
		}
	}
}
