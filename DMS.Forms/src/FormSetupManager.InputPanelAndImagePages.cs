/*
 * Builds the data-entry panels and document viewer pages for the forms layer. SetupInputPanel
 * turns a field collection into a TableLayoutPanel with one row per field: a label named "__lbl_"
 * plus the field name in column 0, and an editor named "__cnt_" plus the field name in column 1
 * whose Tag holds the IField. FillComboBoxes depends on those names and on label and editor
 * sharing a Top value, so it must run against a panel built this way. CreateViewerPage picks a
 * page builder by file category. CreateBigViewPage assembles an image page around a Bigview
 * component that ties an annotate viewer, thumbnail view and tool strip together, applying
 * security and product-type choices along the way.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.ComponentModel;

using Atalasoft.Annotate.UI;
using Atalasoft.Imaging.WinControls;

using DMS.Components.Toolkit;
using DMS.Components.Ribbon;
using DMS.Components;
using DMS.Checker;
using DMS.Core;
using DMS.Shared;

namespace DMS.Forms
{
    public partial class FormSetupManager : IFormSetupManager
    {
        /// <summary>
        /// Returns an auto-sizing table of label/editor rows, optionally followed by a
        /// search/cancel button row; when wincontrols is false the work is handed to the overload
        /// without that flag and nothing below runs.
        /// </summary>
        public TableLayoutPanel SetupInputPanel(System.Collections.ObjectModel.Collection<IField> fields, FormType formtype, bool clickabledate, bool createbuttons, string yestext, string notext, bool wincontrols)
        {
            if (!wincontrols)
                return SetupInputPanel(fields, formtype, clickabledate, createbuttons, yestext, notext);

            TableLayoutPanel panel = new TableLayoutPanel();
            // The 20-pixel right padding keeps anchored editors from running into the panel's
            // right edge.
            panel.Padding = new Padding(0, 0, 20, 0);
            panel.AutoSize = true;
            panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    
            // ctop is the Top given to the next label and its editor; each row moves it down by
            // the label height plus 5, so a label at Top 10 with height 23 puts the next row at
            // 38.
            int ctop = 10;
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            
            // Table row index; it advances once per field that is not skipped, so row n holds the
            // nth displayed field and the button row lands just after the last field.
            int position = 0;
            
            // Layout stays suspended while rows are added and is resumed once at the end with
            // ResumeLayout(true).
            panel.SuspendLayout();
            
            // Index forms get an extra date field appended before the loop; the collection is
            // passed by ref, so the caller's reference may be replaced.
            if (formtype == FormType.Index)
                AttachExtraDateField(ref fields);

            foreach (IField field in fields)
            {
                // The "__disk" field gets no row and does not advance position.
                if (field.Name == "__disk")
                    continue;

                Label lbl = new Label();
                lbl.Text = field.DisplayName;
                // FillComboBoxes finds this label by the "__lbl_" name and uses its Top to locate
                // the matching editor.
                lbl.Name = "__lbl_" + field.Name;

                lbl.Top = ctop;
                lbl.Width = 110;
                lbl.AutoSize = true;
                lbl.Anchor = AnchorStyles.Top | AnchorStyles.Left;

                // Column styles are added inside the loop, so each field appends two more (three
                // for Import forms) to the table's style list; Import forms reserve a third column
                // for the hidden checkbox.
                if (formtype != FormType.Import)
                {
                    panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize, 30));
                    panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60));
                }
                else
                {
                    panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize, 25));
                    panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55));
                    panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));
                }

                // PickList and ComboBox fields share one editor built from the field's
                // PickListItem objects; which of the two types it is decides the final drop-down
                // style below.
                if (field.Type == FieldType.PickList || field.Type == FieldType.ComboBox)
                {
                    ComboBox ccbef = new ComboBox();
                    ccbef.LostFocus += new EventHandler(Control_LostFocus);
                    ccbef.KeyUp += new KeyEventHandler(Control_KeyUp);

                    ccbef.Name = "__cnt_" + field.Name;
                    ccbef.Top = lbl.Top;
                    ccbef.Width = 250;
                    ccbef.Tag = field;

                    AutoCompleteStringCollection collection = new AutoCompleteStringCollection();

                    ccbef.DropDownStyle = ComboBoxStyle.DropDownList;
                    ccbef.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                    // The label goes into column 0 of the current row before the items are loaded.
                    panel.Controls.Add(lbl, 0, position);
                    
                    // The items themselves are added, so the selected value is a PickListItem and
                    // its ToString text is what the list shows.
                    foreach (PickListItem item in field.PickList)
                    {
                        ccbef.Items.Add(item);
                        collection.Add(item.ToString());
                    }
                    
                    // This is the style that takes effect: ComboBox fields allow typed text with
                    // suggest-append from the list items, while PickList fields accept only a
                    // listed value.
                    if (field.Type == FieldType.ComboBox)
                        ccbef.DropDownStyle = ComboBoxStyle.DropDown;
                    else
                        ccbef.DropDownStyle = ComboBoxStyle.DropDownList;

                    if (field.Type == FieldType.ComboBox)
                    {
                        ccbef.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        ccbef.AutoCompleteSource = AutoCompleteSource.ListItems;
                        ccbef.AutoCompleteCustomSource = collection;
                    }

                    panel.Controls.Add(ccbef, 1, position);
                    panel.Controls.Add(ccbef, 1, position);
                }
                else if (field.Type == FieldType.Icon || field.Type == FieldType.IconComboBox)
                {
                    // Icon and IconComboBox fields start as a plain editable combo box with no
                    // items; FillComboBoxes later swaps it for an IconComboBox at the same
                    // position under the same name.
                    ComboBox cboIconListField = new ComboBox();

                    cboIconListField.DropDownStyle = ComboBoxStyle.DropDown;
                    cboIconListField.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboIconListField.AutoCompleteSource = AutoCompleteSource.ListItems;
                    cboIconListField.LostFocus += new EventHandler(Control_LostFocus);
                    cboIconListField.KeyUp += new KeyEventHandler(Control_KeyUp);

                    cboIconListField.Name = "__cnt_" + field.Name;
                    cboIconListField.Top = lbl.Top;
                    cboIconListField.Width = 250;
                    cboIconListField.Tag = field;

                    cboIconListField.DropDownStyle = ComboBoxStyle.DropDown;
                    cboIconListField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                    panel.Controls.Add(lbl, 0, position);
                    panel.Controls.Add(cboIconListField, 1, position);
                }
                else if (field.Type == FieldType.Character)
                {
                    // Character fields get an editable combo box with no items, so the user types
                    // free text; FillComboBoxes does not touch this type.
                    ComboBox ccbef = new ComboBox();
                    ccbef.LostFocus += new EventHandler(Control_LostFocus);
                    ccbef.KeyUp += new KeyEventHandler(Control_KeyUp);

                    ccbef.Name = "__cnt_" + field.Name;
                    ccbef.Top = lbl.Top;
                    ccbef.Width = 250;
                    ccbef.Tag = field;
                    
                    ccbef.DropDownStyle = ComboBoxStyle.DropDown;
                    ccbef.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                    panel.Controls.Add(lbl, 0, position);
                    panel.Controls.Add(ccbef, 1, position);
                }
                else if (field.DataType.SystemType == typeof(bool))
                {
                    // Boolean fields become a fixed list of "FALSE" and "TRUE" strings rather than
                    // a checkbox.
                    ComboBox ccbef = new ComboBox();

                    ccbef.LostFocus += new EventHandler(Control_LostFocus);
                    ccbef.KeyUp += new KeyEventHandler(Control_KeyUp);

                    // On Index forms a blank entry is inserted first, so SelectedIndex 0 selects
                    // the blank there and "FALSE" on every other form type.
                    if(formtype == FormType.Index)
                        ccbef.Items.Add("");
                        
                    ccbef.Items.Add("FALSE");
                    ccbef.Items.Add("TRUE");
                    ccbef.SelectedIndex = 0;
                    ccbef.DropDownStyle = ComboBoxStyle.DropDownList;
                    
                    ccbef.Name = "__cnt_" + field.Name;
                    ccbef.Top = lbl.Top;
                    ccbef.Tag = field;
                    ccbef.Width = 250;
                    ccbef.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                    panel.Controls.Add(lbl, 0, position);
                    panel.Controls.Add(ccbef, 1, position);
                }
                else if (field.DataType.SystemType == typeof(DateTime))
                {
                    // clickabledate picks a calendar picker; otherwise dates are typed into a
                    // masked box.
                    if (clickabledate)
                    {
                        DateTimePicker cndtp = new DateTimePicker();
                        cndtp.LostFocus += new EventHandler(Control_LostFocus);
                        cndtp.KeyUp += new KeyEventHandler(Control_KeyUp);

                        cndtp.Name = "__cnt_" + field.Name;
                        cndtp.Top = lbl.Top;
                        cndtp.Tag = field;
                        cndtp.Width = 250;
                        cndtp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                        panel.Controls.Add(lbl, 0, position);
                        panel.Controls.Add(cndtp, 1, position);
                    }
                    else
                    {
                        MaskedTextBox maskBox = new MaskedTextBox();
                        maskBox.LostFocus += new EventHandler(Control_LostFocus);
                        maskBox.KeyUp += new KeyEventHandler(Control_KeyUp);

                        maskBox.TextChanged += new EventHandler(DateControl_TextChanged);
                        maskBox.Name = "__cnt_" + field.Name;
                        maskBox.Top = lbl.Top;
                        maskBox.Tag = field;
                        maskBox.Width = 250;
                        // Each '#' in the mask accepts one digit, giving two digits, two digits
                        // and four digits separated by dashes.
                        maskBox.Mask = "##-##-####";
                        // The prompt characters disappear when focus leaves, so an empty box looks
                        // blank.
                        maskBox.HidePromptOnLeave = true;
                        maskBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                        panel.Controls.Add(lbl, 0, position);
                        panel.Controls.Add(maskBox, 1, position);
                    }
                }
                else if (field.DataType.SystemType == typeof(string))
                {
                    TextBox ctxt = new TextBox();
                    ctxt.LostFocus += new EventHandler(Control_LostFocus);
                    ctxt.KeyUp += new KeyEventHandler(Control_KeyUp);

                    ctxt.Name = "__cnt_" + field.Name;
                    ctxt.Top = lbl.Top;
                    ctxt.Tag = field;
                    ctxt.Width = 250;

                    // For the S data type, MaxLength follows the declared Size, or 255 when Size
                    // is zero or negative; for example Size 40 gives 40 and Size 0 gives 255.
                    if (field.DataType.CodeName == DMSDataType.InternalName.S)
                    {
                        if (field.DataType.Size > 0)
                            ctxt.MaxLength = field.DataType.Size;
                        else
                            ctxt.MaxLength = 255;
                    }
                    else if (field.DataType.CodeName == DMSDataType.InternalName.Ne)
                    {
                        // Ne fields become a 40-pixel multiline box with a vertical scrollbar.
                        ctxt.Multiline = true;
                        ctxt.ScrollBars = ScrollBars.Vertical;
                        ctxt.Height = 40;
                        // The label is stretched to the box height so that ctop moves the next row
                        // down by 40 plus 5 instead of the normal label height.
                        lbl.Height = ctxt.Height;
                    }

                    ctxt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                    panel.Controls.Add(lbl, 0, position);
                    panel.Controls.Add(ctxt, 1, position);
                }
                else if (field.DataType.SystemType == typeof(int))
                {
                    // Integer fields use a NumericTextBox that rejects decimals; decimal and
                    // double fields below use the same control with decimals allowed.
                    NumericTextBox cntb = new NumericTextBox();
                    cntb.LostFocus += new EventHandler(Control_LostFocus);
                    cntb.KeyUp += new KeyEventHandler(Control_KeyUp);

                    cntb.Name = "__cnt_" + field.Name;
                    cntb.AllowDecimals = false;
                    cntb.Top = lbl.Top;
                    cntb.Tag = field;
                    cntb.Width = 250;
                    cntb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                    panel.Controls.Add(lbl, 0, position);
                    panel.Controls.Add(cntb, 1, position);
                }
                else if (field.DataType.SystemType == typeof(decimal) || field.DataType.SystemType == typeof(double))
                {
                    NumericTextBox cntb = new NumericTextBox();
                    cntb.LostFocus += new EventHandler(Control_LostFocus);
                    cntb.KeyUp += new KeyEventHandler(Control_KeyUp);

                    cntb.Name = "__cnt_" + field.Name;
                    cntb.AllowDecimals = true;
                    cntb.Top = lbl.Top;
                    cntb.Tag = field;
                    cntb.Width = 250;
                    cntb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                    panel.Controls.Add(lbl, 0, position);
                    panel.Controls.Add(cntb, 1, position);
                }

                // Import forms add a hidden, pre-checked checkbox in column 2 named "__cnt_chk_"
                // plus the field name; FillComboBoxes skips names with that prefix when counting
                // editors.
                if (formtype == FormType.Import)
                {
                    CheckBox chk = new CheckBox();
                    chk.Name = "__cnt_chk_" + field.Name;
                    chk.Text = "";
                    chk.Checked = true;
                    chk.Visible = false;

                    panel.Controls.Add(chk, 2, position);
                }

                // Auto-increment fields show placeholder text in a disabled editor; the editor is
                // found through the ControlCollection string indexer using the "__cnt_" name set
                // above.
                if (field.IsAutoIncrement)
                {
                    panel.Controls["__cnt_" + field.Name].Enabled = false;
                    panel.Controls["__cnt_" + field.Name].Text = "(Auto Increment Value)";
                }

                // A field whose type matches none of the branches above adds no label or editor,
                // yet still advances ctop and position.
                ctop = lbl.Height + lbl.Top + 5;
                panel.Height = lbl.Bottom + 10;

                position++;
            }
            try
            {
                // Controls[1] is the second control added, which for the first row is its editor;
                // the empty catch swallows the failure when fewer than two controls exist or focus
                // cannot be set.
                panel.Controls[1].Focus();
            }
            catch {}


            // The button row is placed in column 1 on row position, one past the last field row;
            // yestext labels the search button and notext the cancel button.
            if (createbuttons)
            {
                Button _btn_cancel_search_documents = new Button();
                _btn_cancel_search_documents.Name = "_btn_cancel";
                _btn_cancel_search_documents.Text = notext;
                _btn_cancel_search_documents.Height = 36;
                _btn_cancel_search_documents.Width = 70;
                _btn_cancel_search_documents.Anchor = AnchorStyles.Top | AnchorStyles.Right;

                Button _btn_search_documents = new Button();
                _btn_search_documents.Name = "_btn_search";
                _btn_search_documents.Text = yestext;
                _btn_search_documents.Height = 36;
                _btn_search_documents.Width = 70;

                TableLayoutPanel p = new TableLayoutPanel();
                p.Name = "_pan_buttons";
                p.Dock = DockStyle.Bottom;
                p.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize, 50));
                p.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize, 50));
                // The strip height is the 36-pixel button height plus 5, giving 41.
                p.Height = _btn_cancel_search_documents.Height + 5;
                p.SuspendLayout();
                p.Controls.Add(_btn_search_documents, 0, 0);
                p.Controls.Add(_btn_cancel_search_documents, 1, 0);
                p.ResumeLayout(true);
                
                panel.Controls.Add(p, 1, position);

                //Setup UI Modifications
                _btn_search_documents.Click += new EventHandler(_btn_search_documents_Click);
                // Click handlers are attached only after both buttons are in the strip and the
                // strip is on the panel.
                _btn_cancel_search_documents.Click += new EventHandler(_btn_cancel_search_documents_Click);
            }

            panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        
            // Matches the SuspendLayout above; passing true applies the queued layout immediately.
            panel.ResumeLayout(true);
            return panel;
        }

        /// <summary>
        /// Fills distinct-value combo boxes through the document manager in a BackgroundWorker,
        /// then swaps Icon and IconComboBox editors for IconComboBox controls once the work
        /// completes; it returns as soon as the worker starts.
        /// </summary>
        public void FillComboBoxes(ICabinet cabinet, Panel _panel)
        {
            BackgroundWorker worker = null;
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(delegate(object sender, DoWorkEventArgs e)
            {
                try
                {
                    // Only ComboBox, Icon and IconComboBox fields flagged DistinctValuesOnly are
                    // populated; the empty catch below means the first exception ends the loop for
                    // every remaining field without reporting it.
                    foreach (IField field in cabinet.Fields)
                    {
                        if ((field.Type == FieldType.ComboBox || field.Type == FieldType.Icon || field.Type == FieldType.IconComboBox) && field.DistinctValuesOnly)
                        {
                            // The editor is found by its "__cnt_" name; the as-cast yields null
                            // when no control has that name or it is not a ComboBox.
                            ComboBox cmbField = _panel.Controls["__cnt_" + field.Name] as ComboBox;
                            // The document manager is registered under the full name of its
                            // interface type.
                            IDocumentManager documentManager = ApplicationManager.Managers[typeof(IDocumentManager).ToString()] as IDocumentManager;
                            // The combo box is passed by ref, so PopulateField can fill it or hand
                            // back a different instance.
                            documentManager.PopulateField(field, cabinet, ref cmbField);
                        }
                    }
                }
                catch { }
            });
            // Runs after DoWork finishes, including when DoWork stopped early on an exception.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(delegate(object sender, RunWorkerCompletedEventArgs e)
            {
                // Fields are sorted before being walked, so replacements happen in the sorted
                // field order.
                cabinet.SortFields();
                foreach (IField field in cabinet.Fields)
                {
                    if (field.Type == FieldType.ComboBox || field.Type == FieldType.IconComboBox || field.Type == FieldType.Icon)
                    {
                        // index holds the label's Top; each editor was created with its label's
                        // Top, and this Top is used to find the label's editor.
                        int index = _panel.Controls["__lbl_" + field.Name].Top;
                        Dictionary<int, int> indices = new Dictionary<int, int>();
                        // count is the number of non-checkbox "__cnt_" controls enumerated before
                        // the match, and it becomes the row the replacement is added to; with two
                        // such editors ahead of the match, the new control goes into row 2.
                        int count = 0;
                        foreach (Control ctl in _panel.Controls)
                        {
                            // Only editors qualify; labels, the button strip and the Import
                            // checkboxes ("__cnt_chk") are passed over.
                            if (ctl.Name.StartsWith("__cnt_") && !ctl.Name.StartsWith("__cnt_chk"))
                            {
                                if (ctl.Top == index)
                                {
                                    ComboBox cboOld = ctl as ComboBox;
                                    // The old editor is removed first so the replacement can
                                    // occupy its cell, and the loop breaks right after, since the
                                    // collection has changed under the enumeration.
                                    _panel.Controls.Remove(ctl);
                                    ComboBox cboOldN = ctl as ComboBox;
                                    // Icon fields get an editable IconComboBox with
                                    // suggest-append, while IconComboBox fields below get a
                                    // list-only one; both are owner-drawn and take the field
                                    // through IconField.
                                    if (field.Type == FieldType.Icon)
                                    {
                                        IconComboBox cboIconListField = new IconComboBox();

                                        cboIconListField.DrawMode = DrawMode.OwnerDrawFixed;
                                        cboIconListField.DropDownStyle = ComboBoxStyle.DropDown;
                                        cboIconListField.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                                        cboIconListField.AutoCompleteSource = AutoCompleteSource.ListItems;
                                        cboIconListField.IconField = field;
                                        cboIconListField.Width = cboOld.Width + 45;
                                        cboIconListField.Height = 60;

                                        // These assignments take effect over the earlier width of
                                        // the old width plus 45 and height of 60, so the
                                        // replacement ends up the same size and Top as the editor
                                        // it replaces.
                                        cboIconListField.Top = cboOld.Top;
                                        cboIconListField.Width = cboOld.Width;
                                        cboIconListField.Height = cboOld.Height;
                                        cboIconListField.SelectedIndex = -1;
                                        cboIconListField.Tag = field;
                                        cboIconListField.KeyUp += new KeyEventHandler(Control_KeyUp);
                                        // Keeping the old name lets later "__cnt_" lookups find
                                        // the replacement.
                                        cboIconListField.Name = cboOldN.Name;
                                        ((TableLayoutPanel)_panel).Controls.Add(cboIconListField, 1, count);
                                    }
                                    else if (field.Type == FieldType.IconComboBox)
                                    {
                                        IconComboBox cboIconListField = new IconComboBox();

                                        cboIconListField.DrawMode = DrawMode.OwnerDrawFixed;
                                        cboIconListField.DropDownStyle = ComboBoxStyle.DropDownList;
                                        cboIconListField.IconField = field;
                                        cboIconListField.Width = cboOld.Width + 45;
                                        cboIconListField.Height = 60;

                                        cboIconListField.Top = cboOld.Top;
                                        cboIconListField.Width = cboOld.Width;
                                        cboIconListField.Height = cboOld.Height;
                                        cboIconListField.SelectedIndex = -1;
                                        cboIconListField.Tag = field;
                                        cboIconListField.KeyUp += new KeyEventHandler(Control_KeyUp);
                                        cboIconListField.Name = cboOldN.Name;
                                        ((TableLayoutPanel)_panel).Controls.Add(cboIconListField, 1, count);
                                    }
                                    else
                                        ((TableLayoutPanel)_panel).Controls.Add(cboOld, 1, count);
                                    break;
                                }
                            }

                            // Every qualifying editor that is not the match adds its Top as a key;
                            // Dictionary.Add throws if two such editors report the same Top.
                            if (ctl.Name.StartsWith("__cnt_") && !ctl.Name.StartsWith("__cnt_chk"))
                                indices.Add(ctl.Top, count++);
                        }
                    }
                }
            });
            // Starts the work in the background and returns at once, so the combo boxes are not
            // yet filled when this method returns.
            worker.RunWorkerAsync();
        }
                
        /// <summary>
        /// Chooses the page builder by file category; only the Image case uses pageindex, and any
        /// other category gets an empty KryptonPageEx.
        /// </summary>
        public KryptonPageEx CreateViewerPage(string filename, string title, ListViewItem item, int pageindex, SupportedFileTypeCategory pagetype)
        {
            switch (pagetype)
            {
                case SupportedFileTypeCategory.Pdf:
                    return CreatePDFViewPage(filename, title, item);
                case SupportedFileTypeCategory.Image:
                    return CreateBigViewPage(filename, title, item, pageindex);
                case SupportedFileTypeCategory.Media:
                    return CreateMediaViewPage(filename, title, item);
                case SupportedFileTypeCategory.Web:
                    return CreateWebViewPage(filename, title, item);
                case SupportedFileTypeCategory.Ascii:
                    return CreateTXTViewPage(filename, title, item);
                default:
                    return new KryptonPageEx();
            }
        }

        /// <summary>
        /// Passes page index -1 on to OpenImageFile in the four-argument overload.
        /// </summary>
        public KryptonPageEx CreateBigViewPage(string filename, string title, ListViewItem item)
        {
            return CreateBigViewPage(filename, title, item, -1);
        }

        /// <summary>
        /// Builds an image viewer page: an outer splitter holds the viewer area and a document-data
        /// panel, and an inner splitter holds thumbnails and the annotate viewer, with tool,
        /// attachment and status strips docked around them.
        /// </summary>
        public KryptonPageEx CreateBigViewPage(string filename, string title, ListViewItem item, int pageindex)
        {            
            ContextMenuStrip contextmenu = new ContextMenuStrip();             
            KryptonPageEx page = new KryptonPageEx();            
            // Without a list item a SlimDocument is made from the file path and its extension;
            // otherwise item.Tag must be a SlimDocument, or the cast throws.
            SlimDocument doc = item == null ? new SlimDocument("", filename, 0, Path.GetExtension(filename)) : (SlimDocument)item.Tag;
            // The page name carries the document ID, so pages are identifiable per document.
            page.Name = "__cnt_pag_" + doc.ID;
            page.Text = title;
            page.TextTitle = title;
            page.TextDescription = title;

            KryptonSplitContainer spl = new KryptonSplitContainer();
            spl.Name = "_spl_splitter";
            spl.Dock = DockStyle.Fill;
            spl.SeparatorStyle = SeparatorStyle.HighProfile;
            // The outer splitter starts with its data panel (Panel2) collapsed, showing only the
            // viewer area.
            spl.Panel2Collapsed = true;

            KryptonSplitContainer splcontainer = new KryptonSplitContainer();
            splcontainer.Name = "_spl_splitter1";
            splcontainer.Dock = DockStyle.Fill;
            splcontainer.SeparatorStyle = SeparatorStyle.HighProfile;
            // The inner splitter starts with thumbnails (Panel1) collapsed; the toggle menu item
            // added below holds this splitter in its Tag.
            splcontainer.Panel1Collapsed = true;

            AnnotateViewer viewer = new AnnotateViewer();
            viewer.Name = "_anv_viewer";
            viewer.Dock = DockStyle.Fill;
            viewer.BackColor = Color.White;

            ThumbnailView thumbview = new ThumbnailView();
            thumbview.Height = 100;
            thumbview.Width = 120;
            thumbview.ThumbnailLayout = ThumbnailLayout.Vertical;
            thumbview.Name = "_tnv_viewer";
            thumbview.Dock = DockStyle.Fill;
            thumbview.BackColor = Color.FromArgb(192, 255, 192);
            thumbview.ThumbnailSize = new Size(100, 95);
            thumbview.SelectionRectangleLineColor = Color.Black;
            thumbview.SelectionRectangleDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            thumbview.SelectionRectangleBackColor = Color.Blue;
            // Single selection means one thumbnail, and so one page, is selected at a time.
            thumbview.SelectionMode = ThumbnailSelectionMode.Single;

            ToolStrip tnvStrip = CreateThumbnailViewerToolStrip();
            tnvStrip.Dock = DockStyle.Top;

            ToolStrip attachmentStrip = null;
            IDocument m_document = null;

            // Attachments are looked up only for real list items; DocumentHasAttachments supplies
            // m_document through its out parameter, and the attachment strip is built only when it
            // returns true.
            if (item != null)
                if (DocumentHasAttachments(doc.ID, out m_document))
                    attachmentStrip = CreateAttachmentsInfoStrip(m_document);

            // With no document loaded, the tool and menu strips are built as if there were no
            // attachments; security for the document's cabinet is applied to the tool strip before
            // it is used.
            ToolStrip toolstrip = CreateToolStrip(item, m_document != null ? m_document.HasAttachments : false);
            PassSecurity(doc.CabinetID, toolstrip, PageType.BigViewPage);
            toolstrip.Dock = DockStyle.Top;
            MenuStrip menustrip = CreateMenuStrip(item, m_document != null ? m_document.HasAttachments : false);
            toolstrip.Dock = DockStyle.None;
                
            ToolStripSeparator spr = new ToolStripSeparator();
            spr.Margin = new Padding(0, 0, 40, 0);
            // A separator with a 40-pixel right margin is appended to the end of the tool strip.
            toolstrip.Items.Add(spr);
            toolstrip.Dock = DockStyle.Top;
            spr.Alignment = ToolStripItemAlignment.Left;

            Imaging.Components.Bigview bigview = new Imaging.Components.Bigview();
            DMSUIFunctionalities UISideFunctions = Globus.GetUIManagementItems();
            // UI helpers are handed to the Bigview through the IDMSUIFunctions interface it
            // implements.
            IDMSUIFunctions uiFunctions = bigview;
            uiFunctions.UISideFunctions = UISideFunctions;
            // Server builds reuse the audit and settings managers already registered with
            // ApplicationManager. The other product types each create their own instances.
            switch (DMS.Shared.ProductSettings.ProductType)
            {
                // A product type not named in these cases matches none of them and leaves both
                // managers unassigned.
                case ProductType.Jalnotec:
                case ProductType.JalnotecAdministrator:
                case ProductType.DPS:
                case ProductType.Widgets:
                case ProductType.Express:
                case ProductType.Viewer:
                case ProductType.Scanner:
                case ProductType.Desktop:
                    bigview.ApplicationAuditManager = new ApplicationAuditManager();
                    bigview.ConfigurationManager = new SystemSettingManager();
                    break;
                case ProductType.Server:
                    bigview.ApplicationAuditManager = (IApplicationAuditManager)ApplicationManager.Managers[typeof(IApplicationAuditManager).ToString()];
                    bigview.ConfigurationManager = (ISystemSettingManager)ApplicationManager.Managers[typeof(ISystemSettingManager).ToString()];
                    break;
            }
            // User and resource manager come from the core singletons, so the viewer acts under
            // the current session.
            bigview.User = CoreSingletonManager.CoreGlobals.Current_User;
            bigview.ResourceManager = CoreSingletonManager.CoreGlobals.Current_Resource_Manager;
            bigview.Document = doc;
            // Page insert and page change events from the Bigview are routed to this class's
            // handlers.
            bigview.PageInserted += new Imaging.Components.ImageInsertedEventHandler(_bigview_PageInserted);
            bigview.PageChanged += new Imaging.Components.PageChangedEventHandler(_bigview_PageChanged);
            bigview.AnnotateViewer = viewer;
            bigview.ThumbnailView = thumbview;

            // The viewer, thumbnail view, tool strip and page all carry the Bigview in Tag, so
            // handlers holding any of them can reach it.
            viewer.Tag = bigview;
            thumbview.Tag = bigview;
            toolstrip.Tag = bigview;
            page.Tag = bigview;

            // Fix menu's
            if (item != null)
            {
                // Edit, rotation, selection, zoom, annotation, device and insert menus are
                // switched on only for real list items; otherwise they keep the Bigview's own
                // settings.
                bigview.ShowEditMenus = true;
                bigview.ShowRotationMenus = true;
                bigview.ShowSelectionMenus = true;
                bigview.ShowZoomMenus = true;
                bigview.ShowAnnotationMenus = true;
                
                bigview.ShowDeviceMenus = true;
                bigview.ShowInsertMenus = true;
            }


            // Users allowed to modify documents in this cabinet get the tool strip wired up;
            // others lose the Bigview's context menus and have the viewer's
            // "_anv_viewer_MouseDown" handler suppressed.
            if (CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ModifyDocuments, doc.CabinetID))
            {
                bigview.ToolStrip = toolstrip;
                bigview.SetupToolbar();
            }
            else
            {
                bigview.ContextMenuStrip = null;
                bigview.ContextMenu = null;
                EventSuppressor.Suppress(viewer, "_anv_viewer_MouseDown");
            }

            // The user's toolbar style is applied to the strip before the image is opened.
            this.ApplyCurrentUserToolBarStyle(ref toolstrip);   
            // pageindex is passed straight through; the three-argument overload sends -1.
            bigview.OpenImageFile(filename, true, pageindex);

            // The status strip is built from the open Bigview and pageindex, and a lock button for
            // this document ID is inserted into it.
            StatusStrip stsStrip = CreateStatusStrip(pageindex, bigview);
            InsertLockedButton(doc.ID, stsStrip);

            Panel panel = new Panel();
            // Real documents get a data panel from CreateUpdatePanel; otherwise an empty Panel is
            // used; the panel is filled by GetDocumentData only after it sits inside the splitter.
            panel = item == null ? new Panel() : CreateUpdatePanel(doc, panel);
            page.UpdatePanel = panel;
            page.SplitContainer = spl;

            // The toggle item is put at the top of the viewer's context menu with a separator
            // after it; its handler reaches the inner splitter through Tag.
            ToolStripMenuItem togglemnu = new ToolStripMenuItem("Toggle Thumbnail View");
            togglemnu.Tag = splcontainer;
            togglemnu.Click += new EventHandler(_mnu_showhide_thumbnail_Click);
            ((AnnotateViewer)viewer).ContextMenuStrip.Items.Insert(0, togglemnu);
            ((AnnotateViewer)viewer).ContextMenuStrip.Items.Insert(1, new ToolStripSeparator());
            splcontainer.Panel1.Controls.AddRange(new Control[] { tnvStrip, thumbview });
            splcontainer.Panel2.Controls.Add(viewer);
            

            // Bringing the fill-docked thumbnail view to the front makes it dock last, so it takes
            // the space below the top-docked thumbnail strip.
            thumbview.BringToFront();

            spl.SuspendLayout();
            spl.Panel1.Controls.Add(splcontainer);
            
            spl.Panel2.Controls.Add(panel);
            spl.ResumeLayout();
            if (item != null)
                this.GetDocumentData(item, panel);

            page.SuspendLayout();
            // Sending the tool strip to the back after the attachment strip makes it dock first,
            // so it sits above the attachment strip at the top of the page.
            if (attachmentStrip != null)
            {
                page.Controls.AddRange(new Control[] { toolstrip, attachmentStrip, spl, stsStrip  });
                attachmentStrip.SendToBack();
            }
            else
                page.Controls.AddRange(new Control[] { toolstrip, spl, stsStrip });
 
            toolstrip.SendToBack();
            menustrip.SendToBack(); 

            page.ResumeLayout();

            // These properties expose the page's parts to callers; the page itself gets no context
            // menu.
            page.PageType = PageType.BigViewPage;
            page.Viewer = viewer;
            page.ToolStrip = toolstrip;
            page.AttachmentStrip = attachmentStrip;
            page.ContextMenuStrip = null;
            page.StatusStrip = stsStrip;
            page.MenuStrip = menustrip;

            return page;
        }

        /// <summary>
        /// Builds one image page per item, in order; an entry stays null when the item's Tag is not
        /// a SlimDocument, and every page opens at index -1 from the document's Path, titled with
        /// the item text.
        /// </summary>
        public KryptonPageEx[] CreateBigViewPages(System.Collections.ObjectModel.Collection<ListViewItem> items)
        {
            KryptonPageEx[] ReturnPages = new KryptonPageEx[items.Count];
            for (int i = 0; i < items.Count; i++)
            {
                ListViewItem item = items[i];
                SlimDocument m_doc = item.Tag as SlimDocument;

                if (m_doc != null)
                {
                    ReturnPages[i] = this.CreateBigViewPage(m_doc.Path, item.Text, item);
                }
            }
            return ReturnPages;

        }


        /// <summary>
        /// Passes -1 as the page index to the four-argument PDF overload.
        /// </summary>
        public KryptonPageEx CreatePDFViewPage(string filename, string title, ListViewItem item)
        {
            return CreatePDFViewPage(filename, title, item, -1);
        }
    }
}
