/*
 * A Windows Forms dialog for browsing, creating, editing and deleting document sets, and for
 * listing the sets that hold a given document. The SetFor value passed to a constructor is read in
 * Set_Load, which brings one of three stacked panels to the front and fills it: the editable set
 * list for NewSet, one set's member documents for ExistingSet, or the sets holding a document for
 * SearchSet. Cabinets, per-document record rows and per-set document lists are kept in Hashtables
 * that Set_Load creates and that later handlers read, filling them when a lookup misses. Saving,
 * editing and deleting raise the form's own set events, and Set_Load subscribes handlers to them
 * that update the set list in this window.
 */
#region Using Directives

using System;
using System.Collections;
using System.Data;
using DMS.Core;
using DMS.Shared;
using System.Reflection;
using DMS.Components;
using DMS.Components.Toolkit;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Collections.ObjectModel; 

#endregion

namespace DMS.Forms
{
    /// <summary>
    /// The constructors only store the view choice, set ID and document ID. Nothing is queried
    /// until the Load event runs Set_Load, so these values must be given before the form is shown.
    /// </summary>
    public class Set : KryptonForm
    {
        /// <summary>
        /// Keyed by form Name. When _viewer_FormClosed has removed the last entry, it makes this
        /// form visible again and restores its window state.
        /// </summary>
        Hashtable _hash;
        /// <summary>
        /// Record rows built by GetRecord, keyed by document ID. Only their Text is read back, to
        /// seed the rows that are actually displayed.
        /// </summary>
        Hashtable _document_hash;
        /// <summary>
        /// Document collections keyed by set ID. They are filled on first selection in the search
        /// view and dropped for a set when a document is removed from it there.
        /// </summary>
        Hashtable _set_document_cache;
        /// <summary>
        /// Cabinets keyed by cabinet ID. LoadCabinets fills it when the form loads, and the
        /// document loaders add any cabinet they do not find in it.
        /// </summary>
        Hashtable _cabinet_cache;
        /// <summary>
        /// Created in Set_Load. It sorts three of the lists and runs the filter search over
        /// _lvw_sets.
        /// </summary>
        FormSetupManager _helper;
        /// <summary>
        /// The set's name as it was when Edit was chosen. IsValidForEdit compares against it, and
        /// the save message shows it as the old name.
        /// </summary>
        private string _previous_name; 

        /// <summary>
        /// Chooses whether the save button creates a new set or updates the selected one.
        /// </summary>
        private enum OperationMode
        {
            Edit,
            Add
        }

         
        /// <summary>
        /// Chooses which query fills the set list.
        /// </summary>
        private enum SetType
        {
            MySets, 
            AnothersSets,
            AllSets, 
            DocumentsSets 
        }
        /// <summary>
        /// Starts at Add. Only the Edit menu sets it to Edit, and every NewSet save that gets past
        /// validation puts it back to Add.
        /// </summary>
        private OperationMode _mode = OperationMode.Add; 
        /// <summary>
        /// Raised after SetManager has stored the new set. Set_Load subscribes Set_SetCreated,
        /// which appends a row to the set list.
        /// </summary>
        public event SetManagementEventHandler SetCreated;
        /// <summary>
        /// Raised after SetManager.Edit. Set_Load subscribes Set_SetModified, which rewrites the
        /// row kept in _item.
        /// </summary>
        public event SetManagementEventHandler SetModified;
        /// <summary>
        /// Raised after SetManager.Delete and before the row is removed. Set_Load subscribes
        /// Set_SetDeleted.
        /// </summary>
        public event SetManagementEventHandler SetDeleted;

        /// <summary>
        /// Chooses which panel Set_Load brings to the front and what it loads.
        /// </summary>
        public enum SetFor
        {
            /// <summary>
            /// Shows _pan_set_simple, with the current user's sets and the name and description
            /// editor. This is the enum's default value, so the parameterless constructor ends up
            /// here.
            /// </summary>
            NewSet,
            /// <summary>
            /// Shows _pan_single_set_members, with the documents of the set given by _setid.
            /// </summary>
            ExistingSet,
            /// <summary>
            /// Shows _pan_set_details, with the sets that hold _documentid and, below them, the
            /// documents of the selected set.
            /// </summary>
            SearchSet
        }
        
        public Set()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every other constructor chains down to the parameterless one, so InitializeComponent
        /// runs before any of these fields are set.
        /// </summary>
        public Set(SetFor setfor):this ()
        {
            _setfor = setfor;
        }

        /// <summary>
        /// The document ID is used in two places: SearchSet uses it to find its sets, and a NewSet
        /// save uses it to link the newly created set to that document.
        /// </summary>
        public Set(SetFor setfor, string documentid):this (setfor)
        { 
            _setfor = setfor;
            _documentid = documentid; 
        }

        /// <summary>
        /// Opens a set's member view together with the document that the form was opened for.
        /// </summary>
        public Set(int setid, string documentid):this (SetFor.ExistingSet, documentid)
        {
            _setid = setid;
        }


        /// <summary>
        /// _mnu_view_Click uses this constructor to open a set's members in a separate window.
        /// _documentid stays null here.
        /// </summary>
        public Set(int setid):this (SetFor.ExistingSet)
        {
            _setid = setid;
        }

        SetFor _setfor;
        /// <summary>
        /// Read when the ExistingSet members are loaded and by the Remove Document item of that
        /// view.
        /// </summary>
        int _setid;
        string _documentid;
        /// <summary>
        /// The set-list row chosen through Edit. The Update save and Set_SetModified both read and
        /// write through it.
        /// </summary>
        private ListViewItem _item;

        #region Private Methods
        /// <summary>
        /// Set_Load calls this only after it has found a set for _setid.
        /// </summary>
        private void LoadSets()
        {
            switch (_setfor)
            {
                case SetFor.ExistingSet:
                    LoadSetMembers();
                    break;
                // NewSet and SearchSet load nothing here, because Set_Load fills those views
                // directly.
                case SetFor.NewSet:
                    break;
                case SetFor.SearchSet:
                    break; 
                default:
                    break;
            }
        }
        /// <summary>
        /// Fills the member list of the single set given by _setid. Both set lists are emptied
        /// first, so the member list shows only this set's documents.
        /// </summary>
        private void LoadSetMembers()
        {
            Collection<IDocument> documents = new SetDocumentManager ().GetDocuments (_setid) ;
            _lvw_my_set.Items.Clear();
            _lvw_single_set_members.Items.Clear(); 
            foreach (IDocument document in documents)
            {

                ICabinet cabinet = null;
                // Cabinets are looked up in the cache first and fetched only on a miss, and a
                // fetched cabinet is added under its own ID. Hashtable.Add throws on a duplicate
                // key, so the cache check has to come before the Add.
                cabinet = _cabinet_cache[document.CabinetID] as ICabinet;
                if (cabinet == null)
                {
                    cabinet = new CabinetManager().Get(document.CabinetID);
                    _cabinet_cache.Add(cabinet.ID, cabinet);
                }

                ListViewItem item = null;
                // Record rows are cached by document ID, so each document's cabinet table is
                // queried only once for as long as the form is open.
                item = _document_hash[document.ID] as ListViewItem;
                if (item == null)
                {
                    // GetRecord reads the cabinet's fields from _cabinet_cache, so the cabinet
                    // must already be in that cache when this call is made; the lookup above makes
                    // sure it is.
                    item = GetRecord(cabinet, document.ID);
                    _document_hash.Add(document.ID, item); 
                }

                // A new item is built for every row instead of adding the cached one, because a
                // ListViewItem can belong to only one ListView at a time. The cached record item
                // is used only as a source for its text.
                ListViewItem newItem = new ListViewItem(item.Text);
                // The cell order matches the designer's columns for this list: first field,
                // cabinet, origin date, type.
                newItem.SubItems.Add(cabinet.Name); 
                newItem.SubItems.Add(document.OriginalDate.ToShortDateString());
                newItem.SubItems.Add(document.Type);

                // The file path is the indexed root, the cabinet name and the document ID joined
                // with backslashes: root "D:\Idx", cabinet "Invoices" and ID "42" give
                // "D:\Idx\Invoices\42".
                string path = CoreSingletonManager.CoreGlobals.Paths.IndexedPath + @"\" + cabinet.Name + @"\" + document.ID;

                // The SlimDocument tag carries what OpenDocument and Remove Document read back:
                // the ID, the file path, the cabinet ID and the type.
                newItem.Tag = new SlimDocument(document.ID, path, cabinet.ID, document.Type);
                newItem.ImageIndex = 0;
                _lvw_single_set_members.Items.Add(newItem);
                
            } 

        }


