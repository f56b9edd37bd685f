/*
 * Lets the user browse the plugins the application has registered, and install and activate a new
 * module from a file. On load the view panel is raised and LoadTools fills the list with one group
 * of property rows per registered plugin. The install button raises the install panel, where the
 * file picker sets InstallPluginPath and LoadModule reads that file into InstallPlugins, keeping
 * only plugins for the current product. Activate starts a chain of asynchronous license-service
 * calls, RegisterModule then SetRegistered then SetLicenseModule, and the first two completion
 * handlers each start the next call on the UI thread. After a successful registration
 * SavePluginInformation stores settings, copies the module's files and adds new plugins to the
 * global list, and the final handler rebuilds the view and raises NotifyPluginReload.
 */
namespace DMS.Forms
{
    using System;
    using System.Collections;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using DMS.Components;
    using DMS.Components.Toolkit;
    using DMS.Core;
    using DMS.Shared;
    using DMS.licensehost;

    /// <summary>
    /// Module Manager Class
    /// </summary>
    public partial class ModuleManager : KryptonForm, INotifyPluginReload
    {
        #region Constructor Destructor and Fields

        /// <summary>
        /// Constructor
        /// </summary>
        public ModuleManager()
        {
            // Creates the controls and wires their events, including Load to ModuleManagerLoad, so
            // every handler named there must stay in this class.
            InitializeComponent();
        }

        /// <summary>
        /// Event to notify reload of plugins
        /// </summary>
        public event NotifyModuleReloadEventHandler NotifyPluginReload;

        /// <summary>
        /// License service client used to activate the plugins
        /// </summary>
        private Service5SoapClient Service5;

        /// <summary>
        /// Store the path of the plugin to install
        /// </summary>
        private string _InstallPluginPath;

        /// <summary>
        /// Stores the current file plugins to be installed
        /// </summary>
        private Collection<IPlugin> _InstallPlugins;

        /// <summary>
        /// Counts timer ticks for the blinking warning label; TmrBlinkTick advances it and sets it
        /// back to zero when a blink run ends.
        /// </summary>
        private int _blink_count = 0;

        #endregion

