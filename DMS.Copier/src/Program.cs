using System;
using System.IO;
using DMS.Shared;

namespace DMS.Copier
{
	/// <summary>
	/// Started by the updater with the download folder of an update: copies each file that the
	/// folder's info.mgu lists to its destination under this program's folder.
	/// </summary>
	static class Program
	{
		static void Main(string[] args)
		{
			string folder = args[0];
			UpdateData data = XMLSerializer.ReadXML<UpdateData>(Path.Combine(folder, "info.mgu"));
			foreach (UpdateFile file in data.UpdateFiles)
			{
				file.HostPath = AppDomain.CurrentDomain.BaseDirectory;
				string target = Path.Combine(file.DestinationFullPath, file.Source);
				Directory.CreateDirectory(Path.GetDirectoryName(target));
				File.Copy(Path.Combine(folder, file.Source), target, true);
				Console.WriteLine(target);
			}
		}
	}
}
