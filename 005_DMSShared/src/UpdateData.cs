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
        private string fz;

        /// <summary>
        /// Version to check if has updates
        /// </summary>
        public string Version
        {
            get { return fz; }
            set { fz = value; }
        }

        /// <summary>
        /// Update Title
        /// </summary>
        private string ga;

        /// <summary>
        /// Update Title
        /// </summary>
        public string Title
        {
            get { return ga; }
            set { ga = value; }
        }

        /// <summary>
        /// Update Description
        /// </summary>
        private string gb;

        /// <summary>
        /// Update Description
        /// </summary>
        public string Description
        {
            get { return gb; }
            set { gb = value; }
        }

        /// <summary>
        /// Update updater
        /// </summary>
        private bool gc;

        /// <summary>
        /// Update updater
        /// </summary>
        public bool UpdateUpdater
        {
            get { return gc; }
            set { gc = value; }
        }

        /// <summary>
        /// UpdateData
        /// </summary>
        private Collection<UpdateFile> gd;

        /// <summary>
        /// UpdateData
        /// </summary>
        public Collection<UpdateFile> UpdateFiles
        {
            get { return gd; }
            set { gd = value; }
        }

        /// <summary>
        /// UpdateModules
        /// </summary>
        private Collection<UpdateFile> ge;

        /// <summary>
        /// UpdateModules
        /// </summary>
        public Collection<UpdateFile> UpdateModules
        {
            get { return ge; }
            set { ge = value; }
        }

        /// <summary>
        /// Patch file
        /// </summary>
        private PatchAppFile gf;

        /// <summary>
        /// Patch file
        /// </summary>
        public PatchAppFile PatchAppFile
        {
            get { return gf; }
            set { gf = value; }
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