        #region Overriden Methods And Event Handlers

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is filled in InitializeComponent and owns the error provider, header
            // panel and blink timer, so disposing it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The plugin manager actual work
        /// </summary>
        private void LoadTools()
        {
            // index counts only registered plugins and serves as group key, image-list position
            // and header-row Tag at once; these stay aligned because each registered plugin adds
            // exactly one image and one group.
            int index = 0;
            int count = 0;
            var _plugin_manager = new PluginManager();
            // A new image list on each call, so reloading after an install rebuilds the icons from
            // scratch rather than adding to the old list.
            ImageList _il = new ImageList();
            _il.ImageSize = General.__16x16;
            _lvw_modules.Items.Clear();
            _lvw_modules.Groups.Clear();
            _lvw_modules.LargeImageList = _il;
            _lvw_modules.SmallImageList = _il;
            _lvw_modules.View = View.Details;
            // With headers hidden, the two columns read as label and value pairs.
            _lvw_modules.HeaderStyle = ColumnHeaderStyle.None;
            foreach (IPlugin plugin in CoreSingletonManager.CoreGlobals.Plugins)
            {
                // Plugins that are not registered are skipped before count and index advance, so
                // neither counts them.
                if (!_plugin_manager.IsRegistered(plugin))
                    continue;
                count++;
                var image = plugin.PluginProperties.Image;
                if (image == null)
                    image = Icon;
                // If the plugin image cannot be added, the form's own icon fills its slot, keeping
                // the image position equal to index.
                try { _il.Images.Add(image); }
                catch { _il.Images.Add(Icon); }
                // The group key is the index as text; the third registered plugin gets key "2",
                // with its name as the group header.
                _lvw_modules.Groups.Add(index.ToString(), plugin.PluginProperties.Name);
                // Header row: empty text, the group key passed as image key, and Tag holding the
                // index so the second loop can set its icon.
                var item = new ListViewItem(string.Empty, index.ToString());
                item.Tag = index;
                item.SubItems.Add(string.Empty);
                _lvw_modules.Items.Add(item);
                // Items.Add(text, imageKey) stores the group key in ImageKey, which the second
                // loop reads back to place the row in its group. Each plugin yields seven rows:
                // the header plus Name, Author, Version, Type, Description and Link.
                _lvw_modules.Items.Add("Name", index.ToString())
                    .SubItems.Add(plugin.PluginProperties.Name);
                _lvw_modules.Items.Add("Author", index.ToString())
                    .SubItems.Add(plugin.PluginProperties.Author);
                _lvw_modules.Items.Add("Version", index.ToString())
                    .SubItems.Add(plugin.PluginProperties.Version.ToString());
                // Underscores in the type name become spaces, so an enum name like A_B shows as "A
                // B".
                _lvw_modules.Items.Add("Type", index.ToString())
                    .SubItems.Add(plugin.PluginProperties.Type.ToString().Replace("_", " "));
                _lvw_modules.Items.Add("Description", index.ToString())
                    .SubItems.Add(plugin.PluginProperties.Description);
                _lvw_modules.Items.Add("Link", index.ToString())
                    .SubItems.Add(plugin.PluginProperties.Link);
                index++;
            }

            // With two registered plugins this pass visits 14 rows, putting seven under group "0"
            // and seven under group "1".
            foreach (ListViewItem item in _lvw_modules.Items)
            {
                // The group is looked up from ImageKey before the header row's ImageIndex is
                // assigned further down.
                item.Group = _lvw_modules.Groups[item.ImageKey];
                if (item.Text.ToLowerInvariant() == "link")
                {
                    // Turning off UseItemStyleForSubItems is what lets this subitem color show
                    // instead of the row's style.
                    item.SubItems[1].ForeColor = Color.Blue;
                    item.UseItemStyleForSubItems = false;
                }
                // The selection handler opens the plugin held in the Tag of such a row's value
                // cell.
                if (item.Text.ToLowerInvariant() == "run")
                {
                    item.SubItems[1].Font = new Font("Verdana", 10f, FontStyle.Bold);
                    item.SubItems[1].ForeColor = Color.DarkGreen;
                }
                // Only header rows have empty text; their Tag picks the plugin's icon, so Tag 1
                // shows the second image.
                if (item.Text == string.Empty)
                    item.ImageIndex = int.Parse(item.Tag.ToString());
                item.IndentCount = 1;
            }
            // Both labels show the same registered count; with none registered they read "Modules
            // Loaded  [0]" and "Modules Loaded : 0".
            _lbl_modules.Text = string.Format(CultureInfo.CurrentUICulture, "Modules Loaded  [{0}]", count);
            _lvw_modules.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            _tsl_record_count.Text = "Modules Loaded : " + count.ToString();
        }

