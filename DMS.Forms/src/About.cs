/*
 * Builds an About dialog that shows the product's name, version, licence state and data source,
 * with support and feedback links, a system-info launcher and a button that saves the shown
 * details to a text file. The constructor builds the controls, About_Load fills them from the
 * product and system settings, and it then calls SetupText and LoadInfo. LoadInfo fills the
 * grouped info list, which btnSaveInfo_Click later reads back so the saved file matches what the
 * dialog shows. The form keeps a fixed size by undoing any resize.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using DMS.Components;
using DMS.Components.Toolkit;
using System.Drawing.Imaging;
using System.IO;
using System.Diagnostics;
using DMS.Shared;
using DMS.Core;

using System.Reflection;

#endregion

namespace DMS.Forms
{
    #region About

    /// <summary>
    /// Dialog form whose labels start with designer placeholder text and are filled in when the
    /// form loads, not in the constructor.
    /// </summary>
    public class About : KryptonForm
    {
        // Methods
        #region Constructors

        public About()
        {
            // Must run first, because every handler and the setup methods use the controls created
            // here.
            InitializeComponent();
        }

        #endregion


        // Methods
        #region Form Event Handlers

        private void About_Load(object sender, EventArgs e)
        {
            // Any failure in this block is swallowed and the controls keep their designer
            // placeholder text. SetupText and LoadInfo still run afterwards.
            try
            {
                // Settings are loaded before anything else in the block, because the header setup
                // and the SystemSettings lookups below read them.
                Globus.GetConfigurations();

                // Header panel stuff...
                Globus.SetupHeaderPanel(this, _hdp_header);

                // When the header is hidden, the content panel moves up so no gap is left.
                if (_hdp_header.Visible == false)
                {
                    panel1.Top = 5;
                }

                // The assembly is the one running this code, and its version is what the Version
                // label shows.
                System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                _hdp_header.Title = "About " + ProductSettings.ProductName;
                // Forces the header to repaint with the new title.
                _hdp_header.Invalidate();

                // Setup default values...
                _lbl_version.Text = myAssembly.GetName().Version.ToString();
                _lbl_product_type.Text = ProductSettings.ProductTitle;
                _lbl_license_description.Text = LicenseManager.GetProductTypeDescription(ProductSettings.ProductType);
                // The admin user row is hidden by default and is shown only for products other
                // than guest and provider.
                if (ProductSettings.ProductType != ProductType.MIVABEX_GUEST && ProductSettings.ProductType != ProductType.MIVABEX_PROVIDER)
                {
                    // The stored admin user name is shown in upper case. If this lookup throws,
                    // the rest of the block is skipped, including the tooltips, icons and logo.
                    _lbl_admin_user.Text = Globus.SystemSettings[SystemSettingTitles.Admin_User.ToString()].ToString().ToUpperInvariant();
                    _pan_admin_user.Visible = true;
                }

                // The setting is stored only once the product is activated; until then it reads false.
                if (Globus.GetSystemConfiguration<bool>(SystemSettingTitles.Registered))
                    _lbl_product_state.Text = "REGISTERED";  
                else
                    _lbl_product_state.Text = ProductSettings.LimitCheckString;

                // Hovering over each link shows the URL that its click handler opens.
                _tlt_tooltip.SetToolTip(_lnk_feedback, ProductSettings.ProductFeedbackURL);
                _tlt_tooltip.SetToolTip(_lnk_support, ProductSettings.ProductSupportURL);

                // The header gets the full-size info bitmap, while the form's own icon below uses
                // the 16x16 request of the same key.
                _hdp_header.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__info"].GetHicon());
                this.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__info", 16, 16].GetHicon());
                // The logo key drops underscores from the enum name, so MIVABEX_GUEST looks up
                // "__logo_MIVABEXGUEST".
                _pic_picture.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__logo_" + ProductSettings.ProductType.ToString().Replace("_", "")];
            }
            catch
            {
            }

            // Setup the text...
            SetupText();

            // The provider type hides the info list and skips loading it, so the saved file then
            // carries only the fixed fields.
            if (ProductSettings.ProductType == ProductType.MIVABEX_PROVIDER)
                _lvw_info.Visible = false;
            else
                LoadInfo();
        }

        /// <summary>
        /// The designer wires this handler to the form's Resize event.
        /// </summary>
        private void About_Resize(object sender, EventArgs e)
        {
            try
            {
                // Any resize is undone: the form is forced back to normal state at 560x520, which
                // keeps the fixed layout intact.
                this.WindowState = FormWindowState.Normal;
                this.Size = new Size(560, 520);
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the support URL, the same one shown in that link's tooltip.
        /// </summary>
        private void _lnk_support_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The URL is opened by the shell in its default handler. A missing or bad URL is
                // ignored.
                System.Diagnostics.Process.Start(ProductSettings.ProductSupportURL);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the support link, but for the feedback URL. Any failure to start is ignored.
        /// </summary>
        private void _lnk_feedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(ProductSettings.ProductFeedbackURL);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes the dialog. Nothing else needs saving here.
        /// </summary>
        private void _btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch
            { }
        }

        /// <summary>
        /// Starts the system information tool in a normal window.
        /// </summary>
        private void _btn_system_info_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo ioProcessStartInfo = new ProcessStartInfo();
                ioProcessStartInfo.UseShellExecute = true;
                ioProcessStartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                // The name is resolved through the shell, so no path is needed. If the tool cannot
                // start, the click does nothing.
                ioProcessStartInfo.FileName = "msinfo32";
                Process.Start(ioProcessStartInfo);
            }
            catch 
            {         
            }
        }

        #endregion 

        #region Full Form Setup

        /// <summary>
        /// This runs after About_Load has set the title to "About " plus the name, so the final
        /// header title is just the product name.
        /// </summary>
        private void SetupText()
        {
            _hdp_header.Title = ProductSettings.ProductName;
            // The subtitle set in the designer is replaced with one built for the current product
            // name, formatted with the UI culture.
            _hdp_header.SubTitle = string.Format(
                System.Globalization.CultureInfo.CurrentUICulture,
                "© 2010 {0} Electronic Filing and Document Management Suite",
                ProductSettings.ProductName);
        }

        /// <summary>
        /// Fills the info list with two groups of label and value rows. Each row's second column
        /// holds the value, which btnSaveInfo_Click reads back. LoadInfo runs outside About_Load's
        /// try block, so an exception here leaves About_Load.
        /// </summary>
        private void LoadInfo()
        {
            // A new image list created on each call, holding one image.
            ImageList il = new ImageList();
            // A single 16x16 spacer image gives the list a small image list.
            il.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__spacer", 16, 16]);

            _lvw_info.SmallImageList = il;

            // The group keys are "0" for data source rows and "1" for license rows.
            Int32 GroupCount = 0;

            #region Data

            #region Data Calculations...

            // Stays empty when no data source is configured, so the Data Folder row then shows a
            // blank value.
            string DataPath = "";
            DMS.Shared.DataSource DataSource = DataSourceManager.GetDataSourceConfiguration();
            if (DataSource != null)
                DataPath = DataSource.Path;

            // The starting value of 1 is always overwritten, because both switch branches assign
            // it.
            Int32 iLicences = 1;
            string sLicenceType = "";
            string sLicences = "";
            string sUsers = "";

            // Both branches read the same licence count. The concurrent type differs only by
            // adding the "Concurrent" label.
            switch (ProductSettings.ProductType)
            {
                case ProductType.MIVABEX_CONCURRENT:
                    // Convert.ToInt32 turns a null setting value into 0, which is then shown as
                    // "0".
                    iLicences = Convert.ToInt32(Globus.SystemSettings[SystemSettingTitles.Licence_Count.ToString()]);
                    sLicenceType = "Concurrent";
                    break;
                default:
                    iLicences = Convert.ToInt32(Globus.SystemSettings[SystemSettingTitles.Licence_Count.ToString()]);
                    break;

            }

            // A count of 999 is shown as "Unlimited". For a concurrent product, 5 becomes "5
            // Concurrent"; for other types it becomes "5 " because sLicenceType stays empty.
            sLicences = iLicences == 999 ? "Unlimited" : iLicences.ToString();

            // iLicences is reused here for the user count, with the same 999 rule.
            iLicences = Convert.ToInt32(Globus.SystemSettings[SystemSettingTitles.User_Count.ToString()]);
            // For example, a stored user count of 12 shows as "12", and 999 shows as "Unlimited".
            sUsers = iLicences == 999 ? "Unlimited" : iLicences.ToString();

            #endregion

            // Groups are added with keys "0" and "1", which the loop below uses to look them up.
            _lvw_info.Groups.Add(GroupCount.ToString(), "Data Source Information");
            _lvw_info.Groups.Add((GroupCount + 1).ToString(), "License Information");

            // The host manager name and description rows are always added, whether or not a data
            // source exists.
            _lvw_info.Items.Add("Data Host Manager", GroupCount.ToString()).SubItems.Add(CoreSingletonManager.CoreGlobals.Current_Host_Plugin.PluginProperties.Name);
            _lvw_info.Items.Add("Manager Description", GroupCount.ToString()).SubItems.Add(CoreSingletonManager.CoreGlobals.Current_Host_Plugin.PluginProperties.Description);
            if (DataSource != null)
                _lvw_info.Items.Add("Host Type", GroupCount.ToString()).SubItems.Add(DataSource.SourceType.ToString());

            // Server and database rows appear only for SQL Server sources.
            if (DataSource != null && DataSource.SourceType == DataHostType.SqlServer)
            {
                // Host and database come straight from the data source configuration.
                _lvw_info.Items.Add("Server Name", GroupCount.ToString()).SubItems.Add(DataSource.Host);
                _lvw_info.Items.Add("Database Name", GroupCount.ToString()).SubItems.Add(DataSource.Database);
            }

            // Always added, even when DataPath is empty.
            _lvw_info.Items.Add("Data Folder", GroupCount.ToString()).SubItems.Add(DataPath);
            // The licence type is appended after a space, so a concurrent product with 10 licences
            // shows "10 Concurrent".
            _lvw_info.Items.Add("No. Of Licenses (Slots on DB)", (GroupCount + 1).ToString()).SubItems.Add(sLicences + " " + sLicenceType);
            _lvw_info.Items.Add("No. Of User", (GroupCount + 1).ToString()).SubItems.Add(sUsers);

            #endregion

            foreach (ListViewItem lvi in _lvw_info.Items)
            {
                // Items.Add(text, key) stores its second argument as the image key, so each item
                // carries its group key there ("0" or "1") and is moved into that group here.
                lvi.Group = _lvw_info.Groups[lvi.ImageKey];
                // Indents each row one level under its group header.
                lvi.IndentCount = 1;
            }

            // The first column is sized to the longest caption so the labels are not cut off.
            _lvw_info.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        #endregion

        #region Save Product Info

        /// <summary>
        /// Writes the dialog's details to a text file the user picks. It collects the fixed fields,
        /// then every row of the info list, and formats each as one padded line.
        /// </summary>
        private void btnSaveInfo_Click(object sender, EventArgs e)
        {
            // Get the data that needs to be save...
            StringBuilder stringBuilder = new StringBuilder();
            Dictionary<string, object> SaveItems = new Dictionary<string, object>();
            // Stored as the enum value, so the file shows the enum member's name.
            SaveItems.Add("Type", ProductSettings.ProductType);
            // The Version object is turned into text when the lines are formatted below.
            SaveItems.Add("Version", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
            SaveItems.Add("Description", LicenseManager.GetProductTypeDescription(ProductSettings.ProductType));
            // This must match the admin user rule in About_Load so the file shows the same fields
            // as the dialog.
            if (ProductSettings.ProductType != ProductType.MIVABEX_GUEST && ProductSettings.ProductType != ProductType.MIVABEX_PROVIDER)
                SaveItems.Add("Admin User", Globus.SystemSettings[SystemSettingTitles.Admin_User.ToString()].ToString().ToUpperInvariant());

            // Built with the same registered or limit rule that About_Load uses for the State
            // label.
            string _product_info = String.Empty;

            if (Globus.GetSystemConfiguration<bool>(SystemSettingTitles.Registered))
                _product_info = "REGISTERED";
            else
                _product_info = ProductSettings.LimitCheckString;

            SaveItems.Add("State", _product_info);

            // Each item needs a second column, which LoadInfo always adds. Dictionary.Add throws
            // on a duplicate key, so item captions must differ from each other and from the fixed
            // keys above. For the provider type LoadInfo never runs, so this loop adds nothing.
            foreach (ListViewItem item in _lvw_info.Items)
                SaveItems.Add(item.Text, item.SubItems[1].Text);

            // Each key is padded to 32 characters, so "Type" gets 28 trailing spaces before " : ".
            // Longer keys are not cut, and each line ends with CR LF.
            foreach (KeyValuePair<string, object> KV in SaveItems)
                stringBuilder.AppendFormat("{0} : {1}\r\n", KV.Key.PadRight(32, ' '), KV.Value);

            // Set up the filename...
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // Only the text file filter is offered in the dialog.
                dialog.Filter = "Text Files (*.txt)|*.txt";

                // The file is written inside FileOk, before the dialog closes. FileMode.Create
                // overwrites an existing file, and nothing here catches an exception thrown while
                // writing.
                dialog.FileOk += delegate(object s, System.ComponentModel.CancelEventArgs ex)
                {
                    // Open File Stream..
                    using (FileStream filestream = new FileStream(dialog.FileName, FileMode.Create, FileAccess.Write, FileShare.Delete))
                    {
                        // Open file writer...
                        using (StreamWriter writer = new StreamWriter(filestream))
                        {
                            // Write to file...
                            writer.Write(stringBuilder.ToString());

                            // Flush the world...
                            writer.Flush();
                        }
                    }
                };

                // The dialog result is not checked here, because the file is written in the FileOk
                // handler before ShowDialog returns.
                dialog.ShowDialog();
            }
        }

        #endregion
        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DMS.Components.Toolkit.KryptonButton _btn_ok;
        private DMS.Components.HeaderPanel _hdp_header;
        /// <summary>
        /// Hidden in the designer, and this code never sets its text.
        /// </summary>
        private DMS.Components.Toolkit.KryptonLabel _lbl_license_to;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel4;
        private DMS.Components.Toolkit.KryptonLabel _lbl_product_type;
        private DMS.Components.Toolkit.KryptonLabel _lbl_version;
        private DMS.Components.Toolkit.KryptonLabel _lbl_license_description_label;
        private DMS.Components.Toolkit.KryptonLabel _lbl_product_type_label;
        private DMS.Components.Toolkit.KryptonLabel _lbl_version_label;
        private DMS.Components.EtchedLine etchedLine1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel _lnk_support;
        private System.Windows.Forms.LinkLabel _lnk_feedback;
        private System.Windows.Forms.ToolTip _tlt_tooltip;
        private DMS.Components.Toolkit.KryptonButton _btn_system_info;
        private DMS.Components.Toolkit.KryptonLabel _lbl_license_description;
        private DMS.Components.Toolkit.KryptonManager kryptonManager1;
        /// <summary>
        /// Fills the client area under the header. About_Load moves it up to Top 5 when the header
        /// is hidden.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox _pic_picture;
        /// <summary>
        /// Rows are added by LoadInfo, and each row's text and second column become lines in the
        /// saved file.
        /// </summary>
        private System.Windows.Forms.ListView _lvw_info;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        /// <summary>
        /// Shows "REGISTERED" or the product's limit check text, as set in About_Load.
        /// </summary>
        private DMS.Components.Toolkit.KryptonLabel _lbl_product_state;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel2;
        private DMS.Components.Toolkit.KryptonLabel _lbl_admin_user;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel3;
        /// <summary>
        /// Hidden in the designer, and made visible by About_Load only for product types that have
        /// an admin user.
        /// </summary>
        private System.Windows.Forms.Panel _pan_admin_user;
        private DMS.Components.Toolkit.KryptonButton btnSaveInfo;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the tooltip, the Krypton manager and the header
            // panel, which were created with it, so they are disposed of here along with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._btn_ok = new DMS.Components.Toolkit.KryptonButton();
            this._lbl_license_to = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_product_type = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_version = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_license_description_label = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_product_type_label = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_version_label = new DMS.Components.Toolkit.KryptonLabel();
            this.label2 = new System.Windows.Forms.Label();
            this._lnk_support = new System.Windows.Forms.LinkLabel();
            this._lnk_feedback = new System.Windows.Forms.LinkLabel();
            this._tlt_tooltip = new System.Windows.Forms.ToolTip(this.components);
            this._btn_system_info = new DMS.Components.Toolkit.KryptonButton();
            this._lbl_license_description = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonManager1 = new DMS.Components.Toolkit.KryptonManager(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSaveInfo = new DMS.Components.Toolkit.KryptonButton();
            this._pan_admin_user = new System.Windows.Forms.Panel();
            this._lbl_admin_user = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_product_state = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new DMS.Components.Toolkit.KryptonLabel();
            this._lvw_info = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.etchedLine1 = new DMS.Components.EtchedLine();
            this._pic_picture = new System.Windows.Forms.PictureBox();
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            this.panel1.SuspendLayout();
            this._pan_admin_user.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pic_picture)).BeginInit();
            this.SuspendLayout();
            // 
            // _btn_ok
            // 
            this._btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_ok.Location = new System.Drawing.Point(314, 396);
            this._btn_ok.Name = "_btn_ok";
            this._btn_ok.PaletteMode = DMS.Components.Toolkit.PaletteMode.Office2007Blue;
            this._btn_ok.Size = new System.Drawing.Size(114, 36);
            this._btn_ok.TabIndex = 2;
            this._btn_ok.Values.Text = "OK";
            this._btn_ok.Click += new System.EventHandler(this._btn_ok_Click);
            // 
            // _lbl_license_to
            // 
            this._lbl_license_to.AutoSize = false;
            this._lbl_license_to.Location = new System.Drawing.Point(258, 336);
            this._lbl_license_to.Name = "_lbl_license_to";
            this._lbl_license_to.Size = new System.Drawing.Size(134, 20);
            this._lbl_license_to.TabIndex = 39;
            this._lbl_license_to.Values.Text = "#############";
            this._lbl_license_to.Visible = false;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(258, 320);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(67, 20);
            this.kryptonLabel4.TabIndex = 38;
            this.kryptonLabel4.Values.Text = "License To";
            this.kryptonLabel4.Visible = false;
            // 
            // _lbl_product_type
            // 
            this._lbl_product_type.AutoSize = false;
            this._lbl_product_type.Location = new System.Drawing.Point(135, 4);
            this._lbl_product_type.Name = "_lbl_product_type";
            this._lbl_product_type.Size = new System.Drawing.Size(203, 20);
            this._lbl_product_type.TabIndex = 34;
            this._lbl_product_type.Values.Text = "#############";
            // 
            // _lbl_version
            // 
            this._lbl_version.AutoSize = false;
            this._lbl_version.Location = new System.Drawing.Point(135, 28);
            this._lbl_version.Name = "_lbl_version";
            this._lbl_version.Size = new System.Drawing.Size(203, 20);
            this._lbl_version.TabIndex = 33;
            this._lbl_version.Values.Text = "#############";
            // 
            // _lbl_license_description_label
            // 
            this._lbl_license_description_label.Location = new System.Drawing.Point(136, 320);
            this._lbl_license_description_label.Name = "_lbl_license_description_label";
            this._lbl_license_description_label.Size = new System.Drawing.Size(116, 20);
            this._lbl_license_description_label.TabIndex = 32;
            this._lbl_license_description_label.Values.Text = "License Description";
            this._lbl_license_description_label.Visible = false;
            // 
            // _lbl_product_type_label
            // 
            this._lbl_product_type_label.Location = new System.Drawing.Point(9, 4);
            this._lbl_product_type_label.Name = "_lbl_product_type_label";
            this._lbl_product_type_label.Size = new System.Drawing.Size(83, 20);
            this._lbl_product_type_label.TabIndex = 31;
            this._lbl_product_type_label.Values.Text = "Product Type";
            // 
            // _lbl_version_label
            // 
            this._lbl_version_label.Location = new System.Drawing.Point(9, 28);
            this._lbl_version_label.Name = "_lbl_version_label";
            this._lbl_version_label.Size = new System.Drawing.Size(51, 20);
            this._lbl_version_label.TabIndex = 30;
            this._lbl_version_label.Values.Text = "Version";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(266, 365);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 15);
            this.label2.TabIndex = 45;
            this.label2.Text = "|";
            // 
            // _lnk_support
            // 
            this._lnk_support.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this._lnk_support.BackColor = System.Drawing.Color.Transparent;
            this._lnk_support.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lnk_support.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._lnk_support.LinkColor = System.Drawing.Color.DimGray;
            this._lnk_support.Location = new System.Drawing.Point(143, 360);
            this._lnk_support.Name = "_lnk_support";
            this._lnk_support.Size = new System.Drawing.Size(117, 27);
            this._lnk_support.TabIndex = 46;
            this._lnk_support.TabStop = true;
            this._lnk_support.Text = "Technical Support";
            this._lnk_support.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._lnk_support.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._lnk_support_LinkClicked);
            // 
            // _lnk_feedback
            // 
            this._lnk_feedback.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this._lnk_feedback.BackColor = System.Drawing.Color.Transparent;
            this._lnk_feedback.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lnk_feedback.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._lnk_feedback.LinkColor = System.Drawing.Color.DimGray;
            this._lnk_feedback.Location = new System.Drawing.Point(282, 362);
            this._lnk_feedback.Name = "_lnk_feedback";
            this._lnk_feedback.Size = new System.Drawing.Size(133, 22);
            this._lnk_feedback.TabIndex = 47;
            this._lnk_feedback.TabStop = true;
            this._lnk_feedback.Text = "Customer Feedback";
            this._lnk_feedback.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._lnk_feedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._lnk_feedback_LinkClicked);
            // 
            // _btn_system_info
            // 
            this._btn_system_info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_system_info.Location = new System.Drawing.Point(434, 396);
            this._btn_system_info.Name = "_btn_system_info";
            this._btn_system_info.PaletteMode = DMS.Components.Toolkit.PaletteMode.Office2007Blue;
            this._btn_system_info.Size = new System.Drawing.Size(108, 36);
            this._btn_system_info.TabIndex = 49;
            this._btn_system_info.Values.Text = "View System Info";
            this._btn_system_info.Click += new System.EventHandler(this._btn_system_info_Click);
            // 
            // _lbl_license_description
            // 
            this._lbl_license_description.AutoSize = false;
            this._lbl_license_description.Location = new System.Drawing.Point(139, 336);
            this._lbl_license_description.Name = "_lbl_license_description";
            this._lbl_license_description.Size = new System.Drawing.Size(134, 20);
            this._lbl_license_description.TabIndex = 50;
            this._lbl_license_description.Values.Text = "#############";
            this._lbl_license_description.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btnSaveInfo);
            this.panel1.Controls.Add(this._pan_admin_user);
            this.panel1.Controls.Add(this._lbl_product_state);
            this.panel1.Controls.Add(this.kryptonLabel2);
            this.panel1.Controls.Add(this._btn_ok);
            this.panel1.Controls.Add(this._lvw_info);
            this.panel1.Controls.Add(this._lbl_license_to);
            this.panel1.Controls.Add(this.etchedLine1);
            this.panel1.Controls.Add(this._lbl_license_description);
            this.panel1.Controls.Add(this._btn_system_info);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this._lnk_support);
            this.panel1.Controls.Add(this._lnk_feedback);
            this.panel1.Controls.Add(this.kryptonLabel4);
            this.panel1.Controls.Add(this._lbl_product_type);
            this.panel1.Controls.Add(this._lbl_version);
            this.panel1.Controls.Add(this._lbl_license_description_label);
            this.panel1.Controls.Add(this._lbl_product_type_label);
            this.panel1.Controls.Add(this._lbl_version_label);
            this.panel1.Controls.Add(this._pic_picture);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(554, 440);
            this.panel1.TabIndex = 52;
            // 
            // btnSaveInfo
            // 
            this.btnSaveInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveInfo.Location = new System.Drawing.Point(9, 396);
            this.btnSaveInfo.Name = "btnSaveInfo";
            this.btnSaveInfo.PaletteMode = DMS.Components.Toolkit.PaletteMode.Office2007Blue;
            this.btnSaveInfo.Size = new System.Drawing.Size(122, 36);
            this.btnSaveInfo.TabIndex = 60;
            this.btnSaveInfo.Values.Text = "Save Product Info";
            this.btnSaveInfo.Click += new System.EventHandler(this.btnSaveInfo_Click);
            // 
            // _pan_admin_user
            // 
            this._pan_admin_user.Controls.Add(this._lbl_admin_user);
            this._pan_admin_user.Controls.Add(this.kryptonLabel3);
            this._pan_admin_user.Location = new System.Drawing.Point(0, 78);
            this._pan_admin_user.Name = "_pan_admin_user";
            this._pan_admin_user.Size = new System.Drawing.Size(417, 27);
            this._pan_admin_user.TabIndex = 59;
            this._pan_admin_user.Visible = false;
            // 
            // _lbl_admin_user
            // 
            this._lbl_admin_user.AutoSize = false;
            this._lbl_admin_user.Location = new System.Drawing.Point(135, 1);
            this._lbl_admin_user.Name = "_lbl_admin_user";
            this._lbl_admin_user.Size = new System.Drawing.Size(203, 20);
            this._lbl_admin_user.TabIndex = 58;
            this._lbl_admin_user.Values.Text = "#############";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(9, 1);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(74, 20);
            this.kryptonLabel3.TabIndex = 57;
            this.kryptonLabel3.Values.Text = "Admin User";
            // 
            // _lbl_product_state
            // 
            this._lbl_product_state.AutoSize = false;
            this._lbl_product_state.Location = new System.Drawing.Point(135, 52);
            this._lbl_product_state.Name = "_lbl_product_state";
            this._lbl_product_state.Size = new System.Drawing.Size(203, 20);
            this._lbl_product_state.TabIndex = 56;
            this._lbl_product_state.Values.Text = "#############";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(9, 52);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(38, 20);
            this.kryptonLabel2.TabIndex = 55;
            this.kryptonLabel2.Values.Text = "State";
            // 
            // _lvw_info
            // 
            this._lvw_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._lvw_info.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._lvw_info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lvw_info.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this._lvw_info.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lvw_info.ForeColor = System.Drawing.Color.Navy;
            this._lvw_info.FullRowSelect = true;
            this._lvw_info.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this._lvw_info.Location = new System.Drawing.Point(10, 104);
            this._lvw_info.Name = "_lvw_info";
            this._lvw_info.ShowItemToolTips = true;
            this._lvw_info.Size = new System.Drawing.Size(534, 252);
            this._lvw_info.TabIndex = 52;
            this._lvw_info.UseCompatibleStateImageBehavior = false;
            this._lvw_info.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 121;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 225;
            // 
            // etchedLine1
            // 
            this.etchedLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.etchedLine1.Location = new System.Drawing.Point(5, 387);
            this.etchedLine1.Name = "etchedLine1";
            this.etchedLine1.Size = new System.Drawing.Size(539, 3);
            this.etchedLine1.TabIndex = 44;
            // 
            // _pic_picture
            // 
            this._pic_picture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._pic_picture.BackColor = System.Drawing.Color.Transparent;
            this._pic_picture.Location = new System.Drawing.Point(484, 4);
            this._pic_picture.Name = "_pic_picture";
            this._pic_picture.Size = new System.Drawing.Size(64, 68);
            this._pic_picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._pic_picture.TabIndex = 51;
            this._pic_picture.TabStop = false;
            // 
            // _hdp_header
            // 
            this._hdp_header.BackColor = System.Drawing.Color.Green;
            this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdp_header.ForeColor = System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this._hdp_header.Location = new System.Drawing.Point(0, 0);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new System.Drawing.Size(554, 52);
            this._hdp_header.SubTitle = "© 2010 Zaltatia Electronic Filing and Document Management Suite";
            this._hdp_header.TabIndex = 10;
            this._hdp_header.Title = null;
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(554, 492);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._hdp_header);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.Opacity = 0.9D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About Zaltatia ";
            this.Load += new System.EventHandler(this.About_Load);
            this.Resize += new System.EventHandler(this.About_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this._pan_admin_user.ResumeLayout(false);
            this._pan_admin_user.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pic_picture)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

    #endregion

}
