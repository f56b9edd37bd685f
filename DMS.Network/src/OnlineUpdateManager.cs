using System;
using System.IO;
using System.Net;
using System.Reflection;
using DMS.Shared;

namespace DMS.Network
{
	/// <summary>
	/// Online version of the update manager: fetches info.mgu and the update's files over HTTP
	/// from the update address
	/// </summary>
	public class OnlineUpdateManager : UpdateManager
	{
		public override event FileDownloadCompletedEventHandler FileDownloading;
		public override event FileDownloadStartedEventHandler FileDownloaded;
		public override event UpdateStartedEventHandler UpdateStarting;
		public override event UpdateCompletedEventHandler UpdateCompleted;

		/// <summary>
		/// Downloads info.mgu into the update directory, then checks it
		/// </summary>
		public override bool RequireUpdate()
		{
			try
			{
				Directory.CreateDirectory(UpdateDirectory);
				using (WebClient client = new WebClient())
					client.DownloadFile(UpdateURL, UpdateFile);
			}
			catch (Exception ex)
			{
				Status = new UpdateStatus("NOT OK", true);
				Status.ExtraInfo.Add("ERROR", "DURING DOWNLOAD");
				Status.ExtraInfo.Add("CODE", ex.Message);
				FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
				return false;
			}
			return base.RequireUpdate();
		}

		/// <summary>
		/// Downloads the files info.mgu lists into the given download directory, next to a copy of
		/// info.mgu; the caller then starts DMS.Copier.exe on that directory.
		/// </summary>
		public override bool Update(string directory)
		{
			try
			{
				UpdateStarting?.Invoke();
				Directory.CreateDirectory(directory);
				File.Copy(UpdateFile, Path.Combine(directory, "info.mgu"), true);
				Status.StatusMax = Data.UpdateFiles.Count;
				using (WebClient client = new WebClient())
					foreach (UpdateFile file in Data.UpdateFiles)
					{
						UpdateEventArgs e = new UpdateEventArgs(file);
						FileDownloading?.Invoke(this, e);
						string target = Path.Combine(directory, file.Source);
						Directory.CreateDirectory(Path.GetDirectoryName(target));
						client.DownloadFile(new Uri(new Uri(UpdateURL), file.Source), target);
						Status.StatusValue++;
						FileDownloaded?.Invoke(this, e);
					}
				UpdateCompleted?.Invoke();
				return true;
			}
			catch (Exception ex)
			{
				FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
				return false;
			}
		}
	}
}
