using System;
using System.Windows.Forms;
using DMS.Shared;

namespace DMS.Checker
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Product settings are loaded before the form is built; the Checker constructor loads
			// them again.
			ProductSettings.Initialize();

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Passing true makes the form check for updates as soon as it is first shown.
			Application.Run(new Checker(true));
		}
	}
}
