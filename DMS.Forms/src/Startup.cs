/*
 * Startup splash form that prepares the core system and then hands off to the login form. On Load
 * it chooses the host ID, data folder and authentication mode from the product type, hooks the
 * core status events to its labels, initializes the core globals and picks a background image. On
 * the first Shown it loads settings and runs checks in order: licence parent, system rights,
 * first-run user setup, lock flag, and workstation registration. It then validates the licence by
 * record count or by date; that step opens Login with the info label's text and hides this form.
 * An exception in either phase shows a message box and exits the application.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DMS.Core;
using System.Windows.Forms.VisualStyles;
using DMS.Components;
using DMS.Forms.Helper;
using DMS.Forms.Super;
using DMS.Shared;
using System.Globalization;
using System.Threading;
using DMS.Forms;

namespace DMS.Forms
{
    /// <summary>
    /// Borderless, semi-transparent splash form. Its startup work runs on the UI thread, so
    /// progress shows through explicit Refresh and DoEvents calls rather than normal repainting.
    /// </summary>
    public class Startup : DMS.Components.Toolkit.KryptonForm
    {
        // attributes ---------------------------------------------------------
        bool InitializationStarted { get; set; }
        /// <summary>
        /// True only for ClientServer. When false, SetupSystemObjects loads a custom authentication
        /// object from the data source manager before core initialization.
        /// </summary>
        bool UseDefaultAuthenticaton { get; set; }
        /// <summary>
        /// Passed to CoreGlobals.InitializeSystem. For ClientServer it is the executable's folder;
        /// for the n-tier types it comes from the data source manager.
        /// </summary>
        string DataFolderPath { get; set; }
        /// <summary>
        /// Host identifier passed to core initialization. For the n-tier types it is the configured
        /// data source's UniqueID.
        /// </summary>
        string DefaultHostID { get; set; }
        /// <summary>
        /// Set from Application.StartupPath at the start of Load, before anything reads it.
        /// </summary>
        string HostStartupPath { get; set; }

        /// <summary>
        /// Single-line status text, written by DisplayStatus, Global_StatusChanged and
        /// Setup_StatusChanged.
        /// </summary>
        private System.Windows.Forms.Label _lbl_status;
        private System.Windows.Forms.Panel _pan_startup;
        /// <summary>
        /// Bold, normally hidden line used for step counts, licence warnings and the lock notice.
        /// Its final text is passed to the Login form.
        /// </summary>
        private System.Windows.Forms.Label _lbl_startup_info;
        /// <summary>
        /// Thin bar along the bottom edge. It stays hidden until Setup_StatusChanged receives
        /// progress.
        /// </summary>
        private System.Windows.Forms.ProgressBar _pb_progress;
        private System.ComponentModel.IContainer components = null;

        // constructor --------------------------------------------------------
        public Startup()
        {
            // The designer code also wires the Load, Shown, FormClosed, FormClosing and KeyDown
            // handlers.
            InitializeComponent();
        }

        // events -------------------------------------------------------------
        private void Startup_Load(object sender, EventArgs e)
        {
            // Any exception in this block ends the application before the Shown phase can do any
            // work.
            try
            {
                this.HostStartupPath = Application.StartupPath;

                // DIMS and any type not listed leave DefaultHostID and DataFolderPath null and
                // UseDefaultAuthenticaton false.
                switch (ProductSettings.ProductType)
                {
                    // client server
                    case ProductType.ClientServer:
                        this.DefaultHostID = ProductSettings.DefaultDataHostID;
                        this.DataFolderPath = this.HostStartupPath;
                        this.UseDefaultAuthenticaton = true;
                        break;

                    // n-tier
                    case ProductType.Desktop:
                    case ProductType.NTier:
                    case ProductType.NTierWS:
                    case ProductType.NTierPhysician:
                    case ProductType.NTierWT:
                    case ProductType.NTierTC:
                    case ProductType.NTierVN:
                        // The data source is stored in Globus.CurrentDataSource before the status
                        // line below reads its UniqueID from there.
                        DMS.Shared.DataSource ds = DataSourceManager.GetDataSourceConfiguration();
                        Globus.CurrentDataSource = ds;
                        this.DefaultHostID = ds.UniqueID;
                        this.DataFolderPath = DataSourceManager.GetDataFolderPath();
                        this.UseDefaultAuthenticaton = false;
                        DisplayStatus(string.Format(CultureInfo.CurrentUICulture, "Loading DAL {0}..", Globus.CurrentDataSource.UniqueID));
                        break;
                }

                // SetBackgroundImage reads CoreGlobals.Paths and the resource manager. It
                // therefore runs after SetupSystemObjects, which calls
                // CoreGlobals.InitializeSystem with the startup and data folder paths.
                this.SetupSystemObjects();
                this.SetBackgroundImage();
                // Pumps pending messages so the form can paint its new background before Load
                // returns.
                Application.DoEvents();
                // Starts each run with an empty nested map.
                Globus.MemoryFieldValues = new Dictionary<string, Dictionary<string, string>>();
            }
            catch (Exception ex)
            {
                // Marking initialization as started makes Startup_Shown do nothing if it still
                // fires after this failure.
                this.InitializationStarted = true;
                MessageBox.Show(ex.Message, ProductSettings.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        private void Startup_Shown(object sender, EventArgs e)
        {
            // Guard that makes the heavy initialization run once per form instance.
            if (this.InitializationStarted == false)
            {
                this.InitializationStarted = true;

                try
                {
                    this.InitializeSystem();
                }
                catch (Exception ex)
                {
                    // Returning here skips the admin lookup once exit has been requested.
                    MessageBox.Show(ex.Message, ProductSettings.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    return;
                }
                try
                {
                    // Any exception from the admin lookup, such as no matching user, is ignored.
                    // Globus.AdminUser is then not set by this call.
                    GetAdminUser();
                }
                catch
                {
                }
            }
        }

        private void Startup_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the splash ends the whole application. The successful paths therefore only
            // Hide it after opening Login.
            Application.Exit();
        }
 
        private void Startup_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+Alt+End opens SuperEntry without blocking. KeyPreview is set in the
            // designer, so the form sees the keys before its child controls do.
            if (e.Shift && e.Control && e.Alt)
                if (e.KeyCode == Keys.End)
                {
                    SuperEntry __config = new SuperEntry();
                    __config.Show();
                }
        }
 
        private void Startup_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
                        
        // methods ------------------------------------------------------------
        private void SetupSystemObjects()
        {
            // Custom authentication must be in place before CoreGlobals.InitializeSystem runs at
            // the end of this method.
            if (!this.UseDefaultAuthenticaton) CoreSingletonManager.CoreGlobals.Custom_Authentication = DataSourceManager.GetDataHostAuthentication();

            // Both handlers are subscribed before initialization so that its progress reaches the
            // labels. CoreSystem events drive the step counter and progress bar; CoreGlobals
            // events only replace the status text.
            CoreSingletonManager.CoreSystem.StatusChanged += new DMSStatusEventHandler(this.Setup_StatusChanged);
            CoreSingletonManager.CoreGlobals.StatusChanged += new DMSStatusEventHandler(Global_StatusChanged);
            // Records the machine name, Windows user name and domain of the current session in the
            // core globals.
            CoreSingletonManager.CoreGlobals.Current_Workstation = Environment.MachineName;
            CoreSingletonManager.CoreGlobals.Current_WinUser = Environment.UserName;
            CoreSingletonManager.CoreGlobals.Current_Domain = Environment.UserDomainName;
            CoreSingletonManager.CoreGlobals.InitializeSystem(this.HostStartupPath, this.DataFolderPath, this.DefaultHostID);
        }

        private void SetBackgroundImage()
        {
            bool use_defaut = true;

            // A custom image is tried only when changing it is enabled and the file exists. A load
            // failure falls back to the built-in splash image.
            if (ProductSettings.EnableStartupImageChange && File.Exists(CoreSingletonManager.CoreGlobals.Paths.StartupImage))
                try
                {
                    this.BackgroundImage = Image.FromFile(CoreSingletonManager.CoreGlobals.Paths.StartupImage);
                    use_defaut = false;
                }
                catch
                {
                    use_defaut = true;
                }

            // The built-in bitmap is looked up by "__splash" followed by the product's image
            // suffix.
            if (use_defaut)
                this.BackgroundImage = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__splash" + ProductSettings.ImageSuffix]; 
        }

        /// <summary>
        /// Runs the ordered startup checks. Each failing check ends the app through the licence
        /// manager, TerminateApplication or Application.Exit. The final licence check opens Login.
        /// </summary>
        private void InitializeSystem()
        {
            DMSMessage.SettingManager = new SettingManager();
            RubberStampMenuManager.SettingManager = new SettingManager();
            
            // First settings load, so SystemSettings can be read below.
            Globus.GetConfigurations(); 

            // The LicParentServer setting is parsed as a ProductType name. A name that does not
            // parse throws, and Startup_Shown's catch then shows the error and exits.
            ProductType __password_product = ProductType.Unknown;
            if (Globus.SystemSettings[SystemSettingTitles.LicParentServer.ToString()] != null)
                __password_product = (ProductType)Enum.Parse(typeof(ProductType), Globus.SystemSettings[SystemSettingTitles.LicParentServer.ToString()].ToString());

            // A licence parent that is set and differs from the running product type sends the
            // user to the licence manager, which restarts or terminates the app.
            if (__password_product != ProductSettings.ProductType && __password_product != ProductType.Unknown)
            {
                RunLicenseManager();                
            }

            // DIMS gets extra application setup here; it is not handled by the switch below.
            if (ProductSettings.ProductType == ProductType.DIMS)
                ApplicationManager.Setup();

            DisplayStatus(string.Format(CultureInfo.CurrentUICulture, "Loading Your {0} Settings...", ProductSettings.ProductName));
            CoreSingletonManager.CoreSecurity.SetupSystemRights();

            DisplayStatus(string.Format(CultureInfo.CurrentUICulture, "Loading Access Configurations..", ProductSettings.ProductName));
            // First-run handling applies only to these product types.
            switch (ProductSettings.ProductType)
            {                
                case ProductType.ClientServer:
                case ProductType.Desktop:
                case ProductType.NTier:
                case ProductType.NTierWS:
                case ProductType.NTierPhysician:
                case ProductType.NTierWT:
                case ProductType.NTierTC:
                case ProductType.NTierVN:

                    DisplayStatus(string.Format(CultureInfo.CurrentUICulture, "Checking Product Type..", ProductSettings.ProductName));
                    // With no configuration yet, this is a first run. Terminal clients go to the
                    // licence manager first, and then QuickUser collects the user that
                    // InstallSystem installs.
                    if (!CoreSingletonManager.CoreSystem.ConfigurationExist())
                    {
                        DisplayStatus(string.Format(CultureInfo.CurrentUICulture, "Setting Up New User..", ProductSettings.ProductName));

                        if (ProductSettings.InstallationType == InstallationType.TerminalClient)
                        {
                            RunLicenseManager();
                        }

                        QuickUser qu = new QuickUser();
                        qu.ShowDialog();

                        CoreSingletonManager.CoreSystem.User = qu.User;
                        CoreSingletonManager.CoreSystem.InstallSystem();
                        // Stores the new user's name. GetAdminUser later looks the admin up by
                        // this setting.
                        Globus.AddConfiguration<string>(SystemSettingTitles.UserName.ToString(), CoreSingletonManager.CoreSystem.User.Username);
                    }
                    else if (Globus.SystemSettings[SystemSettingTitles.ServPath.ToString()] == null)
                    {
                        // When configuration exists but ServPath is missing, only terminal clients
                        // are sent to the licence manager.
                        if (ProductSettings.InstallationType == InstallationType.TerminalClient)
                        {
                            RunLicenseManager();
                        }
                    }

                    break;
            }            

            DisplayStatus(string.Format(CultureInfo.CurrentUICulture, "Loading NDH Configuration..", ProductSettings.ProductName));

            // NDHTime is compared to today by calendar day only, through culture-formatted short
            // date strings. A stored value Convert.ToDateTime cannot parse throws out to
            // Startup_Shown.
            string __time = Globus.GetSystemConfiguration<string>(SystemSettingTitles.NDHTime);            
            if (__time != null && __time != "")
            {
                DateTime __date_time = Convert.ToDateTime(__time);
                if (System.DateTime.Now.ToShortDateString() == __date_time.ToShortDateString())
                {
                    try
                    {
                        // Any failure of this call is ignored so startup can continue.
                        Globus.DailHome(false);
                    }
                    catch
                    {
                    }
                }
            }

            DisplayStatus(string.Format(CultureInfo.CurrentUICulture, "Loading Lock Configurations..", ProductSettings.ProductName));
            // A locked system shows a red notice, keeps it on screen for 5000 ms through DoEvents
            // and Sleep, and then terminates.
            bool is_locked = Globus.GetSystemConfiguration<bool>(SystemSettingTitles.Locked);
            if (is_locked)
            {                
                this._lbl_startup_info.Text = string.Format (CultureInfo.CurrentUICulture, "{0} Has Been Locked !!!", ProductSettings.ProductName);
                this._lbl_startup_info.Visible = true;
                this._lbl_startup_info.ForeColor = Color.Red;
                this._lbl_startup_info.Refresh();

                DisplayStatus("Please Contact Vendor For Support. Thank You");

                Application.DoEvents();
                Thread.Sleep(5000);
                Globus.TerminateApplication();
            }

            DisplayStatus(string.Format(CultureInfo.CurrentUICulture, "Loading Other Configurations..", ProductSettings.ProductName));
            // Reloads settings so values written above, such as UserName after a first-run
            // install, are visible to the checks that follow.
            Globus.GetConfigurations();

            DisplayStatus(string.Format(CultureInfo.CurrentUICulture, "Checking Configurations..", ProductSettings.ProductName));
            // Licence validation runs only after the workstation holds a slot. If LimitCheck is
            // neither Count nor Date, no Login form is opened here.
            if (this.CheckRegister())
            {
                _lbl_startup_info.Text = "Attached Machine To Workstation Set";

                switch (ProductSettings.LimitCheck)
                {
                    case ProductSettings.CheckType.Count:
                        ValidateLicenseCountWise();
                        break;
                    case ProductSettings.CheckType.Date:
                        ValidateLicenseDateWise();
                        break;
                }
            }
            else
            {
                // A refused registration closes the splash, which also triggers Application.Exit
                // through FormClosed.
                this.Close(); Application.DoEvents(); Application.Exit();
            }
        }
        
        /// <summary>
        /// Builds one equality filter on Username from the stored UserName setting. Indexing [0]
        /// throws when no user matches, and the caller swallows that.
        /// </summary>
        private void GetAdminUser()
        {
            DisplayStatus(string.Format(CultureInfo.CurrentUICulture, "Loading ADM..", ProductSettings.ProductName));

            Collection<SearchParameter> list = new Collection<SearchParameter>();
            string user = Globus.GetSystemConfiguration<string>(SystemSettingTitles.UserName);
            list.Add(new SearchParameter("Username", user, ComparismType.Equal));

            Globus.AdminUser = new UserManager().Get(list)[0];
        }

        /// <summary>
        /// Shows the modal activation form. Yes restarts the application; any other result
        /// terminates it.
        /// </summary>
        private void RunLicenseManager()
        {
            Activation __activation = new Activation();
            __activation.Name = "license";
            __activation.StartPosition = FormStartPosition.CenterScreen;

            if (__activation.ShowDialog() == DialogResult.Yes)
                Application.Restart();
            else
                Globus.TerminateApplication();
        }

        /// <summary>
        /// Defaults make missing data count as expired. date starts as now, so it is not in the
        /// future, and exp starts as yesterday. If either conversion throws, the values parsed so
        /// far are kept.
        /// </summary>
        private void ValidateLicenseDateWise()
        {
            try
            {
                DateTime date = DateTime.Now;
                DateTime exp = DateTime.Now.AddDays(-1);

                try
                {
                    date = System.Convert.ToDateTime(Globus.SystemSettings[SystemSettingTitles.SystemDate.ToString()]);
                    exp = System.Convert.ToDateTime(Globus.SystemSettings[SystemSettingTitles.ExpDate.ToString()]);
                }
                catch
                {
                }

                // A stored system date later than now means the clock is behind the last recorded
                // date. The user is warned and the app exits without opening Login.
                if (date > DateTime.Now)
                {
                    string error_message = string.Format(CultureInfo.CurrentUICulture, "Your system date/time has changed!\n{0} will not continue unless this is rectified", ProductSettings.ProductName);
                    DMSMessage.ShowMessage(error_message, "STA02", "Date/Time Error", MessageResponseType.OK);
                    Application.Exit();
                    return;
                }
                else if (exp < DateTime.Now)
                {
                    try
                    {
                        string error_message = string.Format(CultureInfo.CurrentUICulture, "Your {0} License Has Expired!\n{0} will not continue unless this is rectified", ProductSettings.ProductName);
                        DMSMessage.ShowMessage(error_message, "STA01", "Date/Time Error", MessageResponseType.OK);
                        this.Hide();
                        RunLicenseManager();
                    }
                    catch
                    {
                    }
                    // Returning skips the Login below; the licence manager has already restarted
                    // or terminated the app.
                    return;
                }
                else if (exp > DateTime.Now)
                {
                    this._lbl_startup_info.Visible = true;
                    this._lbl_startup_info.Refresh();

                    // Days is whole days left, truncated. For example, 3.6 days left gives Days 3:
                    // the label reads "3 Days" in red, because red (<5) overrides orange (<9).
                    // Exactly one day reads "Day".
                    TimeSpan trialperiod = exp.Subtract(DateTime.Now);
                    if (trialperiod.Days <= 14)
                    {
                        this._lbl_startup_info.Text = string.Format(CultureInfo.CurrentUICulture, "Demo License: {0} {1} Left", trialperiod.Days, trialperiod.Days == 1 ? "Day" : "Days");
                        this._lbl_startup_info.Refresh();
                        if (trialperiod.Days < 9) this._lbl_startup_info.ForeColor = Color.Orange;
                        if (trialperiod.Days < 5) this._lbl_startup_info.ForeColor = Color.Red;
                        this._lbl_startup_info.Refresh();
                        Thread.Sleep(ProductSettings.StartupInfoDelay);
                    }
                }
            }
            catch
            {
            } 
           
            // Login receives whatever text the info label holds, which may be empty when no
            // warning was shown.
            Login lg = new Login(this._lbl_startup_info.Text);
            lg.Show();
            this.Hide();
        }

        private void ValidateLicenseCountWise()
        {
            Globus.GetConfigurations();
            // A MaximumRecords value of 999 means no record limit, and the check is skipped
            // entirely.
            int limit = Convert.ToInt32(Globus.SystemSettings[SystemSettingTitles.MaximumRecords.ToString()]);

            if (limit != 999)
            {
                try
                {
                    int count = 0;
                    try
                    {
                        // If SaveCount cannot be converted, count stays 0.
                        count = Convert.ToInt32(Globus.SystemSettings[SystemSettingTitles.SaveCount.ToString()]);
                    }
                    catch
                    {
                    }

                    // When saves used reach the limit, the splash is hidden and the licence
                    // manager takes over.
                    if (count >= limit)
                    {
                        DMSMessage.ShowMessage(string.Format (CultureInfo.CurrentUICulture, "Your have reached the {0} Record Saves limit for your copy of {1}.\nPlease register this copy for unlimited scans/record saves.", limit, ProductSettings.ProductName), "Tellazo 5", "Limit Reached", MessageResponseType.OK);
                        this.Hide();
                        RunLicenseManager();
                    }
                    else if (count < limit)
                    {
                        // Colors step down as saves run out. For example, limit 50 and count 35
                        // gives remaining 15: brown (<30), then orange (<20); red applies only
                        // below 10.
                        int remaining = limit - count;
                        if (remaining < 30) this._lbl_startup_info.ForeColor = Color.Brown;
                        if (remaining < 20) this._lbl_startup_info.ForeColor = Color.Orange;
                        if (remaining < 10) this._lbl_startup_info.ForeColor = Color.Red;
                        this._lbl_startup_info.Visible = true;
                        this._lbl_startup_info.Refresh();

                        Application.DoEvents();
                        this._lbl_startup_info.Text = string.Format (CultureInfo.CurrentUICulture, "Demo License: {0} Record Saves Left", remaining, limit);
                        this._lbl_startup_info.Refresh();
                        Thread.Sleep(ProductSettings.StartupInfoDelay);
                    }
                }
                catch
                {
                }
            }

            Login lg = new Login(this._lbl_startup_info.Text);
            lg.Show();
            this.Hide();
        }

        /// <summary>
        /// Returns true when this machine holds a licence slot, or the user swaps it onto the set,
        /// or the product is NTierWT or NTierTC. Other cases return false.
        /// </summary>
        private bool CheckRegister()
        {
            // register
            bool result;
            if (RegisterWorkstation())
            {
                this.DisplayStatus("Done...");
                result = true;
            }
            else
            {
                switch (ProductSettings.ProductType)
                {                    
                    case ProductType.Desktop:
                    case ProductType.NTier:
                    case ProductType.DIMS:
                    case ProductType.NTierWS:
                    case ProductType.NTierPhysician:
                        this._lbl_startup_info.Visible = true;
                        this._lbl_startup_info.Refresh();
                        this._lbl_startup_info.Text = string.Format (CultureInfo.CurrentUICulture, "Exceeds Maximum Allowable Licences", ProductSettings.ProductName);
                        this._lbl_startup_info.Refresh();
                        Thread.Sleep(2000);

                        // swap
                        if (DMSMessage.ShowMessage("You currently exceed the number of machine licenses available. Would you like to swap this machine for another one on the Set?", ProductSettings.ProductName, "Swap Machine on Set", MessageResponseType.YesNo) == DialogResult.Yes)
                        {
                            // The break inside using leaves the switch with the swap dialog's
                            // result, after the dialog is disposed. Declining the swap prompt
                            // falls through to false.
                            using (SwapMachines sm = new SwapMachines())
                            {
                                sm.ShowDialog();
                                if (sm.DialogResult == DialogResult.Yes)
                                {
                                    result = true;
                                    break;
                                }
                                else
                                {
                                    result = false;
                                    break;
                                }
                            }
                        }
                        result = false;
                        break;
                    case ProductType.NTierWT:
                    case ProductType.NTierTC:
                        result = true;
                        break;
                    default:
                        // ClientServer, NTierVN and other unlisted types end with a terminating
                        // message shown for two seconds.
                        this._lbl_startup_info.Text = string.Format (CultureInfo.CurrentUICulture, "Terminating " + ProductSettings.ProductName, ProductSettings.ProductName);
                        this._lbl_startup_info.Refresh();
                        Thread.Sleep(2000);
                        result = false;
                        break;
                }
            }
            return result;
        }

        private bool RegisterWorkstation()
        {
            // The key is only a display name saved alongside the ID. ClientServer uses
            // Globus.USBDEVICE, the listed types use the machine name, and others keep "Host
            // Device".
            string register_key = "Host Device";

            switch (ProductSettings.ProductType)
            {
                case ProductType.ClientServer:
                    register_key = Globus.USBDEVICE;
                    break;
                case ProductType.Desktop:
                case ProductType.NTier:
                case ProductType.DIMS:
                case ProductType.NTierWS:
                case ProductType.NTierPhysician:
                case ProductType.NTierWT:
                case ProductType.NTierTC:
                case ProductType.NTierVN:
                    register_key = Environment.MachineName;
                    break;
            }

            int count = 0;
            // LicCount is the number of slots, named MachineID0 up to MachineID(limit-1). A
            // missing or zero count is treated as one slot.
            int limit = Convert.ToInt32(Globus.SystemSettings[SystemSettingTitles.LicCount.ToString()]);

            this.DisplayStatus(string.Format(CultureInfo.CurrentUICulture, "Retrieving {0}'s Information...", register_key));
            // Machine ID
            string machine_id = Volume.GetVolumeSerial();
            if (limit == 0)
            {
                limit = 1;
            }
            // Scanning stops at the first empty slot, which this machine claims. For example, with
            // LicCount 2, MachineID0 set to another serial and MachineID1 empty, this machine
            // writes slot 1 and returns true.
            while (count < limit)
            {
                string key = Globus.SystemSettings[SystemSettingTitles.MachineID.ToString() + count.ToString()] as string;
                if (key == "" || key == null)
                {
                    try
                    {
                        this.DisplayStatus(string.Format(CultureInfo.CurrentUICulture, "Attaching {0} To Data Folder", register_key));
                        Globus.AddConfiguration<string>(SystemSettingTitles.MachineID.ToString() + count.ToString(), machine_id);
                        Globus.AddConfiguration<string>(SystemSettingTitles.MachineName.ToString() + count.ToString(), register_key);
                        return true;
                    }
                    catch
                    {
                        // A failure while saving the claimed slot counts as a refused
                        // registration.
                        return false;
                    }
                }
                if (key == machine_id)
                {
                    return true;
                }
                else
                {
                    count++;
                }
            }
            // All slots are held by other machines; only these product types show why.
            switch (ProductSettings.ProductType)
            {
                case ProductType.Desktop:
                case ProductType.NTier:
                case ProductType.DIMS:
                case ProductType.NTierWS:
                case ProductType.NTierPhysician:
                    this.DisplayStatus(string.Format(CultureInfo.CurrentUICulture, "Cannot Attach {0} To Data Folder", register_key));
                    break;
            }
            return false;
        }

        /// <summary>
        /// Refresh paints immediately because the caller keeps the UI thread busy.
        /// </summary>
        private void DisplayStatus(string info)
        {
            this._lbl_status.Text = info;
            this._lbl_status.Refresh();
        }

        /// <summary>
        /// Restarts the application when the sending form becomes hidden.
        /// </summary>
        private void form_VisibleChanged(object sender, EventArgs e)
        {
            if (!((Form)sender).Visible)
                Application.Restart();
        }

        /// <summary>
        /// Restarts the application when the sending form is closed while hidden.
        /// </summary>
        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!((Form)sender).Visible)
                Application.Restart();
        }

        #region Events

        private void __plugin_StatusChanged(object sender, StatusEventArgs e)
        {
        }

        /// <summary>
        /// Relays the message to the user and stores their choice in the sending form's
        /// DialogResult; sender must be a Form.
        /// </summary>
        private void __plugin_RaiseMessage(object sender, MessageEventArgs e)
        {
            ((Form)sender).DialogResult = DMSMessage.ShowMessage(e.Message, ProductSettings.ProductName, e.Title, e.MessageResposeType, e.ShowDontShow, e.YesText, e.NoText, e.CancelText, e.OKText);
        }

        private void Global_StatusChanged(object sender, StatusEventArgs e)
        {
            // Core globals status only replaces the status text, without touching the progress
            // bar.
            _lbl_status.Text = e.Text;
            _lbl_status.Refresh();
        }

        /// <summary>
        /// e.Value is the current step and e.Data the total. For example, Value 3 with Data 10
        /// shows "Step 3 of 10" and sets the bar to 3 of 10.
        /// </summary>
        private void Setup_StatusChanged(object sender, StatusEventArgs e)
        {
            this._pb_progress.Visible = true;

            this._lbl_startup_info.Visible = true;            
            this._lbl_startup_info.Text = string.Format (CultureInfo.CurrentUICulture, "Step {0} of {1}", e.Value, e.Data);
            this._lbl_startup_info.Refresh();

            this._lbl_status.Text = e.Text;            
            this._lbl_status.Refresh();

            _pb_progress.Value = e.Value;
            _pb_progress.Maximum = int.Parse (e.Data.ToString ());

            // Reaching step 10 clears the step text and hides the bar, whatever the total in
            // e.Data.
            if (_pb_progress.Value == 10)
            {
                _lbl_startup_info.Text = "";
                _lbl_startup_info.Refresh();
                _pb_progress.Visible = false;
            }

            // Lets the form repaint while the caller keeps the UI thread busy.
            Application.DoEvents();
        }

        /// <summary>
        /// Opens a Workspace form when the status text is "workspace", compared without regard to
        /// case.
        /// </summary>
        private void Proxy_StatusChanged(object sender, StatusEventArgs e)
        {
            switch (e.Text.ToLower (CultureInfo.CurrentUICulture))
            {
                case "workspace":
                    new DMS.Forms.Workspace().Show();
                    break;
            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 502 by 420 borderless, 80 percent opaque form centered on screen. The status
        /// line sits near the bottom, with the info label above it and the progress bar along the
        /// lower edge.
        /// </summary>
        private void InitializeComponent()
        {
            this._lbl_status = new System.Windows.Forms.Label();
            this._pan_startup = new System.Windows.Forms.Panel();
            this._pb_progress = new System.Windows.Forms.ProgressBar();
            this._lbl_startup_info = new System.Windows.Forms.Label();
            this._pan_startup.SuspendLayout();
            this.SuspendLayout();
            // 
            // _lbl_status
            // 
            this._lbl_status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_status.BackColor = System.Drawing.Color.Transparent;
            this._lbl_status.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_status.ForeColor = System.Drawing.Color.Navy;
            this._lbl_status.Location = new System.Drawing.Point(53, 375);
            this._lbl_status.Name = "_lbl_status";
            this._lbl_status.Size = new System.Drawing.Size(394, 23);
            this._lbl_status.TabIndex = 10;
            this._lbl_status.Text = "Loading..";
            this._lbl_status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _pan_startup
            // 
            this._pan_startup.BackColor = System.Drawing.Color.Transparent;
            this._pan_startup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._pan_startup.Controls.Add(this._lbl_status);
            this._pan_startup.Controls.Add(this._pb_progress);
            this._pan_startup.Controls.Add(this._lbl_startup_info);
            this._pan_startup.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_startup.Location = new System.Drawing.Point(0, 0);
            this._pan_startup.MinimumSize = new System.Drawing.Size(502, 400);
            this._pan_startup.Name = "_pan_startup";
            this._pan_startup.Size = new System.Drawing.Size(502, 420);
            this._pan_startup.TabIndex = 12;
            // 
            // _pb_progress
            // 
            this._pb_progress.Location = new System.Drawing.Point(-1, 412);
            this._pb_progress.Name = "_pb_progress";
            this._pb_progress.Size = new System.Drawing.Size(502, 5);
            this._pb_progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this._pb_progress.TabIndex = 14;
            this._pb_progress.Visible = false;
            // 
            // _lbl_startup_info
            // 
            this._lbl_startup_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_startup_info.BackColor = System.Drawing.Color.Transparent;
            this._lbl_startup_info.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_startup_info.ForeColor = System.Drawing.Color.Navy;
            this._lbl_startup_info.Location = new System.Drawing.Point(8, 339);
            this._lbl_startup_info.Name = "_lbl_startup_info";
            this._lbl_startup_info.Size = new System.Drawing.Size(481, 33);
            this._lbl_startup_info.TabIndex = 13;
            this._lbl_startup_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._lbl_startup_info.Visible = false;
            // 
            // Startup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(502, 420);
            this.ControlBox = false;
            this.Controls.Add(this._pan_startup);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Startup";
            this.Opacity = 0.8D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Startup";
            this.Load += new System.EventHandler(this.Startup_Load);
            this.Shown += new System.EventHandler(this.Startup_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Startup_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Startup_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Startup_KeyDown);
            this._pan_startup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