        /// <summary>
        /// Load the modules which can be installed
        /// </summary>
        private void LoadModule()
        {
            try
            {
                // Mirrors LoadTools for the chosen module file, filling the list on the install
                // panel.
                ImageList _il = new ImageList();
                _il.ImageSize = General.__16x16;
                _lvw_module.Items.Clear();
                _lvw_module.Groups.Clear();
                _lvw_module.LargeImageList = _il;
                _lvw_module.SmallImageList = _il;
                _lvw_module.View = View.Details;
                _lvw_module.HeaderStyle = ColumnHeaderStyle.None;
                // Hidden first, so a warning from an earlier file does not stay up while this one
                // loads.
                _lbl_incompatible.Visible = false;
                // GetPlugins reads the file at InstallPluginPath and returns plain objects, so
                // each one is tested for IPlugin below.
                Collection<object> plugins = new PluginManager(
                    CoreSingletonManager.CoreGlobals.Paths.OtherPluginPath).GetPlugins(
                        CoreInstanceGlobals.VALID_PLUGIN_INTERFACE, null, InstallPluginPath, false);

                // No plugins at all: show the version warning and blink it. Returning here also
                // skips the column resize at the end.
                if (plugins.Count == 0)
                {
                    _lbl_incompatible.Text = "Unable To Load Plugins - Check Version !!!";
                    _lbl_incompatible.Visible = true;
                    // The label then toggles color every 0.7 seconds.
                    _tmr_blink.Interval = 700;
                    _tmr_blink.Start();
                    return;
                }

                // Replaced before the product check, so a file holding only plugins for other
                // products leaves the collection empty and ActivateModule then does nothing.
                InstallPlugins = new Collection<IPlugin>();
                IPlugin plugin;
                foreach (object obj in plugins)
                {
                    plugin = obj as IPlugin;
                    // The as cast gives null for objects that are not IPlugin, so they are
                    // dropped, and so are plugins that do not list the current product type.
                    if (plugin != null && plugin.SupportedProducts.Contains(ProductSettings.ProductType))
                        InstallPlugins.Add((IPlugin)obj);
                }
                if (InstallPlugins.Count == 0)
                {
                    _lbl_incompatible.Text = "Module Incompatible With This Product !!!";
                    _lbl_incompatible.Visible = true;
                    _tmr_blink.Interval = 700;
                    _tmr_blink.Start();
                    return;
                }
                // Builds six rows per plugin, without the icon header row that LoadTools adds.
                int index = 0;
                foreach (object obj in plugins)
                {
                    plugin = (IPlugin)obj;
                    _lvw_module.Groups.Add(index.ToString(), plugin.PluginProperties.Name);
                    _lvw_module.Items.Add("Name", index.ToString()).SubItems.Add(plugin.PluginProperties.Name);
                    _lvw_module.Items.Add("Author", index.ToString()).SubItems.Add(plugin.PluginProperties.Author);
                    _lvw_module.Items.Add("Version", index.ToString())
                        .SubItems.Add(plugin.PluginProperties.Version.ToString());
                    _lvw_module.Items.Add("Type", index.ToString())
                        .SubItems.Add(plugin.PluginProperties.Type.ToString().Replace("_", " "));
                    _lvw_module.Items.Add("Description", index.ToString())
                        .SubItems.Add(plugin.PluginProperties.Description);
                    _lvw_module.Items.Add("Link", index.ToString()).SubItems.Add(plugin.PluginProperties.Link);
                    index++;
                }

                // Same grouping and styling pass as in LoadTools; no row here has empty text, so
                // the icon branch is not reached.
                foreach (ListViewItem item in _lvw_module.Items)
                {
                    item.Group = _lvw_module.Groups[item.ImageKey];
                    if (item.Text.ToLowerInvariant() == "link")
                    {
                        item.SubItems[1].ForeColor = Color.Blue;
                        item.UseItemStyleForSubItems = false;
                    }
                    if (item.Text.ToLowerInvariant() == "run")
                    {
                        item.SubItems[1].Font = new Font("Verdana", 10f, FontStyle.Bold);
                        item.SubItems[1].ForeColor = Color.DarkGreen;
                    }
                    if (item.Text == string.Empty)
                        item.ImageIndex = int.Parse(item.Tag.ToString());
                    item.IndentCount = 1;
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading or listing the file is logged and reported with code
                // MOD001, and the resize below still runs.
                FileSystemLogger.WriteLog(System.Reflection.MethodBase.GetCurrentMethod(), ex, DateTime.Now);
                DMSMessage.ShowMessage(
                    "Unable to load the Module Selected",
                    "MOD001",
                    "Error",
                    MessageResponseType.Critical,
                    false);
            }
            // Reached after success or after the catch, but not after the two early returns.
            _lvw_module.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// Activate the module
        /// </summary>
        private void ActivateModule()
        {
            // Does nothing until LoadModule has kept at least one compatible plugin.
            if (InstallPlugins != null && InstallPlugins.Count > 0)
            {
                string ss = Globus.GetSystemConfiguration<string>(SystemSettingTitles.ProductKey);
                string actkey = _txt_activation_key.Text;
                // Only the first plugin's id is sent, with braces stripped, so "{1A2B}" becomes
                // "1A2B".
                string pcode = InstallPlugins[0].UniqueID.Replace("{", "").Replace("}", "");
                // Stops a second request while one is pending; the error and rejection branches of
                // the register handler and the final license handler turn it back on.
                _btn_activate.Enabled = false;
                _tsl_status.Text = "Activating Module...";
                // Refresh paints the new status text at once, before control returns to the
                // message loop.
                _sts_status.Refresh();
                // A new client per attempt; later handlers use this field for the next calls, so
                // it must not be replaced while a chain is running.
                Service5 = new Service5SoapClient();
                // Removing before adding keeps exactly one subscription to this handler.
                Service5.RegisterModuleCompleted -= Service5RegisterModuleCompleted;
                Service5.RegisterModuleCompleted += Service5RegisterModuleCompleted;
                // Returns at once; the outcome arrives in Service5RegisterModuleCompleted.
                Service5.RegisterModuleAsync(pcode, ss, actkey);
            }
        }

        /// <summary>
        /// Handles the Load event of the ModuleManager control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModuleManagerLoad(object sender, EventArgs e)
        {
            // The view and install panels both fill the base panel in the same place, so z-order
            // decides which shows; the view panel starts on top.
            _pan_view.BringToFront();
            Globus.SetupHeaderPanel(null, _hdp_header);
            _hdp_header.SubTitle = string.Format(
                CultureInfo.CurrentUICulture, "Modules in your {0}",
                ProductSettings.ProductName);
            // GetHicon turns the plugin bitmap into an icon handle, and the header and the window
            // then share that icon.
            _hdp_header.Icon = Icon.FromHandle(
                CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__plugin"].GetHicon());
            Icon = _hdp_header.Icon;
            // The install button only shows when the current security settings allow installing
            // modules.
            _btn_install_tool.Visible = CoreSingletonManager.CoreSecurity.InstallModules;
            LoadTools();
        }

        /// <summary>
        /// Event triggered when the Plugin Form is Closed. Hides the Plugin Form instead of closing it when the user closes it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _plugin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes by the user become hides, so the plugin form survives and can be shown
            // again; other closes, such as the application exiting, go ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                ((Form)sender).Hide();
            }
        }

        /// <summary>
        /// Handles the click event of _btn_activate.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnActivateClick(object sender, EventArgs e)
        {
            ActivateModule();
        }

        /// <summary>
        /// Handles the click event of _btn_.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // {0} appears twice, so extension ".ext" gives "<product name> Modules
                // (*.ext)|*.ext".
                dlg.Filter = ProductSettings.ProductName +
                    string.Format(CultureInfo.CurrentUICulture, " Modules (*{0})|*{0}", ProductSettings.ModuleExtension);
                // The dialog result is not checked; on cancel FileName is empty, so the path and
                // text box become empty and the File.Exists test below keeps LoadModule from
                // running.
                dlg.ShowDialog();
                InstallPluginPath = dlg.FileName;
                // Only the file name is shown; the full path stays in InstallPluginPath for
                // LoadModule and for copying the module's folder later.
                _txt_module_name.Text = Path.GetFileName(InstallPluginPath);
            }
            if (File.Exists(InstallPluginPath))
                LoadModule();
        }

