using System;
using System.IO;
using System.Configuration;
using System.Windows.Forms;
using DMS.Shared;
using System.Xml.Serialization;using System.Reflection;



namespace DMS.Network
{
	/// <summary>Handles updates to DMS</summary>
	public class UpdateManager
	{
        #region events
        /// <summary>Event fired while an update file is downloading</summary>
        public virtual event FileDownloadCompletedEventHandler FileDownloading;
        /// <summary>Event fired when an update file has been downloaded</summary>
        public virtual event FileDownloadStartedEventHandler FileDownloaded;
        /// <summary>Event fired when an update has completed</summary>
        public virtual event UpdateCompletedEventHandler UpdateCompleted;
        /// <summary>Event fired when an update has begun</summary>
        public virtual event UpdateStartedEventHandler UpdateStarting;
        /// <summary>Event fired when a file copy has begun</summary>
        public virtual event FileCopyStartedEventHandler FileCopyStarted;
        /// <summary>Event fired when a file copy has completed</summary>
        public virtual event FileCopyCompletedEventHandler FileCopyCompleted;
        /// <summary>Event fired when patching has finished or could not run</summary>
        public virtual event UpdateCompletedEventHandler PatchCompleted;
        /// <summary>Event fired when patching has begun</summary>
        public virtual event UpdateStartedEventHandler PatchStarted;
        #endregion events

        /// <summary>
        /// Source of the update
        /// </summary>
        public enum Mode
        {
            Online = 0,
            Offline = 1,
            Check = 2,
        }

        protected UpdateManager.Mode UpdateMode { get; set; }
        protected string UpdateUrlOrPath { get; set; }
		/// <summary>
		/// Url of deployed update
		/// </summary>
		protected string UpdateURL { get; set; }

		/// <summary>
		/// Update direcotry
		/// </summary>
		protected string UpdateDirectory { get; set; }

		/// <summary>
		/// File by which update is acheived
		/// </summary>
		protected string UpdateFile { get; set; }

		/// <summary>
		/// Location DMS was started from
		/// </summary>
		protected string StartupPath { get; set; }

		/// <summary>
		/// Location of Downloaded update
		/// </summary>
		protected string DownloadPath { get { return Path.Combine(this.HostPath, "Update"); } }

		/// <summary>
		/// Path to DMS
		/// </summary>
		protected string DMSPath { get; set; }

		/// <summary>
		/// Data of the XML
		/// </summary>
		public UpdateData Data { get; set; }

        private UpdateStatus _status;
		/// <summary>
		/// Status of the updater
		/// </summary>
		public UpdateStatus Status
		{
			get { return _status; }set { _status = value;; }
		}

		/// <summary>
		/// Gets the DMS path
		/// </summary>
		public string HostPath { get; set; }


		/// <summary>
		/// Gets DMS version
		/// </summary>
		public Version CurrentVersion { get; set; }

		/// <summary>
		/// Gets update Version
		/// </summary>
		public Version UpateVersion { get; private set; }

		/// <summary>
		/// Indicates if DMS.Update need to be updated
		/// </summary>
		public bool UpdateUpdater { get; private set; }

        public UpdateManager()
        {
            // Setup replaces Status, reads the update URL and paths, and reads the version from
            // DMS.exe if it exists.
            this.Setup();
        }

        private void Setup()
        {
            ProductSettings.Initialize();

            // Status of check
            this.Status = new UpdateStatus();

            // Url
            this.UpdateURL = (ConfigurationManager.AppSettings["ProductUpdateURL"] ?? ProductSettings.ProductUpdateURL) + "info.mgu";

            //startup path
            this.StartupPath = Application.StartupPath;
            this.UpdateDirectory = Path.Combine(this.StartupPath, "Update");
            this.UpdateFile = Path.Combine(this.UpdateDirectory, "info.mgu");
            this.DMSPath = Path.Combine(this.StartupPath, "DMS.exe");
            // Path to DMS
            this.HostPath = this.StartupPath;
            
            // Obtain current DMS Version
            this.CurrentVersion = File.Exists(this.DMSPath) ? Assembly.LoadFile(this.DMSPath).GetName().Version : new Version("0.0.0.0");
            this.UpateVersion = (this.Data != null) ? new Version(this.Data.Version) : new Version("0.0.0.0");
        }

