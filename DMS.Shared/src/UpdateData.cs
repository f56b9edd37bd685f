using System;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// UpdateData 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5BC18DB9-3FDC-4F1B-BA66-2E79D0A7B1B5")]
    [ComVisible(false)]
    [Serializable]
    [XmlRoot]
    public class UpdateData
    {
        /// <summary>
        /// Version to check if has updates
        /// </summary>
        private string _version;

        /// <summary>
        /// Version to check if has updates
        /// </summary>
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// Update Title
        /// </summary>
        private string _title;

        /// <summary>
        /// Update Title
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Update Description
        /// </summary>
        private string _description;

        /// <summary>
        /// Update Description
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Update updater
        /// </summary>
        private bool _update_updater;

        /// <summary>
        /// Update updater
        /// </summary>
        public bool UpdateUpdater
        {
            get { return _update_updater; }
            set { _update_updater = value; }
        }

        /// <summary>
        /// UpdateData
        /// </summary>
        private Collection<UpdateFile> _update_files;

        /// <summary>
        /// UpdateData
        /// </summary>
        public Collection<UpdateFile> UpdateFiles
        {
            get { return _update_files; }
            set { _update_files = value; }
        }

        /// <summary>
        /// UpdateModules
        /// </summary>
        private Collection<UpdateFile> _update_modules;

        /// <summary>
        /// UpdateModules
        /// </summary>
        public Collection<UpdateFile> UpdateModules
        {
            get { return _update_modules; }
            set { _update_modules = value; }
        }

        /// <summary>
        /// Patch file
        /// </summary>
        private PatchAppFile _patch_app_file;

        /// <summary>
        /// Patch file
        /// </summary>
        public PatchAppFile PatchAppFile
        {
            get { return _patch_app_file; }
            set { _patch_app_file = value; }
        }

        /// <summary>
        /// If is a patch
        /// </summary>
        public bool Patch
        {
            // True exactly when PatchAppFile is set; there is no separate flag to keep in step.
            get {
                return !(this.PatchAppFile == null);
            
            }
        }
        /// <summary>
        /// Construtor
        /// </summary>
        public UpdateData()
        {
            // Both collections start empty so callers and XML reading can add to them without null
            // checks.
            UpdateFiles = new Collection<UpdateFile>();
            UpdateModules = new Collection<UpdateFile>();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="version">Version</param>
        /// <param name="title">Title</param>
        public UpdateData(string version, string title) :
            this(version, title, "")
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="version">Version</param>
        /// <param name="title">Title</param>
        /// <param name="description">Description</param>
        public UpdateData(string version, string title, string description) :
            this()
        {
            this.Version = version;
            this.Title = title;
            this.Description = description;
        }
    }
}
