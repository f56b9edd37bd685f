/*
 * A reminder dialog with two modes that share one window. Built with a collection of document list
 * items, it shows the add panel: users are split between a non-member and a member list box, and
 * the documents are listed under columns taken from their cabinet's fields. Save then stores one
 * reminder per member per document. Built without arguments, it shows the current user's stored
 * reminders; Open views a reminder's document and marks it seen, and Delete removes the selected
 * ones. Both lists size each column with a table of per-index flags that starts false and turns
 * true when a cell's text is longer than the header.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DMS.Components;
using DMS.Components.Toolkit;
using DMS.Core;
using DMS.Imaging.Components;
using DMS.Shared;

namespace DMS.Forms
{
    /// <summary>
    /// A fixed-size, topmost dialog; only the panel brought to the front in Load is visible,
    /// because both panels fill the same area.
    /// </summary>
    public class Reminder : KryptonForm
    {
        /// <summary>
        /// Set true only by the parameterless constructor; Load reads it to pick the panel and the
        /// loading path.
        /// </summary>
        private Boolean _myreminders = false;

        /// <summary>
        /// Opens the own-reminders view; _listviewitems stays null, so the document-loading path
        /// must not run in this mode.
        /// </summary>
        public Reminder()
        {
            InitializeComponent();
            _myreminders = true;
        }

        /// <summary>
        /// Opens the add view; the passed items are cloned in LoadDocuments rather than moved into
        /// this form's list view.
        /// </summary>
        public Reminder(Collection<ListViewItem> listviewitems)
        {
            InitializeComponent();
            _listviewitems = listviewitems;
        }

        /// <summary>
        /// Runs once when the form loads; it finishes the setup that the designer code cannot
        /// express and then fills whichever panel is shown.
        /// </summary>
        private void Reminder_Load(object sender, EventArgs e)
        {
            Globus.SetupHeaderPanel(null, _hdp_header);

            // Products that hide the user panel also shrink the form by its height so no empty gap
            // is left.
            switch (ProductSettings.ProductType)
            {
                case ProductType.Security:
                case ProductType.KnowledgeExchange:
                    _pan_users.Visible = false;

                    Height -= _pan_users.Height;

                    break;
            }

            // Subscribed here, after InitializeComponent, so the ignore-after date follows only
            // date changes made once the form is loading.
            _dtp_date.ValueChanged += _dtp_date_ValueChanged;
            // One sorter instance serves both list views; only one of them holds items in a given
            // mode.
            _column_sorter = new ListViewColumnSorter();
            _lvw_members.ListViewItemSorter = _column_sorter;
            _lvw_single_set_members.ListViewItemSorter = _column_sorter;
            // The context menu is attached only to the reminder list, so Open and Delete always
            // act on its selection.
            _lvw_single_set_members.ContextMenuStrip = _ctm_manage;
            FormSetupManager.SetUpListviewSorter(_lvw_single_set_members);

            // The header and the form share one icon made from the "__reminder" bitmap resource.
            _hdp_header.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__reminder"].GetHicon());
            Icon = _hdp_header.Icon;

            // The parameterless constructor opens the own-reminders view; the collection
            // constructor opens the add view, whose list needs the passed items.
            if (_myreminders)
            {
                _pan_my_reminders.BringToFront();
                LoadMyReminders();
            }
            else
            {
                _pan_add_reminder.BringToFront();
                LoadUsers();
                LoadDocuments();
            }
        }


        /// <summary>
        /// For example, picking 1 March as the reminder date sets the ignore-after date to 31
        /// March.
        /// </summary>
        private void _dtp_date_ValueChanged(object sender, EventArgs e)
        {
            // Each change of the reminder date resets the ignore-after date to 30 days later,
            // overwriting any value chosen earlier.
            _dtp_ignore_after.Value = _dtp_date.Value.AddDays(30);
        }

        /// <summary>
        /// Fills both list boxes from every user. The designer links them through mover1, and Save
        /// reads only the member list.
        /// </summary>
        private void LoadUsers()
        {
            // Lowercased once, so each user name can be compared case-insensitively to the name of
            // the InbuiltAccess.Prufung value.
            String _inbuilt_desciption = InbuiltAccess.Prufung.ToString().ToLowerInvariant();
            Collection<IUser> users = new UserManager().GetAll();

            foreach (IUser user in users)
            {
                // The current user starts on the member side, so a reminder is set for them unless
                // they move themselves off the list.
                if (user.Username == CoreSingletonManager.CoreGlobals.Current_User.Username)
                {
                    _lst_members.Items.Add(user);
                    continue;
                }

                // With the inbuilt user hidden, it is dropped from the choices by a
                // case-insensitive name match; it can still appear when it is the current user,
                // since that check runs first.
                if (ProductSettings.HideInbuiltUser)
                    if (user.Username.ToLowerInvariant() == _inbuilt_desciption) continue;

                _lst_non_members.Items.Add(user);
            }
        }

        /// <summary>
        /// Fills the add view's document list from the items passed to the constructor. The columns
        /// come from Setup, so the column count equals the cabinet's field count.
        /// </summary>
        private void LoadDocuments()
        {
            // The cabinet of the first item decides the columns for every listed item, so the
            // caller is expected to pass a non-empty collection whose documents share one cabinet;
            // an empty collection throws here.
            SlimDocument doc_item = _listviewitems[0].Tag as SlimDocument;
            ICabinet cab = new CabinetManager().Get(doc_item.CabinetID, true);

            // Setup must run before any item is added; it creates the only columns that
            // _lvw_members has.
            Hashtable col_sizes = Setup(cab.Fields);

            ListViewItem item;

            foreach (ListViewItem source_item in _listviewitems)
            {
                // Each item is cloned, so the caller's ListViewItem objects stay untouched and
                // outside this list view.
                item = (ListViewItem) source_item.Clone();

                // Index i of a cloned item's subitems is matched to column i, so each source item
                // must carry no more subitems than the cabinet has fields.
                for (int i = 0; i < item.SubItems.Count; i++)
                    if (item.SubItems[i].Text.Length > _lvw_members.Columns[i].Text.Length) col_sizes[i] = true;

                _lvw_members.Items.Add(item);
            }

            // For example, three passed items show "3 Documents in List".
            _tsl_status.Text = string.Format(CultureInfo.CurrentUICulture, "{0} Documents in List", _lvw_members.Items.Count);

            // A column is sized to its content only when some cell text is longer than its header
            // text; otherwise it is sized to the header.
            for (int i = 0; i < _lvw_members.Columns.Count; i++)
            {
                // Hashtable values are boxed objects, so each flag is turned back into a bool
                // through its text; keys 0 to Count-1 exist because Setup adds one key per column.
                if (Boolean.Parse(col_sizes[i].ToString()))
                    _lvw_members.Columns[i].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                else _lvw_members.Columns[i].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
        }

        /// <summary>
        /// Adds one column per cabinet field, in field order, and returns a table keyed by column
        /// index (0, 1, 2, ...) with every value false, to be set true when a cell outgrows its
        /// header.
        /// </summary>
        private Hashtable Setup(Collection<IField> fields)
        {
            // Keys are boxed ints; the later lookups by an int index match them by value.
            Hashtable _hash = new Hashtable();

            int j = 0;

            // The loop variable is the concrete Field type, so every entry in the collection must
            // be a Field or the cast throws.
            foreach(Field field in fields)
            {
                ColumnHeader column = new ColumnHeader();
                // Columns are named with a "__col_" prefix plus the field name, and their header
                // text is the field's display name.
                column.Name = "__col_" + field.Name;
                column.Text = field.DisplayName;
                // A starting width of 250; LoadDocuments replaces it by auto-sizing each column to
                // its content or its header.
                column.Width = 250;
                _lvw_members.Columns.Add(column);

                _hash.Add(j++, false);
            }

            return _hash;
        }

        /// <summary>
        /// Fills the own-reminders view from storage; the list is cleared first, so a second call
        /// does not duplicate the rows.
        /// </summary>
        private void LoadMyReminders()
        {
            _lvw_single_set_members.Items.Clear();

            Collection<SearchParameter> parameters = new Collection<SearchParameter>();
            // Only reminders whose UserID equals the current user's ID are loaded.
            SearchParameter parameter = new SearchParameter(new DataColumn("UserID"), CoreSingletonManager.CoreGlobals.Current_User.ID, ComparismType.And);
            parameters.Add(parameter);
            Collection<IReminder> reminders = new ReminderManager().Get(parameters);

            Hashtable _hash = new Hashtable();

            // Seeds one false flag per designer column; CheckLength below addresses indexes 0 to 5
            // directly, so these six columns must stay in the same order as the subitems added per
            // reminder.
            for (int i = 0; i < _lvw_single_set_members.Columns.Count; i++) _hash.Add(i, false);

            foreach (IReminder reminder in reminders)
            {
                // The title becomes the item text (column 0), and the five subitems follow in
                // designer column order: Description, Date, Time, Seen, Ignore After.
                ListViewItem _reminder_item = new ListViewItem(reminder.Title);

                _reminder_item.SubItems.Add(reminder.Description);
                _reminder_item.SubItems.Add(reminder.Date.ToShortDateString());
                _reminder_item.SubItems.Add(reminder.Time.ToShortTimeString());
                _reminder_item.SubItems.Add(reminder.Seen ? "YES" : "NO");
                _reminder_item.SubItems.Add(reminder.IgnoreAfter.ToShortDateString());

                // The Tag keeps the reminder object, so Open and Delete can read it back from the
                // selected row.
                _reminder_item.Tag = reminder;

                CheckLength(_hash, reminder);

                _lvw_single_set_members.Items.Add(_reminder_item);
            }

            // The same sizing rule as in LoadDocuments: content width when some cell outgrew its
            // header, header width otherwise.
            for (int i = 0; i < _lvw_single_set_members.Columns.Count; i++)
            {
                if (Boolean.Parse(_hash[i].ToString()))
                    _lvw_single_set_members.Columns[i].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                else _lvw_single_set_members.Columns[i].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }

            // For example, four stored reminders show "4 Reminder in List".
            _tsl_info.Text = string.Format(CultureInfo.CurrentUICulture, "{0} Reminder in List", _lvw_single_set_members.Items.Count);
        }

        /// <summary>
        /// Flags a column when this reminder's text for it is longer than the column header; e.g. a
        /// 12-character title against the 5-character "Title" header sets index 0.
        /// </summary>
        private void CheckLength(Hashtable _hash, IReminder reminder)
        {
            if (reminder.Title.Length > _lvw_single_set_members.Columns[0].Text.Length) _hash[0] = true;
            if (reminder.Description.Length > _lvw_single_set_members.Columns[1].Text.Length) _hash[1] = true;
            if (reminder.Date.ToShortDateString().Length > _lvw_single_set_members.Columns[2].Text.Length) _hash[2] = true;
            if (reminder.Time.ToShortTimeString().Length > _lvw_single_set_members.Columns[3].Text.Length) _hash[3] = true;
            // The text measured must match the "YES"/"NO" text written into the list, or the width
            // decision drifts from what is shown.
            if ((reminder.Seen ? "YES" : "NO").Length > _lvw_single_set_members.Columns[4].Text.Length) _hash[4] = true;
            if (reminder.IgnoreAfter.ToShortDateString().Length > _lvw_single_set_members.Columns[5].Text.Length) _hash[5] = true;
        }

        /// <summary>
        /// Builds reminders from the form fields and stores them. The time picker is hidden in the
        /// designer, but its value is still passed as the reminder time.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                Collection<IReminder> reminders = new Collection<IReminder>();

                // Each member list entry is cast to IUser. With no members or no listed documents,
                // an empty collection is passed to Add.
                foreach (IUser user in _lst_members.Items)
                {
                    foreach (ListViewItem item in _lvw_members.Items)
                    {
                        // One reminder per selected user per listed document, so the count is
                        // users × documents; e.g. 2 users and 3 documents store 6 reminders, all
                        // with ID 0 and Seen false.
                        reminders.Add(new DMS.Core.Reminder(0, user.ID, ((SlimDocument) item.Tag).ID, _txt_title.Text, _txt_description.Text,
                                                            _dtp_date.Value, _dtp_time.Value, false, _dtp_ignore_after.Value));
                    }
                }

                // All reminders go to the manager in a single call after the loops; the form
                // closes only when that call returns without throwing, so a failed save leaves the
                // dialog open with the entered values.
                new ReminderManager().Add(reminders);

                Close();
            }
            catch (Exception ex)
            {
                // The error is shown with this form as its owner. Nothing is closed, so the user
                // can correct the input and save again.
                MessageBox.Show(this, ex.Message, "Save Reminder", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes the add view without storing anything.
        /// </summary>
        private void _btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _btn_toggle_preview_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the own-reminders view; the changes from Open and Delete were already saved as
        /// each action ran.
        /// </summary>
        private void _btn_cancel_reminder_list_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _lvw_single_set_members_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the Open menu handler; the senders are unused there.
            _mnu_open_Click(null, null);
        }

        /// <summary>
        /// Acts on the first selected row only; with no selection it returns at once, which also
        /// covers a double-click on empty space.
        /// </summary>
        private void _mnu_open_Click(object sender, EventArgs e)
        {
            if (_lvw_single_set_members.SelectedItems.Count == 0) return;

            IReminder reminder = (IReminder)_lvw_single_set_members.SelectedItems[0].Tag;
            // The stored document is fetched by the reminder's DocumentID to rebuild a
            // SlimDocument with its cabinet, type and path.
            IDocument d = new DocumentManager().Get(reminder.DocumentID);
            // The document path is built as the indexed path, then the cabinet name, then the
            // document ID, each separated by a backslash.
            String _path = CoreSingletonManager.CoreGlobals.Paths.IndexedPath + "\\" + new CabinetManager().Get(d.CabinetID).Name + "\\" + d.ID.ToString();
            SlimDocument _document = new SlimDocument(d.ID, _path, d.CabinetID, d.Type);

            FormSetupManager se = new FormSetupManager();
            // A list item for the document is built and tagged with it; the viewer receives the
            // document, the item's text and the item.
            ListViewItem _document_listviewitem = se.GetListViewItem(_document);
            _document_listviewitem.Tag = _document;

            Viewer viewer = new Viewer(_document, _document_listviewitem.Text, _document_listviewitem);
            // The viewer joins this form's MDI parent and opens modelessly, so the code below runs
            // while it is open.
            viewer.MdiParent = MdiParent;
            viewer.StartPosition = FormStartPosition.CenterScreen;
            viewer.Show();

            // The reminder is marked seen only after the viewer is shown, then saved and reflected
            // in the Seen column of the selected row.
            reminder.Seen = true;
            // Edit takes the reminder by reference, and the reference it leaves is what gets
            // stored back into the row's Tag.
            new ReminderManager().Edit(ref reminder);

            // Subitem 4 is the Seen column, so the row matches the saved value without reloading
            // the list.
            _lvw_single_set_members.SelectedItems[0].SubItems[4].Text = "YES";
            _lvw_single_set_members.SelectedItems[0].Tag = reminder;
        }

        private void _mnu_delete_Click(object sender, EventArgs e)
        {
            // The confirmation is asked only when the message setting for this key allows it;
            // otherwise deletion runs without asking.
            if (Globus.ShowMessage("REM01"))
                if (DMSMessage.ShowMessage("Are you sure you wish to delete the selected Reminders(s)?", "REM01", "Delete Reminder", MessageResponseType.YesNo, true) ==
                    DialogResult.No) return;

            // Each selected row's Tag holds the IReminder placed there by LoadMyReminders; its ID
            // selects the stored record to delete.
            IReminder _reminder;

            // Each selected reminder is deleted from storage before its row is removed, so a
            // delete that throws leaves that row and later ones in place.
            foreach (ListViewItem item in _lvw_single_set_members.SelectedItems)
            {
                _reminder = (IReminder) item.Tag;
                new ReminderManager().Delete(_reminder.ID);

                // Removing a row while iterating SelectedItems relies on the ListView's
                // selected-items view; each row is removed right after its delete call returns.
                item.Remove();
            }
        }

        private void _pan_add_reminder_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Standard form disposal: components owns the timer, the context menu and the header panel
        /// created with it; the base class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for the non-control components that need disposal; InitializeComponent creates
        /// it first so the components can register with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private HeaderPanel _hdp_header;
        private DMS.Components.Toolkit.KryptonTextBox _txt_description;
        private DMS.Components.Toolkit.KryptonButton _btn_cancel;
        private DMS.Components.Toolkit.KryptonButton _btn_save;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel2;
        private DMS.Components.Toolkit.KryptonTextBox _txt_title;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel1;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel4;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel5;
        private Panel panel8;
        private Mover mover1;
        private DMS.Components.Toolkit.KryptonListBox _lst_non_members;
        private DMS.Components.Toolkit.KryptonListBox _lst_members;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel3;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel6;
        private ListView _lvw_members;
        private DMS.Components.Toolkit.KryptonDateTimePicker _dtp_date;
        private DMS.Components.Toolkit.KryptonDateTimePicker _dtp_time;
        private DMS.Components.Toolkit.KryptonDateTimePicker _dtp_ignore_after;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel7;
        private Panel _pan_add_reminder;
        private Panel _pan_my_reminders;
        private KryptonButton _btn_cancel_reminder_list;
        private ListView _lvw_single_set_members;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ViewSwitch viewSwitch1;
        private KryptonLabel _lbl_single_set_title;
        private EtchedLine etchedLine3;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader6;
        private KryptonButton _btn_toggle_preview;
        private Timer _tmr_elapsed;
        private DMS.Imaging.Components.Preview preview1;
        private ContextMenuStrip _ctm_manage;
        private ToolStripMenuItem _mnu_open;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem _mnu_delete;
        private Panel panel1;
        private Panel _pan_users;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel _tsl_status;
        private ToolStripStatusLabel _tsl_info;
        private StatusStrip _sts_status;
        /// <summary>
        /// Document list items for the add view; set only by the collection constructor and read
        /// only by LoadDocuments.
        /// </summary>
        private Collection<ListViewItem> _listviewitems;
        /// <summary>
        /// Created in Load and shared by both list views.
        /// </summary>
        private ListViewColumnSorter _column_sorter;

        /// <summary>
        /// Designer layout: both panels fill panel1 under the header and above the status strip,
        /// and the own-reminder list's six columns must keep the order that CheckLength indexes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._txt_description = new DMS.Components.Toolkit.KryptonTextBox();
            this._btn_cancel = new DMS.Components.Toolkit.KryptonButton();
            this._btn_save = new DMS.Components.Toolkit.KryptonButton();
            this.kryptonLabel2 = new DMS.Components.Toolkit.KryptonLabel();
            this._txt_title = new DMS.Components.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new DMS.Components.Toolkit.KryptonLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.mover1 = new DMS.Components.Mover();
            this._lst_non_members = new DMS.Components.Toolkit.KryptonListBox();
            this._lst_members = new DMS.Components.Toolkit.KryptonListBox();
            this.kryptonLabel3 = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new DMS.Components.Toolkit.KryptonLabel();
            this._lvw_members = new System.Windows.Forms.ListView();
            this._dtp_date = new DMS.Components.Toolkit.KryptonDateTimePicker();
            this._dtp_time = new DMS.Components.Toolkit.KryptonDateTimePicker();
            this._dtp_ignore_after = new DMS.Components.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel7 = new DMS.Components.Toolkit.KryptonLabel();
            this._pan_add_reminder = new System.Windows.Forms.Panel();
            this._pan_users = new System.Windows.Forms.Panel();
            this._pan_my_reminders = new System.Windows.Forms.Panel();
            this.preview1 = new DMS.Imaging.Components.Preview();
            this._lvw_single_set_members = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this._btn_cancel_reminder_list = new DMS.Components.Toolkit.KryptonButton();
            this._btn_toggle_preview = new DMS.Components.Toolkit.KryptonButton();
            this._lbl_single_set_title = new DMS.Components.Toolkit.KryptonLabel();
            this.viewSwitch1 = new DMS.Components.ViewSwitch();
            this.etchedLine3 = new DMS.Components.EtchedLine();
            this._tmr_elapsed = new System.Windows.Forms.Timer(this.components);
            this._ctm_manage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_open = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_status = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_info = new System.Windows.Forms.ToolStripStatusLabel();
            this._sts_status = new System.Windows.Forms.StatusStrip();
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            this.panel8.SuspendLayout();
            this._pan_add_reminder.SuspendLayout();
            this._pan_users.SuspendLayout();
            this._pan_my_reminders.SuspendLayout();
            this._ctm_manage.SuspendLayout();
            this.panel1.SuspendLayout();
            this._sts_status.SuspendLayout();
            this.SuspendLayout();
            // 
            // _txt_description
            // 
            this._txt_description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_description.InputControlStyle = DMS.Components.Toolkit.InputControlStyle.Standalone;
            this._txt_description.Location = new System.Drawing.Point(104, 33);
            this._txt_description.Multiline = true;
            this._txt_description.Name = "_txt_description";
            this._txt_description.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this._txt_description.Size = new System.Drawing.Size(334, 30);
            this._txt_description.TabIndex = 87;
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_cancel.ButtonStyle = DMS.Components.Toolkit.ButtonStyle.Standalone;
            this._btn_cancel.Location = new System.Drawing.Point(332, 367);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this._btn_cancel.Size = new System.Drawing.Size(105, 29);
            this._btn_cancel.TabIndex = 101;
            this._btn_cancel.Text = "Cancel";
            this._btn_cancel.Values.ExtraText = "";
            this._btn_cancel.Values.Image = null;
            this._btn_cancel.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_cancel.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_cancel.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_cancel.Values.Text = "Cancel";
            this._btn_cancel.Click += new System.EventHandler(this._btn_cancel_Click);
            // 
            // _btn_save
            // 
            this._btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_save.ButtonStyle = DMS.Components.Toolkit.ButtonStyle.Standalone;
            this._btn_save.Location = new System.Drawing.Point(223, 367);
            this._btn_save.Name = "_btn_save";
            this._btn_save.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this._btn_save.Size = new System.Drawing.Size(105, 29);
            this._btn_save.TabIndex = 100;
            this._btn_save.Text = "Save";
            this._btn_save.Values.ExtraText = "";
            this._btn_save.Values.Image = null;
            this._btn_save.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_save.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_save.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_save.Values.Text = "Save";
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel2.Location = new System.Drawing.Point(155, 71);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonLabel2.Size = new System.Drawing.Size(37, 20);
            this.kryptonLabel2.TabIndex = 92;
            this.kryptonLabel2.Text = "Time";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Time";
            this.kryptonLabel2.Visible = false;
            // 
            // _txt_title
            // 
            this._txt_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_title.InputControlStyle = DMS.Components.Toolkit.InputControlStyle.Standalone;
            this._txt_title.Location = new System.Drawing.Point(104, 7);
            this._txt_title.MaxLength = 25;
            this._txt_title.Name = "_txt_title";
            this._txt_title.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this._txt_title.Size = new System.Drawing.Size(334, 20);
            this._txt_title.TabIndex = 85;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(104, 70);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonLabel1.Size = new System.Drawing.Size(36, 20);
            this.kryptonLabel1.TabIndex = 91;
            this.kryptonLabel1.Text = "Date";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Date";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel4.Location = new System.Drawing.Point(4, 33);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonLabel4.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel4.TabIndex = 86;
            this.kryptonLabel4.Text = "Description";
            this.kryptonLabel4.Values.ExtraText = "";
            this.kryptonLabel4.Values.Image = null;
            this.kryptonLabel4.Values.Text = "Description";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel5.Location = new System.Drawing.Point(4, 6);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonLabel5.Size = new System.Drawing.Size(34, 20);
            this.kryptonLabel5.TabIndex = 88;
            this.kryptonLabel5.Text = "Title";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "Title";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.mover1);
            this.panel8.Location = new System.Drawing.Point(205, 27);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(39, 105);
            this.panel8.TabIndex = 107;
            // 
            // mover1
            // 
            this.mover1.BackColor = System.Drawing.Color.Transparent;
            this.mover1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mover1.LeftList = this._lst_non_members;
            this.mover1.Location = new System.Drawing.Point(0, 0);
            this.mover1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.mover1.Name = "mover1";
            this.mover1.RightList = this._lst_members;
            this.mover1.Size = new System.Drawing.Size(39, 105);
            this.mover1.TabIndex = 43;
            // 
            // _lst_non_members
            // 
            this._lst_non_members.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this._lst_non_members.BackStyle = DMS.Components.Toolkit.PaletteBackStyle.ControlClient;
            this._lst_non_members.BorderStyle = DMS.Components.Toolkit.PaletteBorderStyle.ControlClient;
            this._lst_non_members.ItemStyle = DMS.Components.Toolkit.ButtonStyle.ListItem;
            this._lst_non_members.Location = new System.Drawing.Point(5, 27);
            this._lst_non_members.Name = "_lst_non_members";
            this._lst_non_members.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this._lst_non_members.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this._lst_non_members.Size = new System.Drawing.Size(194, 106);
            this._lst_non_members.Sorted = true;
            this._lst_non_members.TabIndex = 103;
            // 
            // _lst_members
            // 
            this._lst_members.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this._lst_members.BackStyle = DMS.Components.Toolkit.PaletteBackStyle.ControlClient;
            this._lst_members.BorderStyle = DMS.Components.Toolkit.PaletteBorderStyle.ControlClient;
            this._lst_members.ItemStyle = DMS.Components.Toolkit.ButtonStyle.ListItem;
            this._lst_members.Location = new System.Drawing.Point(249, 25);
            this._lst_members.Name = "_lst_members";
            this._lst_members.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this._lst_members.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this._lst_members.Size = new System.Drawing.Size(186, 108);
            this._lst_members.Sorted = true;
            this._lst_members.TabIndex = 104;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel3.Location = new System.Drawing.Point(249, 3);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonLabel3.Size = new System.Drawing.Size(93, 20);
            this.kryptonLabel3.TabIndex = 106;
            this.kryptonLabel3.Text = "List of Member";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "List of Member";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel6.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonLabel6.Size = new System.Drawing.Size(127, 20);
            this.kryptonLabel6.TabIndex = 105;
            this.kryptonLabel6.Text = "List of Non-Members";
            this.kryptonLabel6.Values.ExtraText = "";
            this.kryptonLabel6.Values.Image = null;
            this.kryptonLabel6.Values.Text = "List of Non-Members";
            // 
            // _lvw_members
            // 
            this._lvw_members.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._lvw_members.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_members.FullRowSelect = true;
            this._lvw_members.GridLines = true;
            this._lvw_members.Location = new System.Drawing.Point(7, 250);
            this._lvw_members.Name = "_lvw_members";
            this._lvw_members.Size = new System.Drawing.Size(431, 110);
            this._lvw_members.TabIndex = 108;
            this._lvw_members.UseCompatibleStateImageBehavior = false;
            this._lvw_members.View = System.Windows.Forms.View.Details;
            // 
            // _dtp_date
            // 
            this._dtp_date.CalendarDayOfWeekStyle = DMS.Components.Toolkit.ButtonStyle.CalendarDay;
            this._dtp_date.CalendarDayStyle = DMS.Components.Toolkit.ButtonStyle.CalendarDay;
            this._dtp_date.CalendarHeaderStyle = DMS.Components.Toolkit.HeaderStyle.Secondary;
            this._dtp_date.CalendarTodayDate = new System.DateTime(2009, 5, 29, 0, 0, 0, 0);
            this._dtp_date.DropButtonStyle = DMS.Components.Toolkit.ButtonStyle.InputControlStandalone;
            this._dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this._dtp_date.InputControlStyle = DMS.Components.Toolkit.InputControlStyle.Standalone;
            this._dtp_date.Location = new System.Drawing.Point(146, 69);
            this._dtp_date.Name = "_dtp_date";
            this._dtp_date.Size = new System.Drawing.Size(94, 21);
            this._dtp_date.TabIndex = 111;
            this._dtp_date.UpDownButtonStyle = DMS.Components.Toolkit.ButtonStyle.InputControlStandalone;
            // 
            // _dtp_time
            // 
            this._dtp_time.CalendarDayOfWeekStyle = DMS.Components.Toolkit.ButtonStyle.CalendarDay;
            this._dtp_time.CalendarDayStyle = DMS.Components.Toolkit.ButtonStyle.CalendarDay;
            this._dtp_time.CalendarHeaderStyle = DMS.Components.Toolkit.HeaderStyle.Secondary;
            this._dtp_time.CalendarTodayDate = new System.DateTime(2009, 5, 29, 0, 0, 0, 0);
            this._dtp_time.CustomFormat = "hh:mm";
            this._dtp_time.DropButtonStyle = DMS.Components.Toolkit.ButtonStyle.InputControlStandalone;
            this._dtp_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this._dtp_time.InputControlStyle = DMS.Components.Toolkit.InputControlStyle.Standalone;
            this._dtp_time.Location = new System.Drawing.Point(198, 69);
            this._dtp_time.Name = "_dtp_time";
            this._dtp_time.ShowUpDown = true;
            this._dtp_time.Size = new System.Drawing.Size(74, 21);
            this._dtp_time.TabIndex = 112;
            this._dtp_time.UpDownButtonStyle = DMS.Components.Toolkit.ButtonStyle.InputControlStandalone;
            this._dtp_time.Visible = false;
            // 
            // _dtp_ignore_after
            // 
            this._dtp_ignore_after.CalendarDayOfWeekStyle = DMS.Components.Toolkit.ButtonStyle.CalendarDay;
            this._dtp_ignore_after.CalendarDayStyle = DMS.Components.Toolkit.ButtonStyle.CalendarDay;
            this._dtp_ignore_after.CalendarHeaderStyle = DMS.Components.Toolkit.HeaderStyle.Secondary;
            this._dtp_ignore_after.CalendarTodayDate = new System.DateTime(2009, 5, 29, 0, 0, 0, 0);
            this._dtp_ignore_after.DropButtonStyle = DMS.Components.Toolkit.ButtonStyle.InputControlStandalone;
            this._dtp_ignore_after.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this._dtp_ignore_after.InputControlStyle = DMS.Components.Toolkit.InputControlStyle.Standalone;
            this._dtp_ignore_after.Location = new System.Drawing.Point(352, 71);
            this._dtp_ignore_after.Name = "_dtp_ignore_after";
            this._dtp_ignore_after.Size = new System.Drawing.Size(86, 21);
            this._dtp_ignore_after.TabIndex = 114;
            this._dtp_ignore_after.UpDownButtonStyle = DMS.Components.Toolkit.ButtonStyle.InputControlStandalone;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel7.Location = new System.Drawing.Point(280, 72);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonLabel7.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel7.TabIndex = 113;
            this.kryptonLabel7.Text = "Ignore After";
            this.kryptonLabel7.Values.ExtraText = "";
            this.kryptonLabel7.Values.Image = null;
            this.kryptonLabel7.Values.Text = "Ignore After";
            // 
            // _pan_add_reminder
            // 
            this._pan_add_reminder.Controls.Add(this._pan_users);
            this._pan_add_reminder.Controls.Add(this._lvw_members);
            this._pan_add_reminder.Controls.Add(this._btn_cancel);
            this._pan_add_reminder.Controls.Add(this._btn_save);
            this._pan_add_reminder.Controls.Add(this._dtp_ignore_after);
            this._pan_add_reminder.Controls.Add(this.kryptonLabel7);
            this._pan_add_reminder.Controls.Add(this._dtp_time);
            this._pan_add_reminder.Controls.Add(this._dtp_date);
            this._pan_add_reminder.Controls.Add(this.kryptonLabel5);
            this._pan_add_reminder.Controls.Add(this.kryptonLabel2);
            this._pan_add_reminder.Controls.Add(this._txt_description);
            this._pan_add_reminder.Controls.Add(this._txt_title);
            this._pan_add_reminder.Controls.Add(this.kryptonLabel4);
            this._pan_add_reminder.Controls.Add(this.kryptonLabel1);
            this._pan_add_reminder.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_add_reminder.Location = new System.Drawing.Point(0, 0);
            this._pan_add_reminder.Name = "_pan_add_reminder";
            this._pan_add_reminder.Size = new System.Drawing.Size(454, 409);
            this._pan_add_reminder.TabIndex = 115;
            // 
            // _pan_users
            // 
            this._pan_users.Controls.Add(this._lst_non_members);
            this._pan_users.Controls.Add(this._lst_members);
            this._pan_users.Controls.Add(this.panel8);
            this._pan_users.Controls.Add(this.kryptonLabel3);
            this._pan_users.Controls.Add(this.kryptonLabel6);
            this._pan_users.Location = new System.Drawing.Point(2, 102);
            this._pan_users.Name = "_pan_users";
            this._pan_users.Size = new System.Drawing.Size(449, 142);
            this._pan_users.TabIndex = 115;
            // 
            // _pan_my_reminders
            // 
            this._pan_my_reminders.Controls.Add(this.preview1);
            this._pan_my_reminders.Controls.Add(this._btn_cancel_reminder_list);
            this._pan_my_reminders.Controls.Add(this._btn_toggle_preview);
            this._pan_my_reminders.Controls.Add(this._lbl_single_set_title);
            this._pan_my_reminders.Controls.Add(this.viewSwitch1);
            this._pan_my_reminders.Controls.Add(this.etchedLine3);
            this._pan_my_reminders.Controls.Add(this._lvw_single_set_members);
            this._pan_my_reminders.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_my_reminders.Location = new System.Drawing.Point(0, 0);
            this._pan_my_reminders.Name = "_pan_my_reminders";
            this._pan_my_reminders.Size = new System.Drawing.Size(454, 409);
            this._pan_my_reminders.TabIndex = 116;
            // 
            // preview1
            // 
            this.preview1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.preview1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.preview1.ListView = this._lvw_single_set_members;
            this.preview1.Location = new System.Drawing.Point(12, 76);
            this.preview1.Margin = new System.Windows.Forms.Padding(4);
            this.preview1.Name = "preview1";
            this.preview1.PageLocationIndex = 0;
            this.preview1.Size = new System.Drawing.Size(122, 161);
            this.preview1.TabIndex = 80;
            this.preview1.Visible = false;
            // 
            // _lvw_single_set_members
            // 
            this._lvw_single_set_members.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._lvw_single_set_members.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_single_set_members.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader6});
            this._lvw_single_set_members.FullRowSelect = true;
            this._lvw_single_set_members.GridLines = true;
            this._lvw_single_set_members.Location = new System.Drawing.Point(7, 50);
            this._lvw_single_set_members.Name = "_lvw_single_set_members";
            this._lvw_single_set_members.Size = new System.Drawing.Size(439, 307);
            this._lvw_single_set_members.TabIndex = 77;
            this._lvw_single_set_members.UseCompatibleStateImageBehavior = false;
            this._lvw_single_set_members.View = System.Windows.Forms.View.Details;
            this._lvw_single_set_members.DoubleClick += new System.EventHandler(this._lvw_single_set_members_DoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Title";
            this.columnHeader3.Width = 130;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Description";
            this.columnHeader4.Width = 130;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Date";
            this.columnHeader5.Width = 65;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Time";
            this.columnHeader1.Width = 55;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Seen";
            this.columnHeader2.Width = 38;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Ignore After";
            this.columnHeader6.Width = 65;
            // 
            // _btn_cancel_reminder_list
            // 
            this._btn_cancel_reminder_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_cancel_reminder_list.ButtonStyle = DMS.Components.Toolkit.ButtonStyle.Standalone;
            this._btn_cancel_reminder_list.Location = new System.Drawing.Point(339, 366);
            this._btn_cancel_reminder_list.Name = "_btn_cancel_reminder_list";
            this._btn_cancel_reminder_list.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this._btn_cancel_reminder_list.Size = new System.Drawing.Size(105, 29);
            this._btn_cancel_reminder_list.TabIndex = 79;
            this._btn_cancel_reminder_list.Text = "Close";
            this._btn_cancel_reminder_list.Values.ExtraText = "";
            this._btn_cancel_reminder_list.Values.Image = null;
            this._btn_cancel_reminder_list.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_cancel_reminder_list.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_cancel_reminder_list.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_cancel_reminder_list.Values.Text = "Close";
            this._btn_cancel_reminder_list.Click += new System.EventHandler(this._btn_cancel_reminder_list_Click);
            // 
            // _btn_toggle_preview
            // 
            this._btn_toggle_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_toggle_preview.ButtonStyle = DMS.Components.Toolkit.ButtonStyle.Standalone;
            this._btn_toggle_preview.Location = new System.Drawing.Point(332, 7);
            this._btn_toggle_preview.Name = "_btn_toggle_preview";
            this._btn_toggle_preview.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this._btn_toggle_preview.Size = new System.Drawing.Size(34, 27);
            this._btn_toggle_preview.TabIndex = 76;
            this._btn_toggle_preview.Text = "...";
            this._btn_toggle_preview.Values.ExtraText = "";
            this._btn_toggle_preview.Values.Image = null;
            this._btn_toggle_preview.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_toggle_preview.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_toggle_preview.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_toggle_preview.Values.Text = "...";
            this._btn_toggle_preview.Visible = false;
            this._btn_toggle_preview.Click += new System.EventHandler(this._btn_toggle_preview_Click);
            // 
            // _lbl_single_set_title
            // 
            this._lbl_single_set_title.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalPanel;
            this._lbl_single_set_title.Location = new System.Drawing.Point(9, 11);
            this._lbl_single_set_title.Name = "_lbl_single_set_title";
            this._lbl_single_set_title.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this._lbl_single_set_title.Size = new System.Drawing.Size(125, 20);
            this._lbl_single_set_title.TabIndex = 74;
            this._lbl_single_set_title.Text = "List of My Reminders";
            this._lbl_single_set_title.Values.ExtraText = "";
            this._lbl_single_set_title.Values.Image = null;
            this._lbl_single_set_title.Values.Text = "List of My Reminders";
            // 
            // viewSwitch1
            // 
            this.viewSwitch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.viewSwitch1.ListView = this._lvw_single_set_members;
            this.viewSwitch1.Location = new System.Drawing.Point(392, 6);
            this.viewSwitch1.Margin = new System.Windows.Forms.Padding(4);
            this.viewSwitch1.Name = "viewSwitch1";
            this.viewSwitch1.ShowView = DMS.Components.ViewSwitch.SwitchView.Details;
            this.viewSwitch1.Size = new System.Drawing.Size(54, 29);
            this.viewSwitch1.TabIndex = 75;
            this.viewSwitch1.Tag = "Change View";
            // 
            // etchedLine3
            // 
            this.etchedLine3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.etchedLine3.Location = new System.Drawing.Point(1, 15);
            this.etchedLine3.Name = "etchedLine3";
            this.etchedLine3.Size = new System.Drawing.Size(452, 10);
            this.etchedLine3.TabIndex = 73;
            // 
            // _tmr_elapsed
            // 
            this._tmr_elapsed.Interval = 1000;
            // 
            // _ctm_manage
            // 
            this._ctm_manage.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this._ctm_manage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_open,
            this.toolStripMenuItem1,
            this._mnu_delete});
            this._ctm_manage.Name = "_ctm_manage";
            this._ctm_manage.Size = new System.Drawing.Size(108, 54);
            // 
            // _mnu_open
            // 
            this._mnu_open.Name = "_mnu_open";
            this._mnu_open.Size = new System.Drawing.Size(107, 22);
            this._mnu_open.Text = "Open";
            this._mnu_open.Click += new System.EventHandler(this._mnu_open_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(104, 6);
            // 
            // _mnu_delete
            // 
            this._mnu_delete.Name = "_mnu_delete";
            this._mnu_delete.Size = new System.Drawing.Size(107, 22);
            this._mnu_delete.Text = "Delete";
            this._mnu_delete.Click += new System.EventHandler(this._mnu_delete_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._pan_my_reminders);
            this.panel1.Controls.Add(this._pan_add_reminder);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(454, 409);
            this.panel1.TabIndex = 118;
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
            this._tsl_status.Size = new System.Drawing.Size(407, 17);
            this._tsl_status.Spring = true;
            this._tsl_status.Text = "Ready...";
            this._tsl_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _tsl_info
            // 
            this._tsl_info.Name = "_tsl_info";
            this._tsl_info.Size = new System.Drawing.Size(0, 17);
            // 
            // _sts_status
            // 
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this._tsl_status,
            this._tsl_info});
            this._sts_status.Location = new System.Drawing.Point(0, 460);
            this._sts_status.Name = "_sts_status";
            this._sts_status.Padding = new System.Windows.Forms.Padding(1, 0, 15, 0);
            this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new System.Drawing.Size(454, 22);
            this._sts_status.TabIndex = 117;
            this._sts_status.Text = "statusStrip1";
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
            this._hdp_header.Size = new System.Drawing.Size(454, 51);
            this._hdp_header.SubTitle = "View and manage reminders assigned to documents";
            this._hdp_header.TabIndex = 42;
            this._hdp_header.Title = "Reminder";
            // 
            // Reminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(454, 482);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._hdp_header);
            this.Controls.Add(this._sts_status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Reminder";
            this.Opacity = 0.95D;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reminder Management";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Reminder_Load);
            this.panel8.ResumeLayout(false);
            this._pan_add_reminder.ResumeLayout(false);
            this._pan_add_reminder.PerformLayout();
            this._pan_users.ResumeLayout(false);
            this._pan_users.PerformLayout();
            this._pan_my_reminders.ResumeLayout(false);
            this._pan_my_reminders.PerformLayout();
            this._ctm_manage.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