        public UpdateManager(UpdateData data)
            : this()
        {
            this.Data = data;
            // this() already ran Setup; running it again once Data is set takes UpateVersion from
            // data.Version and starts a fresh Status.
            Setup();
        }

		public UpdateManager(Mode updateMode, string updateUrlOrPath)
            : this()
        {
			UpdateMode = updateMode;
			UpdateUrlOrPath = updateUrlOrPath;
			// Setup resets UpdateDirectory and UpdateFile to StartupPath\Update, so the override
			// below must come after it.
			Setup();
			// In Offline and Check modes the given path is a directory holding info.mgu; Online
			// keeps the default paths.
			if (UpdateMode != Mode.Online)
			{
				UpdateDirectory = updateUrlOrPath;
				UpdateFile = Path.Combine(UpdateDirectory, "info.mgu");
			}
		}

		/// <summary>
		/// Determines whether DMS needs to be updated
		/// </summary>
		/// <returns>Returns a value indicating whether an update is available</returns>
		public bool UpdateAvailable { get { return this.RequireUpdate(); } }

        #region Boolean
        /// <summary>
        /// Determine whether DMS has been notified for newer version
        /// </summary>
        public bool SeenNewVersion { get; private set; }

		public virtual bool Update(string directory)
		{
			return false;
		}
		/// <summary>
		/// Updates DMS to new version
		/// </summary>
		public virtual void Update()
		{

		}

		/// <summary>
		/// Patches DMS
		/// </summary>
        public virtual void Patch()
        {
            try
            {
                // info.mgu is read again here rather than reusing Data; a read failure lands in
                // the outer catch, which raises PatchCompleted.
                this.Data = XMLSerializer.ReadXML<UpdateData>(this.UpdateFile);
                if (this.Data.Patch && this.Data.PatchAppFile.Source != null)
                {
                    // The patch app path resolves against HostPath, not the update directory.
                    string PatchApp = Path.Combine(this.HostPath, this.Data.PatchAppFile.Source);
                    if (File.Exists(PatchApp))
                    {
                        try
                        {
                            if (PatchStarted != null) PatchStarted();
                            Assembly patchAssembly = Assembly.LoadFile(PatchApp);
                            Type[] types = patchAssembly.GetTypes();
                            foreach (Type t in types)
                            {
                                // The interface name matches ignoring case, and the type must also
                                // sit in the DMS.Patcher namespace; every such type gets its own
                                // instance and run.
                                if (t.GetInterface("DMS.Shared.IPatcher", true) != null)
                                {
                                    if (
                                        (
                                           t.Namespace == "DMS.Patcher"
                                        )
                                    )
                                    {
                                        // No constructor arguments are passed, so the type needs a
                                        // parameterless constructor.
                                        IPatcher patcher = (IPatcher)patchAssembly.CreateInstance(t.FullName, true,
                                        BindingFlags.CreateInstance, null, null, null, null);
                                        patcher.StatusChanged += new GenericObjectStatusEventHandler(_patchapp_StatusChanged);
                                        patcher.RunPatchCompleted += new GenericObjectStatusEventHandler(_patchapp_RunPatchCompleted);
                                        // The run is asynchronous; PatchCompleted comes later from
                                        // _patchapp_RunPatchCompleted, not from this method.
                                        patcher.RunPatchAsync();
                                    }
                                }
                            }
                        }
                        catch { if (PatchCompleted != null) PatchCompleted(); }
                    }
                    else
                    {
                        // No patch app on disk: completion is reported so listeners are not left
                        // waiting.
                        if (PatchCompleted != null) PatchCompleted();
                    }
                }
                else
                {
                    if (PatchCompleted != null) PatchCompleted();
                }
            }
            catch
            {
                if (PatchCompleted != null)
                    PatchCompleted();
            }
        }
        /// <summary>
        /// Set only when a patcher reports that its run completed.
        /// </summary>
        protected bool _patch_complete = false;
        private void _patchapp_RunPatchCompleted(object sender, GenericObjectEventArgs e)
        {
            this._patch_complete = true;
            if (PatchCompleted != null) PatchCompleted();
        }

        private void _patchapp_StatusChanged(object sender, GenericObjectEventArgs e)
        {
        }

