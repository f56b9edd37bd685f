/*
 * Collects index field values for one cabinet and saves a chosen image, other files, or both as a
 * new document. The constructor stores the cabinet, image path and attachments both in fields and
 * in the shared Globus state. Load builds the input panel and restores remembered field values,
 * and Shown fills its combo boxes and can open a file picker. Picking files refreshes
 * Globus.ImageFilename and Globus.OtherFilenames and copies them back into the fields. The Save
 * button validates, remembers memory fields and runs SaveFiles, which shapes the document and
 * attachments and adds it through DocumentManager. Anything reading ControlsPanel needs Setup to
 * have run first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using DMS.Checker;
using DMS.Core;
using DMS.Components;
using DMS.Components.Toolkit;
using DMS.Shared;
using DMS.Imaging;
using DMS.Forms.Helper;
using DMS.Network;

namespace DMS.Forms
{
    public partial class Save : KryptonForm, ISaveForm
    {
        public enum DocumentSource
        {
            Scanner = 0,
            FileSystem = 1
        }

        /// <summary>
        /// Saves already used, read from system configuration only when the product is
        /// unregistered; SetSaveLimit shows the remaining count and a successful save writes this
        /// value plus one back.
        /// </summary>
        private int _saves_count = 0;
        private DocumentSource _documentsource = DocumentSource.FileSystem;
        

        public event EventHandler DocumentCreated;
        private bool IsRegisteredProduct { get; set; }
        private bool EnableMMMMode { get; set; }

        /// <summary>
        /// Chains to the three-argument constructor with no cabinet, an empty image path and an
        /// empty attachment list, which in turn selects the Scanner source and no automatic file
        /// dialog.
        /// </summary>
        public Save()
            : this(null, "", new Collection<IAttachment>())
        {
            Globus.PreviousSource = _documentsource;
        }
        /// <summary>
        /// Chains with DocumentSource.Scanner and launchopen false, so Load hides the Browse button
        /// and Shown does not open the file dialog.
        /// </summary>
        public Save(ICabinet cabinet, string imagefilename, Collection<IAttachment> otherfilenames)
            : this(cabinet, imagefilename, otherfilenames, DocumentSource.Scanner, false)
        {
        }

        /// <summary>
        /// InitializeComponent must run first because Load and Setup use the designer controls. The
        /// image path and attachments go into Globus as well as into fields, so SetUpFile, cancel
        /// and the file dialog handler work on the same shared values.
        /// </summary>
        public Save(ICabinet cabinet, string imagefilename, Collection<IAttachment> attachments, DocumentSource documentsource, bool launchopen)        
        {
            // Required to initialize variables
            InitializeComponent();

            //Set Tag just to be able to record cabinet in Save form
            this.Tag = cabinet;
            _cabinet = cabinet;
            Globus.ImageFilename = imagefilename;
            Globus.OtherFilenames = attachments;
            Globus.PreviousSource = _documentsource;

            _image_filename = imagefilename;
            _attachments = attachments;
            _documentsource = documentsource;
            _launch_open_file = launchopen;
        }
        private void Save_Resize(object sender, EventArgs e)
        {            
        }
        private void Save_Load(object sender, EventArgs e)
        {
            // If Globus.SetupHeaderPanel leaves the header hidden, the controls panel is moved up
            // to the top of the form.
            Globus.SetupHeaderPanel(this, _hdp_header);
           
            if (!_hdp_header.Visible)
            {
                _pan_controls.Top = 5;
            }

            _hdp_header.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__add_document"].GetHicon());
            this.Icon = _hdp_header.Icon;
            _tsb_option.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__folder", 16, 16];
            _hdp_header.SubTitle = string.Format(CultureInfo.CurrentUICulture, "Save Files To {0}", _cabinet.DisplayName);
            _mnu_cabinet.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet", General.__16x16];

            Globus.PreviousForm = this;
            Globus.App_Mode = Globus.ApplciationMode.Save;

            if (_documentsource == DocumentSource.Scanner)
            { 
                _tsb_option.Visible = false;
            }
             
            Point preloc = Globus.PreviousFormLocation;
            // Manual start position is needed for the assigned Location to take effect when the
            // form is shown, so each save form opens where the last one closed.
            this.StartPosition = FormStartPosition.Manual;
            this.Location = Globus.PreviousFormLocation;

             //restore all windows back to normal since this form is "modal"
            if (this.MdiParent != null)
            {
                foreach (Form form in this.MdiParent.MdiChildren) form.WindowState = FormWindowState.Normal;
            }

            // The order matters: SetSaveLimit reads the registration flag that SaveFiles later
            // relies on, and Setup builds the input panel and then reloads memory fields into it.
            SetSaveLimit();
            CreateCabinetDropDownMenu();
            EnableMMMMode = Convert.ToBoolean(Globus.GetSystemConfiguration<object>(SystemSettingTitles.EnableMMMFile));
            Setup();
            Globus.RegisterIntercepters(this);
        }

        /// <summary>
        /// The temporary image is deleted unless App_Mode is Transition. After a successful save,
        /// SaveFiles sets App_Mode to Idle before closing, so the image is removed here only after
        /// it has been copied into the indexed path.
        /// </summary>
        private void Save_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Globus.App_Mode != Globus.ApplciationMode.Transition)
                if (File.Exists(_image_filename)) File.Delete(_image_filename);

            Globus.SaveForm = null;
            Globus.PreviousFormLocation = this.Location;
            Globus.App_Mode = Globus.ApplciationMode.Idle;
        }
        /// <summary>
        /// Each dropped path that exists overwrites CandidateTiffImagePath, so with several
        /// existing files the last one wins; paths that do not exist are ignored.
        /// </summary>
        private void Save_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] filenames = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string s in filenames)
                {
                    if (File.Exists(s))
                    {
                        CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath = s;
                        _pan_controls.Size = new Size(320, 220);
                    }
                }
            }
        }

        private void Save_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect; any other data shows the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void Save_Shown(object sender, EventArgs e)
        {
            FormSetupManager fs = new FormSetupManager();
            // Combo boxes are filled here rather than in Load because the input panel (_panel) is
            // only created by Setup during Load.
            fs.FillComboBoxes(_cabinet, _panel);

            if (_launch_open_file)
            {
                GetFiles();
            }
        }

        private void Save_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same path as clicking Save, including validation.
            if (e.KeyCode == Keys.Enter) _btn_save_document.PerformClick();
        }

        private void Save_Activated(object sender, EventArgs e)
        {
            // Each activation records this form as the current save form in Globus; FormClosing
            // sets it back to null.
            Globus.SaveForm = this;
        }

        #region Privates
        /// <summary>
        /// ImageOnly, OtherOnly and ImageAndOther assume _attachments is not null, which
        /// NormalizeVars ensures. When there is no image and no attachments, all three are false;
        /// SaveFiles handles that case before using them.
        /// </summary>
        private bool ImageOnly
        {
            get
            {
                return _image_filename != "" && _attachments.Count == 0;
            }
        }
        private bool OtherOnly
        {
            get
            {
                return _image_filename == "" && _attachments.Count > 0;
            }
        }
        private bool ImageAndOther
        {
            get
            {
                return _image_filename != "" && _attachments.Count > 0;
            }
        }  
        #endregion

        /// <summary>
        /// Only passed on to Globus.LaunchSave when the user switches cabinet, so the new save form
        /// gets the same handler.
        /// </summary>
        public EventHandler SaveEventHandler { private get; set; }
        private void SetSaveLimit()
        {
            IsRegisteredProduct = Globus.GetSystemConfiguration<bool>(SystemSettingTitles.Registered);

            if (IsRegisteredProduct == false)
            {
                _saves_count = Convert.ToInt32(Globus.GetSystemConfiguration<object>(SystemSettingTitles.SaveCount));
                int max_saves = Convert.ToInt32(Globus.GetSystemConfiguration<object>(SystemSettingTitles.MaximumRecords));
                // Example: SaveCount 3 and MaximumRecords 50 show "47 of 50". A registered product
                // shows an empty label.
                _lbl_count.Text = string.Format(CultureInfo.CurrentUICulture, "{0} of {1}", max_saves - _saves_count, max_saves);
            }
            else
                _lbl_count.Text = "";
        }
        /// <summary>
        /// Rebuilds the input panel from scratch, so calling it again discards any values already
        /// typed.
        /// </summary>
        private void Setup()
        {
            _pan_controls.Controls.Clear();
            if (_documentsource == DocumentSource.Scanner) this.Opacity = 0.9; 
            this.Text = "Save Into " + _cabinet.DisplayName;
            
            bool has_header = Globus.GetUserConfiguration<bool>(UserSettingTitles.DisplayFormCabinetHeadersInSave);
            // ProductSettings.UseWinControls chooses between the two SetupInputPanel overloads.
            if (ProductSettings.UseWinControls) _panel = new FormSetupManager().SetupInputPanel(_cabinet, FormType, has_header, false, "", "",true); 
            else _panel = new FormSetupManager().SetupInputPanel(_cabinet,FormType, has_header);           

            _panel.Dock = DockStyle.Fill;
            _pan_controls.SuspendLayout();
            _pan_controls.Controls.Add(_panel);
            _pan_controls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Example: a panel bottom of 200 with a 52-pixel header gives a form height of 332,
            // and the controls panel becomes 332 - 60 - 12 = 260.
            this.Height = _panel.Bottom + _hdp_header.Height + 80;
            _pan_controls.Height = this.Height - 60;
            _pan_controls.Height -= 12;
            _pan_controls.AutoScrollMargin = new Size(20, 100);

            // If the form would reach within 100 pixels of the bottom of the primary screen's
            // working area, the panel scrolls instead: it loses 100 pixels of height, the form
            // gets 70 pixels wider and 250 pixels shorter.
            if (this.Bottom > Screen.PrimaryScreen.WorkingArea.Bottom - 100)
            {
                _pan_controls.AutoScrollMinSize = new Size(_pan_controls.Width, _pan_controls.Height);
                _pan_controls.AutoScroll = true;
                _pan_controls.Height -= 100;
                this.Width += 70;
                this.Height -= 250;
            }
            else
            {
                _pan_controls.AutoScroll = false;
            }
            // Whatever size was computed above becomes the minimum, so the user can enlarge the
            // form but not shrink it.
            this.MinimumSize = this.Size;

            _pan_controls.ResumeLayout(true);
            LoadMemoryFieldValues();
        }

        private void SaveFiles()
        {
            Form frm_wait = Globus.ShowStatus("Saving Files. Please Wait...");
            IDocument doc = null;
            NormalizeVars();

            // With no image and no attachments, the form warns and closes itself instead of only
            // returning.
            if(_image_filename == string.Empty && _attachments.Count<=0)
            {
                DMSMessage.ShowMessage("No files have been selected or found. Please make sure you have selected the file(s) you wish to save and try again", "DMS 5", "File Not Saved", MessageResponseType.Warning);
                frm_wait.Close();
                this.Close();
                return;
            }

            Collection<DataParameter> coll = GetDataItems();
            
            int empty_fields = 0;
            foreach (DataParameter dp in coll)
            {
                if (dp.Value.ToString() == string.Empty) empty_fields++;
            }
            // A cabinet with no fields also lands here, because 0 empty fields equals a count of
            // 0.
            if (empty_fields == coll.Count)
            {
                DMSMessage.ShowMessage("You must fill in at least 1 field ", "DMS 5", "No Fields Filled", MessageResponseType.Warning);
                frm_wait.Close();
                return;
            }

            // Default document type for the container format, used when MMM mode is on or when
            // other files cannot stand alone.
            string type = ".MMM"; 
            doc = CreateDocumentTemplate();
            
            if (ImageOnly)
            {
                // In MMM mode the image becomes a "Main File" attachment whose Tag carries the
                // image path and the document becomes .MMM. Without MMM the document stays .TIF
                // with the image path in its Tag and has no attachments.
                if (EnableMMMMode)
                {                    
                    _attachments = new Collection<IAttachment>();
                    IAttachment _attachment2 = new Attachment("", "Main File", "", DateTime.Now, CoreSingletonManager.CoreGlobals.Current_User.ID, doc.Type, doc.PageCount);
                    _attachment2.Tag = doc.Tag;
                    _attachments.Add(_attachment2);

                    doc.Attachments = _attachments;
                    doc.Type = type;
                }
            }
            else if (ImageAndOther)
            {
                // With MMM the image is inserted first, as "Main File", ahead of the other files.
                // Without MMM the document stays .TIF and the other files go along as attachments.
                if (EnableMMMMode)
                {
                    IAttachment _attachment2 = new Attachment("", "Main File", "", DateTime.Now, CoreSingletonManager.CoreGlobals.Current_User.ID, doc.Type, doc.PageCount);
                    _attachment2.Tag = doc.Tag;
                    _attachments.Insert(0, _attachment2);
                    doc.Type = type;
                }

                doc.Attachments = _attachments;
            }
            else if (OtherOnly)
            {
                // Without MMM, a single attachment of a compatible type becomes the document
                // itself: its type and Tag are used and no attachments are added. In every other
                // case the document is .MMM and carries all the attachments.
                bool skip_first_attachment_type =true;

                if (!EnableMMMMode)
                {
                    if (DMSFileType.IsCompatibleType(_attachments[0].Type) && _attachments.Count == 1)
                    {
                        type = _attachments[0].Type;
                        skip_first_attachment_type = false;
                    }
                }

                doc.Type = type;
                doc.PageCount = 1;
                doc.Tag = _attachments[0].Tag; 
                doc.Attachments = new Collection<IAttachment>();

                if (skip_first_attachment_type)
                {
                    for (int i = 0; i < _attachments.Count; i++)
                    {
                        doc.Attachments.Add(_attachments[i]);
                    } 
                }
            }

            doc.DataItems = coll;

            try
            {
                // Add takes the document by ref, and the ID read afterwards is used to build the
                // stored file path. When Add returns null nothing else happens here and the form
                // stays open.
                if (new DocumentManager().Add(ref doc) != null)
                {
                    string indexw = doc.ID;
                    string u = doc.Type;
                    // Example: IndexedPath "D:\Idx", cabinet name "HR" and ID "17" give
                    // "D:\Idx\HR\17".
                    string w = CoreSingletonManager.CoreGlobals.Paths.IndexedPath + @"\" + _cabinet.Name + @"\" + indexw;
                   
                    SlimDocument = new SlimDocument(indexw, w, _cabinet.ID, u);

                    if (!IsRegisteredProduct)
                        Globus.AddConfiguration<string>(SystemSettingTitles.SaveCount.ToString(), (_saves_count + 1).ToString());

                    this.DialogResult = DialogResult.Yes;

                    // If a file already sits at the indexed path, the temporary image is just
                    // deleted, ignoring failures. Otherwise it is copied there with overwrite set
                    // to false.
                    if (File.Exists(w))
                    {
                        try { File.Delete(_image_filename); }
                        catch {}
                    }
                    else
                    {
                        FileSystem.CopyFile(_image_filename, w, false);
                    }

                    // Clearing the shared image path stops a later cancel or file pick from
                    // deleting a file that has already been saved.
                    Globus.ImageFilename = "";

                    if (DocumentCreated != null) DocumentCreated(this, null);
                    Globus.App_Mode = Globus.ApplciationMode.Idle;

                    frm_wait.Close();
                    this.Close();
                }
            }
            finally
            {
                frm_wait.Close();
            }
        }

        /// <summary>
        /// Reads each field's value from the control named "__cnt_" plus the field name, normalised
        /// by ValidateFieldValue. The list follows the order of _cabinet.Fields.
        /// </summary>
        private Collection<DataParameter> GetDataItems()
        {
            Collection<DataParameter> list = new Collection<DataParameter>();
           
            Control ctrl;
            string column_value = null;

            foreach (Field _field in _cabinet.Fields)
            {
                ctrl = ControlsPanel.Controls["__cnt_" + _field.Name];
                column_value = ctrl.Text;
                column_value = ValidateFieldValue(_field, column_value); 
                list.Add(new DataParameter(new DataColumn(_field.Name), column_value));
            }
            
            return list;
        }
        
        /// <summary>
        /// Memory field values are stored per cabinet name. A new save replaces that cabinet's
        /// whole dictionary rather than merging into it.
        /// </summary>
        private void SaveMemoryFieldsValues()
        {
            Dictionary<string,string> memory_field = new Dictionary<string,string>();
            string column_value = null;
            Control ctrl;

            foreach (Field _field in _cabinet.Fields)
            {
                if (_field.IsMemoryField)
                {
                    ctrl = ControlsPanel.Controls["__cnt_" + _field.Name];
                    column_value = ctrl.Text;

                    column_value = ValidateFieldValue(_field, column_value); 
                    memory_field.Add(_field.Name, column_value);
                }
            }

            if (Globus.MemoryFieldValues.Keys.Contains(_cabinet.Name))
                Globus.MemoryFieldValues[_cabinet.Name] = memory_field;
            else
                Globus.MemoryFieldValues.Add(_cabinet.Name, memory_field);
        }
        /// <summary>
        /// Runs at the end of Setup, after the field controls exist; values are looked up by field
        /// name in the stored dictionary.
        /// </summary>
        private void LoadMemoryFieldValues()
        {
            //load memory fields for this cabinet -least priority
            if (Globus.MemoryFieldValues.Keys.Contains(_cabinet.Name))
            {
                Dictionary<string, string> memory_fields = Globus.MemoryFieldValues[_cabinet.Name];
                foreach (Field _field in _cabinet.Fields)
                {
                    if (_field.IsMemoryField)
                    ControlsPanel.Controls["__cnt_" + _field.Name].Text = memory_fields[_field.Name];
                }
            }
        }
        private IDocument CreateDocumentTemplate()
        {
            // Starts as an unsaved .TIF document with an empty ID, taking its page count from the
            // image file; SaveFiles then changes the type and attachments.
            IDocument doc = new Document("", _cabinet.ID, false, DateTime.Now, DateTime.Today, CoreSingletonManager.CoreGlobals.Current_User.ID,".TIF", Imaging.FileManager.GetPageCount(_image_filename)); 
            doc.Visible = true;
            doc.Tag = _image_filename; 
            doc.State = string.Empty;
            return doc;
        }
        private void NormalizeVars()
        {
            // Lets the ImageOnly, OtherOnly and ImageAndOther checks compare against "" and read
            // Count without null checks.
            if ( _attachments == null) _attachments = new Collection<IAttachment>();
            if (_image_filename == null) _image_filename = "";
        }
        private void CreateCabinetDropDownMenu()
        {
            Collection<ICabinet> cbs = new CabinetManager().GetAll(false);
            ToolStripMenuItem mnu;

            foreach (ICabinet cb in cbs)
            {
                // Cabinets the user may not view are skipped. Each menu item keeps its cabinet in
                // Tag for _cabinet_menu_Click.
                if (CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewCabinet, cb.ID) == false)
                {
                    //user is denied view access
                }
                else
                {
                    mnu = new ToolStripMenuItem();
                    mnu.Click += new EventHandler(_cabinet_menu_Click);
                    mnu.Tag = cb;
                    mnu.Text = cb.DisplayName + "...";
                    mnu.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet", 16, 16];
                    _mnu_cabinet.DropDownItems.Add(mnu);
                }
            }
        }

        /// <summary>
        /// Input that does not parse for the field's type becomes "", and fields of other types
        /// pass through unchanged. Examples: Integer " 42 " gives "42", YesNo "yes" gives ""
        /// because bool.TryParse accepts only true or false, and dates are rewritten in the current
        /// culture's short date format.
        /// </summary>
        private static string ValidateFieldValue(Field _field, string _input)
        {      
            if (_field.DataType.CodeName == DMSDataType.InternalName.Datetime)
            {
                DateTime d;
                if (!DateTime.TryParse(_input, out d)) _input = "";
                else
                    _input = d.ToShortDateString();
            }
            if (_field.DataType.CodeName == DMSDataType.InternalName.Number)
            {
                decimal d;
                if (!decimal.TryParse(_input, out d)) _input = "";
                else _input = d.ToString();
            }
            if (_field.DataType.CodeName == DMSDataType.InternalName.YesNo)
            {
                bool b;
                if (!bool.TryParse(_input, out b)) _input = "";
                else _input = b.ToString();
            }
            if (_field.DataType.CodeName == DMSDataType.InternalName.Integer)
            {
                int i;
                if (!int.TryParse(_input, out i)) _input = "";
                else _input = i.ToString();
            }
            return _input;
        }
        public void SetUpFile()
        {
            try
            {
                // Example: an image plus 2 other files shows "1 Image & 2 Others Files". Any
                // exception is swallowed, leaving the label and fields as they were.
                _lbl_info.Text = string.Format(CultureInfo.CurrentUICulture, "{0}{1}", Globus.ImageFilename != "" ? "1 Image & " : "", Globus.OtherFilenames.Count > 0 ? Globus.OtherFilenames.Count + " Others Files" : "");
                _attachments = Globus.OtherFilenames;
                _image_filename = Globus.ImageFilename;
            }
            catch
            { }
        }
        private void GetFiles()
        {           
            // The chosen files are handled in dialog_FileOk, not through the ShowDialog result, so
            // cancelling the dialog leaves the current files untouched.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.FileOk += new CancelEventHandler(dialog_FileOk);
                dialog.CheckFileExists = true;
                dialog.CheckPathExists = true;
                dialog.ValidateNames = true;
                dialog.Multiselect = true;
                dialog.Filter = "All Files (*.*)|*.*";

                dialog.ShowDialog(this);
            }
        }
        
        private System.Drawing.Image _image;
        private bool _launch_open_file;
        private string _image_filename;
        private Collection<IAttachment> _attachments;

        private void _btn_save_document_Click(object sender, EventArgs e)
        {
            // Memory fields are remembered before SaveFiles, so they are kept even when the save
            // then stops on a warning.
            if (new FormSetupManager().ValidateForm(ControlsPanel, _cabinet.Fields))
            {
                SaveMemoryFieldsValues();
                SaveFiles();
            }
        }
        private void _btn_cancel_Click(object sender, EventArgs e)
        {
            // Deletes the shared temporary image and clears both shared file lists so a later save
            // form does not pick them up.
            try { File.Delete(Globus.ImageFilename); }
            catch { }
            Globus.ImageFilename = "";
            if(Globus.OtherFilenames!=null) 
                Globus.OtherFilenames.Clear();
            this.DialogResult = DialogResult.Cancel;
            this.Close();            
        }
        private void _btn_clear_Click(object sender, EventArgs e)
        {
            Control ctrl;
            // Every field control of the cabinet has its text cleared.
            foreach (Field _field in _cabinet.Fields)
            {
                ctrl = ControlsPanel.Controls["__cnt_" + _field.Name];
                ctrl.Text = string.Empty;
            }
        }
        private void _mnu_browse_Click(object sender, EventArgs e)
        {
            GetFiles();
        }
        private void _mnu_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void _mnu_add_file_Click(object sender, EventArgs e)
        {
            
        }

        #region Events
        private void dialog_FileOk(object sender, CancelEventArgs e)
        {
            OpenFileDialog dialog = sender as OpenFileDialog;
            // The previous temporary image is removed before the new selection replaces it; a
            // missing file is ignored.
            try { File.Delete(Globus.ImageFilename); }
            catch { }

            Globus.OtherFilenames.Clear();
            Globus.ImageFilename = "";

            // FileProcessingHelper.MergePaths writes straight into Globus.ImageFilename and
            // Globus.OtherFilenames, and SetUpFile then copies those into this form's fields.
            FileProcessingHelper.MergePaths(dialog.FileNames, out Globus.ImageFilename, out Globus.OtherFilenames);
            if (dialog.FileNames.Length > 0)
            {              
                SetUpFile();
            }

            // Unsubscribes the handler from this dialog.
            dialog.FileOk -= new CancelEventHandler(dialog_FileOk);
        }
        private void _tsb_browse_ButtonClick(object sender, EventArgs e)
        {
            GetFiles();
        }
        private void _cabinet_menu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mnu = sender as ToolStripMenuItem;
            ICabinet cb = mnu.Tag as ICabinet;
            // Opens a save form for the chosen cabinet with the same image, attachments and
            // handler; App_Mode decides whether this form's FormClosing later deletes that shared
            // image.
            Globus.LaunchSave(cb, this.MdiParent, _image_filename, _attachments, false, SaveEventHandler);
        }   
        #endregion        
     
        [DefaultValue(FormType.Save)]
        public FormType FormType
        {
            // Always Save; Setup passes it to SetupInputPanel.
            get { return FormType.Save; }
        }
        public SlimDocument SlimDocument { get; set; }
        public Control SaveXButton { get { return _btn_save_document; } }
        public Control CancelXButton { get { return _btn_cancel; } }
        public Control ClearXButton { get { return _btn_clear; } }
        public ICabinet Cabinet { get { return _cabinet; } }
        private ICabinet _cabinet;
        public StatusStrip StatusStrip { get { return _sts_status; } }
        /// <summary>
        /// The first control of the first child of _pan_controls, which is the field container
        /// inside the panel added by Setup. It throws if read before Setup has run.
        /// </summary>
        public Control ControlsPanel { get { return _pan_controls.Controls[0].Controls[0]; } }
        private Panel _panel;
    }
}
