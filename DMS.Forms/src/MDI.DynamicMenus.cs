/*
 * Builds and updates the main MDI window's run-time menus and runs the handlers of its background
 * jobs. Device and profile items, set items and cabinet entries are added to the menu strip, the
 * ribbon and the cabinet navigator, and each entry keeps its device, set or cabinet in Tag.
 * Cabinet and set entries get names built from the cabinet name or set ID, and the remove and
 * modify methods find them again by those same names. The send-to-intray worker reads its file
 * list from the worker argument and reports progress to the status strip. It leaves its final
 * count in _intray_last_result for the completion handler, which then shows a summary and reloads
 * the workspace intray.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Reflection;
using DMS.Components;
using Atalasoft.Twain;
using DMS.Imaging;
using DMS.Imaging.Util;
using DMS.Shared;
using DMS.Components.Navigator;
using DMS.Components.Ribbon;
using DMS.Components.Toolkit;
using DMS.Components.Workspace;
using DMS.Forms.Helper;
using DMS.Core;
using System.Diagnostics;
using System.ComponentModel;
using Atalasoft.Imaging;
using Atalasoft.Imaging.WinControls;

namespace DMS.Forms
{
    public partial class MDI : KryptonForm, ISettingModifier, IMainController, IMDIWithRibbon, IMDIWithToolStrip
    {
        /// <summary>
        /// Makes the chosen device the only checked entry in the first item group of the ribbon
        /// button's context menu, then saves it as the default and switches the device manager to
        /// it. The menu's Tag must be a SafeDevice.
        /// </summary>
        private void CheckSelectedDevice(KryptonRibbonGroupButton parent, KryptonContextMenuItem menu)
        {
            foreach (KryptonContextMenuItemBase item in ((KryptonContextMenuItems)parent.KryptonContextMenu.Items[0]).Items)
            {
                // Separators and other non-item entries fail this cast and are skipped.
                KryptonContextMenuItem smi = item as KryptonContextMenuItem;
                if (smi != null) smi.Checked = false;
            }
            menu.Checked = true;
            Globus.SaveDefaultDeviceConfig(((SafeDevice)menu.Tag).Name);
            _device_manager.ChangeDevice(((SafeDevice)menu.Tag).Name);
        }
       
        /// <summary>
        /// Menu-strip version of device selection. It checks the clicked device and rebuilds the
        /// profile submenu from the device manager's pixel types.
        /// </summary>
        private void LoadProfilesForMenuStrip(object sender)
        {
            if (sender is ToolStripDropDownItem)
            {
                ToolStripMenuItem smi = sender as ToolStripMenuItem;
                if (smi != null)
                {
                    // Clicking the device that is already checked does nothing, so the profile
                    // list is not rebuilt for it.
                    if (smi.Checked) return;
                    string deviceName = smi.Text;
                    try
                    {
                        foreach (object item in _mnu_device.DropDownItems)
                        {
                            ToolStripMenuItem strip = item as ToolStripMenuItem;
                            if (strip != null) strip.Checked = false;
                        }
                        smi.Checked = true;
                        Globus.SaveDefaultDeviceConfig(deviceName);
                        ImagePixelType[] profiles = _device_manager.DeviceDetails.DefaultDevicePixelType;
                        // The profile submenu is cleared before it is refilled, so a null profile
                        // array leaves it empty.
                        _mnu_device_profile.DropDownItems.Clear();
                        if (profiles!=null)
                        {
                            for (int j = profiles.GetLowerBound(0); j <= profiles.GetUpperBound(0); ++j)
                            {
                                // Each profile item shows the pixel type's enum name and keeps the
                                // value in Tag for OnChangeProfileClick.
                                ToolStripMenuItem profileItem = new ToolStripMenuItem(profiles[j].ToString(), null, OnChangeProfileClick) { Tag = profiles[j] };
                                _mnu_device_profile.DropDown.Items.Add(profileItem);
                            }
                        }
                    }
                    catch
                    {
                        ;
                    }
                }
            }
        }

        /// <summary>
        /// Only a form with a FixedSingle border triggers this. It puts every MDI child back to the
        /// Normal window state, so no maximized child is left behind it.
        /// </summary>
        private void NormalizeForms(Form form)
        {
            if (form.FormBorderStyle == FormBorderStyle.FixedSingle)
            {
                if (MdiChildren.Length > 0)
                {
                    try
                    {
                        for (int index = MdiChildren.GetLowerBound(0); !(index > MdiChildren.GetUpperBound(0)); ++index)
                            MdiChildren[index].WindowState = FormWindowState.Normal;
                    }
                    catch
                    {
                        ;
                    }
                }
            }
        }

        private void CreateCancelButton()
        {
            // The button starts hidden and is named "Cancel" so the intray completion handler can
            // find it through Items["Cancel"] and hide it again. Clicking it goes to
            // _intray_worker_cancel.
            ToolStripButton cancel_btn = new ToolStripButton("Cancel", Get16x16Bitmap("__cancel"), _intray_worker_cancel) { Name = "Cancel", Visible = false };
            // Index 1 puts the button right after the first status strip item.
            _sts_status.Items.Insert(1, cancel_btn);
        }

        /// <summary>
        /// Adds one menu-strip item per set, named "_mnu_set_" plus the set ID so RemoveSetMenus
        /// and ModifySetMenus can find it.
        /// </summary>
        private void CreateMenuStripSetMenu(ISet set)
        {
            // When the 12th item is already there, this call appends a separator and "Others..."
            // instead of the set, so the count becomes 14. After that neither branch runs, so
            // later sets get no item of their own.
            if (_mnu_set.DropDownItems.Count == 12)
            {
                _mnu_set.DropDownItems.Add("-");                
                ToolStripMenuItem other_item = new ToolStripMenuItem("Others...");
                other_item.Click += new System.EventHandler(_mnu_set_Click);
                _mnu_set.DropDownItems.Add(other_item);
            }
            else if (_mnu_set.DropDownItems.Count <= 12)
            {
                ToolStripMenuItem set_item = new ToolStripMenuItem();
                set_item.Click += new System.EventHandler(_set_menu_Click);
                set_item.Name = "_mnu_set_" + set.ID;
                set_item.Tag = set;
                set_item.Text = set.Name + "...";
                _mnu_set.DropDown.Items.Add(set_item);
                set_item.Invalidate();
            }
        }

        /// <summary>
        /// Ribbon counterpart of the set menu. It checks ItemChildCount of the first group only,
        /// while each set is added as a new group. So the 12-item limit applies only to what sits
        /// in Items[0], and a freshly created menu starts with an empty group as Items[0].
        /// </summary>
        private void CreateRibbonSetMenu(ISet set)
        {
            // The menu is created on first use with one empty item group, so Items[0] always
            // exists for the count check below.
            if (_rbtn_set.KryptonContextMenu == null)
            {
               KryptonContextMenu context_menu = new KryptonContextMenu();
                context_menu.Items.Add(new KryptonContextMenuItems());
                _rbtn_set.KryptonContextMenu = context_menu;
            }
            KryptonContextMenu ctm = _rbtn_set.KryptonContextMenu;
            if (ctm.Items[0].ItemChildCount == 12)
            {
                KryptonContextMenuItemBase[] rcmi = new KryptonContextMenuItemBase[2];
                rcmi[0] = new KryptonContextMenuSeparator();
                // The "Others" entry has no Tag, unlike the set entries.
                rcmi[1] = new KryptonContextMenuItem("Others", _mnu_set_Click);
                KryptonContextMenuItems rcmis = new KryptonContextMenuItems(rcmi);
                ctm.Items.Add(rcmis);
            }
            else if (ctm.Items[0].ItemChildCount <= 12)
            {
                KryptonContextMenuItemBase[] rcmi = new KryptonContextMenuItemBase[1];
                KryptonContextMenuItem rcm = new KryptonContextMenuItem(set.Name + "...", _mnu_set_Click) {Tag = set};
                rcmi[0] =  rcm;
                KryptonContextMenuItems rcmis = new KryptonContextMenuItems(rcmi);
                ctm.Items.Add(rcmis);
            }
        }
        
        /// <summary>
        /// UseBoth is tested before UseRDI, so when both flags are set the ribbon, menu strip and
        /// tree-view builders all run. Whichever path runs, the cabinet becomes the current cabinet
        /// afterwards.
        /// </summary>
        private void CreateCabinetMenu(ICabinet cabinet)
        {
            if (ProductSettings.UseBoth)
            {
                CreateRibbonCabinetMenu(cabinet);
                CreateMenuStripCabinetMenu(cabinet);
                CreateTreeViewMenu(cabinet);
            }
            else if (ProductSettings.UseRDI)
            {
                CreateRibbonCabinetMenu(cabinet);
            }
            else
            {
                CreateMenuStripCabinetMenu(cabinet);
            }
            CoreSingletonManager.CoreGlobals.Current_Cabinet = cabinet;
        }

        /// <summary>
        /// Adds a navigator page and input, search, tool-search and recover menu items for a
        /// cabinet, unless a page with the same name key already exists. The key is the cabinet
        /// Name, not DisplayName, so renaming the display text does not cause duplicates.
        /// </summary>
        private void CreateMenuStripCabinetMenu(ICabinet cabinet)
        {
            bool found = false;
            foreach (KryptonPage page in _nav_cabinets.Pages)
            {
                if (page.Name == "_pag_" + cabinet.Name)
                {
                    found = true;
                }
            }
            if (!found)
            {
                Bitmap cabinet_small = Get16x16Bitmap("__cabinet");
                Bitmap cabinet_big = Get16x16Bitmap("__cabinet");
                Bitmap cabinet_large = Get48x48Bitmap("__cabinet");
                Bitmap search_small = Get16x16Bitmap("__search_individual");

                // The tooltip uses the description, or "No Description" when it is blank after
                // trimming.
                KryptonPage page = new KryptonPage
                {
                    Text = cabinet.DisplayName,
                    Tag = cabinet,
                    Name = "_pag_" + cabinet.Name,
                    ImageSmall = cabinet_small,
                    ImageMedium = cabinet_big,
                    ImageLarge = cabinet_large,
                    KryptonContextMenu = _ctm_manage_cabinet,
                    ToolTipTitle = cabinet.Name,
                    ToolTipStyle = LabelStyle.ToolTip,
                    ToolTipBody = string.Format(
                    CultureInfo.CurrentUICulture,
                    "{0}\n(Right-Click To View Options)",
                    string.IsNullOrEmpty(cabinet.Description.Trim()) ? "No Description" : cabinet.Description),
                    ToolTipImage = cabinet_small
                };                
                _nav_cabinets.Pages.Add(page);
                _nav_cabinets.ToolTips.AllowPageToolTips = true;
                KryptonPage xl_page = new KryptonPage
                {
                    Text = cabinet.DisplayName,
                    Tag = cabinet,
                    Name = "_xpag_" + cabinet.Name,
                    ImageSmall = cabinet_small,
                    ImageMedium = cabinet_big,
                    ImageLarge = cabinet_large,
                    KryptonContextMenu = _ctm_manage_cabinet,
                    ToolTipTitle = cabinet.DisplayName,
                    ToolTipStyle = LabelStyle.ToolTip,
                    ToolTipBody = cabinet.Description,
                    ToolTipImage = cabinet_small
                };
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.Click += new System.EventHandler(_cabinet_menu_Click);
                // The names "_mnu_cabinet_", "_mnu_search_", "<name>_tool" and "_pag_" are the
                // keys that RemoveCabinetMenus and ModifyCabinetMenus look up. Change them
                // together.
                menu.Name = "_mnu_cabinet_" + cabinet.Name;
                menu.Tag = cabinet;
                menu.Text = cabinet.DisplayName + "...";
                menu.Image = cabinet_small;
                _mnu_input_data.DropDown.Items.Add(menu);
                menu.Invalidate();
                
                ToolStripMenuItem search_menu = new ToolStripMenuItem();
                search_menu.Click += new System.EventHandler(_cabinet_search_menu_Click);
                search_menu.Name = "_mnu_search_" + cabinet.Name;
                search_menu.Tag = cabinet;
                search_menu.Text = cabinet.DisplayName + "...";
                search_menu.Image = search_small;
                _mnu_search_cabinet.DropDown.Items.Add(search_menu);
                _mnu_search_cabinet.Invalidate();       
                            
                ToolStripMenuItem tool_search_menu = new ToolStripMenuItem();
                tool_search_menu.Click += new System.EventHandler(_cabinet_search_menu_Click);
                tool_search_menu.Name = cabinet.Name + "_tool";
                tool_search_menu.Text = cabinet.DisplayName + "...";
                tool_search_menu.Tag = cabinet;
                tool_search_menu.Image = search_small;
                _mnu_tool_search.DropDown.Items.Add(tool_search_menu);
                _mnu_tool_search.Invalidate();

                ToolStripMenuItem recover_menu = new ToolStripMenuItem();
                recover_menu.Click += new System.EventHandler(_cabinet_recover_menu_Click);
                recover_menu.Name = "_mnu_recover_" + cabinet.Name;
                recover_menu.Tag = cabinet;
                recover_menu.Text = cabinet.DisplayName + "...";
                recover_menu.Image = null;
                _mnu_recover_data.DropDown.Items.Add(recover_menu);
                _mnu_recover_data.Invalidate();
            }
        }

        private void CreateRibbonCabinetMenu(ICabinet _cabinet)
        {
        }

        /// <summary>
        /// Adds a gallery button for the cabinet to the ribbon group, three buttons per triple. For
        /// example, with 3 buttons in the last triple, a fourth cabinet starts a new triple. Every
        /// group item must be a triple whose children are buttons with an ICabinet Tag, and the
        /// group must already hold at least one triple.
        /// </summary>
        private void CreateGalleryCabinetMenu(ICabinet _cabinet)
        {
            bool found = false;
            foreach (var item in _grp_cabinets.Items)
            {
                KryptonRibbonGroupTriple trp = (KryptonRibbonGroupTriple) item;
                foreach (var child in trp.Items)
                {
                    KryptonRibbonGroupButton btn = (KryptonRibbonGroupButton) child;
                    ICabinet cbnt = btn.Tag as ICabinet;
                    if (cbnt.Name == _cabinet.Name)
                    {
                        found = true;
                        // Only the inner loop is left here. The outer loop keeps scanning, but
                        // found is already true.
                        break;
                    }
                }                
            }
            if (!found)
            {
                KryptonRibbonGroupTriple trp = _grp_cabinets.Items[_grp_cabinets.Items.Count - 1] as KryptonRibbonGroupTriple;
                if (trp.Items.Count >= 3)
                {
                    trp = new KryptonRibbonGroupTriple();
                    _grp_cabinets.Items.Add(trp);
                }

                KryptonRibbonGroupButton btn = new KryptonRibbonGroupButton
                {
                    TextLine1 = _cabinet.DisplayName,
                    Tag = _cabinet,
                    ButtonType = GroupButtonType.Gallery,
                    ImageSmall = new Bitmap(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet"], General.__16x16),
                    ImageLarge = new Bitmap(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet"], General.__48x48),
                    KryptonContextMenu = _ctm_manage_cabinet,
                    ToolTipTitle = _cabinet.Name,
                    ToolTipStyle = LabelStyle.ToolTip,
                    ToolTipBody = _cabinet.Description,
                    ToolTipImage = new Bitmap(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet"], General.__16x16),
                };
                btn.Click += new System.EventHandler(_button_Click);
                trp.Items.Add(btn);
                KryptonContextMenuItem mnu = new KryptonContextMenuItem();
                mnu.Click += new System.EventHandler(_cabinet_menu_Click);
                mnu.Tag = _cabinet;
                mnu.Text = _cabinet.DisplayName + "...";
                ((KryptonContextMenuItems)_rmnu_input_data.Items[0]).Items.Add(mnu);

                KryptonContextMenuItem ss_mnu = new KryptonContextMenuItem();
                ss_mnu.Click += new System.EventHandler(_cabinet_search_menu_Click);
                ss_mnu.Text = _cabinet.DisplayName + "...";
                ss_mnu.Tag = _cabinet;
                ((KryptonContextMenuItems)_rmnu_search_cabinet.Items[0]).Items.Add(ss_mnu);
            }
        }

        private void CreateTreeViewMenu(ICabinet _cabinet)
        {
        }

        /// <summary>
        /// In ribbon mode the cabinet combo is cleared and all cabinet context menus are rebuilt.
        /// Otherwise the cabinet's items are removed by their name keys. Any exception is ignored,
        /// so a key that is not found ends the removal early.
        /// </summary>
        private void RemoveCabinetMenus(ICabinet cabinet)
        {
            try
            {
                if (ProductSettings.UseRDI)
                {
                    _rcmb_cabinet.Items.Clear();
                    CreateCabinetContextMenus();
                }
                else
                {
                    _mnu_tool_search.DropDown.Items.Remove(_mnu_tool_search.DropDown.Items[cabinet.Name + "_tool"]);
                    _mnu_input_data.DropDown.Items.Remove(_mnu_input_data.DropDownItems["_mnu_cabinet_" + cabinet.Name]);
                    _mnu_search_cabinet.DropDown.Items.Remove(_mnu_search_cabinet.DropDownItems["_mnu_search_" + cabinet.Name]);
                    _nav_cabinets.Pages.Remove(_nav_cabinets.Pages["_pag_" + cabinet.Name]);
                }
            }
            catch
            {
                ;
            }
        }

        private void RemoveSetMenus(ISet set)
        {
            // The lookup uses the same "_mnu_set_" plus ID key that CreateMenuStripSetMenu
            // assigns.
            _mnu_set.DropDown.Items.Remove(_mnu_set.DropDownItems["_mnu_set_" + set.ID]);
        }
        
        /// <summary>
        /// Refreshes a cabinet's menu-strip entries after its details change, finding them by Name.
        /// SelectCabinet runs in both modes.
        /// </summary>
        private void ModifyCabinetMenus(ICabinet cabinet)
        {
            
            if (ProductSettings.UseRDI)
            {
            }
            else
            {
                KryptonPage page = _nav_cabinets.Pages["_pag_" + cabinet.Name];
                page.Text = cabinet.DisplayName;
                // Only Local cabinets keep the management context menu. Their search and input
                // items are likewise shown only when the state is Local.
                page.KryptonContextMenu = cabinet.CabinetState == CabinetState.Local ? _ctm_manage_cabinet : null;
                page.Tag = cabinet;
                page.ToolTipTitle = cabinet.DisplayName;
                page.ToolTipStyle = LabelStyle.ToolTip;
                page.ToolTipBody = cabinet.Description;
                _mnu_search_cabinet.DropDownItems["_mnu_search_" + cabinet.Name].Text = cabinet.DisplayName;
                _mnu_input_data.DropDownItems["_mnu_cabinet_" + cabinet.Name].Text = cabinet.DisplayName;
                ICabinet cbnt = page.Tag as ICabinet;
                cbnt.DisplayName = cabinet.DisplayName;
                _mnu_search_cabinet.DropDownItems["_mnu_search_" + cabinet.Name].Visible = cabinet.CabinetState == CabinetState.Local;
                _mnu_input_data.DropDownItems["_mnu_cabinet_" + cabinet.Name].Visible = cabinet.CabinetState == CabinetState.Local;
            }
            SelectCabinet(cabinet);
        }
        
        private void ModifySetMenus(ISet set)
        {
            _mnu_set.DropDownItems["_mnu_set_" + set.ID].Text = set.Name;            
        }
        #region MISC FUNCTIONS
        
        public void StopTrayInfoTrigger()
        {
            Visible = true;
            _not_DMS.Visible = false;
            _tmr_tray_info_trigger.Stop();
            // The window is shown and brought to the front in its current window state, after the
            // tray icon is hidden and the tray timer is stopped.
            SingleInstanceAPI.ShowToFront(this.Handle, this.WindowState);
        }

        /// <summary>
        /// Returns a context menu with one item per cabinet, in collection order, all in one group.
        /// Each item calls the shared handler with its cabinet in Tag. It returns null for a null
        /// or empty collection, and also when an exception occurs, which is logged.
        /// </summary>
        private KryptonContextMenu CreateCabinetListContextMenu(Collection<ICabinet> cabinets, EventHandler handler)
        {
            try
            {
                if (cabinets != null)
                {
                    KryptonContextMenu ctm = new KryptonContextMenu();
                    if (cabinets.Count == 0) return null;
                    int index = 0;
                    KryptonContextMenuItemBase[] ctm_items = new KryptonContextMenuItemBase[cabinets.Count];
                    foreach (ICabinet cabinet in cabinets)
                    {
                        KryptonContextMenuItem temp_item = new KryptonContextMenuItem(cabinet.DisplayName, handler)
                        {
                            Image = Get16x16Bitmap("__cabinet"),
                            Tag = cabinet
                        };
                        ctm_items[index++] = temp_item;
                    }
                    KryptonContextMenuItems all = new KryptonContextMenuItems(ctm_items);
                    ctm.Items.Add(all);                    
                    return ctm;
                }
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }
            return null;
        }
        
        private void RunTips(TipsLaunchedFrom callsource)
        {
            // A new worker is created on each call. The call source is passed to DoWork as its
            // argument.
            BackgroundWorker tip_worker = new BackgroundWorker();
            tip_worker.DoWork += new DoWorkEventHandler(_tip_worker_DoWork);
            tip_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_tip_worker_RunWorkerCompleted);
            tip_worker.RunWorkerAsync(callsource);
        }
        #endregion
        #region RIBBON FUNCTIONALITIES
        /// <summary>
        /// Opens a Record child window that searches the cabinet chosen in the ribbon, always
        /// filtering on Visible = true. A field condition is added only when a field is selected.
        /// </summary>
        private void ProcessSearch()
        {
            ICabinet cabinet = _rcmb_cabinet.SelectedItem as ICabinet;
            if (cabinet == null) return;
            // The cabinet is reloaded by ID, so the search uses fresh cabinet data rather than the
            // combo's object.
            cabinet = new CabinetManager().Get(cabinet.ID, true);
            Collection<SearchParameter> collection = new Collection<SearchParameter> {new SearchParameter("Visible", true, ComparismType.Equal)};
            // Asterisks are stripped from the value, but the search type is chosen from the raw
            // text. For example, "smi*" searches for "smi" with the type GetSearchType picks for
            // "smi*".
            string temp = _rtxt_search.Text.Replace("*", "");
            if (_rcmb_field.SelectedItem != null)
            {
                IField field = _rcmb_field.SelectedItem as IField;
                // A Yes/No field is searched on the boolean typed, as the Search form does.
                bool yes;
                // For a boolean field, "true" becomes the bool true. Text that bool.TryParse
                // rejects, such as "yes", stays a string.
                object value = field.DataType.SystemType == typeof(bool) && bool.TryParse(temp, out yes) ? (object)yes : temp;
                collection.Add(new SearchParameter(field.Name, value, FormSetupManager.GetSearchType(_rtxt_search.Text), field.DataType.CodeName == DMSDataType.InternalName.DATE_TIME));
            }
            Record record = new Record(cabinet, collection, false);
            record.MdiParent = this;
            record.StartPosition = FormStartPosition.Manual;
            record.Show();
        }
        private void CloseChildForms()
        {
            // The children are copied into an array first, so closing each form does not change
            // the collection being looped over.
            Form[] formList = this.MdiChildren;
            foreach (Form formToClose in formList)
            {
                formToClose.Close();
            }
        }
        #endregion
        #region OTHER

        #region SEND TO INTRAY

        /// <summary>
        /// Written by the intray worker's DoWork and read by its completion handler. It is only
        /// replaced when DoWork reaches its end, so after an exception it still holds the previous
        /// run's value.
        /// </summary>
        private StatusEventArgs _intray_last_result;

        private void _intray_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            StatusEventArgs args = (StatusEventArgs)e.UserState;
            // Data carries the total file count, and Maximum is set before Value so the value
            // stays in range. For example, file 3 of 10 gives Maximum 10 and Value 3.
            _tsp_progress.Maximum = (int)args.Data;
            _tsp_progress.Value = args.Value;
            _tsl_status_info.Text = args.Text;
        }

        private void _intray_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _tsp_progress.Visible = false;
            _sts_status.Items["Cancel"].Visible = false;
            _tsl_status_info.Text = "Ready...";
            // When cancelled, the partial count is still available here because DoWork stores it
            // after breaking out of the loop.
            StatusEventArgs result = _intray_last_result;
            // An error is only logged; no message is shown and the result is not read.
            if (e.Error != null)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), e.Error, DateTime.Now);
            }
            else if (!e.Cancelled)
            {
                if (Globus.ShowMessage("MDI09"))
                    DMSMessage.ShowMessage(string.Format(CultureInfo.CurrentUICulture, "{0} of {1} Files Have Been Sent To Your Intray.", result.Value, (int)result.Data),
                        "MDI09", "Files Sent", MessageResponseType.OK, DMSMessageBoxIcon.Information, true);
            }
            else
            {
                if (Globus.ShowMessage("MDI11"))
                    DMSMessage.ShowMessage(string.Format(CultureInfo.CurrentUICulture, "The Process Was Cancelled!\n{0} of {1} Files Have Been Sent To Your Intray.", result.Value, (int)result.Data),
                        "MDI11", "Cancelled", MessageResponseType.OK, DMSMessageBoxIcon.Information, true);
            }
            // The intray is reloaded after every outcome, including errors and cancellation.
            TriggerWorkspaceIntrayLoad();
        }

        /// <summary>
        /// Sends each file in the argument array to the intray, using one stamp for the whole
        /// batch. The index counts only files that exist and are sent successfully, but progress
        /// advances for every file. With 5 files where one is missing, progress reaches 5 of 5
        /// while the result is 4 of 5.
        /// </summary>
        private void _intray_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            int index = 0;
            string stamp = General.GetStamp();
            string[] files = (string[])e.Argument;
            for (int j = 0; j < files.Length; j++)
            {
                // Cancellation is checked before each file, so a file already being sent finishes
                // first.
                if (_intray_worker.CancellationPending) { e.Cancel = true; break; }
                if (File.Exists(files[j])) if (Globus.SendToMyTray(files[j], stamp)) ++index;
                _intray_worker.ReportProgress(0, new StatusEventArgs(j + 1, string.Format(CultureInfo.CurrentUICulture, "Sending File {0} of {1} To My Intray", j + 1, files.Length), files.Length));
            }
            _intray_last_result = new StatusEventArgs(index, "", files.Length);
        }

        /// <summary>
        /// When message MDI13 is enabled, the user must confirm before cancelling and answering No
        /// keeps the job running. When it is disabled, the job is cancelled straight away.
        /// </summary>
        private void _intray_worker_cancel(object sender, EventArgs e)
        {
            if (Globus.ShowMessage("MDI13"))
            if (DMSMessage.ShowMessage(string.Format(CultureInfo.CurrentUICulture, "Are you sure you want to cancel the process?"),
                "MDI13", "Cancel", MessageResponseType.YesNo, DMSMessageBoxIcon.Warning, true) == DialogResult.No) return;
            _intray_worker.CancelAsync();
        }
        #endregion
       
        #region MERGE MINI APP
        private void _merge_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            StatusEventArgs args = (StatusEventArgs)e.UserState;
            _tsp_progress.Maximum = (int)args.Data;
            _tsp_progress.Value = args.Value;
            _tsl_status_info.Text = args.Text;
        }

        /// <summary>
        /// On error the exception is logged and nothing is saved. Otherwise the result must be a
        /// FileProcessingResultHelper. Its image and other files are stored in Globus with the file
        /// system as source, and then the save flow is launched for them.
        /// </summary>
        private void _merge_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _tsp_progress.Visible = false;
            _tsl_status_info.Text = "Ready...";
            if (e.Error != null)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), e.Error, DateTime.Now);
                return;
            }
            FileProcessingResultHelper helper = (FileProcessingResultHelper) e.Result;
            Globus.ImageFilename = helper.ImageFile;
            Globus.OtherFilenames = helper.OtherFiles;
            Globus.PreviousSource = Save.DocumentSource.FileSystem;
            Globus.LaunchSave(this, helper.ImageFile, helper.OtherFiles, true, null);
        }
#endregion
        #endregion
    }
}
