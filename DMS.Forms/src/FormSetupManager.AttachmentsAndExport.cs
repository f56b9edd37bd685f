/*
 * Builds and handles the document-window controls for attachments, date-range search fields,
 * ancestor lookups and exporting. Attachments reach the UI in two shapes: a toolstrip of numbered
 * buttons, and list view rows filled by a background worker or by files dropped onto the list.
 * Each button and row carries a SlimDocument whose path is the indexed root, then the cabinet
 * name, then the attachment ID. The three export paths (another cabinet, the file system, the
 * in-tray) start from an ExportFileEventArgs placed in a context menu item's Tag. The cabinet and
 * in-tray exports can also hide the source document.
 */
namespace DMS.Forms
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;
  using Shared;
  using Core;
  using System.Collections.ObjectModel;
  using System.Drawing;
  using System.Globalization;
  using Imaging.PDF;
  using System.IO;
  using DMS.Components.Toolkit;
  using DMS.Components.Navigator;
  using DMS.Components;
  using System.ComponentModel;

  public partial class FormSetupManager: IFormSetupManager
  {
    /// <summary>
    /// Creates a toolstrip for attachments
    /// </summary>
    /// <param name="document"></param>
    /// <returns></returns>
    ToolStrip CreateAttachmentsInfoStrip(IDocument document)
    {
      // The label text takes the attachment count, so a document with three attachments reads
      // "This Document Has 3 Attachments".
      ToolStripLabel _label = new ToolStripLabel(String.Format(CultureInfo.CurrentUICulture, "This Document Has {0} Attachments      ", document.Attachments.Count));
      _label.Name = "_tsl_info";
      ToolStrip _tip = new ToolStrip();
      _tip.Items.Add(_label);
      _tip.Items.Add(new ToolStripSeparator());
      int _index = 0;
      // The cabinet is looked up once, before the loop, because every attachment path below uses
      // its name.
      var _cabinet = new CabinetManager().Get(document.CabinetID);
      foreach (var a in document.Attachments)
      {
        // The index is incremented before use, so the buttons are numbered 1, 2, 3 and not from 0.
        _index++;
        var _btn = new ToolStripButton();
        _btn.Click += new EventHandler(Attachment_btn_Click);
        _btn.Text = _index.ToString();
        // For cabinet "Invoices" and attachment ID "A7", the path is the indexed root followed by
        // \Invoices\A7, with no file extension.
        var _file = CoreSingletonManager.CoreGlobals.Paths.IndexedPath + "\\" + _cabinet.Name + "\\" + a.ID;
        var _file_item = new ListViewItem();
        _file_item.Text = a.OriginalFilename;
        _file_item.Tag = new SlimDocument(a.ID, _file, _cabinet.ID, a.Type);
        // The button carries a whole ListViewItem, not the SlimDocument alone, so
        // Attachment_btn_Click can pass it straight to Cabinet_Document_Open as if a list row had
        // been opened.
        _btn.Tag = _file_item;
        _btn.ToolTipText = a.OriginalFilename;
        _tip.Items.Add(_btn);
      }
      _tip.RenderMode = ToolStripRenderMode.System;
      _tip.GripStyle = ToolStripGripStyle.Hidden;
      _tip.BackColor = Color.FromArgb(192, 255, 192);
      return _tip;


    }

    /// <summary>
    /// creates a context menu for the attachments page
    /// </summary>
    /// <param name="_listview"></param>
    /// <returns></returns>
    ContextMenuStrip CreateAttachmentPageContextMenuStrip(ListView _listview)
    {
      // Starts from the records page menu and reshapes it. Any missing item name or a null Tag
      // makes the catch below swallow the error, so the menu can come back only partly changed.
      var cm = CreateRecordsPageContextMenuStrip(_listview, null);
      try
      {

        // The preview and set entries are hidden here, but _records_page_context_menu_Opening can
        // show them again when the menu opens, depending on the selected item.
        cm.Items["_mnu_preview"].Visible = false;
        cm.Items["_sep_set"].Visible = false;
        cm.Items["_sep_preview"].Visible = false;
        cm.Items["_mnu_open_sets"].Visible = false;
        cm.Items["_mnu_edit"].Text = "Rename";
        // The records Edit handler is detached before the rename handler is attached, so a click
        // on the item runs only the rename.
        cm.Items["_mnu_edit"].Click -= new EventHandler(Edit);
        cm.Items["_mnu_edit"].Click += new EventHandler(AttachmentFileRename_Click);
        // The edit item's Tag is expected to hold the list view. AttachmentFileRename_Click reads
        // the same Tag.
        ListView _list_attchments = cm.Items["_mnu_edit"].Tag as ListView;
        // The records label-edit handler is swapped for the attachment one, so an in-place edit on
        // this list renames the stored attachment.
        _listview.AfterLabelEdit -= new LabelEditEventHandler(_listview_AfterLabelEdit);
        _listview.AfterLabelEdit += new LabelEditEventHandler(_lisview_attachment_AfterLabelEdit);
        _list_attchments.LabelEdit = true;
      }
      catch
      {

      }
      return cm;
    }

    void AttachmentFileRename_Click(object sender, EventArgs e)
    {
      ToolStripMenuItem _mnu = sender as ToolStripMenuItem;

      // Turning on LabelEdit only allows the user to edit the label. The rename itself is saved
      // later in _lisview_attachment_AfterLabelEdit.
      ListView _list_attchments = _mnu.Tag as ListView;
      _list_attchments.LabelEdit = true;
    }

    void _lisview_attachment_AfterLabelEdit(object sender, LabelEditEventArgs e)
    {
      ListView _list_attachments = sender as ListView;
      // The row's Tag must be a SlimDocument. Its ID is used to reload the stored attachment
      // before any change is made.
      SlimDocument _document = _list_attachments.Items[e.Item].Tag as SlimDocument;
      AttachmentManager _manager = new AttachmentManager();
      IAttachment _attachment = _manager.Get(_document.ID);
      // WinForms passes a null Label when the edit is cancelled. The row text is then reset to the
      // stored name, and otherwise the new name is saved through AttachmentManager.Edit.
      if (e.Label != null)
      {
        _attachment.OriginalFilename = e.Label;
        new AttachmentManager().Edit(ref _attachment);

      }
      else
        _list_attachments.Items[e.Item].Text = _attachment.OriginalFilename;
      // Editing is switched off again after every edit, so each rename has to start from the menu.
      _list_attachments.LabelEdit = false;
    }

    #region thumbnail viewer

    /// <summary>
    /// Each of the four buttons shares one click handler and differs only in its Name and its Tag
    /// string. Only the left and top buttons are added to the strip.
    /// </summary>
    ToolStrip CreateThumbnailViewerToolStrip()
    {
      var _tsb_left = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__arrow_left"], new EventHandler(Thumbnail_Viewer_Dock));
      _tsb_left.ToolTipText = "Dock Left";
      _tsb_left.Text = "Left";
      _tsb_left.Name = "_tsb_dock_left";
      _tsb_left.Tag = "left";

      var _tsb_right = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__arrow_right"], new EventHandler(Thumbnail_Viewer_Dock));
      _tsb_right.ToolTipText = "Dock Right";
      _tsb_right.Text = "Right";
      _tsb_right.Name = "_tsb_dock_right";
      _tsb_right.Tag = "right";

      var _tsb_top = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__arrow_top"], new EventHandler(Thumbnail_Viewer_Dock));
      _tsb_top.ToolTipText = "Dock Top";
      _tsb_top.Text = "Top";
      _tsb_top.Name = "_tsb_dock_top";
      _tsb_top.Tag = "top";

      var _tsb_bottom = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__arrow_bottom"], new EventHandler(Thumbnail_Viewer_Dock));
      _tsb_bottom.ToolTipText = "Bottom";
      _tsb_bottom.Text = "Bottom";
      _tsb_bottom.Name = "_tsb_dock_bottom";
      _tsb_bottom.Tag = "bottom";


      ToolStrip _tsp_thumbnail_viewer = new ToolStrip();
      _tsp_thumbnail_viewer.Items.AddRange(new ToolStripItem[] { _tsb_left, new ToolStripSeparator(), _tsb_top });
      _tsp_thumbnail_viewer.Name = "_tsp_thumbnail_viewer";
      // The strip is passed by ref so the current user's toolbar style can be applied to it in
      // place.
      ApplyCurrentUserToolBarStyle(ref _tsp_thumbnail_viewer);
      return _tsp_thumbnail_viewer;

    }


    #endregion //thumbnail viewer

    #region search page controls

    /// <summary>
    /// Adds a toggle button to a date field's button specs. Its Tag holds the field, so
    /// _bsa_toggle_start_end_Click knows which pair of controls to show or hide.
    /// </summary>
    void AttachDateExpanderField(IField field, KryptonLabel label, Control control, ButtonSpecCollection<ButtonSpecAny> specs)
    {
      var _date_range_search_toggle1 = new ButtonSpecAny();
      _date_range_search_toggle1.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
      _date_range_search_toggle1.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.ArrowDown;
      _date_range_search_toggle1.Tag = field;
      _date_range_search_toggle1.Click += new EventHandler(_bsa_toggle_start_end_Click);
      _date_range_search_toggle1.ToolTipTitle = "Date Range";
      // The suffix test is lower-cased and trimmed, and it matches the " (Start)" and " (End)"
      // suffixes that AttachExtraDateField appends. A field with neither suffix keeps the down
      // arrow but gets no tooltip body.
      if (field.DisplayName.ToLowerInvariant().Trim().EndsWith("(start)"))
      {
        _date_range_search_toggle1.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.ArrowDown;
        _date_range_search_toggle1.ToolTipBody = "Show second date field for date range search";
      }
      else if (field.DisplayName.ToLowerInvariant().Trim().EndsWith("(end)"))
      {
        // An end field starts hidden, together with its label, until the start field's toggle
        // shows it.
        _date_range_search_toggle1.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.Close;
        _date_range_search_toggle1.ToolTipBody = "Hide second date ";
        control.Visible = false;
        label.Visible = false;
      }

      specs.Add(_date_range_search_toggle1);

    }

    /// <summary>
    /// create a two date field to search a range
    /// </summary>
    /// <param name="fields"></param>
    void AttachExtraDateField(ref Collection<IField> fields)
    {
      bool _has_date = false;
      IField _field;
      // The scan stops at the first field whose data type code name is Date. When one is found,
      // the list is reloaded from the cabinet of the first field.
      foreach (IField f in fields)
      {
        _field = f;
        if (_field.DataType.CodeName == DMSDataType.InternalName.Date)
        {
          _has_date = true;
          break;
        }
      }
      if (_has_date)
        fields = new FieldManager().Get(fields[0].CabinetID, true);
      var _new_field_list = new Collection<IField>();
      int _length = fields.Count;
      // Each DateTime field is followed straight away by an end copy. For example, Name "Created"
      // with DisplayName "Created On" becomes "Created On (Start)", followed by a new field named
      // "Created1" and shown as "Created On (End)".
      for (int index = 0; index < _length; index++)
      {
        _field = fields[index];
        _new_field_list.Add(_field);
        if (_field.DataType.SystemType == typeof(DateTime))
        {
          // The copy keeps the original's ID, type, size and flags. Only its Name and DisplayName
          // differ.
          var _fie2 = new Field(_field.ID, _field.CabinetID, _field.Name + "1", _field.DisplayName + " (End)", _field.Type, _field.AllowNull, _field.IsKey, _field.IsUnique, _field.IsAutoIncrement, _field.DefaultValue, _field.DataType, _field.Size, _field.Description);
          _new_field_list.Add(_fie2);
          // The suffix is added to the existing field object, so the caller's field instances are
          // changed as well as the new list.
          _field.DisplayName += " (Start)";
        }
      }
      // The caller's reference is replaced through ref, so it now holds the expanded list with
      // each start and end pair side by side.
      fields = _new_field_list;

    }

    //toggle start_end appearance
    void _bsa_toggle_start_end_Click(object sender, EventArgs e)
    {
      ButtonSpecAny _spec = sender as ButtonSpecAny;
      IField _field = _spec.Tag as IField;
      if (_field != null)
      {
        VisualControlBase _ctrl = _spec.Owner as VisualControlBase;
        if (_field.DisplayName.ToLowerInvariant().EndsWith("(end)"))
        {
          // An end field's own Name already ends in "1", so on an end toggle the controls named
          // from the field itself are the ones hidden.
          _ctrl.Parent.Controls["__cnt_" + _field.Name].Visible = false;
          var _lbl = (KryptonLabel)_ctrl.Parent.Controls["__lbl_" + _field.Name];
          _lbl.Visible = false;
        }
        else
        {
          // A start toggle shows the controls named with "1" appended, which belong to the end
          // copy made by AttachExtraDateField. These lookups run on the parent of the control that
          // owns the button spec.
          _ctrl.Parent.Controls["__cnt_" + _field.Name + "1"].Visible = true;
          var _lbl = (KryptonLabel)_ctrl.Parent.Controls["__lbl_" + _field.Name + "1"];
          _lbl.Visible = true;
        }
      }
    }

    /// <summary>
    /// cancels the search criteria
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void _btn_cancel_search_documents_Click(object sender, EventArgs e)
    {
      try
      {
        KryptonButton _btn = sender as KryptonButton;
        // Subscribers to CancelButtonClicked are notified before the button-text check, whatever
        // the text is.
        if (CancelButtonClicked != null)
          CancelButtonClicked(sender, e);
        // Only a button labelled "Hide" acts further, by clicking the page's view toolbar button.
        // Any exception, such as a missing page or item, is swallowed.
        switch (_btn.Text.ToLowerInvariant())
        {
          case "hide":
            KryptonPageEx _page = FindPage(_btn);
            var _tsp = _page.ToolStrip;
            _tsp.Items["_tsb_view"].PerformClick();

            break;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// starts the search; saves when updating
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void _btn_search_documents_Click(object sender, EventArgs e)
    {
      try
      {
        KryptonButton _btn = sender as KryptonButton;
        // SearchButtonClicked is raised first. Only a button labelled "Update" then clicks the
        // page's save toolbar button.
        if (SearchButtonClicked != null)
          SearchButtonClicked(sender, e);
        switch (_btn.Text.ToLowerInvariant())
        {
          case "update":
            KryptonPageEx _page = FindPage(_btn);
            var _tsp = _page.ToolStrip;
            _tsp.Items["_tsb_save"].PerformClick();

            break;
        }
      }
      catch
      {
      }
    }
    #endregion //search page controls

    #region navigator  function


    /// <summary>
    /// Walks up from the control's parent and returns the nearest KryptonPageEx, or null when no
    /// ancestor is one. The control itself is never returned. FindNavigator and FindSplitContainer
    /// follow the same walk for their own types.
    /// </summary>
    public KryptonPageEx FindPage(Control control)
    {

      // The loop moves control up one level each time, so control.Parent in the update step is
      // always the next ancestor.
      for (Control item = control.Parent; item != null; item = control.Parent)
      {
        var _page = item as KryptonPageEx;
        if (_page != null)
          return _page;

        control = item;
      }
      return null;
    }

    public KryptonNavigator FindNavigator(Control control)
    {

      for (Control item = control.Parent; item != null; item = control.Parent)
      {
        var _page = item as KryptonNavigator;
        if (_page != null)
          return _page;

        control = item;
      }
      return null;
    }

    public KryptonSplitContainer FindSplitContainer(Control control)
    {
      for (Control item = control.Parent; item != null; item = control.Parent)
      {
        var _page = item as KryptonSplitContainer;
        if (_page != null)
          return _page;

        control = item;
      }
      return null;
    }

    #endregion // navigation

    #region drop document files into the attachments listview

    void AttachmentListView_DragDrop(object sender, DragEventArgs e)
    {

      // Only file-drop data is handled, which matches DragEnter, since that allows a copy only for
      // file drops.
      if (e.Data.GetDataPresent(DataFormats.FileDrop))
      {
        ListView _lvw_documents = sender as ListView;
        // The list view's Tag must be the parent document's row. Its SlimDocument is the document
        // the dropped files are attached to.
        var _item = _lvw_documents.Tag as ListViewItem;
        string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
        SlimDocument _parent_document = _item.Tag as SlimDocument;
        SaveAttachements(_parent_document, files, _lvw_documents);
      }
    }

    void AttachmentListView_DragEnter(object sender, DragEventArgs e)
    {
      if (e.Data.GetDataPresent(DataFormats.FileDrop))
      {
        e.Effect = DragDropEffects.Copy;
      }
      else
      {
        e.Effect = DragDropEffects.None;

      }
    }

    /// <summary>
    /// Stores each dropped file as an attachment of the document and appends a row for it to the
    /// list, in the same shape as the rows CreateAttachmentsInfoStrip builds.
    /// </summary>
    void SaveAttachements(SlimDocument _document, string[] files, ListView _lvw_documents)
    {
      var _am = new AttachmentManager();
      ICabinet _cabinet = new CabinetManager().Get(_document.CabinetID);
      
      foreach (string f in files)
      {
        // The attachment is created with an empty ID. Its name is the file name without the
        // extension, and its type is the extension with the dot. The source path goes in Tag for
        // the Add call.
        IAttachment _attachment = new DMS.Core.Attachment("", Path.GetFileNameWithoutExtension(f), _document.ID, DateTime.Now , CoreSingletonManager.CoreGlobals.Current_User.ID, Path.GetExtension(f), 1);
        _attachment.Tag = f;
        // Add takes the attachment by ref. The path and SlimDocument below use whatever ID it
        // holds after this call.
        _am.Add(ref _attachment, _cabinet.Name);
        var _lwi = new ListViewItem(_attachment.OriginalFilename);
        // The type column comes from the extension, so ".pdf" becomes "PDF DOCUMENT".
        _lwi.SubItems.Add(_attachment.Type.ToUpperInvariant().Replace(".", "") + " DOCUMENT");
        var _path = CoreSingletonManager.CoreGlobals.Paths.IndexedPath + "\\" + _cabinet.Name + "\\" + _attachment.ID;
        _lwi.Tag = new SlimDocument(_attachment.ID, _path, _document.CabinetID, _attachment.Type);
        SetIcon(_lwi, _attachment.Type);
        _lvw_documents.Items.Add(_lwi);
      }
    }
   
    #endregion //drop events

    #region attachments

    void GetAttachmentRecords(ListViewItem xitem, ListView attachmentlistview)
    {
      var _doc = xitem.Tag as SlimDocument;
      // With no list view nothing is loaded. Otherwise the list accepts drops, and a new
      // background worker is started, handed the document ID and the list.
      if (attachmentlistview != null)
      {
        var _attachment_list = attachmentlistview;
        var _attachment_worker = new BackgroundWorker();
        _attachment_list.AllowDrop = true;
        _attachment_worker.DoWork += new DoWorkEventHandler(_attachment_worker_DoWork);
        _attachment_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_attachment_worker_RunWorkerCompleted);
        _attachment_worker.RunWorkerAsync(new SimpleResultHelper(_doc.ID, _attachment_list));
      }
    }
     void Attachment_btn_Click(object sender, EventArgs e)
    {
      var btn = sender as ToolStripItem;
      if (btn != null)
      {
        var _item = btn.Tag as ListViewItem;
        if (_item != null)
          Cabinet_Document_Open(_item, btn.Owner.FindForm().MdiParent);
      }
    }
    #endregion //attachments page

    #region export to

    internal void ExportDocumentToAnotherCabinet(ExportFileEventArgs _ex)
    {
      if (_ex != null)
      {
        string _path = "";
        Collection<IAttachment> _doc_attachments = new Collection<IAttachment>();
        _ex.ReJiggle();
        IDocument _doc = null;
        // The returned flag is not used. The out document supplies the attachments checked below.
        bool _has_doc_attachments = DocumentHasAttachments(_ex.Document.ID, out _doc);
        var _source_cabinet = new CabinetManager().Get(_ex.Document.CabinetID);
        if (_doc.HasAttachments)
        {
          // Each attachment's Tag is set to its stored file under the source cabinet, so the Save
          // window can read the files.
          foreach (var _attach in _doc.Attachments)
          {
            string _f = CoreSingletonManager.CoreGlobals.Paths.IndexedPath + "\\" + _source_cabinet.Name + "\\" + _attach.ID;
            _attach.Tag = _f;
          }
        }
        // An image document is passed as the main path. Any other type is added instead as the
        // first entry of the attachment list, ahead of its own attachments.
        // The Save window deletes its image when it closes, so it is given a copy of the stored file.
        if (DMSFileType.IsCompatibleImageType(_ex.Document.Type))
          File.Copy(_ex.Document.Path, _path = Path.GetTempFileName() + _ex.Document.Type);
        else
        {
          _doc_attachments = _doc.Attachments;
          var _img_path = _ex.Document.Path + _ex.Document.Type;

          var _img_document = new Attachment("", Path.GetFileName(_img_path), "", DateTime.Now , CoreSingletonManager.CoreGlobals.Current_User.ID, _ex.Document.Type, 1);
          _img_document.Tag = _ex.Document.Path;
          _doc_attachments.Insert(0, _img_document);
        }
        DialogResult _result = DialogResult.None;
        // The delete question is asked only when FSM86 is enabled. Otherwise _result stays None
        // and the source is never hidden.
        if (Globus.ShowMessage("FSM86"))
          _result = DMSMessage.ShowMessage(String.Format(CultureInfo.CurrentUICulture, "Do you want the document to be deleted from the Cabinet?", ""), "FSM86", "Delete Source Document", MessageResponseType.YesNo, true);

        var _save = new Save(_ex.ExportToCabinet, _path, _doc_attachments);
        _save.TopMost = true;
        // Nothing after this runs unless the Save window returns Yes.
        DialogResult _result2 = _save.ShowDialog();
        if (_result2 == DialogResult.Yes)
        {
          var _audit = new ApplicationAuditManager();
          // This audit entry is written after every Yes from Save, whatever was answered about
          // deleting.
          _audit.Add(new ApplicationAudit(0, DMSAction.Deleted, DMSEntityType.Document, String.Format(CultureInfo.CurrentUICulture, "Document {0} Removed", _doc.ID), ResultType.Ok, DateTime.Now, CoreSingletonManager.CoreGlobals.Current_User.ID, CoreSingletonManager.CoreGlobals.Current_User.ID, General.NoneInBytes(), _doc.ID));


          if (_result == DialogResult.Yes)
          {
            // The source is hidden by setting Visible to false, not by deleting the row. Single
            // quotes in the ID are doubled before it goes into the SQL text.
            CoreSingletonManager.CoreGlobals.Current_Host.ExecuteCommand(String.Format(CultureInfo.CurrentUICulture, "UPDATE __Document SET Visible = FALSE WHERE ID = '{0}'", (_doc.ID ?? "").Replace("'", "''")));
            var _audit2 = new ApplicationAuditManager();
            
            _audit2.Add(new ApplicationAudit(0, DMSAction.Deleted, DMSEntityType.Document, String.Format(CultureInfo.CurrentUICulture, "Document {0} Removed", _doc.ID), ResultType.Ok, DateTime.Now, CoreSingletonManager.CoreGlobals.Current_User.ID, CoreSingletonManager.CoreGlobals.Current_User.ID, General.NoneInBytes(), _doc.ID));
            try
            {
              // The row is removed from the view, and any failure doing so is ignored.
              _ex.ListViewItem.Remove();
            }
            catch
            { }
            if (Globus.ShowMessage("FSM87"))
              DMSMessage.ShowMessage(String.Format(CultureInfo.CurrentUICulture, "Document has been exported and source document has been deleted.", ""), "FSM87", "Delete Source Document");
          }
          // FSM88 is shown after every successful export, so after a delete both messages can
          // appear.
          if (Globus.ShowMessage("FSM88"))
            DMSMessage.ShowMessage(String.Format(CultureInfo.CurrentUICulture, "Document has been exported.", ""), "FSM88", "Delete Source Document");
        }

      }
    }

    /// <summary>
    /// export document to file system.Create PDF from it if it an image
    /// </summary>
    /// <param name="_ex"></param>
    internal void ExportocumentToFileSystem(ExportFileEventArgs _ex)
    {
      // A null argument does nothing. Any other failure, including in the save dialog or the copy,
      // is swallowed without a message.
      if (_ex != null)
        try
        {
          _ex.ReJiggle();
          string[] exts;
          bool _is_img = DMSFileType.IsCompatibleImageType(_ex.Document.Type);
          // An image document can be saved in its own format or as PDF, for example { ".TIF",
          // ".PDF" }. Any other type is offered only in its own format.
          if (_is_img)
            exts = new string[] { _ex.Document.Type, ".PDF" };
          else
            exts = new string[] { _ex.Document.Type };
          string _file = FileSystem.GetSaveFilename(null, exts);
          string _tmp_file = null;
          // The PDF conversion runs only when an image is saved under a name ending in "pdf". A
          // non-image file is copied as it is, whatever the name.
          if (_file.ToLowerInvariant().EndsWith("pdf"))
          {
            if (_is_img)
            {
              _tmp_file = new PDFManager().ConvertImageToPDF(_ex.Document.Path);
            }
          }
          // The converted temp file is copied if there is one, and otherwise the stored document.
          // An existing target is overwritten.
          File.Copy(String.IsNullOrEmpty(_tmp_file) ? _ex.Document.Path : _tmp_file, _file, true);
        }
        catch
        {
        }
    }


    internal void ExportDocumentToIntray(ExportFileEventArgs _ex)
    {
      if (_ex != null)
      {
        string _path = "";
        Collection<IAttachment> _doc_attachments = new Collection<IAttachment>();
        _ex.ReJiggle();
        IDocument _doc = null;
        bool _has_doc_attachments = DocumentHasAttachments(_ex.Document.ID, out _doc);
        if (_doc.HasAttachments)
        {
          // The source cabinet is read from the stored document record, and its name builds each
          // attachment's stored path.
          var _old_cabinet = new CabinetManager().Get(new DocumentManager().Get(_doc.ID).CabinetID);
          foreach (var _attach in _doc.Attachments)
          {
            string _f = CoreSingletonManager.CoreGlobals.Paths.IndexedPath + "\\" + _old_cabinet.Name + "\\" + _attach.ID;
            _attach.Tag = _f;
          }
        }
        // An image document is sent on its own path. Any other type is added as the first
        // attachment, in the same way as in ExportDocumentToAnotherCabinet.
        if (DMSFileType.IsCompatibleImageType(_ex.Document.Type))
          _path = _ex.Document.Path;
        else
        {
          _doc_attachments = _doc.Attachments;
          var _img_path = _ex.Document.Path + _ex.Document.Type;

          var _img_document = new Attachment("", Path.GetFileName(_img_path), "", DateTime.Now , CoreSingletonManager.CoreGlobals.Current_User.ID, _ex.Document.Type, 1);
          _img_document.Tag = _ex.Document.Path;
          _doc_attachments.Insert(0, _img_document);
        }
        // The document's own path is kept in its Tag, so it becomes the first key of the send list
        // below.
        _doc.Tag = _ex.Document.Path;
        DialogResult _result = DialogResult.None;
        if (Globus.ShowMessage("FSM86"))
          _result = DMSMessage.ShowMessage(String.Format(CultureInfo.CurrentUICulture, "Do you want the document to be deleted from the Cabinet?", ""), "FSM86", "Delete Source Document", MessageResponseType.YesNo, true);
        int _successful = 0;
        int _failed = 0;
        string _stamp = General.GetStamp();
        // The dictionary is keyed by path, so a path listed twice (a non-image document's own file
        // is also first among its attachments) is sent once. Paths that no longer exist on disk are
        // skipped. Every file is sent with one shared stamp.
        Dictionary<string, string> _list = new Dictionary<string, string>();
        // Every attachment's Tag must hold a path by now, either from the loop above or from the
        // inserted entry, or ToString throws.
        _list.Add(_doc.Tag.ToString(), _doc.Type);
        foreach (var _item in _doc.Attachments)
          _list[_item.Tag.ToString()] = _item.Type;
        foreach (var _item in _list.Keys)
        {
          if (File.Exists(_item))
            if (Globus.SendToMyTray(_item, _stamp, _list[_item]))
              _successful++;
        }

        // Unlike the cabinet export, the source is hidden through DocumentManager.Edit rather than
        // SQL.
        if (_result == DialogResult.Yes)
        {
          _doc.Visible = false;
          new DocumentManager().Edit(ref _doc);
          if(Globus.ShowMessage("FSM87"))
          DMSMessage.ShowMessage(String.Format(CultureInfo.CurrentUICulture, "Document has been exported and source document has been deleted.", ""), "FSM87", "Delete Source Document");
        }
        if (Globus.ShowMessage("FSM88"))
          DMSMessage.ShowMessage(String.Format(CultureInfo.CurrentUICulture, "Document has been exported.", ""), "FSM88", "Delete Source Document");
      
      }
    }

    #endregion // export to
    #region sessions folder context menu events

    private void _records_page_context_menu_Opening(object sender, CancelEventArgs e)
    {
      try
      {
        // With no selected item the menu is not opened at all.
        if (_selected_item == null)
        {
          e.Cancel = true;
          return;
        }
        ContextMenuStrip _context = sender as ContextMenuStrip;
        var _doc = _selected_item.Tag as SlimDocument;

        //allow preview only for image documents
        if (_doc != null)
        {
          var _category = SupportedFileTypeCategory.Unknown;
          // The preview items change only for recognised types. For an unknown type they keep
          // whatever visibility they had before.
          if (DMSFileType.IsCompatibleType(_doc.Type, out _category))
          {
            if (_category == SupportedFileTypeCategory.Image) // one image selected
            {
              _context.Items["_sep_preview"].Visible = true;
              _context.Items["_mnu_preview"].Visible = true;
            }
            else
            {
              _context.Items["_sep_preview"].Visible = false;
              _context.Items["_mnu_preview"].Visible = false;

            }
          }

        }

        // A row drawn in blue is taken to have sets, so only those rows show Open Sets and its
        // separator.
        if (_selected_item.ForeColor == Color.Blue)
        {
          _context.Items["_mnu_open_sets"].Visible = true;
          _context.Items["_sep_set"].Visible = true;
        }
        else
        {
          _context.Items["_mnu_open_sets"].Visible = false;
          _context.Items["_sep_set"].Visible = false;
        }
      }
      catch
      { }
    }
    void _mnu_file_system_Click(object sender, EventArgs e)
    {
      ToolStripItem _mnu = sender as ToolStripItem;
      if (_mnu != null)
      {
        // The item's Tag carries the export arguments. A missing Tag gives null, which each export
        // method ignores.
        ExportFileEventArgs _ex = _mnu.Tag as ExportFileEventArgs;
        ExportocumentToFileSystem(_ex);
      }
    }
    void _mnu_export_to_intray_Click(object sender, EventArgs e)
    {
      ToolStripItem _mnu = sender as ToolStripItem;
      if (_mnu != null)
      {
        ExportFileEventArgs _ex = _mnu.Tag as ExportFileEventArgs;
        ExportDocumentToIntray(_ex);
      }
    }
    void _mnu_export_to_another_cabinet_Click(object sender, EventArgs e)
    {
      ToolStripItem _mnu = sender as ToolStripItem;
      if (_mnu != null)
      {
        ExportFileEventArgs _ex = _mnu.Tag as ExportFileEventArgs;
        ExportDocumentToAnotherCabinet(_ex);
      }
    }
    void _mnu_showhide_thumbnail_Click(object sender, EventArgs e)
    {
      ToolStripItem _mnu = sender as ToolStripItem;
      KryptonSplitContainer _p = _mnu.Tag as KryptonSplitContainer;
      // The first panel is collapsed or restored. Its minimum size drops to 0 while it is hidden
      // and goes back to 130 when it is shown.
      _p.Panel1Collapsed = !_p.Panel1Collapsed;
      _p.Panel1MinSize = _p.Panel1Collapsed ? 0 : 130;
    }
    #endregion
  }
}
