/*
 * Starts DMS.Updater.exe from the startup folder and then exits the application, asking first for
 * Yes/No confirmation unless auto-update or the from-updater flag is set. ForceTerminate is raised
 * before the process starts, and the updater gets "force" or "update" depending on forceupdate.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using DMS.Components;
using DMS.Shared;
using DMS.Network;

namespace DMS.Checker
{
	public class UpdateMaster
	{
		public event EventHandler ForceTerminate;

		public UpdateMaster()
		{
		}

		public void UpdateDMS(Form checkerform, bool autoupdate, bool fromupdater, bool forceupdate)
		{
			DialogResult answer;

			if (!autoupdate && !fromupdater)
			{
				answer = DMSMessage.ShowMessage(string.Format(System.Globalization.CultureInfo.InvariantCulture,
					"{0} will now be updated. This requires {0} to be restarted.\nAny unsaved information will be lost.\nDo you wish to continue?", ProductSettings.ProductName),
					"DMS 5", "Update " + ProductSettings.ProductName, MessageResponseType.YesNo, false);

				// A No answer closes the given form, if one was passed, and returns without
				// starting the updater.
				if (answer == DialogResult.No)
				{
					if (checkerform != null)
						checkerform.Close();

					return;
				}
			}

			string file = Path.Combine(Application.StartupPath, "DMS.Updater.exe");

			if (ForceTerminate != null)
				ForceTerminate(this, new EventArgs());

			try
			{
				Process.Start(file, forceupdate ? "force" : "update");
			}
			catch (Exception)
			{
			}

			// This runs even when Process.Start throws, so the application exits either way.
			Application.Exit();
		}
	}
}