		/// <summary>
		/// Determines whether DMS requires updating
		/// </summary>
		/// <returns>Indicating wether update is required  (true/false)</returns>
        public virtual bool RequireUpdate()
        {
            // Without a connection, info.mgu is not read and the result is false, with TITLE,
            // FAULT and STATUS in ExtraInfo.
            if (!Network.HasInternetConnection)
            {
                this.Status = new UpdateStatus("NOT OK", false);
                this.Status.ExtraInfo.Add("TITLE", "ERROR");
                this.Status.ExtraInfo.Add("FAULT", "INTERNET CONNECTION");
                this.Status.ExtraInfo.Add("STATUS", "UNAVAILABLE");

            	return false;
            }
            try
            {
                // Create directory is it doesnt exist
                if (!Directory.Exists(this.UpdateDirectory))
                    Directory.CreateDirectory(this.UpdateDirectory);

                // Load information about program update
                this.Data = XMLSerializer.ReadXML<UpdateData>(this.UpdateFile);

                // A fresh Status is created before the ExtraInfo keys are added, so each key is
                // added once.
                this.Status = new UpdateStatus("OK", false);
                this.UpdateUpdater = this.Data.UpdateUpdater; // Determine whether Updater should be updated
                this.UpateVersion = new Version(this.Data.Version);    // Get version obtained from the update info

                bool canUpdate = this.UpateVersion > this.CurrentVersion;
                this.Status.ExtraInfo.Add("UPDATE REQUIRED", canUpdate ? "YES" : "NO");
                if (canUpdate)
                {
                    this.Status.ExtraInfo.Add("TITLE", this.Data.Title);
                    this.Status.ExtraInfo.Add("DESC", this.Data.Description);
                }
                this.Status.ExtraInfo.Add("CURRENT VERSION", this.CurrentVersion.ToString());
                this.Status.ExtraInfo.Add("UPDATE VERSION", this.Data.Version.ToString());
                // File entries are numbered from 1 and hold Destination joined with Source, e.g.
                // "FILE 1" = bin\a.dll.
                if (canUpdate)
                    for (int i = 0; i < this.Data.UpdateFiles.Count; i++)
                        this.Status.ExtraInfo.Add("FILE " + (i + 1), Path.Combine(this.Data.UpdateFiles[i].Destination, this.Data.UpdateFiles[i].Source));
                
                // This builds a backward compatible update txt file
                this.BuildLegacyUpdateFile();

                return canUpdate;
            }
            catch (Exception ex)
            {
                // The result is false here too; Status is what tells a failed check apart from "no
                // update".
                this.Status = new UpdateStatus("NOT OK", true);
                this.Status.ExtraInfo.Add("UPDATE", "NOT SURE");
                this.Status.ExtraInfo.Add("ERROR", "DURING CHECK");
                // CODE is an empty string unless the message contains "404".
                this.Status.ExtraInfo.Add("CODE", ex.Message.Contains("404") ? "- ERROR (404)" : "" );
                FileSystemLogger.WriteLog(System.Reflection.MethodBase.GetCurrentMethod(), ex, DateTime.Now);
                return false;
            }
        }

		/// <summary>
		///  Building a legacy update info file from XML to support older versions of DMS.Updater
		/// </summary>
        public void BuildLegacyUpdateFile(UpdateData data, string destination)
        {
            // Write failures are swallowed, so RequireUpdate's result never depends on info.txt.
            try
            {
                string path = Path.Combine(destination, "info.txt");
                using (StreamWriter fs = new StreamWriter(path, false))
                {
                    fs.WriteLine("{0}>{1}>{2}", data.Version, data.UpdateUpdater.ToString(), data.Title);
                    foreach (UpdateFile file in data.UpdateFiles)
                    {
                        // Destination "bin" and Source "a.dll" give "\bin\>a.dll"; only an empty
                        // Destination drops the second backslash, giving "\>a.dll".
                        fs.WriteLine(@"\{0}{1}>{2}", file.Destination, (file.Destination == string.Empty) ? "" : @"\", file.Source);
                    }
                    fs.Close();
                }
            }
            catch { }
        }
        private void BuildLegacyUpdateFile()
        {
            // info.txt is written next to info.mgu in UpdateDirectory.
            this.BuildLegacyUpdateFile(this.Data, this.UpdateDirectory);
        }
        #endregion Boolean
	}
}
