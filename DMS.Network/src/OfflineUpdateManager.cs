using System;
using System.IO;
using DMS.Shared;
using System.Windows.Forms;

namespace DMS.Network
{
	/// <summary>
	/// Offline version of the update manager
	/// </summary>
	public class OfflineUpdateManager : UpdateManager
	{
		
		/// <summary>
		/// Runs the base no-op, then only marks the mode as Offline; copying happens in
		/// Update(string).
		/// </summary>
		public override void Update()
		{
			base.Update();
			UpdateMode = Mode.Offline;
		}

		/// <summary>
		/// Field-like overrides give this class its own handler lists, and Update(string) raises
		/// only these.
		/// </summary>
		public override event UpdateStartedEventHandler UpdateStarting;
		public override event UpdateCompletedEventHandler UpdateCompleted;
		public override event FileCopyStartedEventHandler FileCopyStarted;
		public override event FileCopyCompletedEventHandler FileCopyCompleted;

		/// <summary>
		/// Copies info.mgu and the files it lists from the update directory into the given download
		/// directory; the caller then starts DMS.Copier.exe on that directory.
		/// </summary>
		public override bool Update(string directory)
		{
			try
			{
				UpdateStarting?.Invoke();
				Directory.CreateDirectory(directory);
				// info.mgu is copied first so the download directory holds the listing the copied
				// files belong to.
				File.Copy(UpdateFile, Path.Combine(directory, "info.mgu"), true);
				Status.StatusMax = Data.UpdateFiles.Count;
				foreach (UpdateFile file in Data.UpdateFiles)
				{
					FileCopyStarted?.Invoke(this, file.Source);
					string target = Path.Combine(directory, file.Source);
					// Source may contain subfolders, so the target's parent is created before the
					// copy; existing files are overwritten.
					Directory.CreateDirectory(Path.GetDirectoryName(target));
					File.Copy(Path.Combine(UpdateDirectory, file.Source), target, true);
					// StatusValue rises once per file, so with 3 files it ends 3 above where it
					// started.
					Status.StatusValue++;
					FileCopyCompleted?.Invoke(this, file.Source);
				}
				UpdateCompleted?.Invoke();
				return true;
			}
			catch (Exception ex)
			{
				// Any failure returns false without UpdateCompleted; files copied before the
				// failure stay in place.
				return false;
			}
		}
	}
}
