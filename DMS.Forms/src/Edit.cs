/*
 * Shows a fixed-size dialog for changing the stored field values of one document, or of several
 * list view rows at once, in a cabinet. The constructors record the cabinet, a document ID and the
 * rows. Edit_Load then builds the input panel in Setup and hooks TextChanged in PlugEvents. For
 * one document it loads the current values; for several rows it reveals a checkbox per field. On
 * save, UpdateSelectedRecords writes the checked fields to each row's record through
 * CabinetDynamicManager and refreshes that row's cells. Input controls are found by name prefix
 * plus field name, and the application mode and last form position are kept in Globus.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DMS.Core;
using DMS.Shared;
using DMS.Components.Toolkit;
using DMS.Components;

namespace DMS.Forms
{
    /// <summary>
    /// The DMS Edit form
    /// </summary>
    public partial class Edit : KryptonForm, IEditForm
    {
        #region Class Declarations

        /// <summary>
        /// Cabinet whose field list drives every control lookup; set by the two-argument
        /// constructor, which the other constructors chain to.
        /// </summary>
        ICabinet _cabinet = null;
        /// <summary>
        /// Document ID that GetData searches for; the multi-row constructor leaves it empty because
        /// each row supplies its own ID when saving.
        /// </summary>
        string _id;
        private EditType _edittype = EditType.Single;
        private ListViewItem _item;
        /// <summary>
        /// Rows to update; in each row, sub-item n is read as the value of the cabinet's n-th
        /// field.
        /// </summary>
        private Collection<ListViewItem> _items;
        /// <summary>
        /// Built only by the multi-row constructor; while it is null, Edit_Load takes SlimDocument
        /// from _item.
        /// </summary>
        private Collection<SlimDocument> _slim_documents;

        public Collection<SlimDocument> SlimDocuments
        {
            get { return _slim_documents; }
        }


        #endregion

        public enum EditType
        {
            /// <summary>
            /// Edit a single entity
            /// </summary>
            Single = 0,
            /// <summary>
            /// Edit multiple entities
            /// </summary>
            Multiple = 1
        }

        public Control UpdateXButton
        {
            get { return _btn_save_document; }
        }

        public Control CancelXButton
        {
            get { return _btn_cancel; }
        }

        public Control ClearXButton
        {
            get { return _btn_clear; }
        }

        public ICabinet Cabinet
        {
            get { return _cabinet; }
        }

        SlimDocument _slim_document;
        public SlimDocument SlimDocument { get => _slim_document; private set => _slim_document = value; }

        public StatusStrip StatusStrip
        {
            // No status strip is hosted, so this always returns null.
            get { return null; }
        }

        public Control ControlsPanel
        {
            // Goes two levels down: the panel Setup adds to _pan_controls, then that panel's first
            // child, which holds the named input controls. Before Setup runs, _pan_controls has no
            // children and the index lookup throws.
            get { return (_pan_controls.Controls[0]).Controls[0]; }
        }
        
        public Edit()
        {
            InitializeComponent();

        }

        public Edit(ICabinet cabinet, string id)
            : this()
        {
            _cabinet = cabinet;
            this.Tag = cabinet;
            _id = id;            
        }

        /// <summary>
        /// item.Tag must be a SlimDocument; its ID becomes _id before this body runs, and the row
        /// is wrapped in _items so saving can loop over it.
        /// </summary>
        public Edit(ICabinet cabinet, ListViewItem item)
            : this(cabinet, ((SlimDocument)item.Tag).ID)
        {
            
            _item = item;
            _items = new Collection<ListViewItem>();
            _items.Add(_item);
        }

        /// <summary>
        /// Every item's Tag must be a SlimDocument; an empty ID is passed because saving uses each
        /// row's own ID.
        /// </summary>
        public Edit(ICabinet cabinet, Collection<ListViewItem> items)
            : this(cabinet, "")
        {
            _items = items;
            _slim_documents = new Collection<SlimDocument>();
            SlimDocument sd;
            foreach (ListViewItem item in items)
            {
                sd = (SlimDocument)item.Tag;
                _slim_documents.Add(sd);
            }
            _edittype = EditType.Multiple;
        }

        private void Edit_Load(object sender, EventArgs e)
        {

            Globus.SetupHeaderPanel(this, _hdp_header);
            // Without the header, the controls panel moves up to the top edge.
            if (!_hdp_header.Visible)
            {
                _pan_controls.Top = 5;
            }

            
            _hdp_header.Icon = System.Drawing.Icon.FromHandle(DMS.Core.CoreSingletonManager.
                CoreGlobals.Current_Resource_Manager.Bitmaps["__edit_document"].GetHicon());
            Icon = _hdp_header.Icon;
            Globus.PreviousForm = this;

       
            // The mode stays Edit until Edit_FormClosing resets it to Idle, and the form reopens
            // where the last form closed.
            Globus.App_Mode = Globus.ApplciationMode.Edit;
            StartPosition = FormStartPosition.Manual;
            Location = Globus.PreviousFormLocation;

            // Only the single-row constructor leaves _slim_documents null with _item set.
            if (_slim_documents == null && _item != null)
                SlimDocument = (SlimDocument)_item.Tag;

            // Setup must come first because GetData and ShowChecks find their controls through
            // ControlsPanel.
            Setup();
            if (_edittype == EditType.Single)
                GetData();
            else
                ShowChecks();
            Globus.RegisterIntercepters(this);
        }

        private void Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            Globus.PreviousFormLocation = Location;
            Globus.App_Mode = Globus.ApplciationMode.Idle;
        }


        private void Setup()
        {
            _hdp_header.SubTitle = string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                "Edit Document in {0}", _cabinet.DisplayName);
            _hdp_header.Invalidate();

            
            // Removing old children keeps Controls[0] pointing at the panel added below, which
            // ControlsPanel depends on.
            _pan_controls.Controls.Clear();

            Opacity = 0.95;
            Text = _cabinet.DisplayName;

            bool viewfocus = Globus.GetUserConfiguration<bool>(UserSettingTitles.Setting_ImageViewFocusEnabled);

            Panel panel;
 
            if (ProductSettings.UseWinControls)
                panel = new FormSetupManager().SetupInputPanel(_cabinet, FormType.Update, viewfocus,false,"","",true);
            else
                panel = new FormSetupManager().SetupInputPanel(_cabinet, FormType.Update, viewfocus);
              
            

            panel.Dock = DockStyle.Fill;
            _pan_controls.SuspendLayout();
            _pan_controls.Controls.Add(panel);
            _pan_controls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left |
                AnchorStyles.Right;
          
            // Sizes the form from the built panel: panel.Bottom 400 with a 52-pixel header gives
            // Height 502 and a controls panel 442 high.
            Height = panel.Bottom + _hdp_header.Height + 50;
            _pan_controls.
                Height = Height - 60;

            _pan_controls.AutoScrollMargin = new Size(20, 100);
            // When the form would end within 100 pixels of the bottom of the primary screen's
            // working area, the panel scrolls and the form grows 70 wider and shrinks 250 in
            // height.
            if (Bottom > (Screen.PrimaryScreen.WorkingArea.Bottom - 100))
            {
                _pan_controls.AutoScrollMinSize = new Size(_pan_controls.Width, _pan_controls.Height);
                _pan_controls.AutoScroll = true;

                _pan_controls.Height -= 100;
                Width += 70;
                Height -= 250;
            }
            else
            {
                _pan_controls.AutoScroll = false;
            }
            // Equal minimum and maximum sizes keep the computed size from being changed.
            MinimumSize = Size;
            MaximumSize = Size;

            _pan_controls.ResumeLayout();
            // Events are attached before GetData runs, so loading values can already relabel the
            // save button.
            PlugEvents();
        }

        /// <summary>
        /// Gets the meta data for the given ID
        /// </summary>
        private void GetData()
        {
            Collection<DataParameter> dataitems = new Collection<DataParameter>();
            Collection<SearchParameter> searchitems = new Collection<SearchParameter>();

            searchitems.Add(new SearchParameter(new DataColumn("__DMSID"), _id,
                ComparismType.Equals));

            // Only the first matching row is used.
            DataTable dt = new CabinetDynamicManager().Get(_cabinet.Name, searchitems);
            if (dt.Rows.Count > 0)
            {
                foreach (Field field in _cabinet.Fields)
                {
                    try
                    {
                        Control pan = ControlsPanel;

                        // A field with no matching control or column throws here and is skipped,
                        // leaving its control unchanged.
                        pan.Controls["__cnt_" + field.Name].Text = dt.Rows[0][field.Name].ToString();
                    }
                    catch { }
                }
            }
        }

        private void PlugEvents()
        {
            // Every field needs a control named with the prefix; otherwise the lookup returns null
            // and attaching the handler throws.
            foreach (Field field in _cabinet.Fields)
            {
                Control pan = ControlsPanel;
                Control control = pan.Controls["__cnt_" + field.Name];
                control.TextChanged += new EventHandler(Control_TextChanged);
            }
        }

        private void ShowChecks()
        {
            // In multi-row mode every field starts with a visible, unchecked checkbox, and only
            // checked fields are written.
            foreach (Field field in _cabinet.Fields)
            {
                Control pan = ControlsPanel;
                pan.Controls["__cnt_chk_" + field.Name].Visible = true;
                (pan.Controls["__cnt_chk_" + field.Name] as CheckBox).Checked = false;
            }
        }

        /// <summary>
        /// Two passes: first collect the checked fields' normalized values, then rewrite each row's
        /// record and its list cells.
        /// </summary>
        void UpdateSelectedRecords()
        {
            Collection<SearchParameter> searchitems = new Collection<SearchParameter>();

            searchitems.Add(new SearchParameter(new DataColumn("__DMSID"), _id,
                ComparismType.Equals));


            int i = 0;
            Hashtable hash = new Hashtable();
            string value;
            foreach (Field field in _cabinet.Fields)
            {
                Control pan = ControlsPanel;
                value = pan.Controls["__cnt_" + field.Name].Text;

                // Each typed value is normalized, and unparseable text becomes empty: for Numeric,
                // "12.5" fails int parsing and is saved as "", while "007" becomes "7".
                if (field.DataType.CodeName == DMSDataType.InternalName.DateTime)
                {
                    DateTime date;
                    if (DateTime.TryParse(value, out date) == false)
                        value = "";
                    else
                        value = date.ToShortDateString();
                }

                if (field.DataType.CodeName == DMSDataType.InternalName.Curreny2Decimals)
                {
                    decimal money;
                    if (decimal.TryParse(value, out money) == false)
                        value = "";
                    else
                        value = money.ToString();
                }

                if (field.DataType.CodeName == DMSDataType.InternalName.YesNo)
                {
                    bool state;
                    if (bool.TryParse(value, out state) == false)
                        value = "";
                    else
                        value = state.ToString();
                }

                if (field.DataType.CodeName == DMSDataType.InternalName.Numeric)
                {
                    int number;
                    if (int.TryParse(value, out number) == false)
                        value = "";
                    else
                        value = number.ToString();
                }

                // Checked fields are keyed by field name; Hashtable.Add throws if two fields share
                // a name.
                if ((pan.Controls["__cnt_chk_" + field.Name] as CheckBox).Checked)
                {
                    DataParameter item = new DataParameter(new DataColumn(field.Name), value);
                    hash.Add(field.Name, new EditItemHelper(field, item, i));
                }
                i++;
            }


            // With nothing checked, the form closes without writing.
            if (hash.Count <= 0)
            {
                Close();
                return;
            }

            CabinetDynamicManager manager = new CabinetDynamicManager();
            for (int j = 0; j < _items.Count; j++)
            {
                Collection<DataParameter> dataItems = new Collection<DataParameter>();
                int n = 0;
                foreach (Field field in _cabinet.Fields)
                {
                    EditItemHelper helper = hash[field.Name] as EditItemHelper;
                    if (helper != null)
                        dataItems.Add(helper.DataItem);
                    else
                        dataItems.Add(new DataParameter(field.Name, _items[j].SubItems[n].Text));
                    n++;
                }
                string docid = ((SlimDocument)_items[j].Tag).ID;
                
                
                // Adding the row's ID to the values and replacing the search parameter makes each
                // write hit only that row's record; the parameter built from _id is overwritten
                // here.
                dataItems.Add(new DataParameter("__DMSID", docid));
                searchitems[0] = new SearchParameter("__DMSID", docid, ComparismType.Equals);
                manager.Edit(_cabinet.Name, dataItems, searchitems);
                EditDocument(docid);

                n = 0;
                // Copies the written values back into the row's cells, so the list shows the
                // normalized text, for example "" for a rejected number.
                foreach (Field field in _cabinet.Fields)
                {
                    EditItemHelper helper = hash[field.Name] as EditItemHelper;
                    if (helper != null)
                        _items[j].SubItems[n].Text = helper.DataItem.Value.ToString();
                    n++;
                }
            }
            return;

        }

        /// <summary>
        /// Loads the document by ID and passes it by reference to DocumentManager.Edit.
        /// </summary>
        private void EditDocument(string dmsid)
        {
            DocumentManager docmanager = new DocumentManager();
            IDocument idoc = docmanager.Get(dmsid);
            docmanager.Edit(ref idoc);

        }

        void Control_TextChanged(object sender, EventArgs e)
        {
            // Any input change relabels the save button from "Edit" to "Update".
            _btn_save_document.Text = "Update";
        }

        /// <summary>
        /// Gives each loaded plugin that implements IFormIntercepter a chance to adjust this form
        /// through SetupForm.
        /// </summary>
        private void RegisterPluggableHandlers()
        {
            foreach (IPlugin plugin in CoreSingletonManager.CoreGlobals.Plugins)
            {
                IFormIntercepter ii = plugin as IFormIntercepter;
                if (ii != null)
                    ii.SetupForm(this);
            }
        }

        #region iHandler

        override protected void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

        private void _btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _btn_clear_Click(object sender, EventArgs e)
        {
            // Empties every field's input; the checkboxes shown by ShowChecks keep their state.
            foreach (Field field in _cabinet.Fields)
            {
                Control pan = ControlsPanel;
                Control control = pan.Controls["__cnt_" + field.Name];
                control.Text = "";
            }
        }

        /// <summary>
        /// Writes, then closes in every case, including when no field was checked.
        /// </summary>
        private void _btn_save_document_Click(object sender, EventArgs e)
        {
            UpdateSelectedRecords();
            Close();
        }
    }

    /// <summary>
    /// Pairs a field with the normalized value to write and the field's position in the cabinet's
    /// field list.
    /// </summary>
    public class EditItemHelper
    {
        public IField Field { get; set; }
        public DataParameter DataItem { get; set; }
        public int Index { get; set; }

        public EditItemHelper(IField field, DataParameter dataitem, int index)
        {
            Field = field;
            DataItem = dataitem;
            Index = index;
        }
    }
}
