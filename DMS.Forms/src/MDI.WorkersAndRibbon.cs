/*
 * Main MDI window code that runs background work, keeps the ribbon in step with the active page,
 * and exposes the window's menus and strips. Five BackgroundWorker pairs handle file merging, a
 * logout countdown, notifier messages, startup tips and today's reminders; each DoWork gathers
 * data and each RunWorkerCompleted acts on it. RegisterWindowMenus stores the active page's
 * ToolStrip and selects a ribbon context and tab through SetContext. Ribbon buttons built by
 * AddSelectedMenus carry tags that ItemClick matches against that stored strip's item names,
 * falling back to the workspace's annotation command when nothing matches. Other ribbon handlers
 * forward straight to the open workspace, if there is one.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Forms;
using DMS.Checker;
using DMS.Components;
using DMS.Components.Navigator;
using DMS.Components.Workspace;
using DMS.Components.Toolkit;
using DMS.Components.Ribbon;
using DMS.Core;
using DMS.Imaging;
using DMS.Imaging.Components;
using DMS.Shared;
using System.ComponentModel;
using DMS.Forms.Helper;
using System.Threading;
using System.ServiceModel;
using Message=DMS.Components.Message;
using MessageBox=System.Windows.Forms.MessageBox;
using Application=System.Windows.Forms.Application;
using Form=System.Windows.Forms.Form;
using System.Collections.Generic;

namespace DMS.Forms
{
    /// <summary>
    /// MDI Form
    /// </summary>
    public partial class MDI : KryptonForm, ISettingModifier, IMainController, IMDIWithRibbon, IMDIWithToolStrip
    {
        #region Background Workers

        #region Merge Worker

        /// <summary>
        /// Expects a string array of paths as its argument; the merge result comes back through
        /// MergePaths' out parameter and is handed to RunWorkerCompleted via e.Result.
        /// </summary>
        private void _merge_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] inputPaths = (string[])e.Argument;
            IMergeProcessResult result = new FileProcessingResultHelper();

            FileProcessingHelper.MergePaths(inputPaths, out result);
            e.Result = result;
        }

        #endregion

        #region Logout / Shutdown Background Worker

        /// <summary>
        /// Runs once the countdown loop ends. It logs the current session out of the database
        /// before terminating, so the logout is recorded before the process goes away.
        /// </summary>
        private void _shutdown_worker_RunWorkerCompleted(object sender,
                                                         RunWorkerCompletedEventArgs e)
        {
            Globus.LogOutOfDB(Globus.LoggedInIndex);
            Globus.TerminateApplication();
        }

        /// <summary>
        /// Maximum comes from the event's Data and Value from its Value; DoWork builds each event
        /// from the remaining count i and the total seconds. Any exception, such as a UserState
        /// that is not a StatusEventArgs, is swallowed and the status bar is left as it was.
        /// </summary>
        private void _shutdown_worker_ProgressChanged(object sender,
                                                      ProgressChangedEventArgs e)
        {
            try
            {
                StatusEventArgs statusargs = e.UserState as StatusEventArgs;
                _tsp_progress.Visible = true;
                _tsp_progress.Maximum = Convert.ToInt32(statusargs.Data);
                _tsp_progress.Value = statusargs.Value;
                _tsl_status_info.Text = statusargs.Text;
            }
            catch
            {
            }
        }

        /// <summary>
        /// ReportProgress needs WorkerReportsProgress set on this worker, or it throws. The
        /// reported progress value is the number of seconds left, not a percentage.
        /// </summary>
        private void _shutdown_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            int seconds = Convert.ToInt32(e.Argument);

            // Counts down, sleeping before each report. An argument of 10 gives reports 10, 9, ...
            // 1 over about ten seconds, then RunWorkerCompleted logs out. Zero or a negative
            // number skips the loop and completes at once.
            for (int i = seconds; i > 0; --i)
            {
                Thread.Sleep(1000);
                worker.ReportProgress(i,
                                      new StatusEventArgs(i,
                                                          string.Format(
                                                              CultureInfo.CurrentUICulture,
                                                              "{0} is Shutting Down in {1} Seconds...", ProductSettings.ProductName,
                                                              i), seconds));
            }
        }

        #endregion

        #region Message / Notifier Worker

        /// <summary>
        /// Reads the message string that DoWork passed through. The update marker is checked first,
        /// so a message that holds both markers only triggers the update check.
        /// </summary>
        private void _message_worker_RunWorkerCompleted(object sender,
                                                        RunWorkerCompletedEventArgs e)
        {
            string result = e.Result as string;
            if (result.IndexOf("**update**") > 0)
            {
                LaunchUpdateCheck(true);
            }
            else if (result.IndexOf("**shutdown**") > 0)
            {
                // The shutdown marker is replaced with readable text before the message is shown,
                // and the logout request is given 10 seconds to match the number in that text.
                CommandObject_SendMessageRequested(result.Replace("**shutdown**",
                                                                  "Application Shutting Down In 10 Seconds"));
                CommandObject_LogoutRequested(10);
            }
            else
            {
                var infoHandler = new Info();
                infoHandler.ShowMessage(result);
            }
        }


        /// <summary>
        /// Does no work of its own. It passes the argument through so the message is handled in
        /// RunWorkerCompleted.
        /// </summary>
        private void _message_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = e.Argument;
        }

        #endregion

        #region Tips Worker


        private void _tip_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            object[] retdata = e.Result as object[];
            // The result is null when DoWork chose not to load tips, so nothing is shown.
            if (retdata == null) return;
            // Element 0 is the tip list and element 1 says whether the launch came from startup,
            // in the order DoWork builds the array.
            System.Collections.Generic.List<Message> tipsList = retdata[0] as System.Collections.Generic.List<Message>;
            bool startup = (bool)retdata[1];
            DMSMessage.ShowTips(tipsList, startup);

        }


        /// <summary>
        /// Tips opened from the Tips menu are always loaded. At startup they load only when the
        /// stored setting allows it.
        /// </summary>
        private void _tip_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            TipsLaunchedFrom from = (TipsLaunchedFrom)e.Argument;

            IUserSetting obj =
                Globus.GetUserSetting(UserSettingTitles.ApplicationSettings + "TIP001");

            // With no stored setting, tips default to on. A stored value of "False" with a Startup
            // launch leaves e.Result null.
            bool showtipsonstartup = true;
            if (obj != null)
                showtipsonstartup = Convert.ToBoolean(obj.Value);

            if (showtipsonstartup || from == TipsLaunchedFrom.TipsMenu)
            {
                System.Collections.Generic.List<Message> tipsList = Globus.GetTips();
                e.Result = new object[] { tipsList, from == TipsLaunchedFrom.Startup };
            }
        }

        #endregion

        #region Reminder Worker

        private void _reminder_worker_RunWorkerCompleted(object sender,
                                                         RunWorkerCompletedEventArgs e)
        {
            // The Stack constructor pushes items in enumeration order, so the last reminder
            // returned ends up on top and is taken first.
            var reminders = e.Result as Collection<IReminder>;
            TodaysReminderStack = new Stack(reminders);
            LaunchReminder();
        }

        private void _reminder_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Picks the current user's unseen reminders whose Date equals today and whose
            // IgnoreAfter is later than today. Both dates are short date strings in the current
            // culture's format.
            var plist = new Collection<SearchParameter>();
            plist.Add(new SearchParameter("Date", DateTime.Now.ToShortDateString(),
                                          ComparismType.EqualTo, true));
            plist.Add(new SearchParameter("IgnoreAfter", DateTime.Now.ToShortDateString(),
                                          ComparismType.GreaterThan, true));
            plist.Add(new SearchParameter("UserID", CoreSingletonManager.CoreGlobals.Current_User.ID,
                                          ComparismType.EqualTo));
            plist.Add(new SearchParameter("Seen", false, ComparismType.EqualTo));

            Collection<IReminder> reminders = new ReminderManager().Get(plist);

            e.Result = reminders;
        }

        #endregion

        #endregion

        #region Intialize WorkSpace Application

        /// <summary>
        /// settings can get modified from 
        /// user options or system options dialogs
        /// </summary>
        public void UpdateSettings()
        {
            try
            {
                // The toolbar style is applied first, so it stays applied even if the cabinet
                // style step below throws.
                FormSetupManager _setup = new FormSetupManager();
                _setup.ApplyCurrentUserToolBarStyle(ref _tsb_main);
                // Enum.Parse throws when the stored CabinetStyle is missing or is not a
                // BarMultiline name; the empty catch then leaves the cabinet bar unchanged.
                DMS.Components.Navigator.BarMultiline currentcabinetstyle =
                    (DMS.Components.Navigator.BarMultiline)
                    Enum.Parse(typeof(DMS.Components.Navigator.BarMultiline),
                               Globus.UserSettings[
                                   UserSettingTitles.CabinetStyle.ToString()].ToString());
                _nav_cabinets.Bar.BarMultiline = currentcabinetstyle;
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// These accessors return the form's own designer controls, not copies. Items added through
        /// them appear directly in the main window.
        /// </summary>
        public ToolStrip ToolStrip
        {
            get { return _tsb_main; }
        }

        public StatusStrip StatusStrip
        {
            get { return _sts_status; }
        }

        public MenuStrip MainMenu
        {
            get { return _mnu_main; }
        }

        public ToolStripMenuItem FileMenu
        {
            get { return _mnu_file; }
        }

        public ToolStripMenuItem ViewMenu
        {
            get { return _mnu_view; }
        }

        public ToolStripMenuItem ToolsMenu
        {
            get { return _mnu_tools; }
        }

        public ToolStripMenuItem ModulesMenu
        {
            get { return _mnu_modules; }
        }

        public ToolStripMenuItem WindowsMenu
        {
            get { return _mnu_windows; }
        }

        public ToolStripMenuItem HelpMenu
        {
            get { return _mnu_help; }
        }

        #endregion

        #region Window Message

        /// <summary>
        /// Intercepts all Window Messages
        /// </summary>
        /// <param name="message"></param>
        protected override void WndProc(ref System.Windows.Forms.Message message)
        {
            // To RESTORE / SHOW existing (first) instance of the application
            if (message.Msg == SingleInstance.WM_SHOWFIRSTINSTANCE)
            {
                // Another instance has asked this one to come forward, so the tray info trigger is
                // stopped.
                StopTrayInfoTrigger();
            }

            // Every message, including the one above, still goes to the base handler for normal
            // window processing.
            base.WndProc(ref message);
        }
        #endregion

        #region Workspace

        /// <summary>
        /// Both entry points delegate to the boolean overload: false opens the workspace without
        /// scanning, true opens it with a scan.
        /// </summary>
        public IScanWindow LaunchWorkspace()
        {
            var window = LaunchWorkspace(false);
            return window;
        }
        public IScanWindow LaunchWorkspaceWithScan()
        {
            var window = LaunchWorkspace(true);
            return window;
        }


        #endregion
        #region Ribbon Part
        public KryptonRibbon Ribbon
        {
            get { return _rib_main; }
        }

        /// <summary>
        /// The tab selected before the switch is stored in _previousTab. A page type not listed
        /// below leaves the tab unchanged, but _previousTab is still overwritten.
        /// </summary>
        public void SetContext(string context,PageType pageType)
        {
            _rib_main.SelectedContext = context;
            _previousTab = _rib_main.SelectedTab;
            switch (pageType)
            { 
                case PageType.Image:
                    _rib_main.SelectedTab = _rtab_picture;
                    break;
                case PageType.AudioVideo:
                    _rib_main.SelectedTab = _rtab_audio_video;
                    break;
                case PageType.Pdf:
                    _rib_main.SelectedTab = _rtab_pdf;
                    break;
                case PageType.Text:
                    _rib_main.SelectedTab = _rtab_text;
                    break;
                case PageType.Web:
                    _rib_main.SelectedTab = _rtab_web;
                    break;
                case PageType.Record:
                    _rib_main.SelectedTab = _rtab_record;
                    break;
                case PageType.WorkSpace :
                    _rib_main.SelectedTab = _rtab_workspace;
                    break;
            }
        }
        /// <summary>
        /// The context is cleared only when _pages has an entry keyed by the page type's name whose
        /// value is above 1. For example, a Pdf value of 2 clears it and a value of 1 leaves it.
        /// </summary>
        public void ResetContext(PageType pageType)
        {
            if (_pages.ContainsKey(pageType.ToString()))
                if ((int)_pages[pageType.ToString()] > 1)
                     _rib_main.SelectedContext = "";
        }

        /// <summary>
        /// A null page returns before anything changes, so toolStrip keeps pointing at the previous
        /// page's strip.
        /// </summary>
        public void RegisterWindowMenus(KryptonPageEx page)
        {

            if (page == null) return;

            // This strip is the one ItemClick searches for items whose names match ribbon button
            // tags, so it must be set before any ribbon button is clicked.
            this.toolStrip = page.ToolStrip;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            // Record pages get "Record Tools" and the workspace gets "Workspace Tools". Image,
            // audio/video, PDF, text and web pages all share "Document Tools".
            switch (page.PageType)
            {
                case PageType.Record:
                    this.SetContext("Record Tools", PageType.Record);

                    break;
                 case PageType.Image:
                    this.SetContext("Document Tools", PageType.Image);

                    break;
                 case PageType.AudioVideo:
                    this.SetContext("Document Tools", PageType.AudioVideo);

                    break;
                 case PageType.Pdf:
                    this.SetContext("Document Tools", PageType.Pdf);

                    break;
                 case PageType.Text:
                    this.SetContext("Document Tools", PageType.Text);

                    break; 
                 case PageType.Web:
                    this.SetContext("Document Tools", PageType.Web);

                    break;
                 case PageType.WorkSpace:
                    this.SetContext("Workspace Tools", PageType.WorkSpace);

                    break;
            }
        }
        private void AddSelectedMenus(KryptonRibbonGroupLines lines)
        {
            // Every menu group is switched on so the list returned covers all of them, built for
            // the current user and resource manager.
            Bigview Bigview = new Bigview();
            Bigview.ShowEditMenus = true;
            Bigview.ShowRotationMenus = true;
            Bigview.ShowSelectionMenus = true;
            Bigview.ShowZoomMenus = true;
            Bigview.ShowAnnotationMenus = true;
            Bigview.ShowDeviceMenus = true;
            Bigview.ShowInsertMenus = true;
            Bigview.User = CoreSingletonManager.CoreGlobals.Current_User;
            Bigview.ResourceManager = CoreSingletonManager.CoreGlobals.Current_Resource_Manager;
            Collection<string[,]> _list = Bigview.GetmMenuList();
            ImageList _images = Bigview.GetMenuImageList();
            int i;
            int j;
            bool _isbuttonclick;
             KryptonRibbonGroupButton _button = null;
            // Each row of an array gives the text in column 0, an image index in column 2 and an
            // item type in column 3. Rows that are neither SplitButton nor Button types create no
            // ribbon item.
            foreach (string[,] page in _list)
            {
                i = 0;
                for (j = page.GetLowerBound(0); j <= page.GetUpperBound(0); ++j)
                {
                    i++;
                    _isbuttonclick = true;
                    _button = null;
                    if (page[j, 3] == Bigview.ItemType.SplitButton.ToString())
                    {
                        _button = new KryptonRibbonGroupButton();
                        _button.ButtonType = GroupButtonType.Split;
                        _button.TextLine1 = page[j, 0];
                    }
                    else if (page[j, 3] == Bigview.ItemType.Button.ToString())
                    {
                        _button =new KryptonRibbonGroupButton();
                        _button.TextLine1 = page[j, 0];
                        
                    }

                    if (_button != null)
                    {
                        // Spaces become underscores, so "Zoom In" is tagged "Zoom_In". ItemClick
                        // matches this tag against toolstrip item names, ignoring case.
                        _button.Tag = page[j, 0].Replace(" ", "_");
                        // Column 2 must parse as an integer index into the menu image list, or
                        // int.Parse throws.
                        _button.ImageSmall = _images.Images[int.Parse(page[j, 2])];
                        _button.ImageLarge = _images.Images[int.Parse(page[j, 2])];
                        _button.Click += ItemClick;
                        lines.Items.Add(_button);
                    }

                }


            }
        }
        private void ItemClick(object sender, EventArgs e)
        {
            KryptonRibbonGroupButton button = sender as KryptonRibbonGroupButton;

            if (button != null && button.Tag !=null)
            {
                if(toolStrip!=null)
                {
                  
                    // Any tag containing "print" is rewritten to "print" on the button itself. A
                    // tag of "Print_Preview" therefore becomes "print" for this and all later
                    // clicks.
                    if(button.Tag.ToString().ToLowerInvariant().Contains("print"))
                    button.Tag = "print";
                    ToolStripItem item = null;
                    // The loop does not stop at the first match, so if several items match, the
                    // last one is clicked.
                    foreach (ToolStripItem i in toolStrip.Items)
                        if (string.Equals(i.Name, button.Tag.ToString(), StringComparison.OrdinalIgnoreCase)) item = i;
                    if (item != null)
                    {
                        item.PerformClick();
                        // Under Mono, PerformClick raises only the item's Click, not the strip's ItemClicked that the viewers handle.
                        if (Type.GetType("Mono.Runtime") != null)
                            typeof(ToolStrip).GetMethod("OnItemClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(toolStrip, new object[] { new ToolStripItemClickedEventArgs(item) });
                    }
                    else
                    {
                        //call workspace annotataion
                        if (_workspaceMain == null) return;
                        // When the page's strip has no matching item, the tag is passed to the
                        // workspace as an annotation command. Nothing happens when no workspace is
                        // open.
                        _workspaceMain.PerformAnnotation(button.Tag.ToString());
                        
                    }
                }
            }
            // Context menu items name a drop-down entry under the "_tsb_export" split button. A
            // missing entry, a null strip or a failed cast is swallowed by the empty catch.
            KryptonContextMenuItemBase _menuitem = sender as KryptonContextMenuItemBase;
            if (_menuitem != null && _menuitem.Tag != null)
            {
                try
                {
                    ((ToolStripSplitButton)toolStrip.Items["_tsb_export"]).DropDownItems[_menuitem.Tag.ToString()].PerformClick();
                }
                catch (Exception)
                {
                }
            }
        }

        private void AddZoomMenus()
        {
        }

        private void AddInsertMenus()
        {
               
        }


        private void AddDeviceMenus()
        {

        }
        /// <summary>
        /// The two Show UI checkboxes mirror each other. The partner's handler is detached while
        /// its Checked value is set, because otherwise its CheckedChanged would call back into this
        /// handler. It is reattached afterwards.
        /// </summary>
        private void RbtnShowUiClick(object sender, EventArgs e)
        {
            _rchk_ShowUI1.CheckedChanged -= RbtnShowUiClick1;
            _rchk_ShowUI1.Checked = this._rchk_ShowUI.Checked;
            _rchk_ShowUI1.CheckedChanged += RbtnShowUiClick1;
        }
        private void RbtnShowUiClick1(object sender, EventArgs e)
        {
            _rchk_ShowUI.CheckedChanged -= RbtnShowUiClick;
            _rchk_ShowUI.Checked = this._rchk_ShowUI1.Checked;
            _rchk_ShowUI.CheckedChanged += RbtnShowUiClick;
   
        }

        /// <summary>
        /// This and the handlers below do nothing when no workspace is open; otherwise each one
        /// forwards a single command to it.
        /// </summary>
        private void RbtnShareClick(object sender, EventArgs e)
        {
            if (_workspaceMain == null) return;
            _workspaceMain.Share();
        }

        private void RbtnForwardClick(object sender, EventArgs e)
        {
            if (_workspaceMain == null) return;
            _workspaceMain.Forward();
        }

        private void RbtnSaveClick(object sender, EventArgs e)
        {
            if (_workspaceMain == null) return;
            _workspaceMain.SaveDocument();
        

        }

        private void RbtnSendToIntrayClick(object sender, EventArgs e)
        {
            if (_workspaceMain == null) return;
            _workspaceMain.SendToIntray();
        }

        private void RbtnOpenClick(object sender, EventArgs e)
        {
            if (_workspaceMain == null) return;
            _workspaceMain.OpenFile();
        }

        private void RbtnMailClick(object sender, EventArgs e)
        {
            if (_workspaceMain == null) return;
            _workspaceMain.Mail();
        }

        private void RbtnPrintClick(object sender, EventArgs e)
        {
            if (_workspaceMain == null) return;
            _workspaceMain.Print();
        }

        /// <summary>
        /// The sender must be a KryptonContextMenuItem whose Tag is an ICabinet, or the casts
        /// throw. DoEvents handles pending window messages before the form is built.
        /// </summary>
        private void RbtnBackupClick(object sender, EventArgs e)
        {

            Application.DoEvents();
            _tsl_status_info.Text = "Loading Backup Form...";

            Backup _backup = new Backup((ICabinet)((KryptonContextMenuItem)sender).Tag);
            // The fixed Name is set before InstanceExist runs, and the method returns without
            // showing the form when InstanceExist returns true.
            _backup.Name = "backup";
            if (InstanceExist(_backup)) return;

            // Handlers are attached only after the duplicate check, so a form that is never shown
            // gets none.
            _backup.Shown += Form_Shown;
            _backup.FormClosed += Form_FormClosed;
            _backup.MdiParent = this;
            _backup.StartPosition = FormStartPosition.CenterScreen;
            _backup.Show();

        }
        #endregion
        private void btnClearFieldCombo_Click(object sender, EventArgs e)
        {
            // An index of -1 clears the field selection, and the search text is emptied with it.
            _rcmb_field.SelectedIndex = -1;
            _rtxt_search.Text = "";
        }

        /// <summary>
        /// The designer's component container is disposed only on an explicit dispose, and the base
        /// class is always called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
