using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace DMS.Network
{
	/// <summary>
	/// Offline version of the update manager
	/// </summary>
	public class OfflineUpdateManager : UpdateManager
	{
		
		public override void Update()
		{
			base.Update();
			UpdateMode = Mode.Offline;
		}

		public override bool Update(string directory)
		{
			const string copier = "DMS.Copier.exe";
			
			string argument = directory;
			if (argument != null && argument.EndsWith("\\"))
				argument += "\\";
			
			try
			{
				Process.Start(copier, "\"" + argument + '\"');
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}
	}
}
