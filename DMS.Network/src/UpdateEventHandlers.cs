using DMS.Shared;

namespace DMS.Network
{
	/// <summary>Handles the start of an update or a patch</summary>
	public delegate void UpdateStartedEventHandler();
	/// <summary>Handles the end of an update or a patch</summary>
	public delegate void UpdateCompletedEventHandler();
	/// <summary>Handles the start of a file download</summary>
	public delegate void FileDownloadStartedEventHandler(UpdateManager sender, UpdateEventArgs e);
	/// <summary>Handles the end of a file download</summary>
	public delegate void FileDownloadCompletedEventHandler(UpdateManager sender, UpdateEventArgs e);
	/// <summary>Handles the start of a file copy</summary>
	public delegate void FileCopyStartedEventHandler(UpdateManager sender, string filename);
	/// <summary>Handles the end of a file copy</summary>
	public delegate void FileCopyCompletedEventHandler(UpdateManager sender, string filename);
}