        /// <summary>
        /// Handles the click event of _btn_cancel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCancelClick(object sender, EventArgs e)
        {
            // Returns to the list by z-order; the install panel keeps its entered values.
            _pan_view.BringToFront();
        }

        /// <summary>
        /// Handles the click event of _btn_close.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles the click event of _btn_install_tool.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnInstallToolClick(object sender, EventArgs e)
        {
            _pan_install.BringToFront();
        }

        /// <summary>
        /// Event triggered when a Different Plugin is selected in the list view.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LvwModulesItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                // ItemSelectionChanged also fires when a row is deselected; only newly selected
                // rows act.
                if (e.IsSelected)
                {
                    if (e.Item.Text.ToLower(CultureInfo.CurrentUICulture) == "run")
                    {
                        var plugin = (IPlugin)e.Item.SubItems[1].Tag;
                        // The plugin is passed by ref, so the variable may refer to a different
                        // instance afterwards, and that instance is the one shown.
                        Globus.ConfigurePlugin<IPlugin>(ref plugin);
                        // The plugin must also be a Form; otherwise the cast throws and the catch
                        // only logs.
                        var form = (Form)plugin;
                        form.FormClosing += _plugin_FormClosing;
                        // Uses this window's MdiParent, so the plugin opens in the same MDI
                        // container when there is one.
                        form.MdiParent = MdiParent;
                        form.StartPosition = FormStartPosition.CenterScreen;
                        form.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(System.Reflection.MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of _rad_file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadFileCheckedChanged(object sender, EventArgs e)
        {
            // Both sub-panels share a location, so the checked radio button raises its own panel
            // over the other.
            if (_rad_file.Checked)
                _pan_file.BringToFront();
        }

        /// <summary>
        /// Handles the CheckedChanged event of _rad_download.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadDownloadCheckedChanged(object sender, EventArgs e)
        {
            if (_rad_download.Checked)
                _pan_download.BringToFront();
        }

        /// <summary>
        /// Handles the TextChanged event of _txt_activation_key.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtActivationKeyTextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handle the tick of the timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TmrBlinkTick(object sender, EventArgs e)
        {
            // Even counts draw navy and odd counts red, alternating each tick.
            if (_blink_count % 2 == 0)
                _lbl_incompatible.ForeColor = Color.Navy;
            else
                _lbl_incompatible.ForeColor = Color.Red;
            _lbl_incompatible.Refresh();
            // Starting from zero, ticks run at counts 0 through 8; on the ninth tick the label
            // hides and the timer stops, about 6.3 seconds after starting.
            if (_blink_count > 7)
            {
                _lbl_incompatible.Visible = false;
                _tmr_blink.Stop();
                // Set to zero and then incremented below, so the next run starts at 1, lasts eight
                // ticks and begins red.
                _blink_count = 0;
            }
            _blink_count++;
        }

        /// <summary>
        /// Registered Module Completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Service5RegisterModuleCompleted(object sender, RegisterModuleCompletedEventArgs e)
        {
            // Mono's service client answers on a worker thread; the window's work belongs on its own thread.
            if (InvokeRequired)
            {
                // Re-posts this same handler with the same arguments; the second call runs on the
                // UI thread and passes the check.
                BeginInvoke(new EventHandler<RegisterModuleCompletedEventArgs>(Service5RegisterModuleCompleted), sender, e);
                return;
            }
            // A transport or service failure; the button is re-enabled so the user can retry.
            if (e.Error != null)
            {
                DMSMessage.ShowMessage(
                    string.Format(CultureInfo.CurrentUICulture, "Error while activating module. Please ensure that the product is registered or your activation key is entered correctly"),
                    "MOD008",
                    "Error Activating Module",
                    MessageResponseType.Critical,
                    false);
                _btn_activate.Enabled = true;
            }
            else if (e.Result)
            {
                // Settings, files and the global plugin list are updated before the SetRegistered
                // call starts.
                SavePluginInformation();
                // Removing both handlers before adding them keeps one subscription each if this
                // branch runs again on the same client.
                Service5.SetRegisteredCompleted -= new EventHandler<SetRegisteredCompletedEventArgs>(Service5SetRegisteredCompleted);
                Service5.SetLicenseModuleCompleted -= new EventHandler<SetLicenseModuleCompletedEventArgs>(Service5_SetLicenseModuleCompleted);
                Service5.SetRegisteredCompleted += new EventHandler<SetRegisteredCompletedEventArgs>(Service5SetRegisteredCompleted);
                Service5.SetLicenseModuleCompleted += new EventHandler<SetLicenseModuleCompletedEventArgs>(Service5_SetLicenseModuleCompleted);
                // Its completion handler starts SetLicenseModule when the result is true.
                Service5.SetRegisteredAsync(_txt_activation_key.Text);
            }
            else
            {
                // The rejected key gets an error icon; SavePluginInformation clears it on a later
                // success.
                errorProvider1.SetError(_txt_activation_key, "INVALID ACTIVATION KEY / UNREGISTERD PRODUCT");
                DMSMessage.ShowMessage(
                    string.Format(CultureInfo.CurrentUICulture, "Unable to activate your module. Please ensure that the product is registered or your activation key is entered correctly"),
                    "MOD008",
                    "Error Activating Module",
                    MessageResponseType.Critical,
                    false);
                _btn_activate.Enabled = true;
                _tsl_status.Text = "Ready...";
            }
        }

        /// <summary>
        /// Save plugin inside Global settings so that it will be available between sessions
        /// </summary>
        private void SavePluginInformation()
        {
            // save the module plugin  information in the system plugin as well
            bool saveInSystem = false;
            // Flags come from plugin types and can both be set; a file with one System plugin and
            // one Plugin plugin copies every file to both folders.
            bool saveInOther = false;
            // Maps UniqueID to whether the plugin still needs adding; Hashtable.Add throws if two
            // plugins in the file share a UniqueID.
            Hashtable dupcheck = new Hashtable();
            foreach (var item in InstallPlugins)
            {
                var plugin = item;
                dupcheck.Add(plugin.UniqueID, true);
                if (plugin.PluginProperties.Type == PluginType.System)
                    saveInSystem = true;
                if (plugin.PluginProperties.Type == PluginType.PublisherAndPlugin ||
                    plugin.PluginProperties.Type == PluginType.Plugin)
                    saveInOther = true;
            }

            // The folder under common application data is the product name, then the modules
            // subfolder, joined with a backslash.
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                           string.Format(CultureInfo.InvariantCulture, "{0}\\{1}", ProductSettings.ProductName, GlobalPaths.FolderNames.ModulesSub));

            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            // Clears the error left by an earlier rejected attempt.
            errorProvider1.SetError(_txt_activation_key, "");
            foreach (var item in InstallPlugins)
            {
                var plugin = item;
                // Two settings per plugin, keyed by the Plugins title joined to the plugin name:
                // one holds the UniqueID, the one ending in "Key" holds the typed activation key.
                Globus.AddConfiguration<string>(string.Concat(SystemSettingTitles.Plugins.ToString(), plugin.PluginProperties.Name), plugin.UniqueID);
                Globus.AddConfiguration<string>(string.Concat(
                    SystemSettingTitles.Plugins.ToString(), plugin.PluginProperties.Name, "Key"), _txt_activation_key.Text);
            }

            // Every file under the module's folder, subfolders included, is copied flat by file
            // name; because overwriting is on, same-named files from different subfolders end up
            // as whichever was copied last.
            string[] files = Directory.GetFiles(Path.GetDirectoryName(
                InstallPluginPath), "*.*", SearchOption.AllDirectories);
            foreach (string file in files)
            {
                if (!Directory.Exists(
                    CoreSingletonManager.CoreGlobals.Paths.SystemPluginPath))
                    Directory.CreateDirectory(
                        CoreSingletonManager.CoreGlobals.Paths.SystemPluginPath);
                if (saveInOther)
                {
                    // Copy failures are swallowed one file at a time, so one file that cannot be
                    // copied does not stop the others.
                    try
                    {
                        File.Copy(file,
                            Path.Combine(CoreSingletonManager.CoreGlobals.Paths.OtherPluginPath, Path.GetFileName(file)),
                                true);
                        // When OtherPluginPath contains two consecutive backslashes, as a network
                        // share path does, a second copy goes to the local modules folder.
                        if (CoreSingletonManager.CoreGlobals.Paths.OtherPluginPath.Contains("\\\\"))
                        {
                            File.Copy(file,
                                Path.Combine(path, Path.GetFileName(file)),
                                    true);
                        }
                    }
                    catch
                    {
                    }
                }
                if (saveInSystem)
                {
                    try
                    {
                        File.Copy(file, Path.Combine(
                            CoreSingletonManager.CoreGlobals.Paths.SystemPluginPath,
                            Path.GetFileName(file)), true);
                    }
                    catch
                    {
                    }
                }
            }

            // Plugins already in the global list are flipped to false, so they are not added
            // twice.
            foreach (var item in CoreSingletonManager.CoreGlobals.Plugins)
            {
                var plugin = item;
                if (dupcheck.Contains(plugin.UniqueID))
                {
                    dupcheck[plugin.UniqueID] = false;
                }
            }
            // For example, installing A and B while B is already loaded adds only A.
            foreach (var item in InstallPlugins)
            {
                var plugin = item;
                if (Convert.ToBoolean(dupcheck[plugin.UniqueID]))
                    CoreSingletonManager.CoreGlobals.Plugins.Add(plugin);
            }
        }

        /// <summary>
        /// Module installation complete and activation key recieved
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Service5_SetLicenseModuleCompleted(object sender, SetLicenseModuleCompletedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<SetLicenseModuleCompletedEventArgs>(Service5_SetLicenseModuleCompleted), sender, e);
                return;
            }
            // Resets the install panel so the next module starts empty.
            _tsl_status.Text = "Ready...";
            _txt_module_name.Clear();
            _txt_activation_key.Clear();
            _lvw_module.Items.Clear();
            _btn_activate.Enabled = true;
            // Rebuilding the list shows the newly added plugins, provided they count as
            // registered.
            LoadTools();
            _pan_view.BringToFront();
            // Listeners are told only after the list has been rebuilt.
            if (NotifyPluginReload != null)
                NotifyPluginReload(this);
            DMSMessage.ShowMessage(
                string.Format(CultureInfo.CurrentUICulture, "Module Installed! Access UI based modules on the Modules menu."),
                "MOD002",
                "Installed",
                MessageResponseType.Critical,
                false);
        }

