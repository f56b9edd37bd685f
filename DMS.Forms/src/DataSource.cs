/*
 * Runs a setup form that chooses the data host and data folder and saves them as a data source
 * configuration. Load fills the host and saved-configuration combos, sets images and text, and
 * picks the starting panel from formType. The info, option and source panels sit stacked at almost
 * the same spot, and the code switches between them with BringToFront or Visible. Choosing a host
 * writes CoreSingletonManager.CoreGlobals.Current_Host. TestConnection, IsValid, SaveConfiguration
 * and CreateDatabase all read that shared host, so a host must be selected before them. Saving
 * either creates a new data source or makes the selected one the default, then restarts or closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

using DMS.Shared;
using DMS.Core;
using DMS.Components;
using DMS.Components.Toolkit;
using DMS.Shared.Security;

using _dmsMessage = DMS.Components.DMSMessage;
using _dmsLogger = DMS.Shared.FileSystemLogger;
using System.Globalization;

namespace DMS.Forms
{
    public partial class DataSource : KryptonForm
    {
        /// <summary>
        /// Decides how Load sets up the form and how the Next/Close and Cancel buttons act. The
        /// implicit values run Configure=0 to EntryWindow=4.
        /// </summary>
        public enum FormType
        {
            Configure = 0,
            /// <summary>
            /// Same as Configure in Load, but _btn_close_Click and SaveConfiguration treat it as
            /// opened from inside a running application. In that mode closing only closes the form,
            /// and saving asks before it restarts.
            /// </summary>
            ConfigureWithin,
            /// <summary>
            /// Load has no branch for this value, so it gets the default welcome setup, with
            /// Next/Cancel as the Enter/Escape buttons.
            /// </summary>
            Congratulation,
            /// <summary>
            /// Load shows the "data folder not accessible" text for this value, and _btn_ok_Click
            /// exits the application.
            /// </summary>
            CantReachSource,
            /// <summary>
            /// The first start's welcome; a stored data source whose data folder cannot be reached.
            /// </summary>
            EntryWindow,
            /// <summary>
            /// An alias with the value 3, equal to CantReachSource. Every check against
            /// CantReachSource also matches SwapMachine, because the two cannot be told apart at
            /// run time.
            /// </summary>
            SwapMachine = CantReachSource,
        }



        /// <summary>
        /// Set in Load from DataSourceManager.GetDataSourceConfigurationPath(). It stays null until
        /// Load has run, and both save calls in SaveConfiguration pass it on.
        /// </summary>
        private string applicationPath;
        /// <summary>
        /// Stays Configure (0) when the parameterless constructor is used.
        /// </summary>
        private DataSource.FormType formType;
        /// <summary>
        /// Set in Load to the root of the startup drive joined with the product name. For example,
        /// a startup path C:\Apps\X and product name P give C:\P. It is also the fallback when the
        /// folder browser closes with no selection.
        /// </summary>
        private string DefaultPath { get; set; }

        /// <summary>
        /// Builds the designer controls only. Setup that needs resources and settings waits for the
        /// Load event.
        /// </summary>
        public DataSource()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so formType is already set when Load
        /// later reads it.
        /// </summary>
        public DataSource(DataSource.FormType formtype):this()
        {
            this.formType = formtype;
        }
        /// <summary>
        /// Sets up the form when it first loads. An exception at any step ends the method there and
        /// the catch discards it, so the panel and button setup further down would not run.
        /// </summary>
        private void DataSource_Load(object sender, EventArgs e)
        {
            try
            {
                
                //initialize settings
                DMSMessage.SettingManager = new DMS.Forms.Helper.SettingManager();
                
                //load hosts
                this.LoadDataHostManagers();
                // Runs after LoadDataHostManagers on purpose. Setting the selected index in
                // LoadConfigs fires _cmb_existing_configs_SelectedIndexChanged, which looks up the
                // matching host in _cmb_host.Items, so those items must already be loaded.
                this.LoadConfigs();
                // Resource modules must be loaded before the Bitmaps lookups below.
                CoreSingletonManager.CoreGlobals.LoadResourceModules();

                //set image
                this.BackgroundImage = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__splasher_clearest" + ProductSettings.ImageSuffix];
                // The header icon is made from the "__database" bitmap's icon handle. The form
                // then reuses the same Icon object.
                _hdp_header.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__database"].GetHicon());
                this.Icon = _hdp_header.Icon;
                _btn_server.BackgroundImage = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__server"];
                _btn_client.BackgroundImage = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__client"];

                _lbl_header.Text = string.Format(CultureInfo.CurrentUICulture, @"THANK YOU FOR INSTALLING {0}", ProductSettings.ProductName.ToUpperInvariant());


                this.applicationPath = DataSourceManager.GetDataSourceConfigurationPath();

                _txt_database.Text = ProductSettings.ProductName;

                // Uses only the root of the startup path, so the default data folder always sits
                // directly under a drive root.
                DefaultPath = Path.Combine(new DirectoryInfo(Application.StartupPath).Root.Name, ProductSettings.ProductName);

                _txt_path_server.Text = DefaultPath;
                _lbl_info.Text = string.Format(CultureInfo.CurrentUICulture, 
                    @"In the next step, you will choose a directory location where {0} will keep all indexed and intray files. This folder location should be accessible to all Windows User accounts that will access {0}.

For network based setup, use UNC Path;
eg. \\ServerName\{0}Data

Refer to manual for further information

Please Click on Next to continue.", ProductSettings.ProductName);

                // For these six product types, the storage-directory panel is raised inside
                // _pan_source. Desktop also fixes the alias text and disables editing it. Other
                // types, such as Administrator or Read, skip this step.
                switch (ProductSettings.ProductType)
                {
                    case ProductType.Collaborator:
                    case ProductType.Organizer:
                    case ProductType.Professional:
                    case ProductType.Scan:
                    case ProductType.Workflow:
                    case ProductType.Desktop:
                        this._pan_standalone_server.BringToFront();
                        if (ProductSettings.ProductType == ProductType.Desktop)
                        {
                            this._txt_alias.Enabled = false;
                            this._txt_alias.Text = "Default Connection";
                        }
                        break;
                    default:
                        break;
                }
                // Puts the info panel above the option and source panels, so it is what shows
                // first.
                this._pan_info.BringToFront();
                
                // Both configure modes skip the welcome page. Hiding _pan_info shows the panel
                // stacked beneath it, and Save/Close become the Enter/Escape buttons.
                if (formType == FormType.Configure || formType == FormType.ConfigureWithin)
                {
                    _pan_info.Visible = false;
                    this.AcceptButton = this._btn_save;
                    this.CancelButton = this._btn_close;
                    return;
                }
                else if (formType == FormType.CantReachSource)
                {
                    // Turns the welcome page into an error page. Cancel is hidden, Setup is shown,
                    // and Next is relabelled Close; _btn_ok_Click then exits the application for
                    // this form type. No CancelButton is set on this path.
                    _lbl_header.Text = "DATA FOLDER NOT ACCESSIBLE";
                    _lbl_info.Text = ProductSettings.ProductName +" cannot access the configured Data Folder.\n\n"+
                    " If this folder exist a remote machine/server, please ensure that the machine is available and also you have the necessary permissions (Read and Write) on the data directory.\n\n Contact an Administrator for assistance";
                    this._btn_cancel.Visible = false;
                    this.btnSetup.Visible = true;
                    this._btn_ok.Text = "Close";
                    this.AcceptButton = this._btn_ok;
                    return;
                }
                // Reached by Congratulation and EntryWindow: a plain welcome page where Next goes
                // on and Cancel asks to quit.
                this.AcceptButton = this._btn_ok;
                this.CancelButton = this._btn_cancel;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a DMS.Shared.DataSource from the fields and stores it through DataSourceManager.
        /// The status form is closed before every error message and before every return.
        /// </summary>
        private void SaveConfiguration()
        {
            Form form = Globus.ShowStatus("Saving Data Source Configurations. Please Wait...");

            // This empty instance is kept only for product types outside the switch. For those,
            // only Alias is set before saving.
            DMS.Shared.DataSource datasource = new  DMS.Shared.DataSource();
           
             
            switch (ProductSettings.ProductType)
            {
                case ProductType.Collaborator:
                case ProductType.Organizer:
                case ProductType.Professional:
                case ProductType.Scan:
                case ProductType.Workflow:
                case ProductType.Desktop:
                    // Creates the data folder if it is missing. Any failure, such as a bad path or
                    // no permission, shows "Invalid Path" and ends the save.
                    if (!Directory.Exists(this._txt_path_server.Text))
                    {
                        try
                        {
                            Directory.CreateDirectory(this._txt_path_server.Text);
                        }
                        catch
                        {
                            form.Close();
                            DMSMessage.ShowMessage("Folder Path Is Not Valid. Please Check And Try Again!", ProductSettings.ProductName, "Invalid Path", MessageResponseType.Error);
                            return;
                        }
                    }
                    // A Localhost host gets a fixed Admin user and a fixed password encrypted with
                    // the data source key. Host and database are both <folder>\<DMS
                    // folder>\Localhost. For example, folder D:\Data gives D:\Data\<DMS
                    // folder>\Localhost for both, and the port is empty.
                    if (CoreSingletonManager.CoreGlobals.Current_Host.DataHostType == DataHostType.Localhost)
                    {
                        
                        string host = Path.Combine(this._txt_path_server.Text, string.Format(CultureInfo.CurrentUICulture,@"{0}\Localhost",GlobalPaths.FolderNames.DMS));
                        string password = SuperCryptor.Encrypt("<admin-password>", "<datasource-key>");
                        datasource = new DMS.Shared.DataSource("Admin", password, host, host);
                        datasource.Port = "";
                        datasource.Path = this._txt_path_server.Text;
                    }
                    else
                    {
                        // The password is encrypted with the same key that CreateDatabase and
                        // _cmb_existing_configs_SelectedIndexChanged later decrypt with.
                        string password = SuperCryptor.Encrypt(this._txt_password.Text, "<datasource-key>");
                        datasource = new DMS.Shared.DataSource(this._txt_username.Text, password, this._txt_host.Text, this._txt_database.Text);
                        datasource.Port = this._txt_datahost_port.Text;
                        datasource.Path = this._txt_path_server.Text; 
                    }
                    // The host's UniqueID is stored so that
                    // _cmb_existing_configs_SelectedIndexChanged can find the same host again. The
                    // cast needs the current host to implement IPlugin.
                    datasource.SourceType = CoreSingletonManager.CoreGlobals.Current_Host.DataHostType;
                    datasource.UniqueID = ((IPlugin)CoreSingletonManager.CoreGlobals.Current_Host).UniqueID;
                    break;
                default:
                    break;
            }

            // Spaces around the alias are trimmed, and an empty alias is allowed.
            string alias = this._txt_alias.Text.Trim();

            datasource.Alias = alias;

            
            // Collects every DataSource left in the combo, including the selected one. The "<< New
            // Connection >>" string fails the as-cast and is skipped, and items deleted with the
            // close button are not in the list.
            Collection<DMS.Shared.DataSource> DataSources = new Collection<DMS.Shared.DataSource>();

            foreach (object item in this._cmb_existing_configs.Items)
            {
                DMS.Shared.DataSource config = item as DMS.Shared.DataSource;
                if(config!= null)
                    DataSources.Add(config);
            }

            // The selection is null when the placeholder at index 0 is chosen, which means a new
            // connection. For an existing source, only the new alias is applied before it becomes
            // the default; edits in the host and credential boxes are not copied onto it.
            DMS.Shared.DataSource source = (this._cmb_existing_configs.SelectedItem as DMS.Shared.DataSource);
            try
            {
                if (source == null)
                {
                    // A false result is turned into an exception, so the single catch below logs
                    // it and shows the same error as any other failure.
                    if (!DataSourceManager.CreateDatabaseAndAddDataSource(datasource, CoreSingletonManager.CoreGlobals.Current_Host, DataSources, this.applicationPath, true))
                        throw new InvalidOperationException("The database could not be created.");
                }
                else
                {
                    source.Alias = alias;
                    DataSourceManager.ChangeDefaultDatasouce(source, DataSources ,this.applicationPath);
                }
            }
            catch (Exception ex)
            {
                _dmsLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
                form.Close();
                DMSMessage.ShowMessage("Unable To Save Data Source Configuration. Please Check And Try Again!", ProductSettings.ProductName, "Save Failed", MessageResponseType.Error);
                return;
            }
            form.Close();

            // Stays None for every form type except ConfigureWithin, and None leads to a restart.
            DialogResult result = DialogResult.None;

            if (this.formType == FormType.ConfigureWithin)
            {
                result = _dmsMessage.ShowMessage(string.Format(CultureInfo.CurrentUICulture,@"Click Yes to Restart with changes. Click No to continue withouth restarting",ProductSettings.ProductName), "DTS001", "Restart Application", MessageResponseType.Confirmation);
            }

            // Yes or OK restarts the application so it picks up the new source. Any other answer
            // only closes the form.
            if (result == DialogResult.Yes || result == DialogResult.OK || result == DialogResult.None)
            {
                Application.Restart();
            }
            else
                this.Close();
        }

        /// <summary>
        /// Copies module files from &lt;Path&gt;\&lt;Modules folder&gt; on a network data folder
        /// into the shared program-data Modules folder. It does this only for multi-user product
        /// types. The remote folder must exist for Directory.GetFiles to succeed.
        /// </summary>
        private void CopyModulesOver(DMS.Shared.DataSource datasource)
        {
            if(!ProductSettings.IsSingleUserProductType)
            {
                if ( datasource.IsNetworkPath)
                {
                    string remote = Path.Combine(datasource.Path, GlobalPaths.FolderNames.Modules.ToString());
                    string local = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), string.Format(CultureInfo.CurrentUICulture,@"{0}\{1}", GlobalPaths.FolderNames.DMS, GlobalPaths.FolderNames.Modules));
                    if (!Directory.Exists(local))
                        Directory.CreateDirectory(local);

                    foreach (string file in Directory.GetFiles(remote,"*." + ProductSettings.ModuleExtension))
                    {
                        try
                        {
                            // File.Copy without overwrite throws when the file already exists. The
                            // empty catch skips that file, so a local copy already there is kept.
                            System.IO.File.Copy(file, Path.Combine(local, Path.GetFileName(file)));
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks for a DataSource configuration file in the chosen folder and selects it in the
        /// combo, adding it first if it is new. Selecting it fires
        /// _cmb_existing_configs_SelectedIndexChanged, which fills the host and credential fields.
        /// With saveandcontinue, a found configuration is saved at once through the Save button's
        /// click handler.
        /// </summary>
        private void CheckForExistingConfig(string path,bool saveandcontinue)
        {
            string file = Path.Combine(path, "DataSource" + ProductSettings.GeneralExtension);

            if (File.Exists(file))
            {
                DMS.Shared.DataSource configuration = DataSourceManager.GetDefaultDataSourceConfiguration(file, true);
                if (configuration != null)
                {
                    bool foundItem = false;
                    foreach (object item in _cmb_existing_configs.Items)
                    {
                        DMS.Shared.DataSource existing_data_source = item as DMS.Shared.DataSource;
                        if (existing_data_source != null)
                        {
                            
                            // Matching relies on DataSource.Equals, so an equal configuration
                            // already in the list is selected rather than added twice.
                            if (existing_data_source.Equals(configuration))
                            {
                                _cmb_existing_configs.SelectedItem = item;
                                foundItem = true;
                                break;
                            }
                        }
                    }
                   
                    if (!foundItem)
                    {
                        _cmb_existing_configs.Items.Add(configuration);
                        // The new item is last. For example, a placeholder and two configs plus
                        // the added one make Count 4, so index 3 is selected.
                        _cmb_existing_configs.SelectedIndex = _cmb_existing_configs.Items.Count - 1;
                    }
                    // PerformClick goes through _btn_save_Click, so validation and the connection
                    // test still run before saving.
                    if (saveandcontinue)
                        this._btn_save.PerformClick();
                    return;
                }
            }
            // Only the Check path resets to "<< New Connection >>", which clears the fields.
            // Browsing leaves the current selection as it is. The DSR85 message is shown only when
            // Globus.ShowMessage("DSR85") returns true.
            if (saveandcontinue)
            {
                _cmb_existing_configs.SelectedIndex = 0;
                if(Globus.ShowMessage("DSR85"))
                _dmsMessage.ShowMessage("No Configuration Data Found", "DSR85", "NO CONFIG FOUND", MessageResponseType.Error, true);
            }

        }

        /// <summary>
        /// Creates the database, then the data folder tree, then sets up the host with the stored
        /// credentials. The password is decrypted first because DataSource keeps it encrypted.
        /// Errors after CreateDatabase are only logged, and the method returns true on every path
        /// that reaches the end.
        /// </summary>
        private bool CreateDatabase(DMS.Shared.DataSource datasource)
        {
            DataSourceManager.CreateDatabase(datasource, CoreSingletonManager.CoreGlobals.Current_Host);

            switch (ProductSettings.ProductType)
            {
                case ProductType.Professional:
                case ProductType.Collaborator:
                case ProductType.Organizer:
                case ProductType.Scan:
                case ProductType.Workflow:
                case ProductType.Desktop:
                    try
                    {
                        if (FileSystem.CreateDataFolderDirectorySturcture(datasource.Path))
                        {
                            DMS.Shared.DataHostAuthentication authentication = new DMS.Shared.DataHostAuthentication();
                            authentication.Database = datasource.Database;
                            authentication.Host = datasource.Host;
                            authentication.Username = datasource.Username;
                            authentication.Password = SuperCryptor.Decrypt(datasource.Password, "<datasource-key>");
                            authentication.Port = datasource.Port;
                            // Initialize must come before SetupHost, since it gives the shared
                            // Current_Host the credentials SetupHost uses.
                            CoreSingletonManager.CoreGlobals.Current_Host.Initialize(authentication);
                            ActionResult result = CoreSingletonManager.CoreGlobals.Current_Host.SetupHost();
                            
                            if (result.Result == ResultType.Error)
                                _dmsLogger.WriteLog(MethodInfo.GetCurrentMethod(), result.Exception, DateTime.Now);
                        }
                    }
                    catch (Exception ex)
                    {
                        _dmsLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
                    }
                    break;
                default:
                    break;
            }
            return true;
        }


        /// <summary>
        /// Fills the host combo with every data host found in the startup folder.
        /// </summary>
        private void LoadDataHostManagers()
        {
            _cmb_host.Items.Clear();
            
            foreach (DMS.Shared.IDataHost manager in CoreSingletonManager.CoreGlobals.LoadAllDataHost(Application.StartupPath))
            {
                _cmb_host.Items.Add(manager);
            }
            // The prompt is added only when there are two or more hosts. Selecting it fires
            // _cmb_host_SelectedIndexChanged with a non-host item, which hides the host panels.
            // With exactly one host, nothing is selected here, and index 0 later means that host
            // itself.
            if (_cmb_host.Items.Count > 1)
            {
                _cmb_host.Items.Insert(0,"Please Select Host...");
                _cmb_host.SelectedIndex = 0;
            }
         }

        /// <summary>
        /// Reloads saved configurations with "&lt;&lt; New Connection &gt;&gt;" at index 0, then
        /// selects the default one, or the placeholder if none is default.
        /// </summary>
        private void LoadConfigs()
        {
            try
            {
                _cmb_existing_configs.Items.Clear();
                Collection<DMS.Shared.DataSource> datasoures = DataSourceManager.GetDataSourceConfigurations();
                int count = 0, defaultindex = 0;

                foreach (DMS.Shared.DataSource datasource in datasoures)
                {
                    if (datasource != null)
                    {
                        // A missing alias gets a numbered name from the position in the returned
                        // list. For example, the third entry gets number 3.
                        if (datasource.Alias == null)
                            datasource.Alias = "Configuraion " + (count + 1).ToString();
                        _cmb_existing_configs.Items.Add(datasource);
                        // The +1 makes room for the placeholder inserted below. For example,
                        // configs [A, B(default), C] become [placeholder, A, B, C], and B's count
                        // of 1 gives index 2.
                        if (datasource.Default)
                            defaultindex = count + 1;
                    }
                    count++;
                }
                _cmb_existing_configs.Items.Insert(0,"<< New Connection >>");
                // Setting the index fires _cmb_existing_configs_SelectedIndexChanged, which fills
                // the fields from that configuration.
                _cmb_existing_configs.SelectedIndex = defaultindex;

            }
            catch (Exception ex)
            {
                _dmsLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// Checks the host and data folder, setting or clearing an ErrorProvider message on each
        /// control. Each failed check adds one to unsatisfied.
        /// </summary>
        private bool IsValid()
        {
            int unsatisfied = 0;

            if (this._cmb_host.SelectedItem as DMS.Shared.IDataHost == null)
            {
                _erp_error.SetError(_cmb_host, "Please Select a Host Manager");
                unsatisfied++;
            }
            else
            {
                _erp_error.SetError(_cmb_host, "");
                // A Network host is checked with a live TestConnection on the shared Current_Host,
                // using the credentials typed in the boxes.
                if (CoreSingletonManager.CoreGlobals.Current_Host.DataHostType == DataHostType.Network)
                {
                    if (!TestConnection())
                    {
                        _erp_error.SetError(_btn_test_connection, "Cannot reach host with credentials. Please change and try again");
                        unsatisfied++;
                    }
                    else
                        _erp_error.SetError(_btn_test_connection, "");
                }
            }
           
             // Only an exactly empty path fails this check; a path of spaces passes.
             if (this._txt_path_server.Text == "")
            {
                _erp_error.SetError(_txt_path_server, "Please Select a Data Folder");
                unsatisfied++;
            }
             else
                 _erp_error.SetError(_txt_path_server, "");

            // Convert.ToBoolean is false only for 0. So no failures returns true, while for
            // example 2 failures gives ToBoolean(2) = true and the method returns false.
            return !Convert.ToBoolean(unsatisfied);
        }

        /// <summary>
        /// Called on every host change, so credentials typed for one host are not left in place for
        /// another.
        /// </summary>
        private void ClearPasses()
        {
            _txt_username.Clear();
            _txt_password.Clear();
        }

        /// <summary>
        /// Sends the plain password from the text box, with an empty database. Initialize changes
        /// the shared Current_Host, so later calls on it use these credentials until something
        /// initializes it again.
        /// </summary>
        private bool TestConnection()
        {
            DMS.Shared.DataHostAuthentication authentication = new DMS.Shared.DataHostAuthentication();
            authentication.Username = _txt_username.Text;
            authentication.Password = _txt_password.Text;
            authentication.Host = _txt_host.Text;
            authentication.Database = "";
            authentication.Port = _txt_datahost_port.Text;
            CoreSingletonManager.CoreGlobals.Current_Host.Initialize(authentication);
            
            ActionResult result = CoreSingletonManager.CoreGlobals.Current_Host.TestConnection();

            if (result.Result == ResultType.Ok)
                return true;

            return false;
        }

        private void _btn_ok_Click(object sender, EventArgs e)
        {
            // On the "not accessible" page this button reads Close, so it ends the application
            // instead of moving on.
            if (this.formType == FormType.CantReachSource)
            {
                Application.Exit();
                return;
            }
            
            this._pan_info.Visible = false;
            // Multi-user and Administrator types go to the server/client choice. Desktop and Read
            // go straight to the source panel. Other types only hide the info panel.
            switch (ProductSettings.ProductType)
            {
                case ProductType.Administrator:
                case ProductType.Collaborator:
                case ProductType.Organizer:
                case ProductType.Professional:
                case ProductType.Scan:
                case ProductType.Workflow:
                    this._pan_option.BringToFront();
                    break;
                case ProductType.Desktop:
                case ProductType.Read:
                    this._pan_source.BringToFront();
                    break;
                default:
                    break;
            }
            // Escape moves to _btn_close, because _btn_cancel lives on the info panel that is now
            // hidden.
            this.CancelButton = this._btn_close;
        }

        private void _btn_close_Click(object sender, EventArgs e)
        {
            // Inside a running application, Cancel only closes this form. Elsewhere it ends the
            // whole application unless the user answers No.
            if (this.formType == FormType.ConfigureWithin)
                this.Close();
            else
            {
                if (_dmsMessage.ShowMessage("Are you sure you want to quit?", "", "Quite "+ProductSettings.ProductName, MessageResponseType.Confirmation) == DialogResult.No)
                    return;
                Globus.TerminateApplication();
            }
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            if (this.IsValid())
            {
                // The cast cannot fail here, because IsValid returns true only when the selected
                // item is an IDataHost.
                if (((IDataHost)this._cmb_host.SelectedItem).DataHostType == DataHostType.Network)
                {
                    if (!TestConnection())
                    {
                        _dmsMessage.ShowMessage("Unable to established connection with the host.", "", "Connection Failed", MessageResponseType.Error);
                        return;
                    }
                }
                // Reached only after validation and, for Network hosts, a second successful
                // connection test.
                this.SaveConfiguration();
            }
        }

        private void _btn_prev_Click(object sender, EventArgs e)
        {
            // Returns from the source panel to the server/client choice.
            this._pan_option.BringToFront();
        }

        private void _btn_test_connection_Click(object sender, EventArgs e)
        {
            if (TestConnection())
                _dmsMessage.ShowMessage("A connection has been successfully established with the host.", "", "Connection Successful", MessageResponseType.Error);
            else
                _dmsMessage.ShowMessage("Unable to established connection with the host.", "", "Connection Failed", MessageResponseType.Error);
        }

        /// <summary>
        /// Server setup shows the host and connection settings. Save and Close become the
        /// Enter/Escape buttons.
        /// </summary>
        private void _btn_server_Click(object sender, EventArgs e)
        {
            this.AcceptButton = this._btn_save;
            this.CancelButton = this._btn_close;
            _pan_server_settings.Visible = true;
            _pan_source.BringToFront();
        }

        /// <summary>
        /// Client setup hides the host settings and leaves only the storage directory. The host is
        /// then chosen by loading an existing configuration from that folder, through browse or
        /// Check.
        /// </summary>
        private void _btn_client_Click(object sender, EventArgs e)
        {
            this.AcceptButton = this._btn_save;
            this.CancelButton = this._btn_close;
            _pan_server_settings.Visible =false;
            _pan_source.BringToFront();
        }


        /// <summary>
        /// Shows the type and description of the selected host. It also makes that host the shared
        /// CoreGlobals.Current_Host that the connection test, validation and save all use.
        /// </summary>
        private void _cmb_host_SelectedIndexChanged(object sender, EventArgs e)
        {
            DMS.Shared.IDataHost manager = _cmb_host.SelectedItem as DMS.Shared.IDataHost;
            if (manager != null)
            {
                _lbl_host_type.Text = manager.DataHostType.ToString();
                _lbl_alias.Visible = true;
                _txt_alias.Visible = true;
                DMS.Shared.IPlugin plugin = manager as DMS.Shared.IPlugin;
                if (plugin != null)
                    _lbl_description.Text = plugin.PluginProperties.Description;

                CoreSingletonManager.CoreGlobals.Current_Host = manager;
                // Only Network hosts need host name, credentials, database and port, so the
                // credential panel shows only for them.
                if (manager.DataHostType == DataHostType.Network)
                {
                        _pan_server.Visible = true;
                }
                else
                {
                    _pan_server.Visible = false;
                }
                
                _pan_description.Visible = true;
            }
            else
            {
                // A non-host item, such as the prompt string, resets every host-dependent control.
                _pan_description.Visible = false;
                _lbl_description.Text = "";
                _lbl_host_type.Text = "";
                _pan_server.Visible = false;
                _txt_alias.Visible = false;
                _lbl_alias.Visible = false;
                
            }
            // Runs after every host change, including ones made by
            // _cmb_existing_configs_SelectedIndexChanged. That handler fills the credentials only
            // after selecting the host, so they are not wiped.
            ClearPasses();
           
        }

        /// <summary>
        /// Fills the form from the selected saved configuration. Index 0, the new-connection
        /// placeholder, clears the fields and hides the delete button.
        /// </summary>
        private void _cmb_existing_configs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._cmb_existing_configs.SelectedIndex == 0)
            {
                _bsa_delete_existing_config.Visible = false;
                _txt_alias.Clear();
                _txt_database.Clear();
                _txt_host.Clear();
                _txt_datahost_port.Clear();
                _txt_password.Clear();
                _txt_username.Clear();
            }
            else
                _bsa_delete_existing_config.Visible = true;
            DMS.Shared.DataSource configuration = _cmb_existing_configs.SelectedItem as DMS.Shared.DataSource;
            if (configuration != null)
            {
                // Stays Localhost when no loaded host has the configuration's UniqueID. In that
                // case only the path is filled in.
                DataHostType hosttype = DataHostType.Localhost;
                foreach (object item in _cmb_host.Items)
                {
                    DMS.Shared.IDataHost host = item as DMS.Shared.IDataHost;
                    DMS.Shared.IPlugin plugin = item as DMS.Shared.IPlugin;
                    if (host != null)
                    {
                        if (plugin.UniqueID == configuration.UniqueID)
                        {
                            // Selecting the host fires _cmb_host_SelectedIndexChanged, which
                            // clears username and password. So the credential assignments below
                            // must stay after this line.
                            this._cmb_host.SelectedItem = item;
                            hosttype = host.DataHostType;
                            break;
                        }
                    }
                }

                this._txt_path_server.Text = configuration.Path;
                if (hosttype == DataHostType.Network)
                {
                    this._txt_database.Text = configuration.Database;
                    this._txt_host.Text = configuration.Host;
                    this._txt_alias.Text = configuration.Alias;
                    this._txt_username.Text = configuration.Username;
                    this._txt_datahost_port.Text = (configuration.Port != null ? configuration.Port : "");
                    // Decrypted with the same key SaveConfiguration used to encrypt it.
                    this._txt_password.Text = SuperCryptor.Decrypt(configuration.Password, "<datasource-key>");
                }
            }
            else
            {
                // Index 0 is the "Please Select Host..." prompt when there are several hosts, or
                // the only host when there is one.
                if (this._cmb_host.Items.Count > 0)
                    this._cmb_host.SelectedIndex = 0;
                else
                    _cmb_host.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Removes the selected configuration from the combo only. The change is kept only when
        /// SaveConfiguration later builds its list from the remaining items.
        /// </summary>
        private void _bsa_delete_existing_config_Click(object sender, EventArgs e)
        {
            if (_dmsMessage.ShowMessage("Delete Selected Configuration", "DAS01", "Delete Connection", MessageResponseType.Confirmation) == System.Windows.Forms.DialogResult.No)
                return;
            this._cmb_existing_configs.Items.Remove(this._cmb_existing_configs.SelectedItem);
            // Going back to index 0 selects the placeholder and clears the fields.
            if (this._cmb_existing_configs.Items.Count > 0)
                this._cmb_existing_configs.SelectedIndex = 0;
        }

        private void _bsa_browse_Click(object sender, EventArgs e)
        {
            // The sender is the button spec embedded in _txt_path_server. Its owner gives the text
            // box whose text is replaced.
            ButtonSpecAny buttonSpec = sender as ButtonSpecAny;
            Application.DoEvents();
            using (FolderBrowserDialog d = new FolderBrowserDialog())
            {
                d.ShowNewFolderButton = true;
                d.ShowDialog();
                // A cancelled dialog leaves SelectedPath empty, so the default data folder is used
                // instead.
                string path = (d.SelectedPath == string.Empty) ? this.DefaultPath : d.SelectedPath;
                IContainedInputControl owner= buttonSpec.Owner as IContainedInputControl;
                owner.ContainedControl.Text = path;
                // Only selects a configuration found in the folder. Nothing is saved from here.
                this.CheckForExistingConfig(owner.ContainedControl.Text,false);
            }
        }

        private void _txt_path_server_TextChanged(object sender, EventArgs e)
        {

        }

        private void _bsa__Click(object sender, EventArgs e)
        {
            // The CHECK button loads a configuration found in the typed folder and saves it
            // straight away. If none is found, it resets to a new connection and may show the
            // DSR85 message.
            this.CheckForExistingConfig(this._txt_path_server.Text,true);
        }

        /// <summary>
        /// On the "not accessible" page, this hides the info panel to show the panel beneath it. It
        /// gives Save and Close the same Enter/Escape roles as the configure modes in Load.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            _pan_info.Visible = false;
            this.AcceptButton = this._btn_save;
            this.CancelButton = this._btn_close;
        }
    }
}
