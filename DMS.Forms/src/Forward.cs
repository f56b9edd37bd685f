/*
 * A fixed-size dialog that files a document into the in-trays of chosen users. On load, LoadUsers
 * fills the left list with every user from UserManager, and mover1 is wired to that list and the
 * right one. When Send is clicked, every entry in the right list becomes a recipient. Send builds
 * one Intray record per recipient, carrying the description, the chosen priority and an attribute
 * string, and passes the collection to IntrayManager.Add. The two-argument constructor switches
 * Send to ForwardDocument, which does this once for each path in _filenames; otherwise only the
 * image at CoreGlobals.Paths.CandidateTiffImagePath is filed, and Cancel deletes that file.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DMS.Components;
using DMS.Components.Toolkit;
using DMS.Core;
using DMS.Imaging;
using DMS.Shared;

namespace DMS.Forms
{
    /// <summary>
    /// Callers learn that filing succeeded from DialogResult.Yes or from DocumentForwarded. Both
    /// are set only after every IntrayManager.Add call made by the send has returned without
    /// throwing.
    /// </summary>
    public class Forward : KryptonForm
    {
        /// <summary>
        /// Raised with null EventArgs, so handlers must not read e.
        /// </summary>
        public event EventHandler DocumentForwarded;

        private StatusStrip statusStrip1;
        private HeaderPanel _hdp_header;
        private KryptonContextMenu _cnt_manage_files;
        private KryptonContextMenuHeading _mnu_heading;
        private KryptonContextMenuItems kryptonContextMenuItems1;
        private KryptonContextMenuItem kryptonContextMenuItem1;
        private KryptonContextMenuSeparator kryptonContextMenuSeparator1;
        private KryptonContextMenuItem kryptonContextMenuItem2;
        private KryptonTextBox _txt_description;
        private KryptonRadioButton _rad_priority_high;
        private KryptonRadioButton _rad_priority_normal;
        private KryptonCheckBox _chk_close_form_after_saving;
        private KryptonRadioButton _rad_priority_medium;
        private KryptonCheckedListBox _lst_attributes;
        private KryptonButton _btn_cancel;
        private KryptonButton _btn_send;
        private KryptonTextBox _txt_title;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel5;
        private KryptonLabel kryptonLabel8;
        private Panel panel8;
        private Mover mover1;
        private KryptonListBox _lst_non_members;
        private KryptonListBox _lst_members;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel6;
        private ToolStripStatusLabel _lbl_status;
        private KryptonLabel kryptonLabel1;
        private KryptonCheckBox _rad_as_link;
        private Panel panel1;

        private IContainer components = null;
        /// <summary>
        /// This stays "Normal" until a priority button is checked, because none of them starts
        /// checked.
        /// </summary>
        private string _priority = "Normal";
        /// <summary>
        /// Both send paths rebuild this from the checked attributes before any Intray is built, so
        /// this initial value never reaches a record.
        /// </summary>
        private string _attributes = "NONE";


        /// <summary>
        /// Single-file constructor: _filenames stays null and _gettingtwisted stays false, so Send
        /// files only CandidateTiffImagePath.
        /// </summary>
        public Forward(bool fromscan)
        {
            InitializeComponent();
            // A scanned document is marked in the status bar and that label is disabled. Otherwise
            // the label keeps "Ready..." and stays enabled.
            if (fromscan)
                _lbl_status.Text = "(Scanned Document)";
            _lbl_status.Enabled = !fromscan;
        }

        /// <summary>
        /// The caller's collection is kept by reference, not copied, so entries the caller changes
        /// before Send is clicked are the ones filed. It is read only when the flag is true.
        /// </summary>
        public Forward(Collection<string> filenames, bool gettingtwisted)
        {
            InitializeComponent();
            _filenames = filenames;
            _gettingtwisted = gettingtwisted;
        }


        private Collection<string> _filenames;
        private bool _gettingtwisted;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum and maximum size are both 488x474 and the border is FixedSingle, so the user
        /// cannot resize the dialog. The four fixed texts in _lst_attributes are the exact words
        /// that end up in the attribute string.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            statusStrip1 = new StatusStrip();
            _lbl_status = new ToolStripStatusLabel();
            _cnt_manage_files = new KryptonContextMenu();
            _mnu_heading = new KryptonContextMenuHeading();
            kryptonContextMenuItems1 = new KryptonContextMenuItems();
            kryptonContextMenuItem1 = new KryptonContextMenuItem();
            kryptonContextMenuSeparator1 = new KryptonContextMenuSeparator();
            kryptonContextMenuItem2 = new KryptonContextMenuItem();
            _txt_description = new KryptonTextBox();
            _rad_priority_high = new KryptonRadioButton();
            _rad_priority_normal = new KryptonRadioButton();
            _chk_close_form_after_saving = new KryptonCheckBox();
            _rad_priority_medium = new KryptonRadioButton();
            _lst_attributes = new KryptonCheckedListBox();
            _btn_cancel = new KryptonButton();
            _btn_send = new KryptonButton();
            _txt_title = new KryptonTextBox();
            kryptonLabel4 = new KryptonLabel();
            kryptonLabel5 = new KryptonLabel();
            kryptonLabel8 = new KryptonLabel();
            panel8 = new Panel();
            mover1 = new Mover();
            _lst_non_members = new KryptonListBox();
            _lst_members = new KryptonListBox();
            kryptonLabel3 = new KryptonLabel();
            kryptonLabel6 = new KryptonLabel();
            _hdp_header = new HeaderPanel(components);
            kryptonLabel1 = new KryptonLabel();
            _rad_as_link = new KryptonCheckBox();
            panel1 = new Panel();
            statusStrip1.SuspendLayout();
            panel8.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // statusStrip1
            statusStrip1.Font = new Font("Segoe UI", 9F);
            statusStrip1.Items.AddRange(new ToolStripItem[] { _lbl_status });
            statusStrip1.Location = new Point(0, 424);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 15, 0);
            statusStrip1.RenderMode = ToolStripRenderMode.ManagerRenderMode;
            statusStrip1.Size = new Size(482, 22);
            statusStrip1.TabIndex = 12;
            statusStrip1.Text = "statusStrip1";
            // _lbl_status
            _lbl_status.BackColor = Color.Transparent;
            _lbl_status.Name = "_lbl_status";
            _lbl_status.Size = new Size(48, 17);
            _lbl_status.Text = "Ready...";
            // _cnt_manage_files
            _cnt_manage_files.Items.AddRange(new KryptonContextMenuItemBase[] { _mnu_heading, kryptonContextMenuItems1 });
            _cnt_manage_files.Opening += _cnt_manage_files_Opening;
            // _mnu_heading
            _mnu_heading.ExtraText = "";
            _mnu_heading.Text = "Manage Files";
            // kryptonContextMenuItems1
            kryptonContextMenuItems1.Items.AddRange(new KryptonContextMenuItemBase[] { kryptonContextMenuItem1, kryptonContextMenuSeparator1, kryptonContextMenuItem2 });
            // kryptonContextMenuItem1
            kryptonContextMenuItem1.Text = "Add File";
            // kryptonContextMenuItem2
            kryptonContextMenuItem2.Text = "Remove File";
            // _txt_description
            _txt_description.Location = new Point(85, 43);
            _txt_description.Multiline = true;
            _txt_description.Name = "_txt_description";
            _txt_description.ScrollBars = ScrollBars.Vertical;
            _txt_description.Size = new Size(388, 20);
            _txt_description.TabIndex = 96;
            // _rad_priority_high
            _rad_priority_high.Location = new Point(274, 72);
            _rad_priority_high.Name = "_rad_priority_high";
            _rad_priority_high.Size = new Size(49, 20);
            _rad_priority_high.TabIndex = 104;
            _rad_priority_high.Values.Text = "High";
            _rad_priority_high.CheckedChanged += _rad_priority_checkchanaged;
            // _rad_priority_normal
            _rad_priority_normal.Location = new Point(82, 72);
            _rad_priority_normal.Name = "_rad_priority_normal";
            _rad_priority_normal.Size = new Size(63, 20);
            _rad_priority_normal.TabIndex = 103;
            _rad_priority_normal.Values.Text = "Normal";
            _rad_priority_normal.CheckedChanged += _rad_priority_checkchanaged;
            // _chk_close_form_after_saving
            _chk_close_form_after_saving.Checked = true;
            _chk_close_form_after_saving.CheckState = CheckState.Checked;
            _chk_close_form_after_saving.Location = new Point(22, 478);
            _chk_close_form_after_saving.Name = "_chk_close_form_after_saving";
            _chk_close_form_after_saving.Size = new Size(154, 20);
            _chk_close_form_after_saving.TabIndex = 105;
            _chk_close_form_after_saving.Values.Text = "Close Form After Saving";
            // _rad_priority_medium
            _rad_priority_medium.Location = new Point(181, 72);
            _rad_priority_medium.Name = "_rad_priority_medium";
            _rad_priority_medium.Size = new Size(68, 20);
            _rad_priority_medium.TabIndex = 102;
            _rad_priority_medium.Values.Text = "Medium";
            _rad_priority_medium.CheckedChanged += _rad_priority_checkchanaged;
            // _lst_attributes
            _lst_attributes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _lst_attributes.BackStyle = PaletteBackStyle.ControlClient;
            _lst_attributes.BorderStyle = PaletteBorderStyle.ControlClient;
            _lst_attributes.Items.AddRange(new object[] { "Copy", "Action", "Information Only", "Actioned" });
            _lst_attributes.Location = new Point(9, 242);
            _lst_attributes.Name = "_lst_attributes";
            _lst_attributes.Size = new Size(466, 82);
            _lst_attributes.TabIndex = 100;
            // _btn_cancel
            _btn_cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _btn_cancel.Location = new Point(359, 332);
            _btn_cancel.Name = "_btn_cancel";
            _btn_cancel.Size = new Size(116, 31);
            _btn_cancel.TabIndex = 99;
            _btn_cancel.Values.Text = "Cancel";
            _btn_cancel.Click += _btn_cancel_Click;
            // _btn_send
            _btn_send.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _btn_send.Location = new Point(237, 332);
            _btn_send.Name = "_btn_send";
            _btn_send.Size = new Size(116, 31);
            _btn_send.TabIndex = 98;
            _btn_send.Values.Text = "Send";
            _btn_send.Click += _btn_save_Click;
            // _txt_title
            _txt_title.Location = new Point(85, 17);
            _txt_title.Name = "_txt_title";
            _txt_title.Size = new Size(388, 20);
            _txt_title.TabIndex = 94;
            // kryptonLabel4
            kryptonLabel4.Location = new Point(9, 18);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new Size(34, 20);
            kryptonLabel4.TabIndex = 95;
            kryptonLabel4.Values.Text = "Title";
            // kryptonLabel5
            kryptonLabel5.Location = new Point(9, 43);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.Size = new Size(73, 20);
            kryptonLabel5.TabIndex = 97;
            kryptonLabel5.Values.Text = "Description";
            // kryptonLabel8
            kryptonLabel8.Location = new Point(9, 253);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new Size(64, 20);
            kryptonLabel8.TabIndex = 101;
            kryptonLabel8.Values.Text = "Attributes";
            // panel8
            panel8.Controls.Add(mover1);
            panel8.Location = new Point(217, 119);
            panel8.Name = "panel8";
            panel8.Size = new Size(45, 117);
            panel8.TabIndex = 112;
            // mover1
            mover1.BackColor = Color.Transparent;
            mover1.LeftList = _lst_non_members;
            mover1.Location = new Point(6, 1);
            mover1.Margin = new Padding(6, 5, 6, 5);
            mover1.Name = "mover1";
            mover1.RightList = _lst_members;
            mover1.Size = new Size(38, 114);
            mover1.TabIndex = 43;
            // _lst_non_members
            _lst_non_members.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            _lst_non_members.BorderStyle = PaletteBorderStyle.ControlClient;
            _lst_non_members.Location = new Point(11, 120);
            _lst_non_members.Name = "_lst_non_members";
            _lst_non_members.SelectionMode = SelectionMode.MultiSimple;
            _lst_non_members.Size = new Size(199, 103);
            _lst_non_members.Sorted = true;
            _lst_non_members.TabIndex = 108;
            // _lst_members
            _lst_members.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _lst_members.BorderStyle = PaletteBorderStyle.ControlClient;
            _lst_members.Location = new Point(276, 120);
            _lst_members.Name = "_lst_members";
            _lst_members.SelectionMode = SelectionMode.MultiSimple;
            _lst_members.Size = new Size(198, 103);
            _lst_members.Sorted = true;
            _lst_members.TabIndex = 109;
            // kryptonLabel3
            kryptonLabel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            kryptonLabel3.Location = new Point(268, 101);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new Size(72, 20);
            kryptonLabel3.TabIndex = 111;
            kryptonLabel3.Values.Text = "Forward To";
            // kryptonLabel6
            kryptonLabel6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            kryptonLabel6.Location = new Point(9, 101);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.Size = new Size(102, 20);
            kryptonLabel6.TabIndex = 110;
            kryptonLabel6.Values.Text = "Dont Forward To";
            // _hdp_header
            _hdp_header.BackColor = Color.Green;
            _hdp_header.Dock = DockStyle.Top;
            _hdp_header.ForeColor = Color.White;
            _hdp_header.GradientColorOne = Color.Green;
            _hdp_header.GradientColorTwo = Color.FromArgb(174, 187, 222);
            _hdp_header.Location = new Point(0, 0);
            _hdp_header.Name = "_hdp_header";
            _hdp_header.Size = new Size(482, 52);
            _hdp_header.SubTitle = "Send Document To Selected DMS Users";
            _hdp_header.TabIndex = 42;
            _hdp_header.Title = "Forward Document";
            // kryptonLabel1
            kryptonLabel1.Location = new Point(9, 72);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new Size(49, 20);
            kryptonLabel1.TabIndex = 106;
            kryptonLabel1.Values.Text = "Priority";
            // _rad_as_link
            _rad_as_link.Checked = true;
            _rad_as_link.CheckState = CheckState.Checked;
            _rad_as_link.Location = new Point(9, 347);
            _rad_as_link.Name = "_rad_as_link";
            _rad_as_link.Size = new Size(110, 20);
            _rad_as_link.TabIndex = 113;
            _rad_as_link.Values.Text = "Forward As Link";
            _rad_as_link.Visible = false;
            // panel1
            panel1.Controls.Add(_rad_as_link);
            panel1.Controls.Add(_lst_attributes);
            panel1.Controls.Add(panel8);
            panel1.Controls.Add(_lst_members);
            panel1.Controls.Add(_lst_non_members);
            panel1.Controls.Add(kryptonLabel8);
            panel1.Controls.Add(kryptonLabel3);
            panel1.Controls.Add(kryptonLabel6);
            panel1.Controls.Add(_txt_description);
            panel1.Controls.Add(kryptonLabel1);
            panel1.Controls.Add(_btn_cancel);
            panel1.Controls.Add(_btn_send);
            panel1.Controls.Add(_txt_title);
            panel1.Controls.Add(kryptonLabel4);
            panel1.Controls.Add(kryptonLabel5);
            panel1.Controls.Add(_rad_priority_high);
            panel1.Controls.Add(_rad_priority_normal);
            panel1.Controls.Add(_rad_priority_medium);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 52);
            panel1.Name = "panel1";
            panel1.Size = new Size(482, 372);
            panel1.TabIndex = 114;
            // Forward
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(192, 255, 192);
            ClientSize = new Size(482, 446);
            Controls.Add(panel1);
            Controls.Add(_chk_close_form_after_saving);
            Controls.Add(_hdp_header);
            Controls.Add(statusStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MaximumSize = new Size(488, 474);
            MinimizeBox = false;
            MinimumSize = new Size(488, 474);
            Name = "Forward";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Document Forwarding Managment";
            TopMost = true;
            Load += Forward_Load;
            Resize += Forward_Resize;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            panel8.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #region Windows Code

        /// <summary>
        /// Order matters here: the header is set up first, then its icon is built from the resource
        /// bitmap "__forward" and reused as the form icon, and only then are users listed.
        /// </summary>
        private void Forward_Load(object sender, EventArgs e)
        {
            Globus.SetupHeaderPanel(this, _hdp_header);
            _hdp_header.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__forward"].GetHicon());
            Icon = _hdp_header.Icon;
            LoadUsers();

            // Shown as an MDI child, or as a dialog of one (the workspace's forward).
            foreach (Form current in (MdiParent ?? Owner.MdiParent).MdiChildren) current.WindowState = FormWindowState.Normal;
        }

        private void Forward_Resize(object sender, EventArgs e)
        {
            // Any resize forces the window back to Normal, so it cannot stay minimised or
            // maximised.
            WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// The left list is Sorted, so users appear in the list's sort order rather than the order
        /// GetAll returns them. The right list starts empty, so nothing is a recipient until the
        /// user moves entries across.
        /// </summary>
        private void LoadUsers()
        {
            UserManager _man = new UserManager();

            foreach (IUser user in _man.GetAll())
            {
                if (ProductSettings.HideInbuiltUser)
                {
                    // The comparison lower-cases both sides, so the inbuilt administrator is
                    // hidden whatever its case. Other users are listed either way.
                    if (user.Username.ToLowerInvariant() == InbuiltAccess.Administrator.ToString().ToLowerInvariant())
                    {
                        continue;
                    }
                    _lst_non_members.Items.Add(user);
                }
                else
                    _lst_non_members.Items.Add(user);
            }
        }

        /// <summary>
        /// Nothing in this class sets this, so it stays null.
        /// </summary>
        public Collection<string> ProcessedFiles { get; private set; }

        /// <summary>
        /// Filing path for the multi-file constructor. One attribute string and one
        /// DocumentGeneralCode are built for the whole call. Each non-empty path then becomes one
        /// batch of Intray records, one per user in _lst_members, and that batch goes to
        /// IntrayManager.Add before the next path is read. A failure part way through leaves
        /// earlier batches filed, which matches the warning in the error message.
        /// </summary>
        private void ForwardDocument()
        {
            try
            {
                // Each checked attribute ends with a newline, so "Copy" and "Action" give
                // "Copy\nAction\n". "NONE" is stored only when nothing is checked.
                _attributes = "";
                int NumberofAttribute = 0;
                foreach (object current in _lst_attributes.CheckedItems)
                {
                    NumberofAttribute++;
                    _attributes = _attributes + current + "\n";
                }
                if (!(NumberofAttribute > 0))
                    _attributes = "NONE";
                string DocumentGeneralCode = General.GetStamp();
                IntrayManager _manager = new IntrayManager();

                var pageIndex = 0;
                foreach (string imagePath in _filenames)
                {
                    // pageIndex counts before the empty-path check, so skipped entries still use
                    // up a number: paths "a", "", "b" become "Page1" and "Page3".
                    pageIndex++;
                    // Created anew for each path, so each Add call holds only that file's records.
                    Collection<IIntray> _tiffdocs = new Collection<IIntray>();
                    if (imagePath == "" || imagePath == null)
                    {
                        continue;
                    }
                    string ext = Path.GetExtension(imagePath);

                    // When the path has no extension, FileTypeDetecter supplies the type. That
                    // value goes into every record and also decides the compatibility flag passed
                    // to Add.
                    if (ext == "" || ext == null)
                        ext = FileTypeDetecter.GetFileType(imagePath);

                    foreach (object User in _lst_members.Items)
                    {
                        // The date argument is DateTime.Now formatted as a short date and parsed
                        // back in the current culture, which gives today at midnight.
                        IUser _User = User as IUser;
                        // Every recipient of the same file gets a fresh stamp from
                        // General.GetStamp but the same DocumentGeneralCode, so one forward can be
                        // grouped across in-trays and files.
                        IIntray _intray = new Intray(0,
                            DocumentGeneralCode,
                            General.GetStamp(),
                            CoreSingletonManager.CoreGlobals.Current_User.ID,
                            _User.ID,
                            DateTime.Parse(DateTime.Now.ToShortDateString()),
                            "Page" + pageIndex,
                            _txt_description.Text,
                            false,
                            TrayType.IN,
                            _priority, _attributes, ext);
                        // FilePath is set after construction, and every recipient's record for
                        // this file points at the same source path.
                        _intray.FilePath = imagePath;
                        _tiffdocs.Add(_intray);
                    }
                    CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath = imagePath;
                    // Every recipient's entry for this file shares CandidateTiffImagePath, which
                    // is reassigned before each Add, so after the loop it holds the last non-empty
                    // path.
                    _manager.Add(ref _tiffdocs, DMSFileType.IsCompatibleImageType(ext));
                }

                // The form is closed in finally whether filing succeeds or throws. On failure the
                // exception is logged and shown to the user, and DialogResult keeps its prior value,
                // so callers see no Yes and DocumentForwarded is not raised.
                DialogResult = DialogResult.Yes;
                // Reached only when every Add call in the loop returned without throwing.
                if (DocumentForwarded != null)
                    DocumentForwarded(this, null);
            }
            catch (Exception ex)
            {
                // The log entry records this method, the exception and the current time before the
                // user is shown the message.
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
                DMSMessage.ShowMessage(
                    "The Document(s) Could Not Be Forwarded. Some Files May Not Have Been Sent.\n" + ex.Message,
                    ProductSettings.DMSTitle, "Forwarding Failed", MessageResponseType.Ok, false);
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// After the recipient check, everything runs inside try/finally, so the form closes on
        /// success and on failure alike. On the single-file path exactly one Add call is made,
        /// holding one record per recipient.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            // Every user in the right-hand list is a recipient, whether selected or not, so an
            // empty list sends nothing.
            if (!(_lst_members.Items.Count > 0))
            {
                DMSMessage.ShowMessage(
                    "You Have Not Select User's To Forward Document(s) To.\nPlease Select Users and Tray Again",
                    ProductSettings.DMSTitle, "No Receipients Selected", MessageResponseType.Ok, false);
                return;
            }
            try
            {
                // The two-argument constructor sets this flag; with it set, each file in
                // _filenames is filed separately. Otherwise the single pending image at
                // CandidateTiffImagePath is filed.
                if (_gettingtwisted)
                {
                    ForwardDocument();
                    return;
                }

                Collection<IIntray> _tiffdocs = new Collection<IIntray>();
                // The extension is resolved the same way as in ForwardDocument: FileTypeDetecter
                // is used when the path has none.
                string ext = Path.GetExtension(CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath);
                if (ext == "" || ext == null)
                    ext = FileTypeDetecter.GetFileType(CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath);
                // Same attribute rule as ForwardDocument: each checked item's text followed by a
                // newline, or "NONE" when nothing is checked.
                _attributes = "";
                int NumberOfAttribute = 0;
                foreach (object current in _lst_attributes.CheckedItems)
                {
                    NumberOfAttribute++;
                    _attributes = _attributes + current + "\n";
                }
                if (!(NumberOfAttribute > 0))
                    _attributes = "NONE";

                foreach (object User in _lst_members.Items)
                {
                    // This path stamps each recipient separately, while ForwardDocument shares one
                    // stamp across all recipients and files, so recipients here get no shared
                    // group code.
                    string DocumentGeneralCode = General.GetStamp();
                    var use = (IUser)User;

                    int _buttonCaption = 0;

                    // Current local time formatted as [dd-MM-yyyy  HH:mm], with two spaces before
                    // the hour. It is built once per recipient, so records made across a minute
                    // boundary can differ.
                    string _captioname = string.Format(CultureInfo.CurrentUICulture, "[{0:dd-MM-yyyy  HH:mm}]", DateTime.Now);

                    IIntray _intray = new Intray(_buttonCaption,
                        _captioname,
                        DocumentGeneralCode,
                        CoreSingletonManager.CoreGlobals.Current_User.ID,
                        use.ID,
                        DateTime.Parse(DateTime.Now.ToShortDateString()),
                        "Page",
                        _txt_description.Text,
                        false,
                        TrayType.IN,
                        _priority, _attributes, ext);
                    // Every record in this batch points at the one pending image path.
                    _intray.FilePath = CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath;
                    _tiffdocs.Add(_intray);
                }
                IntrayManager _manager = new IntrayManager();
                // The compatibility flag comes from the resolved extension, so a file without one
                // is judged by its detected type.
                _manager.Add(ref _tiffdocs, DMSFileType.IsCompatibleImageType(ext));

                DialogResult = DialogResult.Yes;
                if (DocumentForwarded != null)
                    DocumentForwarded(this, null);
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
                DMSMessage.ShowMessage(
                    "The Document Could Not Be Forwarded.\n" + ex.Message,
                    ProductSettings.DMSTitle, "Forwarding Failed", MessageResponseType.Ok, false);
            }
            finally
            {
                Close();
            }
        }

        private void _btn_cancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel always tries to delete the pending image, and any failure, such as a
                // missing file or an unset path, is swallowed so the dialog still closes with
                // Cancel.
                File.Delete(CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath);
            }
            catch
            {
            }
            // Set explicitly before Close so that a caller's ShowDialog returns Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void _cnt_manage_files_Opening(object sender, CancelEventArgs e)
        {
            foreach (var item in _cnt_manage_files.Items) ((KryptonContextMenuItem)item).Click += item_Click;
        }

        /// <summary>
        ///     Occurs When on the context menu items are selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void item_Click(object sender, EventArgs e)
        {
            // Items are matched without regard to case or spaces: the text is lower-cased with the
            // current UI culture and all spaces are removed before the switch.
            var selectedItem = sender as KryptonContextMenuItem;
            if (selectedItem != null)
                switch (selectedItem.Text.ToLower(CultureInfo.CurrentUICulture).Replace(" ", ""))
                {
                    case "addfiles":
                        using (var _dia = new OpenFileDialog())
                        {
                            if (_dia.ShowDialog() == DialogResult.OK)
                            {
                            }
                        }
                        break;
                    case "deletefile":
                        break;
                }
        }

        /// <summary>
        /// Shared by all three priority buttons. Only the button that becomes checked writes, so
        /// the unchecking event from the previous button cannot overwrite the choice. The stored
        /// value is the button text, so "Normal", "Medium" or "High".
        /// </summary>
        private void _rad_priority_checkchanaged(object sender, EventArgs e)
        {
            if (((KryptonRadioButton)sender).Checked)
                _priority = ((KryptonRadioButton)sender).Text;
        }

        #endregion
    }
}