        /// <summary>
        /// Builds two identical items per document, one for each list, because a ListViewItem
        /// cannot be added to two ListViews. Every document's CabinetID must be among the cabinets
        /// returned by GetAll, or the cast of the lookup result gives null.
        /// </summary>
        private void LoadSetMembers(int setid)
        {
            Collection<IDocument> documents = new SetDocumentManager().GetDocuments(setid);
            _lvw_my_set.Items.Clear(); 
            Hashtable htable = new Hashtable(); 
            // All cabinets are read into a local table up front, instead of going through
            // _cabinet_cache.
            foreach (ICabinet cab in new CabinetManager().GetAll(false))
                htable.Add(cab.ID, cab);

            foreach (IDocument doc in documents)
            {
                ListViewItem newItem = new ListViewItem(((ICabinet)htable[doc.CabinetID]).DisplayName);
                ListViewItem newItem1 = new ListViewItem(((ICabinet)htable[doc.CabinetID]).DisplayName);
                // These rows are tagged with the IDocument itself, not a SlimDocument.
                newItem.Tag = doc;
                newItem1.Tag = doc;
                newItem.SubItems.Add(doc.OriginalDate.ToShortDateString());
                newItem1.SubItems.Add(doc.OriginalDate.ToShortDateString());
                newItem.SubItems.Add(doc.Type);
                newItem1.SubItems.Add(doc.Type);
                _lvw_my_set.Items.Add(newItem);
                _lvw_single_set_members.Items.Add(newItem1); 
            }
        }

        /// <summary>
        /// Rebuilds the columns of the set list for the chosen view. The Owner column is added only
        /// for AllSets, and the owner sub-item below is added only in the same case, so each row
        /// always has as many cells as there are columns.
        /// </summary>
        private void LoadSets(SetType settype, int id)
        {
            // One SetManager serves the list query and both count calls for each row.
            SetManager manager = new SetManager();
            Collection<ISet> sets = new Collection<ISet>();
            _lvw_my_set.Columns.Clear();
            _lvw_my_set.Columns.Add("Name", 240);
            _lvw_my_set.Columns.Add("#Documents", 80);
            _lvw_my_set.Columns.Add("#Cabinets", 80);
            switch (settype)
            {
                case SetType.MySets:
                    sets = manager.GetUsersSets(CoreSingletonManager.CoreGlobals.Current_User.ID, false);
                    break;
                case SetType.AnothersSets:
                    // id is used only by AnothersSets. MySets takes the current user's ID, and
                    // AllSets ignores it.
                    sets = manager.GetUsersSets(id, false);
                    break;
                case SetType.AllSets:
                    sets = manager.GetAll(false);
                    _lvw_my_set.Columns.Add("Owner", 100);
                    break;
            }

            _lvw_my_set.Items.Clear();

            foreach (ISet set in sets)
            {
                ListViewItem item = new ListViewItem(set.Name);
                // Each row costs two more calls, one for the document count and one for the
                // cabinet count.
                item.SubItems.Add(manager.GetDocumentCount(set.ID).ToString());
                item.SubItems.Add(manager.GetCabinetCount(set.ID).ToString());
                // Edit, Delete, View and the menu captions all read this ISet tag back.
                item.Tag = set;

                // A user lookup is made for every set in the AllSets view.
                if (settype == SetType.AllSets)
                    item.SubItems.Add(new UserManager().Get(set.UserID).Username);

                _lvw_my_set.Items.Add(item);
                 
            }
        }

        /// <summary>
        /// Lists the sets that contain the given document.
        /// </summary>
        private void LoadSets(string documentid)
        {
            Collection<ISet> sets = new Collection<ISet>();

            sets = new SetDocumentManager().GetSets(documentid);

            _lvw_sets.Items.Clear();

            foreach (ISet set in sets)
            {
                // Rows here have two cells, name and description, which match the two designer
                // columns of _lvw_sets.
                ListViewItem item = new ListViewItem(set.Name);
                item.SubItems.Add(set.Description);
                item.Tag = set;
                _lvw_sets.Items.Add(item);

            }

            // Selecting the first row raises ItemSelectionChanged, which fills the document pane
            // for that set. An empty result leaves the document pane untouched.
            if (_lvw_sets.Items.Count > 0)
                _lvw_sets.Items[0].Selected= true; 
        }
        /// <summary>
        /// Loads the cabinets returned for an empty parameter collection into _cabinet_cache.
        /// </summary>
        private void LoadCabinets()
        {
            // This runs on a freshly created cache, so Add cannot meet a duplicate key here unless
            // the query itself returns the same cabinet twice.
            Collection<ICabinet> cabinets = new CabinetManager().Get(new Collection<SearchParameter>(), true);
            foreach (ICabinet cabinet in cabinets)
                _cabinet_cache.Add(cabinet.ID, cabinet); 
        }
        #endregion

