/*
 * Runs the product activation dialog. It either shows a registered copy's thank-you message, or it
 * collects a license key and activates the product online through the licensing service or offline
 * from a pasted activation key. Load reads the stored Registered flag and brings one of two
 * stacked panels to the front. Activate checks the key and the contact fields, opens a status
 * window and hands off to RegisterProduct. The online branch sends the serialized
 * LicenseInformation to the service, and the completion handler validates the returned key before
 * storing the settings. The offline branch validates and stores at once. LicenseInformation,
 * StatusForm and ErrorMessage are shared across these steps, so GetLicenseInformation must run
 * before any activation attempt.
 */
namespace DMS.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Net;
    using System.Reflection;
    using System.Windows.Forms;
    using DMS.Components;
    using DMS.Components.Toolkit;
    using DMS.Core;
    using DMS.licensehost;
    using DMS.Shared;

    /// <summary>
    /// Activation dialog. Two panels share the same space, and the one brought to front decides the
    /// mode: _pan_activate takes the key and the activation method, and _pan_message shows the
    /// result. Online activation finishes asynchronously in Service5_RegisterCompleted, while
    /// offline activation finishes inside RegisterProduct.
    /// </summary>
    public class Activation : KryptonForm
    {
        private HeaderPanel _hdp_header;
        private StatusStrip _sts_status;
        private ToolStripStatusLabel _tsl_status_info;
        /// <summary>
        /// Loaded by GetLicenseInformation, then filled in place by ContactLicenseService and
        /// ValidateActivationKey before SaveRegistrationSettings reads its fields. It is assigned
        /// nowhere else, so it stays null until the activate panel has been opened by Load or
        /// Upgrade.
        /// </summary>
        private LicenseInformation LicenseInformation { get; set; }
        /// <summary>
        /// Set only by the online completion handler. The offline path never fills it and passes
        /// its product straight to SaveRegistrationSettings.
        /// </summary>
        private ActivationData Data { get; set; }

        /// <summary>
        /// Holds the outcome of an online activation: the service's success flag, the activation
        /// key it returned and the product limits it sent.
        /// </summary>
        internal sealed class ActivationData
        {
            /// <summary>
            /// Values are stored as given. The only caller builds this inside its success branch,
            /// so Status is true whenever it is created there.
            /// </summary>
            public ActivationData(bool status, string key, Product product)
            {
                this.Status = status;
                this.Key = key;
                this.Product = product;
            }

            /// <summary>
            /// The key the service returned. It goes through ValidateActivationKey before anything
            /// is stored.
            /// </summary>
            public string Key { get; set; }

            public bool Status { get; set; }

            /// <summary>
            /// May be null when the service settings did not deserialize to a Product.
            /// SaveRegistrationSettings substitutes the product from the local settings in that
            /// case.
            /// </summary>
            public Product Product { get; set; }
        }

        private ErrorProvider _erp_error;
        private KryptonLabel kryptonLabel3;
        private KryptonTextBox _txt_license_key;
        private GroupBox groupBox1;
        private KryptonRadioButton _rad_internet;
        private KryptonRadioButton _rad_offline;
        private KryptonCheckBox _chk_support;
        /// <summary>
        /// Created once in the constructor. Its RegisterCompleted event is the only route by which
        /// an online result reaches this form.
        /// </summary>
        private Service5SoapClient Service5;
        private KryptonButton _btn_register;
        private KryptonButton _btn_cancel;
        private KryptonDropButton _btn_copy_offline_data;
        private KryptonTextBox _txt_activation_key;
        private KryptonLabel kryptonLabel14;
        private Panel _pan_support_info;
        private Panel _pan_activation_data;
        private Panel _pan_activate;
        private Panel panel4;
        private Panel _pan_message;
        private GroupBox _grb_support;
        private KryptonTextBox _txt_config_contact_company_name;
        private KryptonLabel kryptonLabel11;
        private KryptonLabel kryptonLabel7;
        private KryptonLabel kryptonLabel10;
        private KryptonTextBox _txt_config_contact_email;
        private KryptonTextBox _txt_config_contact_phone;
        private KryptonTextBox _txt_support_data;
        private KryptonTextBox _txt_serial_number;
        private KryptonContextMenu _mnu_copy_to;
        private KryptonContextMenuHeading kryptonContextMenuHeading1;
        private KryptonContextMenuItems kryptonContextMenuItems1;
        private KryptonContextMenuItem kryptonContextMenuItem1;
        private KryptonContextMenuSeparator kryptonContextMenuSeparator1;
        private KryptonContextMenuItem kryptonContextMenuItem2;
        private Label _lbl_header;
        private Label _lbl_info;
        private KryptonButton _btn_ok;
        private EtchedLine etchedLine1;
        private EtchedLine etchedLine2;
        private LinkLabel _lnk_support;
        private LinkLabel _lnk_feedback;
        private Label label2;
        private KryptonButton _btn_upgrade;
        /// <summary>
        /// The wait window opened by Activate. It is unset until the first Activate, which is why
        /// every path that closes it checks for null first.
        /// </summary>
        private Status StatusForm { get; set; }
        /// <summary>
        /// Inserted into the failure dialog by ShowErrorActivationMessage. It is never cleared, so
        /// it keeps the text from the last failure that set it.
        /// </summary>
        private string ErrorMessage { get; set; }
        /// <summary>
        /// Read from the stored Registered flag in Load and checked again when the form closes. A
        /// successful activation during this session does not change it.
        /// </summary>
        private bool _registered;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Constructor and Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public Activation()
        {
            // This must run first, because the lines below use _lbl_info and the other controls it
            // creates.
            this.InitializeComponent();

            this.Service5 = new Service5SoapClient();
            // Removing the handler before adding it keeps exactly one subscription if this code
            // ever runs twice. Removing a handler that is not attached does nothing.
            this.Service5.RegisterCompleted -= new EventHandler<RegisterCompletedEventArgs>(this.Service5_RegisterCompleted);
            this.Service5.RegisterCompleted += new EventHandler<RegisterCompletedEventArgs>(this.Service5_RegisterCompleted);

            // Placeholder {1} takes the product title and {0} takes the URL, so the argument order
            // differs from the order the placeholders appear in the text. ValidateActivationKey
            // replaces this text after a successful activation.
            this._lbl_info.Text = string.Format(CultureInfo.CurrentUICulture, "This product [{1}] has been Activated. You can now use it without limits.\nPlease visit {0} for any information regarding the product.\n\n Thank You", ProductSettings.ProductURL, ProductSettings.ProductTitle);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is null if InitializeComponent never ran, and the check keeps disposal
            // from throwing in that case.
            if( disposing && this.components != null )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
        #region Windows Forms Designer generated code

        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._sts_status = new System.Windows.Forms.StatusStrip();
            this._tsl_status_info = new System.Windows.Forms.ToolStripStatusLabel();
            this._erp_error = new System.Windows.Forms.ErrorProvider(this.components);
            this.kryptonLabel3 = new DMS.Components.Toolkit.KryptonLabel();
            this._txt_license_key = new DMS.Components.Toolkit.KryptonTextBox();
            this._rad_offline = new DMS.Components.Toolkit.KryptonRadioButton();
            this._rad_internet = new DMS.Components.Toolkit.KryptonRadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._chk_support = new DMS.Components.Toolkit.KryptonCheckBox();
            this._btn_register = new DMS.Components.Toolkit.KryptonButton();
            this._btn_cancel = new DMS.Components.Toolkit.KryptonButton();
            this._btn_copy_offline_data = new DMS.Components.Toolkit.KryptonDropButton();
            this._mnu_copy_to = new DMS.Components.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuHeading1 = new DMS.Components.Toolkit.KryptonContextMenuHeading();
            this.kryptonContextMenuItems1 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem1 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuSeparator1 = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this.kryptonContextMenuItem2 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._txt_activation_key = new DMS.Components.Toolkit.KryptonTextBox();
            this.kryptonLabel14 = new DMS.Components.Toolkit.KryptonLabel();
            this._pan_activation_data = new System.Windows.Forms.Panel();
            this._pan_support_info = new System.Windows.Forms.Panel();
            this._grb_support = new System.Windows.Forms.GroupBox();
            this._txt_config_contact_company_name = new DMS.Components.Toolkit.KryptonTextBox();
            this.kryptonLabel11 = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new DMS.Components.Toolkit.KryptonLabel();
            this._txt_config_contact_email = new DMS.Components.Toolkit.KryptonTextBox();
            this._txt_config_contact_phone = new DMS.Components.Toolkit.KryptonTextBox();
            this._pan_activate = new System.Windows.Forms.Panel();
            this.etchedLine1 = new DMS.Components.EtchedLine();
            this._txt_serial_number = new DMS.Components.Toolkit.KryptonTextBox();
            this._txt_support_data = new DMS.Components.Toolkit.KryptonTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this._pan_message = new System.Windows.Forms.Panel();
            this._btn_upgrade = new DMS.Components.Toolkit.KryptonButton();
            this.label2 = new System.Windows.Forms.Label();
            this.etchedLine2 = new DMS.Components.EtchedLine();
            this._lnk_support = new System.Windows.Forms.LinkLabel();
            this._lnk_feedback = new System.Windows.Forms.LinkLabel();
            this._btn_ok = new DMS.Components.Toolkit.KryptonButton();
            this._lbl_info = new System.Windows.Forms.Label();
            this._lbl_header = new System.Windows.Forms.Label();
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            this._sts_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).BeginInit();
            this.groupBox1.SuspendLayout();
            this._pan_activation_data.SuspendLayout();
            this._pan_support_info.SuspendLayout();
            this._grb_support.SuspendLayout();
            this._pan_activate.SuspendLayout();
            this.panel4.SuspendLayout();
            this._pan_message.SuspendLayout();
            this.SuspendLayout();
            //
            // _sts_status
            //
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsl_status_info});
            this._sts_status.Location = new System.Drawing.Point(0, 389);
            this._sts_status.Name = "_sts_status";
            this._sts_status.Padding = new System.Windows.Forms.Padding(1, 0, 15, 0);
            this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new System.Drawing.Size(496, 25);
            this._sts_status.TabIndex = 50;
            this._sts_status.Text = "statusStrip2";
            //
            // _tsl_status_info
            //
            this._tsl_status_info.AutoSize = false;
            this._tsl_status_info.Name = "_tsl_status_info";
            this._tsl_status_info.Size = new System.Drawing.Size(270, 20);
            this._tsl_status_info.Text = "Ready";
            this._tsl_status_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // _erp_error
            //
            this._erp_error.ContainerControl = this;
            //
            // kryptonLabel3
            //
            this.kryptonLabel3.Location = new System.Drawing.Point(11, 44);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel3.TabIndex = 52;
            this.kryptonLabel3.Values.Text = "License Key";
            //
            // _txt_license_key
            //
            this._txt_license_key.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_license_key.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txt_license_key.Location = new System.Drawing.Point(167, 44);
            this._txt_license_key.Name = "_txt_license_key";
            this._txt_license_key.Size = new System.Drawing.Size(280, 20);
            this._txt_license_key.TabIndex = 51;
            this._txt_license_key.TextChanged += new System.EventHandler(this._txt_license_key_TextChanged);
            //
            // _rad_offline
            //
            this._rad_offline.Location = new System.Drawing.Point(276, 12);
            this._rad_offline.Name = "_rad_offline";
            this._rad_offline.Size = new System.Drawing.Size(59, 20);
            this._rad_offline.TabIndex = 121;
            this._rad_offline.Values.Text = "Offline";
            this._rad_offline.CheckedChanged += new System.EventHandler(this._rad_offline_CheckedChanged);
            //
            // _rad_internet
            //
            this._rad_internet.Checked = true;
            this._rad_internet.Location = new System.Drawing.Point(156, 12);
            this._rad_internet.Name = "_rad_internet";
            this._rad_internet.Size = new System.Drawing.Size(65, 20);
            this._rad_internet.TabIndex = 120;
            this._rad_internet.Values.Text = "Internet";
            this._rad_internet.CheckedChanged += new System.EventHandler(this._rad_internet_CheckedChanged);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this._rad_internet);
            this.groupBox1.Controls.Add(this._rad_offline);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(8, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(472, 34);
            this.groupBox1.TabIndex = 125;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Activation Method";
            //
            // _chk_support
            //
            this._chk_support.Location = new System.Drawing.Point(8, 18);
            this._chk_support.Name = "_chk_support";
            this._chk_support.Size = new System.Drawing.Size(158, 20);
            this._chk_support.TabIndex = 127;
            this._chk_support.Values.Text = "Get Free 90 Day Support";
            this._chk_support.CheckedChanged += new System.EventHandler(this._chk_support_CheckedChanged);
            //
            // _btn_register
            //
            this._btn_register.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_register.Location = new System.Drawing.Point(293, 299);
            this._btn_register.Name = "_btn_register";
            this._btn_register.Size = new System.Drawing.Size(95, 29);
            this._btn_register.TabIndex = 129;
            this._btn_register.Values.Text = "Activate";
            this._btn_register.Click += new System.EventHandler(this._btn_register_Click);
            //
            // _btn_cancel
            //
            this._btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_cancel.Location = new System.Drawing.Point(395, 299);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.Size = new System.Drawing.Size(95, 29);
            this._btn_cancel.TabIndex = 130;
            this._btn_cancel.Values.Text = "Cancel";
            this._btn_cancel.Click += new System.EventHandler(this._btn_cancel_Click);
            //
            // _btn_copy_offline_data
            //
            this._btn_copy_offline_data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_copy_offline_data.KryptonContextMenu = this._mnu_copy_to;
            this._btn_copy_offline_data.Location = new System.Drawing.Point(161, 8);
            this._btn_copy_offline_data.Name = "_btn_copy_offline_data";
            this._btn_copy_offline_data.Size = new System.Drawing.Size(278, 28);
            this._btn_copy_offline_data.TabIndex = 131;
            this._btn_copy_offline_data.Values.Text = "COPY ACTIVATION DATA";
            this._btn_copy_offline_data.Click += new System.EventHandler(this._btn_copy_data_Click);
            //
            // _mnu_copy_to
            //
            this._mnu_copy_to.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuHeading1,
            this.kryptonContextMenuItems1});
            //
            // kryptonContextMenuHeading1
            //
            this.kryptonContextMenuHeading1.ExtraText = "";
            this.kryptonContextMenuHeading1.Text = "Copy Data To";
            //
            // kryptonContextMenuItems1
            //
            this.kryptonContextMenuItems1.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem1,
            this.kryptonContextMenuSeparator1,
            this.kryptonContextMenuItem2});
            //
            // kryptonContextMenuItem1
            //
            this.kryptonContextMenuItem1.Tag = "1";
            this.kryptonContextMenuItem1.Text = "Activation File";
            this.kryptonContextMenuItem1.Click += new System.EventHandler(this.CopyToClick);
            //
            // kryptonContextMenuItem2
            //
            this.kryptonContextMenuItem2.Tag = "2";
            this.kryptonContextMenuItem2.Text = "Clipboard";
            this.kryptonContextMenuItem2.Click += new System.EventHandler(this.CopyToClick);
            //
            // _txt_activation_key
            //
            this._txt_activation_key.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_activation_key.Location = new System.Drawing.Point(161, 42);
            this._txt_activation_key.Multiline = true;
            this._txt_activation_key.Name = "_txt_activation_key";
            this._txt_activation_key.Size = new System.Drawing.Size(278, 53);
            this._txt_activation_key.TabIndex = 132;
            //
            // kryptonLabel14
            //
            this.kryptonLabel14.Location = new System.Drawing.Point(5, 47);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(150, 20);
            this.kryptonLabel14.TabIndex = 133;
            this.kryptonLabel14.Values.Text = "Paste Activation Key Here";
            //
            // _pan_activation_data
            //
            this._pan_activation_data.Controls.Add(this._btn_copy_offline_data);
            this._pan_activation_data.Controls.Add(this._txt_activation_key);
            this._pan_activation_data.Controls.Add(this.kryptonLabel14);
            this._pan_activation_data.Location = new System.Drawing.Point(6, 71);
            this._pan_activation_data.Name = "_pan_activation_data";
            this._pan_activation_data.Size = new System.Drawing.Size(477, 99);
            this._pan_activation_data.TabIndex = 134;
            //
            // _pan_support_info
            //
            this._pan_support_info.BackColor = System.Drawing.Color.Transparent;
            this._pan_support_info.Controls.Add(this._chk_support);
            this._pan_support_info.Controls.Add(this._grb_support);
            this._pan_support_info.Location = new System.Drawing.Point(8, 72);
            this._pan_support_info.Name = "_pan_support_info";
            this._pan_support_info.Size = new System.Drawing.Size(477, 143);
            this._pan_support_info.TabIndex = 135;
            //
            // _grb_support
            //
            this._grb_support.Controls.Add(this._txt_config_contact_company_name);
            this._grb_support.Controls.Add(this.kryptonLabel11);
            this._grb_support.Controls.Add(this.kryptonLabel7);
            this._grb_support.Controls.Add(this.kryptonLabel10);
            this._grb_support.Controls.Add(this._txt_config_contact_email);
            this._grb_support.Controls.Add(this._txt_config_contact_phone);
            this._grb_support.Location = new System.Drawing.Point(0, 26);
            this._grb_support.Name = "_grb_support";
            this._grb_support.Size = new System.Drawing.Size(472, 4);
            this._grb_support.TabIndex = 128;
            this._grb_support.TabStop = false;
            //
            // _txt_config_contact_company_name
            //
            this._txt_config_contact_company_name.Location = new System.Drawing.Point(156, 24);
            this._txt_config_contact_company_name.Name = "_txt_config_contact_company_name";
            this._txt_config_contact_company_name.Size = new System.Drawing.Size(224, 20);
            this._txt_config_contact_company_name.TabIndex = 37;
            //
            // kryptonLabel11
            //
            this.kryptonLabel11.Location = new System.Drawing.Point(77, 54);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(40, 20);
            this.kryptonLabel11.TabIndex = 43;
            this.kryptonLabel11.Values.Text = "Email";
            //
            // kryptonLabel7
            //
            this.kryptonLabel7.Location = new System.Drawing.Point(77, 28);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(43, 20);
            this.kryptonLabel7.TabIndex = 41;
            this.kryptonLabel7.Values.Text = "Name";
            //
            // kryptonLabel10
            //
            this.kryptonLabel10.Location = new System.Drawing.Point(77, 82);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(45, 20);
            this.kryptonLabel10.TabIndex = 44;
            this.kryptonLabel10.Values.Text = "Phone";
            //
            // _txt_config_contact_email
            //
            this._txt_config_contact_email.Location = new System.Drawing.Point(156, 52);
            this._txt_config_contact_email.Name = "_txt_config_contact_email";
            this._txt_config_contact_email.Size = new System.Drawing.Size(224, 20);
            this._txt_config_contact_email.TabIndex = 39;
            //
            // _txt_config_contact_phone
            //
            this._txt_config_contact_phone.Location = new System.Drawing.Point(156, 80);
            this._txt_config_contact_phone.Name = "_txt_config_contact_phone";
            this._txt_config_contact_phone.Size = new System.Drawing.Size(224, 20);
            this._txt_config_contact_phone.TabIndex = 40;
            //
            // _pan_activate
            //
            this._pan_activate.BackColor = System.Drawing.Color.Transparent;
            this._pan_activate.Controls.Add(this._pan_support_info);
            this._pan_activate.Controls.Add(this.etchedLine1);
            this._pan_activate.Controls.Add(this._txt_serial_number);
            this._pan_activate.Controls.Add(this._txt_support_data);
            this._pan_activate.Controls.Add(this.groupBox1);
            this._pan_activate.Controls.Add(this._txt_license_key);
            this._pan_activate.Controls.Add(this._btn_register);
            this._pan_activate.Controls.Add(this._btn_cancel);
            this._pan_activate.Controls.Add(this.kryptonLabel3);
            this._pan_activate.Controls.Add(this._pan_activation_data);
            this._pan_activate.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_activate.Location = new System.Drawing.Point(0, 0);
            this._pan_activate.Name = "_pan_activate";
            this._pan_activate.Size = new System.Drawing.Size(496, 337);
            this._pan_activate.TabIndex = 136;
            //
            // etchedLine1
            //
            this.etchedLine1.Location = new System.Drawing.Point(12, 279);
            this.etchedLine1.Name = "etchedLine1";
            this.etchedLine1.Size = new System.Drawing.Size(469, 10);
            this.etchedLine1.TabIndex = 138;
            //
            // _txt_serial_number
            //
            this._txt_serial_number.Location = new System.Drawing.Point(50, 304);
            this._txt_serial_number.Name = "_txt_serial_number";
            this._txt_serial_number.ReadOnly = true;
            this._txt_serial_number.Size = new System.Drawing.Size(75, 20);
            this._txt_serial_number.TabIndex = 137;
            this._txt_serial_number.Text = "123-8765-321";
            this._txt_serial_number.Visible = false;
            //
            // _txt_support_data
            //
            this._txt_support_data.Location = new System.Drawing.Point(6, 304);
            this._txt_support_data.Multiline = true;
            this._txt_support_data.Name = "_txt_support_data";
            this._txt_support_data.ReadOnly = true;
            this._txt_support_data.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._txt_support_data.Size = new System.Drawing.Size(38, 20);
            this._txt_support_data.TabIndex = 136;
            this._txt_support_data.Text = "v ";
            this._txt_support_data.Visible = false;
            //
            // panel4
            //
            this.panel4.Controls.Add(this._pan_activate);
            this.panel4.Controls.Add(this._pan_message);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 52);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(496, 337);
            this.panel4.TabIndex = 137;
            //
            // _pan_message
            //
            this._pan_message.BackColor = System.Drawing.Color.Transparent;
            this._pan_message.Controls.Add(this._btn_upgrade);
            this._pan_message.Controls.Add(this.label2);
            this._pan_message.Controls.Add(this.etchedLine2);
            this._pan_message.Controls.Add(this._lnk_support);
            this._pan_message.Controls.Add(this._lnk_feedback);
            this._pan_message.Controls.Add(this._btn_ok);
            this._pan_message.Controls.Add(this._lbl_info);
            this._pan_message.Controls.Add(this._lbl_header);
            this._pan_message.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_message.Location = new System.Drawing.Point(0, 0);
            this._pan_message.Name = "_pan_message";
            this._pan_message.Size = new System.Drawing.Size(496, 337);
            this._pan_message.TabIndex = 137;
            //
            // _btn_upgrade
            //
            this._btn_upgrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_upgrade.Location = new System.Drawing.Point(289, 299);
            this._btn_upgrade.Name = "_btn_upgrade";
            this._btn_upgrade.Size = new System.Drawing.Size(95, 29);
            this._btn_upgrade.TabIndex = 136;
            this._btn_upgrade.Values.Text = "UPGRADE";
            this._btn_upgrade.Visible = false;
            this._btn_upgrade.Click += new System.EventHandler(this._btn_upgrade_Click);
            //
            // label2
            //
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(239, 269);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 15);
            this.label2.TabIndex = 134;
            this.label2.Text = "|";
            //
            // etchedLine2
            //
            this.etchedLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.etchedLine2.Location = new System.Drawing.Point(7, 283);
            this.etchedLine2.Name = "etchedLine2";
            this.etchedLine2.Size = new System.Drawing.Size(485, 10);
            this.etchedLine2.TabIndex = 131;
            //
            // _lnk_support
            //
            this._lnk_support.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._lnk_support.BackColor = System.Drawing.Color.Transparent;
            this._lnk_support.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lnk_support.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._lnk_support.LinkColor = System.Drawing.Color.DimGray;
            this._lnk_support.Location = new System.Drawing.Point(116, 263);
            this._lnk_support.Name = "_lnk_support";
            this._lnk_support.Size = new System.Drawing.Size(117, 27);
            this._lnk_support.TabIndex = 132;
            this._lnk_support.TabStop = true;
            this._lnk_support.Text = "Technical Support";
            this._lnk_support.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._lnk_support.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._lnk_support_LinkClicked);
            //
            // _lnk_feedback
            //
            this._lnk_feedback.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._lnk_feedback.BackColor = System.Drawing.Color.Transparent;
            this._lnk_feedback.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lnk_feedback.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._lnk_feedback.LinkColor = System.Drawing.Color.DimGray;
            this._lnk_feedback.Location = new System.Drawing.Point(255, 265);
            this._lnk_feedback.Name = "_lnk_feedback";
            this._lnk_feedback.Size = new System.Drawing.Size(133, 22);
            this._lnk_feedback.TabIndex = 133;
            this._lnk_feedback.TabStop = true;
            this._lnk_feedback.Text = "Customer Feedback";
            this._lnk_feedback.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._lnk_feedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._lnk_feedback_LinkClicked);
            //
            // _btn_ok
            //
            this._btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_ok.Location = new System.Drawing.Point(390, 299);
            this._btn_ok.Name = "_btn_ok";
            this._btn_ok.Size = new System.Drawing.Size(95, 29);
            this._btn_ok.TabIndex = 130;
            this._btn_ok.Values.Text = "OK";
            this._btn_ok.Click += new System.EventHandler(this._btn_ok_Click);
            //
            // _lbl_info
            //
            this._lbl_info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_info.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_info.ForeColor = System.Drawing.Color.Navy;
            this._lbl_info.Location = new System.Drawing.Point(61, 49);
            this._lbl_info.Name = "_lbl_info";
            this._lbl_info.Size = new System.Drawing.Size(386, 102);
            this._lbl_info.TabIndex = 24;
            this._lbl_info.Text = "Your product has been Activated. You can now enjoy the full power of your product" +
                ".\r\nThank You.";
            this._lbl_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // _lbl_header
            //
            this._lbl_header.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_header.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_header.ForeColor = System.Drawing.Color.Navy;
            this._lbl_header.Location = new System.Drawing.Point(8, 23);
            this._lbl_header.Name = "_lbl_header";
            this._lbl_header.Size = new System.Drawing.Size(476, 26);
            this._lbl_header.TabIndex = 23;
            this._lbl_header.Text = "THANK YOU FOR ACTIVATING YOUR PRODUCT";
            this._lbl_header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this._hdp_header.Size = new System.Drawing.Size(496, 52);
            this._hdp_header.SubTitle = "Activate Your Copy ";
            this._hdp_header.TabIndex = 44;
            this._hdp_header.Title = "Product Activation";
            //
            // Activation
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(496, 414);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this._sts_status);
            this.Controls.Add(this._hdp_header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Activation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Activation_FormClosing);
            this.Load += new System.EventHandler(this.Activation_Load);
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this._pan_activation_data.ResumeLayout(false);
            this._pan_activation_data.PerformLayout();
            this._pan_support_info.ResumeLayout(false);
            this._pan_support_info.PerformLayout();
            this._grb_support.ResumeLayout(false);
            this._grb_support.PerformLayout();
            this._pan_activate.ResumeLayout(false);
            this._pan_activate.PerformLayout();
            this.panel4.ResumeLayout(false);
            this._pan_message.ResumeLayout(false);
            this._pan_message.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        #region Event Handlers
        /// <summary>
        /// Runs when the form first loads, so the Registered flag is sampled only at that moment
        /// and not when panels switch later.
        /// </summary>
        private void Activation_Load(object sender, System.EventArgs e)
        {
            //***********************************************************
            this._hdp_header.Title = ProductSettings.ProductName + " Activation";
            // GetHicon creates an unmanaged icon handle, and Icon.FromHandle does not take
            // ownership of it.
            this._hdp_header.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__lock"].GetHicon());
            // The window icon uses the 16×16 variant of the same lock bitmap, while the header
            // uses the bitmap at its stored size.
            this.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__lock", 16, 16].GetHicon());
            // Only the window caption uses ProductTitle here. The header title above uses
            // ProductName.
            this.Text = string.Format(CultureInfo.CurrentUICulture, "Activate {0}", ProductSettings.ProductTitle);

            // Both stacked panels get the same background, so switching between them keeps the
            // backdrop unchanged. ImageSuffix selects the product's variant of the image.
            this._pan_activate.BackgroundImage = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__splasher_clearest" + ProductSettings.ImageSuffix];
            this._pan_message.BackgroundImage = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__splasher_clearest" + ProductSettings.ImageSuffix];

            // The stored Registered flag picks the opening panel. A registered copy shows the
            // thank-you message, and only the listed product types are offered Upgrade.
            _registered = Globus.GetSystemConfiguration<bool>(SystemSettingTitles.Registered);

            if (this._registered){
                //***********************************************************
                this._pan_message.BringToFront();
                this._hdp_header.SubTitle = "Your copy of " + ProductSettings.ProductTitle + " has been registered. Thank You";

                // Any product type not listed below keeps Upgrade hidden, as the designer left it.
                switch (ProductSettings.ProductType)
                {
                    case ProductType.ENTERPRISE:
                    case ProductType.PROFESSIONAL:
                    case ProductType.STANDARD:
                        this._btn_upgrade.Visible = true;
                        break;
                    default:
                        break;
                }
            }
            else{
                // The license data must be loaded before the activate panel can be used, because
                // ContactLicenseService and ValidateActivationKey write into it.
                this._pan_activate.BringToFront();
                this.GetLicenseInformation();
                this._hdp_header.SubTitle = "Activate your copy of " + ProductSettings.ProductTitle;
            }
            //***********************************************************
        }
        /// <summary>
        /// Runs on every close path, including Cancel, OK and the window's close box. It never sets
        /// e.Cancel, so the form always closes after the optional message.
        /// </summary>
        private void Activation_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //***********************************************************
            Info info = new Info();
            // The upgrade hint is shown on every close of a registered copy, only when the core
            // security reports UpdateProduct.
            if (CoreSingletonManager.CoreSecurity.UpdateProduct)
                if (this._registered)
                    info.ShowMessage("Do you know you can Upgrade your product to " +
                        "have more Users and Workstations?.\nContact the vendor for more " +
                        "information");
            //***********************************************************
        }
        #endregion
        #region Registration Settings/Functions/Process
        /// <summary>
        /// Called only from Activate, after the key and contact checks pass. If neither radio
        /// button is checked, nothing happens. The designer starts with Internet checked.
        /// </summary>
        private void RegisterProduct()
        {
            //***********************************************************
            if (this._rad_internet.Checked)
                this.ContactLicenseService();
            else if (this._rad_offline.Checked)
            {
                // The offline path reads the product limits from the pasted activation key itself,
                // with no service call.
                if (this.ValidateActivationKey(this._txt_activation_key.Text))
                    this.SaveRegistrationSettings(DMS.Shared.LicenseManager.GetProduct(this._txt_activation_key.Text));
                else this.ErrorMessage = string.Format(CultureInfo.CurrentUICulture, 
                    "{0} could not validate your activation key! " +
                    "Please ensure that both License and Activation keys are correct.", ProductSettings.ProductTitle);
            }
            //***********************************************************
        }
        /// <summary>
        /// LicenseInformation must already be loaded by GetLicenseInformation. Load does this when
        /// the product is not registered, and the Upgrade button does it otherwise.
        /// </summary>
        private void ContactLicenseService()
        {
            //***********************************************************
            this.LicenseInformation.LicenseKey = this._txt_license_key.Text;
            // Contact details and support dates are sent only when free support was requested.
            // Otherwise the loaded values go out unchanged.
            if (this._chk_support.Checked)
            {
                // The company name field, labelled Name on the form, goes into Name1, and
                // SaveRegistrationSettings later stores it as InformationName1.
                this.LicenseInformation.Name1 = this._txt_config_contact_company_name.Text;
                this.LicenseInformation.Phone = this._txt_config_contact_phone.Text;
                this.LicenseInformation.Email = this._txt_config_contact_email.Text;
                // The support period runs 90 days from the current local time, the same span that
                // SaveRegistrationSettings stores.
                this.LicenseInformation.SupportRenewalDate = DateTime.Now.AddDays(90);
                this.LicenseInformation.SupportStartDate = DateTime.Now;
            }
            try
            {
                // The whole LicenseInformation object is serialized into one string, including the
                // hardware fields loaded by GetLicenseInformation, and that string is the only
                // argument sent to the service.
                var LicInfo = Serializer.Serialize<LicenseInformation>(this.LicenseInformation);
                // This only starts the call, and its result arrives in Service5_RegisterCompleted.
                // The catch blocks below cover failures raised while serializing or starting the
                // call, not failures reported later by the service.
                this.Service5.RegisterAsync(LicInfo);
            }
            catch (WebException ex)
            {
                // A WebException gets the longer message about the connection. Any other exception
                // falls to the generic message below. Both are only stored in ErrorMessage here.
                this.ErrorMessage = string.Format(CultureInfo.CurrentUICulture, "{0} could not communicate with the Online Licensing Service! " +
                    "Please check your Internet Connection.\nYou may also want check for any Software that may be preventing you from accessing the internet.", ProductSettings.ProductTitle);
                // Logged with the current method and the local time, and the exception is not
                // rethrown.
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }
            catch (Exception ex)
            { this.ErrorMessage = string.Format(CultureInfo.CurrentUICulture, "{0} could not communicate with the Online Licensing Service!", ProductSettings.ProductTitle);
            FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }
            //***********************************************************
        }
        /// <summary>
        /// Resets the wait state before the dialog. It closes the status window, puts the status
        /// text back to Ready..., and puts back the button text that _btn_register_Click changed to
        /// Activating.
        /// </summary>
        private void ShowErrorActivationMessage()
        {
            //***********************************************************
            if (this.StatusForm != null)
                this.StatusForm.Close();
            this._tsl_status_info.Text = "Ready...";
            this._btn_register.Text = "Activate";

            // ErrorMessage sits between the fixed first line and the closing advice. The dialog
            // offers only an OK response.
            DMSMessage.ShowMessage(ProductSettings.ProductName + " could not be registered!\n"
                    + this.ErrorMessage + "\nIf the problem persists contact the vendor",
                "ACT077", ProductSettings.ProductName + " Not Registered", 
                MessageResponseType.OK, false);
            //***********************************************************
        }
        /// <summary>
        /// Shared by both paths. The offline branch passes the pasted key, and the online
        /// completion handler passes the key the service returned. The caller stores settings only
        /// when this returns true.
        /// </summary>
        private bool ValidateActivationKey(string key)
        {
            //***********************************************************
            if (this.StatusForm != null)
                this.StatusForm.Close();
            // This stores the key on the shared LicenseInformation before validation, so
            // SaveRegistrationSettings later persists whichever key was last validated.
            this.LicenseInformation.ActivationKey = key;
            // On success this switches to the message panel. On failure it shows the error dialog,
            // which closes the status window first.
            if (Shared.LicenseManager.ValidateActivationKey(this.LicenseInformation))
            {
                // Repaints the status strip before the text below changes, so the strip reflects
                // the current state when the panel switches.
                this._sts_status.Refresh();
                // This replaces the text set in the constructor, so the message panel reports this
                // activation rather than the earlier wording.
                this._lbl_info.Text = string.Format(CultureInfo.CurrentUICulture,
                    "Your copy of {0} has been successfully registered!" +
                    " You can now enjoy the full power of the product.\nThank You.", 
                    ProductSettings.ProductName);
                this._tsl_status_info.Text = "Ready...";
                // Bringing the message panel forward hides the activate panel. The user leaves
                // through OK, which closes the dialog with Yes.
                this._pan_message.BringToFront();
                return true;
            }
            else
            {
                this.ShowErrorActivationMessage();
                return false;
            }
            //***********************************************************
        }
        /// <summary>
        /// Reassigns LicenseInformation on each call. Running it again, as Upgrade does, means
        /// field values written by an earlier attempt are no longer on the object this form holds.
        /// </summary>
        private void GetLicenseInformation()
        {
            //***********************************************************
            this.LicenseInformation = Shared.LicenseManager.GetLicenseInformation();
            // The serial number and signature go into two hidden text boxes. The signature text is
            // what both copy actions export under the license key.
            this._txt_serial_number.Text = this.LicenseInformation.SerialKey;
            this._txt_support_data.Text = this.LicenseInformation.Signature.ToString();
            //***********************************************************
        }
        /// <summary>
        /// Called only after ValidateActivationKey succeeded, from the offline branch or the online
        /// completion handler. Any exception ends the remaining writes and is discarded, so
        /// settings written before it stay stored and the dialog shows no error.
        /// </summary>
        private void SaveRegistrationSettings(Product product)
        {
            //***********************************************************
            try
            {
                // A missing product, whether from a failed cast or an offline key, falls back to
                // the product from the local settings so the limits below are never read from
                // null.
                if (product == null)
                    product = Shared.FeatureManager.GetSettingProduct();

                    // The raw text box value is stored first. The same title is written again
                    // further down with the serialized LicenseKey, and that is the later of the
                    // two writes.
                    this.AddConfiguration<string>(SystemSettingTitles.RegistrationKey.ToString(), this._txt_license_key.Text);
                    // Each limit is stored as text via ToString, so readers convert it back to a
                    // number. For example, a product allowing 10 users stores the string 10 under
                    // MaximumUsers.
                    this.AddConfiguration<string>(SystemSettingTitles.MaximumCabinets.ToString(), product.Maximum_Cabinets.ToString());
                    this.AddConfiguration<string>(SystemSettingTitles.MaximumDays.ToString(), product.Maximum_Days.ToString());
                    this.AddConfiguration<string>(SystemSettingTitles.MaximumJoins.ToString(), product.Maximum_Joins.ToString());
                    // MaximumQueryRecords and MaximumRecords both take product.Maximum_Records, so
                    // the two settings always receive the same value here.
                    this.AddConfiguration<string>(SystemSettingTitles.MaximumQueryRecords.ToString(), product.Maximum_Records.ToString());
                    this.AddConfiguration<string>(SystemSettingTitles.MaximumRecords.ToString(), product.Maximum_Records.ToString());
                    this.AddConfiguration<string>(SystemSettingTitles.MaximumUsers.ToString(), product.Maximum_Users.ToString());

                    //SupportRenewalDate
                    this.AddConfiguration<string>(SystemSettingTitles.SUPPORTDAYS.ToString(), (90).ToString());
                    // The date is stored as text in the current culture's short date format, so
                    // readers must parse it with the same culture.
                    this.AddConfiguration<string>(SystemSettingTitles.SUPPORTTEXT.ToString(), DateTime.Now.AddDays(90).ToShortDateString());

                    //SetRegistered
                    this.AddConfiguration<bool>(SystemSettingTitles.TrialVersion, false);
                    // This flag is read in Load to decide whether the dialog opens in registered
                    // mode.
                    this.AddConfiguration<bool>(SystemSettingTitles.Registered, true);

                    //SetProductType
                    this.AddConfiguration<string>(SystemSettingTitles.ProductType.ToString(), ProductSettings.ProductType);

                    //SetLicenseExpiryDate
                    this.AddConfiguration<string>(SystemSettingTitles.EULADATE.ToString(), DateTime.Now.AddYears(1000).ToShortDateString());

                    // Values from this point on are serialized before storing, unlike the plain
                    // limit strings above. Readers must deserialize them.
                    this.AddConfiguration<string>(SystemSettingTitles.InformationName1.ToString(), Serializer.Serialize<string>(this.LicenseInformation.Name1));
                    // Name2 is copied from the loaded license data. Unlike Name1, no field on this
                    // form ever sets it.
                    this.AddConfiguration<string>(SystemSettingTitles.InformationName2.ToString(), Serializer.Serialize<string>(this.LicenseInformation.Name2));

                    // This holds the key that ValidateActivationKey stored on LicenseInformation
                    // just before this method ran, whether it was pasted or came from the service.
                    this.AddConfiguration<string>(SystemSettingTitles.ActivationKey.ToString(), Serializer.Serialize<string>(this.LicenseInformation.ActivationKey));
                    this.AddConfiguration<string>(SystemSettingTitles.Country.ToString(), Serializer.Serialize<string>(this.LicenseInformation.Country));
                    // CPUTag and the other hardware identifiers are taken from the loaded license
                    // data exactly as read, not from any form field.
                    this.AddConfiguration<string>(SystemSettingTitles.CPUTag.ToString(), Serializer.Serialize<string>(this.LicenseInformation.CPUTag));
                    this.AddConfiguration<string>(SystemSettingTitles.InformationDescription.ToString(), Serializer.Serialize<string>(this.LicenseInformation.Description));
                    this.AddConfiguration<string>(SystemSettingTitles.LicenseEmail.ToString(), Serializer.Serialize<string>(this.LicenseInformation.Email));
                    this.AddConfiguration<string>(SystemSettingTitles.HardDriveSerial.ToString(), Serializer.Serialize<string>(this.LicenseInformation.HardDriveSerial));
                    // This is the second write to RegistrationKey. The first one, near the top,
                    // stored the unserialized text box value.
                    this.AddConfiguration<string>(SystemSettingTitles.RegistrationKey.ToString(), Serializer.Serialize<string>(this.LicenseInformation.LicenseKey));
                    this.AddConfiguration<string>(SystemSettingTitles.MACAddress.ToString(), Serializer.Serialize<string>(this.LicenseInformation.MACAddress));
                    // The key name has "0" appended, so any code reading this value must use the
                    // same suffixed name.
                    this.AddConfiguration<string>(SystemSettingTitles.MotherBoardSerial.ToString()+"0", Serializer.Serialize<string>(this.LicenseInformation.MotherBoardSerial));


            }
            catch { }
            //***********************************************************
        }
        /// <summary>
        /// Turns the enum title into its name, so both overloads reach Globus with a string key.
        /// </summary>
        private void AddConfiguration<T>(SystemSettingTitles title, object value)
        {
            AddConfiguration<T>(title.ToString(), value);
        }
        /// <summary>
        /// value is passed as object, so the compiler does not check it against T. Callers must
        /// pass a value whose type matches T.
        /// </summary>
        private void AddConfiguration<T>(string title, object value)
        {
            Globus.AddConfiguration<T>(title, value);
        }
        /// <summary>
        /// Handles both items of the copy menu, and the clicked item's Tag chooses the target.
        /// </summary>
        private void CopyToClick(object sender, EventArgs e)
        {
            // Nothing is copied until a license key has been typed. Whitespace alone counts as
            // empty.
            if (this._txt_license_key.Text.Trim() == string.Empty)
                return;
            // The menu items are the only senders wired to this handler in InitializeComponent.
            var mnu = sender as KryptonContextMenuItem;

            // These Tag strings must match the "1" and "2" set on the menu items in
            // InitializeComponent. Any other tag does nothing.
            switch (mnu.Tag.ToString())
            {
                case "1":
                    using (var dlg = new SaveFileDialog())
                    {
                        // This is only the proposed name, and the user can change the name or
                        // folder in the dialog.
                        dlg.FileName = "LicenseInfo.txt";
                        // A cancelled dialog or an empty file name writes nothing.
                        if (dlg.ShowDialog() != DialogResult.OK || dlg.FileName == string.Empty)
                            return;

                        // StreamWriter creates the file or overwrites an existing one. The key
                        // goes on the first line and the support data on the second, the same
                        // order used for the clipboard.
                        using (var file = new System.IO.StreamWriter(dlg.FileName))
                        {
                            // The text box forces upper case, so the file gets the key exactly as
                            // displayed, untrimmed.
                            file.WriteLine(this._txt_license_key.Text);
                            file.WriteLine(this._txt_support_data.Text);
                            file.Close();
                        }
                        dlg.Dispose();
                    }
                    break;
                case "2":
                    // A single newline separates the key from the support data, so the pasted text
                    // has two lines, the same as the file.
                    Clipboard.SetText(this._txt_license_key.Text + "\n" + this._txt_support_data.Text
                        , TextDataFormat.Text);
                    break;
            }
        }
        #endregion
        #region Forms Data Validation
        /// <summary>
        /// Runs both checks, adds one to count for each failure, and sets or clears the error mark
        /// on the key box each time.
        /// </summary>
        private bool IsValidLicenseKey()
        {
            int count = 0;
            // Trimming means spaces typed around the key do not count toward the length of 29.
            string text = this._txt_license_key.Text.Trim();
            // A valid key is five dash-separated groups. Five groups of five characters plus four
            // dashes gives 5×5+4 = 29, the minimum length accepted here.
            if (text.Length < 29)
            {
                count++;
                this._erp_error.SetError(this._txt_license_key, "Invalid License Key");
            }
            else this._erp_error.SetError(this._txt_license_key, "");

            // Text without any dash, including empty text, splits into 1 segment and fails this
            // check.
            int seg_count = text.Split('-').Length;
            // For example, ABCDE-FGHIJ-KLMNO-PQRST-UVWXY has length 29 and splits into 5 parts, so
            // count stays 0. Adding a sixth group gives 6 parts and fails. Text ending in a dash
            // counts the empty last piece as a part.
            if (seg_count > 5 || seg_count < 5)
            {
                count++;
                this._erp_error.SetError(this._txt_license_key, "Invalid License Key");
            }
            else this._erp_error.SetError(this._txt_license_key, "");

            // Convert.ToBoolean is true for any nonzero count, so this returns true only when both
            // checks passed.
            return !Convert.ToBoolean(count);
        }
        /// <summary>
        /// Returns true unless support was requested and at least one contact field is blank.
        /// </summary>
        private bool IsCompleteSupportInfo()
        {
            int count = 0;
            // When support is not requested the contact fields are not checked at all, so leftover
            // error marks from an earlier attempt stay visible.
            if (!this._chk_support.Checked)
                return true;
            else
            {
                // Only blankness is checked. Any non-blank text passes, whatever its format.
                if (this._txt_config_contact_company_name.Text.Trim() == string.Empty)
                {
                    count++;
                    this._erp_error.SetError(this._txt_config_contact_company_name, "Name cannot be empty!");
                }
                else this._erp_error.SetError(this._txt_config_contact_company_name, "");


                if (this._txt_config_contact_email.Text.Trim() == string.Empty)
                {
                    count++;
                    this._erp_error.SetError(this._txt_config_contact_email, "Email cannot be empty!");
                }
                else this._erp_error.SetError(this._txt_config_contact_email, "");

                if (this._txt_config_contact_phone.Text.Trim() == string.Empty)
                {
                    count++;
                    this._erp_error.SetError(this._txt_config_contact_phone, "Phone cannot be empty!");
                }
                else this._erp_error.SetError(this._txt_config_contact_phone, "");
                // Every empty field is marked before returning, so the user sees all missing
                // fields at once rather than one at a time.
                return !Convert.ToBoolean(count);
            }
        }
        #endregion
        #region Button or Control Click Events
        /// <summary>
        /// This handler always copies to the clipboard. The file option is reached only through the
        /// attached context menu.
        /// </summary>
        private void _btn_copy_data_Click(object sender, System.EventArgs e)
        {

            // This uses the same layout as the clipboard menu item, but it does not check for an
            // empty key.
            Clipboard.SetText(this._txt_license_key.Text + "\n" + this._txt_support_data.Text
                , TextDataFormat.Text);
        }
        /// <summary>
        /// The &amp;&amp; means IsCompleteSupportInfo runs only when the key passes. With a bad
        /// key, the contact fields are not re-marked.
        /// </summary>
        private void _btn_register_Click(object sender, System.EventArgs e)
        {
            //***********************************************************
            if (IsValidLicenseKey() && IsCompleteSupportInfo())
            {
                // ShowErrorActivationMessage sets this back to Activate. On success the panel
                // switches, so the text is no longer seen.
                this._btn_register.Text = "Activating";
                this._tsl_status_info.Text = string.Format(CultureInfo.CurrentUICulture, "Activating {0}. Please Wait...", ProductSettings.ProductTitle);
                // Invalidate(true) repaints the child controls so the "Activating" text is
                // requested before the status window appears.
                this.Invalidate(true);
                // This status window is closed by ValidateActivationKey,
                // ShowErrorActivationMessage or Service5_RegisterCompleted, whichever runs first.
                this.StatusForm = (Status)Globus.ShowStatus(this._tsl_status_info.Text);
                // In Internet mode this returns as soon as the request starts, and the status
                // window stays open until the completion event closes it.
                this.RegisterProduct();
            }
            //***********************************************************
        }
        /// <summary>
        /// No tells the caller that nothing was confirmed. Close then raises FormClosing.
        /// </summary>
        private void _btn_cancel_Click(object sender, System.EventArgs e)
        {
            //***********************************************************
            this.DialogResult = DialogResult.No;
            this.Close();
            //***********************************************************
        }
        /// <summary>
        /// Yes is the result seen by whoever opened the dialog after a successful or already
        /// registered activation.
        /// </summary>
        private void _btn_ok_Click(object sender, System.EventArgs e)
        {
            //***********************************************************
            this.DialogResult = DialogResult.Yes;
            this.Close();
            //***********************************************************
        }
        /// <summary>
        /// Upgrade reuses the activation panel, so the license data must be reloaded here as it is
        /// for an unregistered copy.
        /// </summary>
        private void _btn_upgrade_Click(object sender, System.EventArgs e)
        {
            //***********************************************************
            this._pan_activate.BringToFront();
            // The Registered flag read in Load is not re-read here, so _registered stays true
            // during an upgrade.
            this.GetLicenseInformation();
            // Only the subtitle marks upgrade mode. The panel, the checks and the activation steps
            // are the same ones an unregistered copy uses.
            this._hdp_header.SubTitle = "Upgrade your copy of " + ProductSettings.ProductTitle;
            //***********************************************************
        }
        private void _lnk_feedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //***********************************************************
            try
            {
                // A missing browser or a bad URL is logged only, and the user sees nothing.
                System.Diagnostics.Process.Start(ProductSettings.ProductFeedbackURL);
            }
            catch (Exception ex)
            {
                // Logged with the method and the local time, and no message is shown.
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }
            //***********************************************************
        }
        private void _lnk_support_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //***********************************************************
            try
            {
                // Handled the same way as the feedback link: it starts the URL with the default
                // handler and only logs failures.
                System.Diagnostics.Process.Start(ProductSettings.ProductSupportURL);
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }
            //***********************************************************
        }
        #endregion
        #region Cntd
        /// <summary>
        /// Editing the key clears its error mark immediately. IsValidLicenseKey sets it again on
        /// the next Activate.
        /// </summary>
        private void _txt_license_key_TextChanged(object sender, System.EventArgs e)
        {
            //***********************************************************
            this._erp_error.SetError(this._txt_license_key, "");
            //***********************************************************
        }
        /// <summary>
        /// Switching the method raises both radio handlers, one for the button losing its check and
        /// one for the button gaining it. Each one acts only in its own checked state.
        /// </summary>
        private void _rad_internet_CheckedChanged(object sender, System.EventArgs e)
        {
            //***********************************************************
            if (this._rad_internet.Checked)
            {
                this._pan_support_info.Visible = true;
                // 72 places the support panel directly under the license key row. 147 on the
                // offline side moves it below the activation data panel while hidden.
                this._pan_support_info.Top = 72;
            }
            //***********************************************************

        }
        private void _rad_offline_CheckedChanged(object sender, System.EventArgs e)
        {
            //***********************************************************
            if (this._rad_offline.Checked)
            {
                // Offline activation sends no contact details, so the support panel is hidden
                // rather than only collapsed.
                this._pan_support_info.Visible = false;
                this._pan_support_info.Top = 147;
            }
            //***********************************************************
        }
        /// <summary>
        /// Only the group's height changes. The contact fields keep their text, so checking the box
        /// again shows the earlier entries.
        /// </summary>
        private void _chk_support_CheckedChanged(object sender, System.EventArgs e)
        {
            //***********************************************************
            if (this._chk_support.Checked)
            {
                // A height of 112 shows the three contact rows, and 4 collapses the group to a
                // thin line so its fields are hidden.
                this._grb_support.Height = 112;
            }
            else
                this._grb_support.Height = 4;
            //***********************************************************
        }
        #endregion
        #region Service Completion
        /// <summary>
        /// Mono's service client raises this event on a worker thread, so it is handed to the form's own
        /// thread before any control is touched.
        /// </summary>
        private void Service5_RegisterCompleted(object sender, RegisterCompletedEventArgs e)
        {
            // True when the event arrives on a thread other than the one that created the form.
            if (this.InvokeRequired)
            {
                // BeginInvoke queues this same handler with the same arguments on the form's
                // thread and returns at once. The return keeps this thread from touching any
                // controls.
                this.BeginInvoke(new EventHandler<RegisterCompletedEventArgs>(this.Service5_RegisterCompleted), sender, e);
                return;
            }
            if (this.StatusForm != null)
                this.StatusForm.Close();
            // e.Result is the service's success flag. When it is false, the handler goes straight
            // to the error dialog, which uses whatever ErrorMessage already holds.
            if (e.Result)
            {
                // The settings are deserialized as object and then cast with "as", so anything
                // that is not a Product becomes null. SaveRegistrationSettings replaces a null
                // product with the product from the local settings.
                var product = Serializer.Deserialize<object>(e.settings) as Product;
                // Status is always true here, because this line runs only inside the e.Result
                // branch.
                this.Data = new ActivationData(e.Result, e.activationkey, product);
                // The key from the service is checked locally before anything is stored, so a
                // successful service reply alone never marks the product registered.
                if (this.ValidateActivationKey(this.Data.Key))
                {
                    // Runs only after the local check passed. The product may be null, which
                    // SaveRegistrationSettings handles by using the product from the local
                    // settings.
                    this.SaveRegistrationSettings(this.Data.Product);
                }
                else this.ErrorMessage = string.Format(CultureInfo.CurrentUICulture, "{0} could not validate your License key! Please ensure that the License key is correct.", ProductSettings.ProductTitle);
            }
            else
                this.ShowErrorActivationMessage();
        }
        #endregion
    }
}