        /// <summary>
        /// Service SetRegisteredCompleted Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Service5SetRegisteredCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Declared with the base args type, yet subscribed as
            // EventHandler<SetRegisteredCompletedEventArgs>, which delegate parameter variance
            // allows; the cast below recovers the specific type.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(Service5SetRegisteredCompleted), sender, e);
                return;
            }
            if (((SetRegisteredCompletedEventArgs)e).Result)
            {
                _tsl_status.Text = "Finalizing Activation...";
                // Sends the typed key with the first plugin's full id, braces kept, unlike the
                // stripped id sent to RegisterModule.
                Service5.SetLicenseModuleAsync(_txt_activation_key.Text, InstallPlugins[0].UniqueID);
            }
            else
            {
                DMSMessage.ShowMessage(
                    string.Format(CultureInfo.CurrentUICulture, "Error while activating module. Please ensure that the product is registered or your activation key is entered correctly"),
                    "MOD008",
                    "Error Activating Module",
                    MessageResponseType.Critical,
                    false);
            }
        }

        /// <summary>
        /// Stores the current file to be installed
        /// </summary>
        private string InstallPluginPath
        {
            get { return _InstallPluginPath; }
            set { _InstallPluginPath = value; }
        }

        /// <summary>
        /// Stores the current file plugins to be installed
        /// </summary>
        private Collection<IPlugin> InstallPlugins
        {
            get { return _InstallPlugins; }
            set { _InstallPlugins = value; }
        }

        #endregion
    }
}