        #region Events
        /// <summary>
        /// The caches are created here, and every other method that reads them depends on this
        /// having run first.
        /// </summary>
        private void Set_Load(object sender, EventArgs e)
        { 
            // The header and window icons are made from the "__favorite" resource bitmap through
            // GetHicon.
            Globus.SetupHeaderPanel(null, _hdp_header);
            _hdp_header.Icon = System.Drawing.Icon.FromHandle (
            (CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__favorite"]).GetHicon());
            this.Icon = _hdp_header.Icon;
            // The form handles its own set events, so saving, editing or deleting a set also
            // updates the set list shown in this window.
            this.SetCreated+=new SetManagementEventHandler(Set_SetCreated);
            this.SetDeleted += new SetManagementEventHandler(Set_SetDeleted);
            this.SetModified += new SetManagementEventHandler(Set_SetModified);
            _helper = new FormSetupManager();
            // Sorting is set up on these three lists. _lvw_sets is not among them.
            _helper.SetupListviewSorter(_lvw_my_set);
            _helper.SetupListviewSorter(_lvw_single_set_members);
            _helper.SetupListviewSorter(_lvw_set_documents);
            _hash = new Hashtable();
            _document_hash = new Hashtable();
            _set_document_cache = new Hashtable(); 
            _cabinet_cache = new Hashtable();

            // Cabinets are cached before any list is filled, because GetRecord looks them up in
            // _cabinet_cache.
            LoadCabinets();

            // The three panels are all docked Fill inside panel2, so the one brought to the front
            // is the one the user sees.
            switch (_setfor)
            {
                case SetFor.SearchSet:
                    _pan_set_details.BringToFront();
                    LoadSets(_documentid); 
                    break;
                case SetFor.NewSet:
                    _pan_set_simple.BringToFront(); 
                    _pan_new_set.SendToBack(); 
                    // For MySets the id argument is ignored and the current user's ID is used
                    // instead.
                    LoadSets(SetType.MySets, 0);
                    break;
                case SetFor.ExistingSet:
                    // The designer creates this panel hidden, so it is made visible before it is
                    // brought forward.
                    _pan_single_set_members.Visible = true; 
                    _pan_single_set_members.BringToFront();
                    // When no set has _setid, the panel is shown with no title and no members.
                    ISet set = new SetManager().Get(_setid, false);
                    if (set != null)
                    {
                        // The title replaces the designer's placeholder text with the set's name.
                        _lbl_single_set_title.Text = string.Format(CultureInfo.CurrentUICulture, "Member Documents of Set {0}", set.Name);
                        LoadSets();
                    }
                    break;

                default:
                    break;
            }
          
            
        }

        /// <summary>
        /// Relies on _item being assigned by the Edit menu handler, which keeps the row of the set
        /// being edited. The row has no description cell (sub-item 1 is the document count).
        /// </summary>
        void Set_SetModified(SetManagementEventArgs e)
        {
            _item.Text = e.Set.Name; 
            _item.Tag = e.Set; 
        }

        /// <summary>
        /// Nothing is done here. _mnu_delete_Click removes the row itself after raising the event.
        /// </summary>
        void Set_SetDeleted(SetManagementEventArgs e)
        {
        }

        /// <summary>
        /// Column 2 is filled with "#" because no cabinet count is computed at this point. Column 3
        /// holds the current user's name, since that user has just created the set.
        /// </summary>
        void Set_SetCreated(SetManagementEventArgs e)
        {
            ListViewItem item = new ListViewItem(e.Set.Name);
            item.SubItems.Add(e.Set.Documents.Count.ToString());
            item.SubItems.Add("#");
            item.SubItems.Add(CoreSingletonManager.CoreGlobals.Current_User.Username);
            item.Tag = e.Set;
            _lvw_my_set.Items.Add(item); 
        }

        private void Set_Shown(object sender, EventArgs e)
        {
            // Only the NewSet panel holds the name box, so focus is given to it only in that view.
            if (_setfor == SetFor.NewSet)
            {
                _txt_name.Focus();
            }
        }

        /// <summary>
        /// Switches the editor into Edit mode for the selected set. The old name is kept so that
        /// IsValidForEdit can skip the duplicate check when the name is unchanged.
        /// </summary>
        private void _mnu_edit_Click(object sender, EventArgs e)
        {
            // Without a selection nothing changes, and the mode stays as it was.
            if (_lvw_my_set.SelectedItems != null)
            {
                if (_lvw_my_set.SelectedItems.Count > 0)
                {
                    _item = _lvw_my_set.SelectedItems[0];
                    ISet set = (ISet)_item.Tag;
                    _txt_name.Text = set.Name;
                    _txt_description.Text = set.Description;
                    _previous_name = set.Name; 
                    _mode = OperationMode.Edit;
                    // The save button reads Update while in Edit mode. Clear sets it back to Save.
                    _btn_save_set.Text = "Update"; 
                }
            }

        }

        private void _mnu_delete_Click(object sender, EventArgs e)
        {
            if (_lvw_my_set.SelectedItems != null)
            {
                if (_lvw_my_set.SelectedItems.Count > 0)
                {
                    // The order is: delete from the store, raise the event, then remove the row.
                    // Handlers therefore still find the row in the list.
                    ISet set = (ISet)_lvw_my_set.SelectedItems[0].Tag;
                    new SetManager().Delete(set.ID);
                    // SetDeleted is called without a null check. It always has a handler once
                    // Set_Load has subscribed one.
                    this.SetDeleted(new SetManagementEventArgs(false, set)); 
                    _lvw_my_set.SelectedItems[0].Remove();
                }
            }
            
        }

        #region Form Closed
        /// <summary>
        /// Handles the FormClosed event of the _viewer control.
        /// Removes the form from the hashtable.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosedEventArgs"/> instance containing the event data.</param>
        private void _viewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The hashtable is keyed by form Name. Removing a key that is not present is
                // harmless, and anything that does throw is logged rather than rethrown.
                this._hash.Remove(((Form)sender).Name);
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
            // The form is shown and restored only after the last tracked child form has closed.
            if (!(this._hash.Count > 0))
            {
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
            }
        }
        #endregion

        #endregion 

        /// <summary>
        /// The handler does not read Checked, so it reloads the list every time the event is
        /// raised.
        /// </summary>
        private void _rad_my_sets_CheckedChanged(object sender, EventArgs e)
        {
            LoadSets(SetType.MySets, CoreSingletonManager.CoreGlobals.Current_User.ID);
        }

        private void _rad_all_sets_CheckedChanged(object sender, EventArgs e)
        {
            // The Owner column exists only in this view. LoadSets adds it together with the
            // matching cell.
            LoadSets(SetType.AllSets, 0);
        }

        /// <summary>
        /// Puts the selected set's name into the menu captions before the menu appears.
        /// </summary>
        private void _ctm_manage_set_Opening(object sender, CancelEventArgs e)
        {
            if (_lvw_my_set.SelectedItems != null)
            {
                if (_lvw_my_set.SelectedItems.Count > 0)
                {
                    ISet set = (ISet)_lvw_my_set.SelectedItems[0].Tag;
                    _mnu_edit.Text = string.Format(CultureInfo.CurrentUICulture, "Edit {0}", set.Name);
                    _mnu_delete.Text = string.Format(CultureInfo.CurrentUICulture, "Delete {0}", set.Name);
                }
            }
        }

        private void _txt_name_Leave(object sender, EventArgs e)
        {
            // In Add mode the name is checked only when Save is pressed. In Edit mode it is
            // checked as soon as the box loses focus.
            if (_mode == OperationMode.Add)
            {
            }
            else if (_mode == OperationMode.Edit)
            {
                IsValidForEdit(); 
            }
        }

        private void _btn_cancel_Click(object sender, EventArgs e)
        {
            Close(); 
        }

        /// <summary>
        /// Saving does something only in NewSet mode. Both branches reset the mode to Add and then
        /// clear the inputs, so the next save creates a set unless Edit is chosen again.
        /// </summary>
        private void _btn_save_set_Click(object sender, EventArgs e)
        {
            switch (_setfor)
            {
                case SetFor.ExistingSet:
                    break;
                case SetFor.NewSet:
                 
                    if (_mode == OperationMode.Add)
                    {
                        // A failed check returns before Clear, so the typed name and description
                        // stay in place for correction.
                        if (!IsValidForAdd())
                            return; 

                        // The new set is built with ID 0, the current time, and the current user
                        // as its owner.
                        ISet set = new Core.Set(0,
                                                _txt_name.Text,
                                               _txt_description.Text,
                                               DateTime.Now,
                                               CoreSingletonManager.CoreGlobals.Current_User.ID);
                        // The set is passed by ref, so its ID is expected to be filled in by Add.
                        // The document link below uses set.ID.
                        new SetManager().Add(ref set);
                        // This event is checked for null before it is raised.
                        if (SetCreated != null)
                            SetCreated(new SetManagementEventArgs(false, set));

                        // A set is linked to a document only when the form was opened with a
                        // document ID.
                        if (_documentid != ""  && _documentid != null)
                        { 
                            new SetDocumentManager().Add(new SetDocument(set.ID, _documentid));
                        }

                        DMSMessage.ShowMessage(string.Format(CultureInfo.CurrentUICulture, "Set {0} has been successfully saved", set.Name), "DMS 5", "Set Saved", MessageResponseType.Information, false);
                    }
                    else if (_mode == OperationMode.Edit)
                    {
                        if (!IsValidForEdit())
                            return;

                        if (_lvw_my_set.SelectedItems != null)
                        {
                            // The set being edited is the one kept in _item by the Edit menu, not
                            // the current selection.
                            ISet set = _item.Tag as ISet;
                            // Name and Description are written into the very object held in the
                            // row's Tag, so that object already carries the new values before Edit
                            // is called.
                            set.Name = _txt_name.Text;
                            set.Description = _txt_description.Text;
                            SetManager manager = new SetManager();
                            manager.Edit(ref set);

                            if (SetModified != null)
                            { 
                                SetModified(new SetManagementEventArgs(false, set));
                                
                            }

                            // The message uses _previous_name, because set.Name already holds the
                            // new name at this point.
                            DMSMessage.ShowMessage(string.Format(CultureInfo.CurrentUICulture, "Set {0} has been successfully modified.\nThe new name is {1}", _previous_name, set.Name), "DMS 5", "Set Modified", MessageResponseType.Information, false);
                        }
                    }
                    // Reached only after a branch has succeeded, because a failed validation has
                    // already returned.
                    _mode = OperationMode.Add; 
                    break;
                case SetFor.SearchSet:
                    break;
                default:
                    break;
            }
            // Clear runs for every SetFor, including ExistingSet and SearchSet, where nothing is
            // saved.
            Clear (); 
        }

        /// <summary>
        /// The preview toggles only when the member list has rows. The button text shows "H" while
        /// the preview is visible and "S" while it is hidden.
        /// </summary>
        private void _btn_toggle_preview_Click(object sender, EventArgs e)
        {
            if (_lvw_single_set_members.Items.Count > 0)
            {
                _pvw_preview.Visible = !_pvw_preview.Visible;
                _btn_toggle_preview.Text = _pvw_preview.Visible ? "H" : "S";
            }
        }

        private void _btn_refresh_Click(object sender, EventArgs e)
        {

        }

        private void _btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// The duplicate-name check runs before the empty check. Clearing an error is done by
        /// setting an empty message on the ErrorProvider.
        /// </summary>
        private bool IsValidForAdd()
        {
            if (new SetManager().Exist(_txt_name.Text))
            {
                _erp_error.SetError(_txt_name, "Set Name Already Exist");
                _txt_name.Focus();
                return (false);
            }
            else
            {
                _erp_error.SetError(_txt_name, "");
                // The comparison is with String.Empty, so a name made only of spaces passes this
                // check.
                if(_txt_name.Text == String.Empty)
                {
                    _erp_error.SetError(_txt_name, "Set Name Cannot Be Empty");
                    _txt_name.Focus();
                    return (false);
                }
                else 
                    _erp_error.SetError(_txt_name, "");
                    return (true);
            }
        }

        /// <summary>
        /// When the name has not changed, the set passes without a lookup, so a set can keep its
        /// own name.
        /// </summary>
        private bool IsValidForEdit()
        {
            // Example: when editing set "A", leaving "A" returns true with no query; changing it
            // to "B" returns false only if Exist finds "B".
            if (_previous_name != _txt_name.Text)
            {
                if (new SetManager().Exist(_txt_name.Text))
                {
                    _erp_error.SetError(_txt_name, "Set Name Already Exist");
                    _txt_name.Focus();
                    return false;
                }

                _erp_error.SetError(_txt_name, ""); 
                return true;
            }
            return true; 
        }

        /// <summary>
        /// Resets the inputs and the button caption but not _mode. Callers set the mode themselves.
        /// </summary>
        private void Clear()
        {
            _txt_description.Clear();
            _txt_name.Clear();
            _txt_filter.Clear();
            _btn_save_set.Text = "Save"; 

        }

        /// <summary>
        /// Loads the cabinet row whose __DMSID equals the document ID. The first cabinet field
        /// becomes the item text and the remaining fields become sub-items. When no row matches, a
        /// blank item is returned.
        /// </summary>
        private ListViewItem GetRecord(ICabinet cabinet, string documentid)
        {
            Collection<SearchParameter> parameters = new Collection<SearchParameter>();
            // Matches the cabinet table's __DMSID column against the document ID, using an
            // equality comparison.
            parameters.Add(new SearchParameter(new DataColumn("__DMSID"), documentid, ComparismType.Equal));
            DataTable record = new CabinetDynamicManager().Get(cabinet.Name, parameters);

            ListViewItem item = new ListViewItem(); 
            if (record.Rows.Count > 0)
            {
                int count;
                // Every matching row writes into the same item. Text ends up holding the last
                // row's value, and the sub-items of every row are appended in turn.
                foreach (DataRow row in record.Rows)
                {
                    count = 0;
                    // The fields come from the cached cabinet, not from the argument, and their
                    // order sets the column order. Example: with fields Title, Date and Ref, the
                    // item text is the Title value, and Date and Ref follow as sub-items.
                    foreach (Field field in ((ICabinet)_cabinet_cache[cabinet.ID]).Fields)
                    {
                        if (count == 0)
                            item.Text = row[field.Name].ToString();
                        else
                            item.SubItems.Add(row[field.Name].ToString());

                        count++;
                    }
                    item.ImageIndex = 0; 
                }
            }
            return item; 
        }

        /// <summary>
        /// Only selection is acted on; deselection leaves the document pane as it is. A set's
        /// document list is fetched once and then served from _set_document_cache.
        /// </summary>
        private void _lvw_sets_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                _lvw_set_documents.Items.Clear(); 
                ISet set = e.Item.Tag as ISet;
                Collection<IDocument> documents = _set_document_cache[set.ID] as Collection<IDocument>;
                if (documents == null)
                {
                    documents = new SetDocumentManager().GetDocuments(set.ID);
                    // The collection is kept exactly as returned, so membership changes made
                    // elsewhere are not seen until this entry is removed.
                    _set_document_cache.Add(set.ID, documents);
                }

                _lvw_set_documents.Items.Clear(); 
                foreach (IDocument document in documents)
                {
                    // Same cache-then-fetch steps as LoadSetMembers. The cabinet must be in
                    // _cabinet_cache before GetRecord runs here as well.
                    ICabinet cabinet = _cabinet_cache[document.CabinetID] as ICabinet;
                    if (cabinet == null)
                    {
                        cabinet = new CabinetManager().Get(document.CabinetID);
                        _cabinet_cache.Add(cabinet.ID, cabinet);
                    }

                    ListViewItem item = _document_hash[document.ID] as ListViewItem;
                    if (item == null)
                    {
                        item = GetRecord(cabinet, document.ID);
                        _document_hash.Add(document.ID, item);
                    }

                    ListViewItem newItem = new ListViewItem(item.Text);
                    newItem.SubItems.Add(cabinet.Name);
                    newItem.SubItems.Add(document.OriginalDate.ToShortDateString());
                    newItem.SubItems.Add(document.Type);

                    // Built with the same path rule as in LoadSetMembers.
                    string path = CoreSingletonManager.CoreGlobals.Paths.IndexedPath + @"\" + cabinet.Name + @"\" + document.ID;

                    newItem.Tag = new SlimDocument(document.ID, path, cabinet.ID, document.Type);
                    newItem.ImageIndex = 0;
                    _lvw_set_documents.Items.Add(newItem);

                }
            }
        }

        private void _lvw_set_documents_DoubleClick(object sender, EventArgs e)
        {
            // Any exception, such as the one from indexing an empty selection, is swallowed, and
            // the double-click does nothing.
            try
            {
                ListView lvw = (ListView)sender;
                ListViewItem item = lvw.SelectedItems[0];
                OpenDocument(item); 
            }
            catch
            { }
        }

        /// <summary>
        /// The document is read again by ID to get its current ID and type. The path and cabinet
        /// are kept from the row's tag.
        /// </summary>
        private void OpenDocument(ListViewItem _item)
        {
            // The tag must be a SlimDocument. The row's text and the row itself are passed to the
            // Viewer.
            SlimDocument document = _item.Tag as SlimDocument;
            IDocument doc = new DocumentManager().Get(document.ID);

            SlimDocument doc1 = new SlimDocument(doc.ID, document.Path, document.CabinetID, doc.Type);
            Viewer viewer = new Viewer(doc1, _item.Text, _item);
            // The viewer joins the same MDI parent as this form.
            viewer.MdiParent = this.MdiParent;
            viewer.StartPosition = FormStartPosition.CenterScreen;
            viewer.Show();
        }

        private void _txt_filter_TextChanged(object sender, EventArgs e)
        {
            // Filtering runs on every keystroke. The hidden Search button is wired to this same
            // handler.
            _helper.FindInListView(_txt_filter.Text, this._lvw_sets);
        }

        /// <summary>
        /// Both caches are dropped for the removed document and its set, so the next selection
        /// reloads the set's contents from the store.
        /// </summary>
        private void _mnu_remove_document_Click(object sender, EventArgs e)
        {
            // Both a set and one of its documents must be selected before anything is removed.
            if (_lvw_sets.SelectedItems.Count == 0 || _lvw_set_documents.SelectedItems.Count == 0)
                return;
            ISet set = (ISet)_lvw_sets.SelectedItems[0].Tag;
            ListViewItem item = _lvw_set_documents.SelectedItems[0];
            SlimDocument doc = item.Tag as SlimDocument;
            new SetDocumentManager().Delete(doc.ID, set.ID); 
            _document_hash.Remove(doc.ID);
            _set_document_cache.Remove(set.ID);
            item.Remove(); 
        }

        /// <summary>
        /// Removes from the set given by _setid, which is the set this form was opened for.
        /// </summary>
        private void _mnu_remove_document_Click1(object sender, EventArgs e)
        {
            if (_lvw_single_set_members.SelectedItems.Count == 0)
                return;
            ListViewItem item = _lvw_single_set_members.SelectedItems[0];
            SlimDocument doc = item.Tag as SlimDocument;
            // Neither cache is touched here, unlike the remove in the search view.
            new SetDocumentManager().Delete(doc.ID, this._setid); 
            item.Remove(); 
        }

        private void _mnu_view_document_Click(object sender, EventArgs e)
        {
            try
            {
                // Also handles double-click on _lvw_single_set_members. An empty selection throws,
                // and the exception is swallowed.
                ListViewItem item = _lvw_single_set_members.SelectedItems[0];
                OpenDocument(item);
            }
            catch
            {

            }
        }

        private void _mnu_view_document_Click1(object sender, EventArgs e)
        {
            try
            {
                // Serves the View Document item of the search view's document menu.
                ListViewItem item = _lvw_set_documents.SelectedItems[0];
                OpenDocument(item);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens a separate form in ExistingSet mode for the selected set. It shares this form's
        /// MDI parent.
        /// </summary>
        private void _mnu_view_Click(object sender, EventArgs e)
        {
            ISet set = null;
            if (_lvw_my_set.SelectedItems != null)
                if(_lvw_my_set.SelectedItems.Count > 0)
                set = _lvw_my_set.SelectedItems[0].Tag as ISet; 

            if (set != null)
            {
                // A new form is created for each click, so the same set can be open in several
                // windows.
                Set frm = new Set(set.ID);
                frm.MdiParent = this.MdiParent;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Show(); 
            }
        }

        /// <summary>
        /// Reuses the toggle button's handler so that both the menu item and the button follow the
        /// same rules.
        /// </summary>
        private void _mnu_preview_Click(object sender, EventArgs e)
        {
            _btn_toggle_preview.PerformClick(); 
        }

        #region Designer

        /// <summary>
        /// Holds the context menus, tooltip, error provider and header panel that take it in their
        /// constructors, and is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DMS.Components.HeaderPanel _hdp_header;
        private KryptonContextMenuItems kryptonContextMenuItems2;
        private System.Windows.Forms.Panel _pan_single_set_members;
        private System.Windows.Forms.Panel panel1;
        private KryptonLabel _lbl_single_set_title;
        /// <summary>
        /// Its rows are tagged with SlimDocument by LoadSetMembers. _pvw_preview is bound to this
        /// list.
        /// </summary>
        private System.Windows.Forms.ListView _lvw_single_set_members;
        private DMS.Components.EtchedLine etchedLine3;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private KryptonButton _btn_toggle_preview;
        private System.Windows.Forms.ToolTip toolTip1;
        private KryptonButton _btn_cancel;
        private KryptonButton kryptonButton3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel _pan_set_simple;
        private KryptonButton _btn_cancel_set;
        private KryptonButton _btn_save_set;
        private System.Windows.Forms.Panel _pan_members;
        private System.Windows.Forms.Panel panel3;
        private KryptonLabel kryptonLabel2;
        /// <summary>
        /// Its columns are rebuilt by LoadSets(SetType, int), which replaces the three designer
        /// headers.
        /// </summary>
        private System.Windows.Forms.ListView _lvw_my_set;
        private DMS.Components.EtchedLine etchedLine2;
        private System.Windows.Forms.Panel _pan_new_set;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel3;
        private KryptonTextBox _txt_description;
        private KryptonTextBox _txt_name;
        /// <summary>
        /// Bound to _lvw_single_set_members in the designer. It starts hidden and is shown only
        /// through the toggle button.
        /// </summary>
        private DMS.Imaging.Components.Preview _pvw_preview;
        private System.Windows.Forms.ContextMenuStrip _ctm_manage_set_document;
        private System.Windows.Forms.ToolStripMenuItem _mnu_viewdocument;
        private System.Windows.Forms.ToolStripMenuItem _mnu_preview;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem _mnu_remove_document;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private KryptonRadioButton _rad_my_sets;
        private KryptonRadioButton _rad_all_sets;
        private System.Windows.Forms.ContextMenuStrip _ctm_manage_set;
        private System.Windows.Forms.ToolStripMenuItem _mnu_edit;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem _mnu_delete;
        private System.Windows.Forms.ErrorProvider _erp_error;
        private System.Windows.Forms.StatusStrip _sts_status;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel _tsl_status;
        private System.Windows.Forms.Panel _pan_set_details;
        private System.Windows.Forms.Panel _pan_search_set;
        private KryptonButton _btn_search;
        private KryptonLabel kryptonLabel1;
        private KryptonTextBox _txt_filter;
        /// <summary>
        /// Its rows are tagged with ISet. Selecting one fills _lvw_set_documents.
        /// </summary>
        private System.Windows.Forms.ListView _lvw_sets;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private KryptonButton _btn_close;
        private System.Windows.Forms.ListView _lvw_set_documents;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ContextMenuStrip _ctm_manage_documents;
        private System.Windows.Forms.ToolStripMenuItem _mnu_preview_singleset_documetns;
        private System.Windows.Forms.ToolStripMenuItem _mnu_view_singleset_documents;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem _mnu_view;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel panel4;

        /// <summary>
        /// Disposes components only when called with disposing set to true, then lets the base form
        /// release the rest.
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
        /// Builds three full-size panels stacked inside panel2 and wires each list, menu and button
        /// to the handlers above. Several handlers are shared: _btn_close_Click serves the Close
        /// buttons of both the member view and the search view, and _mnu_preview_Click serves both
        /// Preview items, which start hidden. The My Sets radio button is checked before its
        /// CheckedChanged handler is attached, so no list is loaded during construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonContextMenuItems2 = new KryptonContextMenuItems();
            this._pan_single_set_members = new System.Windows.Forms.Panel();
            this._pvw_preview = new DMS.Imaging.Components.Preview();
            this._lvw_single_set_members = new System.Windows.Forms.ListView();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this._ctm_manage_documents = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_preview_singleset_documetns = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_view_singleset_documents = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this._btn_cancel = new KryptonButton();
            this.kryptonButton3 = new KryptonButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this._btn_toggle_preview = new KryptonButton();
            this._lbl_single_set_title = new KryptonLabel();
            this.etchedLine3 = new DMS.Components.EtchedLine();
            this._ctm_manage_set_document = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_preview = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_viewdocument = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_remove_document = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this._lvw_set_documents = new System.Windows.Forms.ListView();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this._pan_set_simple = new System.Windows.Forms.Panel();
            this._pan_members = new System.Windows.Forms.Panel();
            this._lvw_my_set = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this._ctm_manage_set = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_view = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this._rad_all_sets = new KryptonRadioButton();
            this._rad_my_sets = new KryptonRadioButton();
            this.kryptonLabel2 = new KryptonLabel();
            this.etchedLine2 = new DMS.Components.EtchedLine();
            this._pan_new_set = new System.Windows.Forms.Panel();
            this.kryptonLabel4 = new KryptonLabel();
            this.kryptonLabel3 = new KryptonLabel();
            this._txt_description = new KryptonTextBox();
            this._txt_name = new KryptonTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this._btn_cancel_set = new KryptonButton();
            this._btn_save_set = new KryptonButton();
            this._pan_set_details = new System.Windows.Forms.Panel();
            this._btn_close = new KryptonButton();
            this._pan_search_set = new System.Windows.Forms.Panel();
            this._txt_filter = new KryptonTextBox();
            this._btn_search = new KryptonButton();
            this.kryptonLabel1 = new KryptonLabel();
            this._lvw_sets = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this._sts_status = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_status = new System.Windows.Forms.ToolStripStatusLabel();
            this._erp_error = new System.Windows.Forms.ErrorProvider(this.components);
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            this._pan_single_set_members.SuspendLayout();
            this._ctm_manage_documents.SuspendLayout();
            this.panel1.SuspendLayout();
            this._ctm_manage_set_document.SuspendLayout();
            this.panel2.SuspendLayout();
            this._pan_set_simple.SuspendLayout();
            this._pan_members.SuspendLayout();
            this._ctm_manage_set.SuspendLayout();
            this.panel3.SuspendLayout();
            this._pan_new_set.SuspendLayout();
            this.panel4.SuspendLayout();
            this._pan_set_details.SuspendLayout();
            this._pan_search_set.SuspendLayout();
            this._sts_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).BeginInit();
            this.SuspendLayout();
            // 
            // _pan_single_set_members
            // 
            this._pan_single_set_members.Controls.Add(this._pvw_preview);
            this._pan_single_set_members.Controls.Add(this._btn_cancel);
            this._pan_single_set_members.Controls.Add(this.kryptonButton3);
            this._pan_single_set_members.Controls.Add(this._lvw_single_set_members);
            this._pan_single_set_members.Controls.Add(this.panel1);
            this._pan_single_set_members.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_single_set_members.Location = new System.Drawing.Point(0, 0);
            this._pan_single_set_members.Margin = new System.Windows.Forms.Padding(2);
            this._pan_single_set_members.Name = "_pan_single_set_members";
            this._pan_single_set_members.Size = new System.Drawing.Size(516, 408);
            this._pan_single_set_members.TabIndex = 70;
            this._pan_single_set_members.Visible = false;
            // 
            // _pvw_preview
            // 
            this._pvw_preview.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this._pvw_preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._pvw_preview.ListView = this._lvw_single_set_members;
            this._pvw_preview.Location = new System.Drawing.Point(14, 84);
            this._pvw_preview.Name = "_pvw_preview";
            this._pvw_preview.PageLocationIndex = 0;
            this._pvw_preview.Size = new System.Drawing.Size(110, 139);
            this._pvw_preview.TabIndex = 72;
            this._pvw_preview.Visible = false;
            // 
            // _lvw_single_set_members
            // 
            this._lvw_single_set_members.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._lvw_single_set_members.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_single_set_members.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader13,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this._lvw_single_set_members.ContextMenuStrip = this._ctm_manage_documents;
            this._lvw_single_set_members.FullRowSelect = true;
            this._lvw_single_set_members.GridLines = true;
            this._lvw_single_set_members.Location = new System.Drawing.Point(6, 54);
            this._lvw_single_set_members.Margin = new System.Windows.Forms.Padding(2);
            this._lvw_single_set_members.Name = "_lvw_single_set_members";
            this._lvw_single_set_members.Size = new System.Drawing.Size(502, 296);
            this._lvw_single_set_members.TabIndex = 67;
            this.toolTip1.SetToolTip(this._lvw_single_set_members, "List Of Set Members");
            this._lvw_single_set_members.UseCompatibleStateImageBehavior = false;
            this._lvw_single_set_members.View = System.Windows.Forms.View.Details;
            this._lvw_single_set_members.DoubleClick += new System.EventHandler(this._mnu_view_document_Click);
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "First Column's Content";
            this.columnHeader13.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Location (Cabinet)";
            this.columnHeader3.Width = 140;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Origin Date";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Type";
            this.columnHeader5.Width = 50;
            // 
            // _ctm_manage_documents
            // 
            this._ctm_manage_documents.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._ctm_manage_documents.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_preview_singleset_documetns,
            this._mnu_view_singleset_documents,
            this.toolStripSeparator1,
            this.toolStripMenuItem5});
            this._ctm_manage_documents.Name = "_ctm_manage_set_document";
            this._ctm_manage_documents.Size = new System.Drawing.Size(177, 76);
            // 
            // _mnu_preview_singleset_documetns
            // 
            this._mnu_preview_singleset_documetns.Name = "_mnu_preview_singleset_documetns";
            this._mnu_preview_singleset_documetns.Size = new System.Drawing.Size(176, 22);
            this._mnu_preview_singleset_documetns.Text = "Preview";
            this._mnu_preview_singleset_documetns.Visible = false;
            this._mnu_preview_singleset_documetns.Click += new System.EventHandler(this._mnu_preview_Click);
            // 
            // _mnu_view_singleset_documents
            // 
            this._mnu_view_singleset_documents.Name = "_mnu_view_singleset_documents";
            this._mnu_view_singleset_documents.Size = new System.Drawing.Size(176, 22);
            this._mnu_view_singleset_documents.Text = "View Document";
            this._mnu_view_singleset_documents.Click += new System.EventHandler(this._mnu_view_document_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(173, 6);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem5.Text = "Remove Document";
            this.toolStripMenuItem5.Click += new System.EventHandler(this._mnu_remove_document_Click1);
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._btn_cancel.Location = new System.Drawing.Point(431, 366);
            this._btn_cancel.Margin = new System.Windows.Forms.Padding(2);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.Size = new System.Drawing.Size(72, 27);
            this._btn_cancel.TabIndex = 71;
            this._btn_cancel.Values.Text = "Close";
            this._btn_cancel.Click += new System.EventHandler(this._btn_close_Click);
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.kryptonButton3.Location = new System.Drawing.Point(8, 366);
            this.kryptonButton3.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(72, 29);
            this.kryptonButton3.TabIndex = 70;
            this.kryptonButton3.Values.Text = "Refresh";
            this.kryptonButton3.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._btn_toggle_preview);
            this.panel1.Controls.Add(this._lbl_single_set_title);
            this.panel1.Controls.Add(this.etchedLine3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(516, 46);
            this.panel1.TabIndex = 68;
            // 
            // _btn_toggle_preview
            // 
            this._btn_toggle_preview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._btn_toggle_preview.Location = new System.Drawing.Point(462, 6);
            this._btn_toggle_preview.Margin = new System.Windows.Forms.Padding(2);
            this._btn_toggle_preview.Name = "_btn_toggle_preview";
            this._btn_toggle_preview.Size = new System.Drawing.Size(44, 34);
            this._btn_toggle_preview.TabIndex = 66;
            this.toolTip1.SetToolTip(this._btn_toggle_preview, "Toggle Preview");
            this._btn_toggle_preview.Values.Text = "P";
            this._btn_toggle_preview.Click += new System.EventHandler(this._btn_toggle_preview_Click);
            // 
            // _lbl_single_set_title
            // 
            this._lbl_single_set_title.Location = new System.Drawing.Point(10, 10);
            this._lbl_single_set_title.Margin = new System.Windows.Forms.Padding(2);
            this._lbl_single_set_title.Name = "_lbl_single_set_title";
            this._lbl_single_set_title.Size = new System.Drawing.Size(154, 20);
            this._lbl_single_set_title.TabIndex = 60;
            this._lbl_single_set_title.Values.Text = "Member Documents of {0}";
            // 
            // etchedLine3
            // 
            this.etchedLine3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.etchedLine3.Location = new System.Drawing.Point(4, 14);
            this.etchedLine3.Margin = new System.Windows.Forms.Padding(2);
            this.etchedLine3.Name = "etchedLine3";
            this.etchedLine3.Size = new System.Drawing.Size(511, 10);
            this.etchedLine3.TabIndex = 58;
            // 
            // _ctm_manage_set_document
            // 
            this._ctm_manage_set_document.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._ctm_manage_set_document.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_preview,
            this._mnu_viewdocument,
            this.toolStripMenuItem1,
            this._mnu_remove_document});
            this._ctm_manage_set_document.Name = "_ctm_manage_set_document";
            this._ctm_manage_set_document.Size = new System.Drawing.Size(177, 76);
            // 
            // _mnu_preview
            // 
            this._mnu_preview.Name = "_mnu_preview";
            this._mnu_preview.Size = new System.Drawing.Size(176, 22);
            this._mnu_preview.Text = "Preview";
            this._mnu_preview.Visible = false;
            this._mnu_preview.Click += new System.EventHandler(this._mnu_preview_Click);
            // 
            // _mnu_viewdocument
            // 
            this._mnu_viewdocument.Name = "_mnu_viewdocument";
            this._mnu_viewdocument.Size = new System.Drawing.Size(176, 22);
            this._mnu_viewdocument.Text = "View Document";
            this._mnu_viewdocument.Click += new System.EventHandler(this._mnu_view_document_Click1);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(173, 6);
            // 
            // _mnu_remove_document
            // 
            this._mnu_remove_document.Name = "_mnu_remove_document";
            this._mnu_remove_document.Size = new System.Drawing.Size(176, 22);
            this._mnu_remove_document.Text = "Remove Document";
            this._mnu_remove_document.Click += new System.EventHandler(this._mnu_remove_document_Click);
            // 
            // _lvw_set_documents
            // 
            this._lvw_set_documents.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._lvw_set_documents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_set_documents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this._lvw_set_documents.ContextMenuStrip = this._ctm_manage_set_document;
            this._lvw_set_documents.FullRowSelect = true;
            this._lvw_set_documents.GridLines = true;
            this._lvw_set_documents.Location = new System.Drawing.Point(6, 184);
            this._lvw_set_documents.Margin = new System.Windows.Forms.Padding(2);
            this._lvw_set_documents.Name = "_lvw_set_documents";
            this._lvw_set_documents.Size = new System.Drawing.Size(499, 176);
            this._lvw_set_documents.TabIndex = 68;
            this.toolTip1.SetToolTip(this._lvw_set_documents, "List Of Set Members");
            this._lvw_set_documents.UseCompatibleStateImageBehavior = false;
            this._lvw_set_documents.View = System.Windows.Forms.View.Details;
            this._lvw_set_documents.DoubleClick += new System.EventHandler(this._lvw_set_documents_DoubleClick);
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "First Column's Content";
            this.columnHeader12.Width = 200;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Location (Cabinet)";
            this.columnHeader9.Width = 130;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Origin Date";
            this.columnHeader10.Width = 100;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Type";
            this.columnHeader11.Width = 70;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this._pan_set_simple);
            this.panel2.Controls.Add(this._pan_set_details);
            this.panel2.Controls.Add(this._pan_single_set_members);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 50);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(516, 408);
            this.panel2.TabIndex = 71;
            // 
            // _pan_set_simple
            // 
            this._pan_set_simple.Controls.Add(this._pan_members);
            this._pan_set_simple.Controls.Add(this._pan_new_set);
            this._pan_set_simple.Controls.Add(this.panel4);
            this._pan_set_simple.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_set_simple.Location = new System.Drawing.Point(0, 0);
            this._pan_set_simple.Margin = new System.Windows.Forms.Padding(2);
            this._pan_set_simple.Name = "_pan_set_simple";
            this._pan_set_simple.Size = new System.Drawing.Size(516, 408);
            this._pan_set_simple.TabIndex = 135;
            // 
            // _pan_members
            // 
            this._pan_members.Controls.Add(this._lvw_my_set);
            this._pan_members.Controls.Add(this.panel3);
            this._pan_members.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_members.Location = new System.Drawing.Point(0, 77);
            this._pan_members.Margin = new System.Windows.Forms.Padding(2);
            this._pan_members.Name = "_pan_members";
            this._pan_members.Size = new System.Drawing.Size(516, 278);
            this._pan_members.TabIndex = 69;
            // 
            // _lvw_my_set
            // 
            this._lvw_my_set.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_my_set.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this._lvw_my_set.ContextMenuStrip = this._ctm_manage_set;
            this._lvw_my_set.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lvw_my_set.FullRowSelect = true;
            this._lvw_my_set.GridLines = true;
            this._lvw_my_set.Location = new System.Drawing.Point(0, 24);
            this._lvw_my_set.Margin = new System.Windows.Forms.Padding(2);
            this._lvw_my_set.Name = "_lvw_my_set";
            this._lvw_my_set.Size = new System.Drawing.Size(516, 254);
            this._lvw_my_set.TabIndex = 14;
            this._lvw_my_set.UseCompatibleStateImageBehavior = false;
            this._lvw_my_set.View = System.Windows.Forms.View.Details;
            this._lvw_my_set.DoubleClick += new System.EventHandler(this._mnu_view_Click);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Name";
            this.columnHeader6.Width = 180;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "# Documents";
            this.columnHeader7.Width = 85;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "# Cabinets";
            this.columnHeader8.Width = 70;
            // 
            // _ctm_manage_set
            // 
            this._ctm_manage_set.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._ctm_manage_set.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_view,
            this.toolStripSeparator2,
            this._mnu_edit,
            this.toolStripMenuItem2,
            this._mnu_delete});
            this._ctm_manage_set.Name = "_ctm_manage_set";
            this._ctm_manage_set.Size = new System.Drawing.Size(164, 82);
            this._ctm_manage_set.Opening += new System.ComponentModel.CancelEventHandler(this._ctm_manage_set_Opening);
            // 
            // _mnu_view
            // 
            this._mnu_view.Name = "_mnu_view";
            this._mnu_view.Size = new System.Drawing.Size(163, 22);
            this._mnu_view.Text = "View Documents";
            this._mnu_view.Click += new System.EventHandler(this._mnu_view_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(160, 6);
            // 
            // _mnu_edit
            // 
            this._mnu_edit.Name = "_mnu_edit";
            this._mnu_edit.Size = new System.Drawing.Size(163, 22);
            this._mnu_edit.Text = "Edit";
            this._mnu_edit.Click += new System.EventHandler(this._mnu_edit_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(160, 6);
            // 
            // _mnu_delete
            // 
            this._mnu_delete.Name = "_mnu_delete";
            this._mnu_delete.Size = new System.Drawing.Size(163, 22);
            this._mnu_delete.Text = "Delete";
            this._mnu_delete.Click += new System.EventHandler(this._mnu_delete_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this._rad_all_sets);
            this.panel3.Controls.Add(this._rad_my_sets);
            this.panel3.Controls.Add(this.kryptonLabel2);
            this.panel3.Controls.Add(this.etchedLine2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(516, 24);
            this.panel3.TabIndex = 66;
            // 
            // _rad_all_sets
            // 
            this._rad_all_sets.AutoSize = false;
            this._rad_all_sets.Location = new System.Drawing.Point(316, 1);
            this._rad_all_sets.Margin = new System.Windows.Forms.Padding(2);
            this._rad_all_sets.Name = "_rad_all_sets";
            this._rad_all_sets.Size = new System.Drawing.Size(101, 27);
            this._rad_all_sets.TabIndex = 63;
            this._rad_all_sets.Values.Text = "All Sets";
            this._rad_all_sets.CheckedChanged += new System.EventHandler(this._rad_all_sets_CheckedChanged);
            // 
            // _rad_my_sets
            // 
            this._rad_my_sets.AutoSize = false;
            this._rad_my_sets.Checked = true;
            this._rad_my_sets.Location = new System.Drawing.Point(169, -2);
            this._rad_my_sets.Margin = new System.Windows.Forms.Padding(2);
            this._rad_my_sets.Name = "_rad_my_sets";
            this._rad_my_sets.Size = new System.Drawing.Size(82, 30);
            this._rad_my_sets.TabIndex = 62;
            this._rad_my_sets.Values.Text = "My Sets";
            this._rad_my_sets.CheckedChanged += new System.EventHandler(this._rad_my_sets_CheckedChanged);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(10, 2);
            this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(122, 20);
            this.kryptonLabel2.TabIndex = 60;
            this.kryptonLabel2.Values.Text = "Member Documents";
            // 
            // etchedLine2
            // 
            this.etchedLine2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.etchedLine2.Location = new System.Drawing.Point(2, 2);
            this.etchedLine2.Margin = new System.Windows.Forms.Padding(2);
            this.etchedLine2.Name = "etchedLine2";
            this.etchedLine2.Size = new System.Drawing.Size(453, 22);
            this.etchedLine2.TabIndex = 58;
            // 
            // _pan_new_set
            // 
            this._pan_new_set.Controls.Add(this.kryptonLabel4);
            this._pan_new_set.Controls.Add(this.kryptonLabel3);
            this._pan_new_set.Controls.Add(this._txt_description);
            this._pan_new_set.Controls.Add(this._txt_name);
            this._pan_new_set.Dock = System.Windows.Forms.DockStyle.Top;
            this._pan_new_set.Location = new System.Drawing.Point(0, 0);
            this._pan_new_set.Margin = new System.Windows.Forms.Padding(2);
            this._pan_new_set.Name = "_pan_new_set";
            this._pan_new_set.Size = new System.Drawing.Size(516, 77);
            this._pan_new_set.TabIndex = 67;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(7, 34);
            this.kryptonLabel4.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel4.TabIndex = 66;
            this.kryptonLabel4.Values.Text = "Description";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(8, 13);
            this.kryptonLabel3.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(43, 20);
            this.kryptonLabel3.TabIndex = 65;
            this.kryptonLabel3.Values.Text = "Name";
            // 
            // _txt_description
            // 
            this._txt_description.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._txt_description.Location = new System.Drawing.Point(96, 34);
            this._txt_description.Margin = new System.Windows.Forms.Padding(2);
            this._txt_description.Multiline = true;
            this._txt_description.Name = "_txt_description";
            this._txt_description.Size = new System.Drawing.Size(358, 38);
            this._txt_description.TabIndex = 63;
            // 
            // _txt_name
            // 
            this._txt_name.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._txt_name.Location = new System.Drawing.Point(96, 10);
            this._txt_name.Margin = new System.Windows.Forms.Padding(2);
            this._txt_name.Name = "_txt_name";
            this._txt_name.Size = new System.Drawing.Size(358, 20);
            this._txt_name.TabIndex = 61;
            this._txt_name.Leave += new System.EventHandler(this._txt_name_Leave);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this._btn_cancel_set);
            this.panel4.Controls.Add(this._btn_save_set);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 355);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(516, 53);
            this.panel4.TabIndex = 76;
            // 
            // _btn_cancel_set
            // 
            this._btn_cancel_set.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._btn_cancel_set.Location = new System.Drawing.Point(412, 9);
            this._btn_cancel_set.Margin = new System.Windows.Forms.Padding(2);
            this._btn_cancel_set.Name = "_btn_cancel_set";
            this._btn_cancel_set.Size = new System.Drawing.Size(94, 29);
            this._btn_cancel_set.TabIndex = 75;
            this._btn_cancel_set.Values.Text = "Close";
            this._btn_cancel_set.Click += new System.EventHandler(this._btn_cancel_Click);
            // 
            // _btn_save_set
            // 
            this._btn_save_set.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._btn_save_set.Location = new System.Drawing.Point(308, 9);
            this._btn_save_set.Margin = new System.Windows.Forms.Padding(2);
            this._btn_save_set.Name = "_btn_save_set";
            this._btn_save_set.Size = new System.Drawing.Size(94, 29);
            this._btn_save_set.TabIndex = 74;
            this._btn_save_set.Values.Text = "Save";
            this._btn_save_set.Click += new System.EventHandler(this._btn_save_set_Click);
            // 
            // _pan_set_details
            // 
            this._pan_set_details.Controls.Add(this._btn_close);
            this._pan_set_details.Controls.Add(this._lvw_set_documents);
            this._pan_set_details.Controls.Add(this._pan_search_set);
            this._pan_set_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_set_details.Location = new System.Drawing.Point(0, 0);
            this._pan_set_details.Margin = new System.Windows.Forms.Padding(2);
            this._pan_set_details.Name = "_pan_set_details";
            this._pan_set_details.Size = new System.Drawing.Size(516, 408);
            this._pan_set_details.TabIndex = 0;
            // 
            // _btn_close
            // 
            this._btn_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._btn_close.Location = new System.Drawing.Point(432, 366);
            this._btn_close.Margin = new System.Windows.Forms.Padding(2);
            this._btn_close.Name = "_btn_close";
            this._btn_close.Size = new System.Drawing.Size(74, 29);
            this._btn_close.TabIndex = 69;
            this._btn_close.Values.Text = "Close";
            this._btn_close.Click += new System.EventHandler(this._btn_close_Click);
            // 
            // _pan_search_set
            // 
            this._pan_search_set.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._pan_search_set.Controls.Add(this._txt_filter);
            this._pan_search_set.Controls.Add(this._btn_search);
            this._pan_search_set.Controls.Add(this.kryptonLabel1);
            this._pan_search_set.Controls.Add(this._lvw_sets);
            this._pan_search_set.Location = new System.Drawing.Point(6, 13);
            this._pan_search_set.Margin = new System.Windows.Forms.Padding(2);
            this._pan_search_set.Name = "_pan_search_set";
            this._pan_search_set.Size = new System.Drawing.Size(502, 167);
            this._pan_search_set.TabIndex = 67;
            // 
            // _txt_filter
            // 
            this._txt_filter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._txt_filter.Location = new System.Drawing.Point(41, 10);
            this._txt_filter.Margin = new System.Windows.Forms.Padding(2);
            this._txt_filter.Name = "_txt_filter";
            this._txt_filter.Size = new System.Drawing.Size(389, 20);
            this._txt_filter.TabIndex = 61;
            this._txt_filter.TextChanged += new System.EventHandler(this._txt_filter_TextChanged);
            // 
            // _btn_search
            // 
            this._btn_search.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._btn_search.Location = new System.Drawing.Point(445, 8);
            this._btn_search.Margin = new System.Windows.Forms.Padding(2);
            this._btn_search.Name = "_btn_search";
            this._btn_search.Size = new System.Drawing.Size(53, 29);
            this._btn_search.TabIndex = 62;
            this._btn_search.Values.Text = "Search";
            this._btn_search.Visible = false;
            this._btn_search.Click += new System.EventHandler(this._txt_filter_TextChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(2, 10);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(37, 20);
            this.kryptonLabel1.TabIndex = 63;
            this.kryptonLabel1.Values.Text = "Filter";
            // 
            // _lvw_sets
            // 
            this._lvw_sets.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._lvw_sets.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_sets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this._lvw_sets.FullRowSelect = true;
            this._lvw_sets.GridLines = true;
            this._lvw_sets.Location = new System.Drawing.Point(4, 41);
            this._lvw_sets.Margin = new System.Windows.Forms.Padding(2);
            this._lvw_sets.Name = "_lvw_sets";
            this._lvw_sets.Size = new System.Drawing.Size(493, 124);
            this._lvw_sets.TabIndex = 13;
            this._lvw_sets.UseCompatibleStateImageBehavior = false;
            this._lvw_sets.View = System.Windows.Forms.View.Details;
            this._lvw_sets.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this._lvw_sets_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 207;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Description";
            this.columnHeader2.Width = 260;
            // 
            // _sts_status
            // 
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this._tsl_status});
            this._sts_status.Location = new System.Drawing.Point(0, 458);
            this._sts_status.Name = "_sts_status";
            this._sts_status.Padding = new System.Windows.Forms.Padding(1, 0, 11, 0);
            this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new System.Drawing.Size(516, 22);
            this._sts_status.TabIndex = 136;
            this._sts_status.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // _tsl_status
            // 
            this._tsl_status.AutoSize = false;
            this._tsl_status.Name = "_tsl_status";
            this._tsl_status.Size = new System.Drawing.Size(250, 17);
            this._tsl_status.Text = "Ready...";
            this._tsl_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _erp_error
            // 
            this._erp_error.ContainerControl = this;
            // 
            // _hdp_header
            // 
            this._hdp_header.BackColor = System.Drawing.Color.Green;
            this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdp_header.ForeColor = System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(174, 187, 222);
            this._hdp_header.Location = new System.Drawing.Point(0, 0);
            this._hdp_header.Margin = new System.Windows.Forms.Padding(2);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new System.Drawing.Size(516, 50);
            this._hdp_header.SubTitle = "View and Manage Document Sets";
            this._hdp_header.TabIndex = 11;
            this._hdp_header.Title = "Sets";
            // 
            // Set
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.ClientSize = new System.Drawing.Size(516, 480);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this._sts_status);
            this.Controls.Add(this._hdp_header);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(368, 391);
            this.Name = "Set";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "  ";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Set_Load);
            this.Shown += new System.EventHandler(this.Set_Shown);
            this._pan_single_set_members.ResumeLayout(false);
            this._ctm_manage_documents.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this._ctm_manage_set_document.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this._pan_set_simple.ResumeLayout(false);
            this._pan_members.ResumeLayout(false);
            this._ctm_manage_set.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this._pan_new_set.ResumeLayout(false);
            this._pan_new_set.PerformLayout();
            this.panel4.ResumeLayout(false);
            this._pan_set_details.ResumeLayout(false);
            this._pan_search_set.ResumeLayout(false);
            this._pan_search_set.PerformLayout();
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
