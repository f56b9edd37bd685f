/*
 * Lets the user check several cabinets, builds one search input panel from the fields those
 * cabinets share, and runs a separate background query for each checked cabinet, shown in its own
 * results tab. Load fills the cabinet list with the cabinets the user may view, and each check
 * change recomputes the shared fields and rebuilds the panel in _pan_controls. The search click
 * creates a results page per cabinet, reads the criteria from that panel against _fields, and
 * starts one worker per cabinet; each worker's completion fills that cabinet's list view. _fields
 * and the single panel at _pan_controls.Controls[0] must stay in step, because the criteria are
 * read by matching one against the other. Selecting and closing tabs shows or hides the
 * placeholder page and registers the selected page's menus with an MDI parent that hosts a ribbon.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.ComponentModel;
using Wmp = WMPLib;

using DMS.Components;
using DMS.Components.Toolkit;
using DMS.Components.Workspace;
using DMS.Components.Navigator;
using DMS.Shared;
using DMS.Core;
using DMS.Network;

namespace DMS.Forms
{
   /// <summary>
   /// Use this for searching using common fields
   /// </summary>
   public class MultiCabinetSearch: KryptonForm, ISeachForm, ISearchResultForm, IDocumentViewerForm
   {
      /// <summary>
      /// Built in Load rather than by the designer; its only image, at index 0, is the 16×16
      /// cabinet icon, and it serves as the cabinet list's small image list.
      /// </summary>
      private ImageList					_img_search_document_small;
	   /// <summary>
	   /// Large counterpart of the small list, holding the full-size cabinet icon at index 0.
	   /// </summary>
	   private ImageList					_img_search_document_large;
      /// <summary>
      /// Header strip at the top of the form; Load sets it up and gives it the search icon.
      /// </summary>
      private HeaderPanel _hdp_header;
      private KryptonWorkspace _wsp_workspace;
      /// <summary>
      /// Right-hand results cell. Page 0 is the placeholder, and each search adds one page per
      /// cabinet after it; its close button removes and disposes a page.
      /// </summary>
      private KryptonWorkspaceCell _wsc_display;
      private KryptonWorkspaceSequence kryptonMultiCabinetSearchSequence2;
      private MenuStrip _mnu_main;
      private ToolStripMenuItem documentToolStripMenuItem;
      private ToolStripMenuItem eToolStripMenuItem;
      private ToolStripSeparator toolStripMenuItem2;
      private ToolStripMenuItem _mnu_forward;
      private ToolStripSeparator toolStripMenuItem3;
      private ToolStripMenuItem imageToolStripMenuItem;
      private ToolStripMenuItem rotateToolStripMenuItem;
      private ToolStripMenuItem clockwiseToolStripMenuItem;
      private ToolStripMenuItem clockwise180ToolStripMenuItem;
      private ToolStripMenuItem clockwise270ToolStripMenuItem;
      private ToolStripMenuItem toolStripMenuItem9;
      private ToolStripSeparator toolStripMenuItem4;
      private ToolStripMenuItem counterClockwise90ToolStripMenuItem;
      private ToolStripMenuItem counterClockwise180ToolStripMenuItem;
      private ToolStripMenuItem counterClockwise270ToolStripMenuItem;
      private ToolStripMenuItem counterClockwiseToolStripMenuItem;
      private ToolStripSeparator toolStripMenuItem6;
      private ToolStripMenuItem _mnu_flip_horizontal;
      private ToolStripMenuItem _mnu_flip_vertical;
      private ToolStripSeparator toolStripMenuItem7;
      private ToolStripMenuItem _mnu_zoom_out;
      private ToolStripMenuItem _mnu_zoom_in;
      private ToolStripSeparator toolStripMenuItem8;
      private ToolStripMenuItem _mnu_fit_to_screen;
      private KryptonHeader kryptonHeader4;
      private ListView listView3;
      private ColumnHeader columnHeader3;
      private KryptonHeader kryptonHeader3;
      private ListView listView1;
      private ColumnHeader columnHeader1;
      private KryptonHeader kryptonHeader1;
      private ToolStripMenuItem _mnu_insert_image;
      private ToolStripMenuItem _mnu_after_current_page;
      private ToolStripMenuItem _mnu_before_current_page;
      private ToolStripSeparator toolStripMenuItem1;
      private ToolStripMenuItem _mnu_delete_current_page;
      private ToolStripSeparator toolStripMenuItem5;
      private ToolStripMenuItem _mnu_delete_entire_document;
      private ImageList _img_tools_small;
      private ContextMenuStrip contextMenuStrip1;
      private ToolStripMenuItem borderColorToolStripMenuItem;
      private ToolStripMenuItem fillColorToolStripMenuItem;
      private ToolStripMenuItem fontToolStripMenuItem;
      private ToolStripMenuItem textColorToolStripMenuItem;
      /// <summary>
      /// Left-hand page that holds the cabinet list, the "no cabinets" label and _pan_controls.
      /// </summary>
      private KryptonPage _pag_quick_search;
      private KryptonWorkspaceSequence kryptonMultiCabinetSearchSequence3;
      private TreeView treeViewMailFavs;
      private TreeView _tvw_;
      private TreeView treeView1;
      private HeaderPanel headerPanel1;
      private TreeView _tvw_shared;
        private KryptonHeader kryptonHeader6;
        private KryptonHeader kryptonHeader7;
        /// <summary>
        /// Holds either nothing or the one input panel that Setup adds; the search reads its
        /// criteria from Controls[0].
        /// </summary>
        private Panel _pan_controls;
        /// <summary>
        /// Each item's Tag is the ICabinet it lists; checking or unchecking an item rebuilds the
        /// common fields.
        /// </summary>
        private ListView _lvw_cabinet_list;
        private KryptonWorkspaceCell _wsc_trays;
        /// <summary>
        /// LoadCabinets shows this when the list ends up empty.
        /// </summary>
        private Label _lbl_no_cabinets;
        private KryptonWorkspaceCell kryptonWorkspaceCell1;
        private KryptonPage kryptonPage1;
        private KryptonPage kryptonPage2;
        /// <summary>
        /// Placeholder results page with usage text; it stays at index 0 of _wsc_display and is
        /// hidden while result tabs are open.
        /// </summary>
        private KryptonPage _pag_result_panel_place_holder;
        private Panel panel1;
        private Label label1;
        private ToolStripMenuItem viewDocumentToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private StatusStrip _sts_status;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Shows the cabinet being searched, then the loading message, then "Ready...".
        /// </summary>
        private ToolStripStatusLabel _tsl_status;
        /// <summary>
        /// Hidden by the designer and again when a search completes; the progress handler sets its
        /// range and value.
        /// </summary>
        private ToolStripProgressBar _tsp_progress;
        private ToolStripStatusLabel _tsl_elapsed;
        private Panel panel2;

      /// <summary>
      /// Fields common to all checked cabinets. It is replaced, not edited, on each check change,
      /// and its field names key the "__cnt_" controls in the input panel.
      /// </summary>
      private Collection<IField> _fields						= new Collection<IField>();
      /// <summary>
      /// Designer container whose contents Dispose releases.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      #region Constructor and Dispose
      /// <summary>
      /// Default Constructor
      /// </summary>
      public MultiCabinetSearch()
		{
			// Only the designer layout and event wiring happen here; icons and cabinets are loaded
			// in the Load handler.
			InitializeComponent();
		}
      #endregion

      #region Utilities
      /// <summary>
      /// Populate the Cabinets Listview
      /// </summary>
      private void LoadCabinets()
		{
			// Any exception is logged and swallowed, which leaves the list filled as far as it got
			// and the label unchanged.
			try
			{
				// This loads all cabinets, but only those the user is authorized to view are
				// listed.
				Collection<ICabinet> cabinets = new CabinetManager().GetAll(true, true, true);

				// Clearing first lets the method run again without listing a cabinet twice.
				_lvw_cabinet_list.Items.Clear();
				foreach(ICabinet cabinet in cabinets)
				{
               // Cabinets the user may not view are skipped, so they cannot be checked and are
               // never searched.
               if(!CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewCabinet, cabinet.ID)) continue;

					ListViewItem item = new ListViewItem((cabinet.DisplayName));
					// Index 0 is the cabinet icon that Load puts in both image lists.
					item.ImageIndex = 0;
					// Load gives the list a single column, so in Details view only the display
					// name shows; the description and the used flag are kept as sub-items.
					item.SubItems.Add(cabinet.Description);
					item.SubItems.Add((cabinet.IsUsed) ? "Yes" : "No");
					// The cabinet is stored on the item so the check and search handlers can read
					// it back from CheckedItems.
					item.Tag = cabinet;

					item.ToolTipText = cabinet.ToString(
					"cfb", CultureInfo.CurrentUICulture);

					_lvw_cabinet_list.Items.Add(item);
				}
				// The "no cabinets" label shows only when nothing passed the authorization filter
				// or the load failed before any items were added.
				if(_lvw_cabinet_list.Items.Count > 0)
					_lbl_no_cabinets.Visible = false;
				else
					_lbl_no_cabinets.Visible = true;
			}
			catch(Exception ex)
			{
				FileSystemLogger.WriteLog(System.Reflection.MethodBase.GetCurrentMethod(), ex, System.DateTime.Now);
			}
		}

		/// <summary>
		/// Copies the bitmap to candidate
		/// </summary>
		private void SetPaths()
		{
			// When the temp path is empty nothing happens, and the candidate path keeps its
			// previous value.
			try
			{
				// The temp path is moved to the candidate path and then cleared, so a second call
				// does not copy it again.
				if(CoreSingletonManager.CoreGlobals.Paths.TempTiffImagePath != "")
				{
					CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath = CoreSingletonManager.CoreGlobals.Paths.TempTiffImagePath;
					CoreSingletonManager.CoreGlobals.Paths.TempTiffImagePath = "";
				}
			}
			catch(Exception ex)
			{
				FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
			}
		}

		/// <summary>
		/// Setups the Kryptong Input Panel with Text boxes and Date Time Pickers, Etc
		/// </summary>
		/// <param name="fields"></param>
		private void Setup(ref Collection<IField> fields)
		{
			// Each call creates a new FormSetupManager, has it lay out the input controls for the
			// given fields, and swaps the result into _pan_controls. The manager's Search, Cancel
			// and Refresh events route back to this form's handlers.
			try
			{
				// Docking to fill sizes the panel to its page before its width and height are used
				// below.
				_pan_controls.Dock = DockStyle.Fill;
				FormSetupManager setupManager = new FormSetupManager();
				// Removing the handlers before adding them keeps one subscription per handler on
				// this manager, so a click does not run the handler twice.
				setupManager.CancelButtonClicked -= new EventHandler(_btn_cancel_search_documents_Click);
				setupManager.SearchButtonClicked -= new EventHandler(_btn_search_documents_Click);
				setupManager.RefreshButtonClicked -= new EventHandler(_btn_search_documents_Click);

				setupManager.CancelButtonClicked += new EventHandler(_btn_cancel_search_documents_Click);
				setupManager.SearchButtonClicked += new EventHandler(_btn_search_documents_Click);
				// Refresh is routed to the search handler, which acts only on a button whose text
				// reads "search" or "update".
				setupManager.RefreshButtonClicked += new EventHandler(_btn_search_documents_Click);
				// The user setting decides whether the panel treats auto-increment fields as
				// searchable values.
				bool autoIncrement = Globus.GetUserConfiguration<bool>(UserSettingTitles.SearchUsesAutoIntegerValues);
				TableLayoutPanel panel;
				// With plain WinForms controls the panel gets explicit "Search" and "Cancel"
				// captions; the search handler depends on the caption lowercasing to "search".
				if(ProductSettings.UseWinControls)
					panel = setupManager.SetupInputPanel(fields,
						FormType.Search, autoIncrement, true, "Search", "Cancel", true);
				else
					panel = setupManager.SetupInputPanel(fields,
						FormType.Search, autoIncrement, true);
            
				// The previous input panel is removed so that only one panel exists, at
				// Controls[0], where the search reads its parameters.
				_pan_controls.Controls.Clear();
				// Layout is held until the new panel is sized and added, and ResumeLayout then
				// applies it once.
				_pan_controls.SuspendLayout();
				panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
				// The margins leave room for the panel padding and the scroll margin. For example,
				// a 424×257 panel gives an input panel of 404×197.
				panel.Width = _pan_controls.Width - 20; 
				panel.Height = _pan_controls.Height - 60;
				_pan_controls.AutoScroll = true;
				_pan_controls.AutoScrollMargin = new Size(15, 15);
				_pan_controls.Padding = new System.Windows.Forms.Padding(15);
				// The minimum scroll size is set to the panel's current size, so scrollbars appear
				// once the panel is made smaller than that.
				_pan_controls.AutoScrollMinSize = _pan_controls.Size;
				_pan_controls.Controls.Add(panel);
				_pan_controls.ResumeLayout();
			}
			catch(Exception ex)
			{
				// A failure is logged; because Clear may already have run, the panel area can be
				// left empty.
				FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
			}
		}

		#endregion

      #region Events Handlers and corresponding support methods

      /// <summary>
		/// Forward the current image to emailo
		/// </summary>
		private void _mnu_forward_Click(object sender, EventArgs e)
		{
			// The Forward menu sits in _mnu_main, which the designer hides. The Forward window
			// opens as another MDI child of this form's parent and is not modal.
			try
			{
				Forward email = new Forward(true);
				email.MdiParent = MdiParent;
				email.StartPosition = FormStartPosition.CenterScreen;
				email.Show();
			}
			catch(Exception ex)
			{
				FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
			}
		}

		/// <summary>
		/// The image lists and the column must exist before LoadCabinets assigns ImageIndex 0 to
		/// each item, so LoadCabinets runs last.
		/// </summary>
		private void MultiCabinetSearch_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Setup Header
            Globus.SetupHeaderPanel(null, _hdp_header);

				// The header gets the full-size search bitmap and the form gets the 16×16 one,
				// each turned into an icon from its handle.
				_hdp_header.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__search_selected"].GetHicon());
				Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__search_selected", 16, 16].GetHicon());

				_img_search_document_large = new ImageList();
				_img_search_document_small = new ImageList();
				// Index 0 in both image lists is the cabinet icon, which LoadCabinets assigns to
				// every item.
				_img_search_document_large.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet"]);
				_img_search_document_small.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet", 16, 16]);

				// Make column headers for listviews if any
				_lvw_cabinet_list.Columns.Add("", Convert.ToInt32(_lvw_cabinet_list.Width * .95), HorizontalAlignment.Left);
				// The column just added has no header and takes 95% of the list width; at the
				// designer width of 430 that is 408.5, which Convert.ToInt32 rounds to the even
				// 408.
				_lvw_cabinet_list.HeaderStyle = ColumnHeaderStyle.None;
				_lvw_cabinet_list.View = View.Details;
				// Check boxes make cabinet selection raise ItemChecked, which drives the
				// common-field panel.
				_lvw_cabinet_list.CheckBoxes = true;
				_lvw_cabinet_list.SmallImageList = _img_search_document_small;
				_lvw_cabinet_list.LargeImageList = _img_search_document_large;

            LoadCabinets();
			}
			catch(Exception ex)
			{
				FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
			}
		}

		private void MultiCabinetSearch_Activated(object sender, EventArgs e)
		{
			// The MDI parent's menus are re-registered for the selected page whenever this window
			// becomes active.
			RegisterPageMenus(_wsc_display.SelectedPage as KryptonPageEx);
		}


      /// <summary>
		/// Common fields to all the selected cabinets
		/// </summary>
		private void _lvw_cabinet_list_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			// Each call collects every cabinet that is checked now, not just the one that changed.
			try
			{
				Collection<ICabinet> cabinets = new Collection<ICabinet>();
				foreach(ListViewItem item in _lvw_cabinet_list.CheckedItems)
					cabinets.Add(item.Tag as ICabinet);
				
				// The fields are rebuilt from all checked cabinets each time any item is checked
				// or unchecked.
				_fields = new FormSetupManager().GetCommonFields(cabinets);
				// When the checked cabinets share no fields, or none are checked, the panel is
				// cleared and _fields stays empty.
				if(_fields.Count <= 0)
				{
					_pan_controls.Controls.Clear();
					return;
				}
				// Setup replaces the previous panel, so the controls always match the new _fields.
				Setup(ref _fields);
			}
			catch(Exception ex)
			{
				FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
			}
		}

		/// <summary>
		/// Wired to the panel's Cancel event through Setup. Unchecking each item raises
		/// ItemChecked, which rebuilds the fields each time; the final Clear removes the panel
		/// whatever those rebuilds left.
		/// </summary>
		private void _btn_cancel_search_documents_Click(object sender, EventArgs e)
		{
			try
			{
					foreach(ListViewItem item in _lvw_cabinet_list.CheckedItems)
						item.Checked = false;
					_pan_controls.Controls.Clear();
			}
			catch(Exception ex)
			{
				FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
			}
		}

		private void _btn_search_documents_Click(object sender, EventArgs e)
		{
			try
			{
				// The sender is the panel's Search or Refresh button and its text decides the
				// action, so a sender that is not a Control fails here and the error is only
				// logged.
				Control btn = sender as Control;
				// The action is chosen by the button's text, compared case-insensitively; the panel's
				// buttons are plain or toolkit buttons, as the product setting UseWinControls chooses.
				if(btn.Text.ToLowerInvariant() == "search")
				{
					// Layout of the results cell is suspended while pages are swapped and resumed
					// before the searches start.
					_wsc_display.SuspendLayout();
					
               // The cabinets are collected before the pages are made, so each checked cabinet
               // gets a page.
               Collection<ICabinet> selected_cabinets = new Collection<ICabinet>();
					foreach(ListViewItem item in _lvw_cabinet_list.CheckedItems)
						selected_cabinets.Add(item.Tag as ICabinet);

               // One results page per selected cabinet, in CheckedItems order.
               KryptonPage[] pages = new FormSetupManager().CreateRecordsPages(selected_cabinets);

               // A page with the same name as a new results page is removed first, so running the
               // search again replaces each cabinet's tab instead of adding a second one.
               for (int i = pages.GetLowerBound(0); i <= pages.GetUpperBound(0); i++)
				   {
					   if(_wsc_display.Pages[pages[i].Name] != null)
                     _wsc_display.Pages.Remove(_wsc_display.Pages[pages[i].Name]);
					   // New pages go after the placeholder, which keeps index 0.
					   _wsc_display.Pages.Add(pages[i]);
				   }
	
				   _wsc_display.ResumeLayout(true);

               // Controls[0] has to be the input panel that Setup added; when no common fields
               // exist the panel is empty and this indexer throws.
               Collection<SearchParameter> sps = new FormSetupManager().ReadSearchParams(_pan_controls.Controls[0], _fields);

               // The checked list is walked again, so the order matches the pages just added.
               foreach (ListViewItem item in _lvw_cabinet_list.CheckedItems)
               {
                  ICabinet cabinet = (ICabinet)item.Tag;
                  // These names must match the ones CreateRecordsPages gives each cabinet's page
                  // and list view: "__cnt_pag_" or "__cnt_lvw_" followed by the cabinet name.
                  ListView view = (ListView)(_wsc_display.Pages["__cnt_pag_" + cabinet.Name].Controls["__cnt_lvw_" + cabinet.Name]);
                  // set view to large icon
                  view.View = View.LargeIcon;
                  // This single line shows in the cabinet's list until its worker completes.
                  view.Items.Add("Searching. Please Wait...");

                  // Every cabinet overwrites this text, so while the searches run it names only
                  // the last cabinet started.
                  _tsl_status.Text = string.Format(CultureInfo.CurrentUICulture, "Searching in Cabinet {0}", cabinet.DisplayName);

                  // Each cabinet gets its own worker, and the workers run at the same time. Their
                  // completion handlers therefore fire in any order, once per cabinet.
                  BackgroundWorker worker = new BackgroundWorker();
                  // DoWork runs on a thread-pool thread, while RunWorkerCompleted and
                  // ProgressChanged are raised back on the UI thread, because the worker is
                  // started from it.
                  worker.DoWork += new DoWorkEventHandler(_search_worker_DoWork);
                  worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_search_worker_RunWorkerCompleted);
                  worker.ProgressChanged += new ProgressChangedEventHandler(_search_worker_ProgressChanged);
                  // The same search parameters are shared by every cabinet's worker.
                  worker.RunWorkerAsync(new SearchResultHelper(view, cabinet, sps, null));

               }
				}
				else if(btn.Text.ToLowerInvariant() == "update")
				{
				}
			}
			catch(Exception ex)
			{
				FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
			}
		}

      /// <summary>
		/// Create an sql comparison query from the kontrols
		/// </summary>
		/// <returns></returns>
		private Collection<SearchParameter> GetSearchParams()
		{
			// Reads each field's control from the input panel and turns each non-empty value into
			// a criterion. The type checks are exact, so a control of a derived type leaves the
			// value null and adds nothing. For example, "*inv*" in a text box for a string field
			// becomes "inv" compared with Contains.
			Collection<SearchParameter> criterion = new Collection<SearchParameter>();
			ComparismType ct = ComparismType.EqualTo;
			bool is_date = false;
			// iterate over fields
			foreach(Field f in _fields)
			{
				object c = null;
				// The control is found by "__cnt_" plus the field name inside the panel at
				// Controls[0], so every field needs a control of that name there.
				Control con = _pan_controls.Controls[0].Controls["__cnt_" + f.Name];
				if(con.GetType() == typeof(KryptonTextBox))
				{
					if(f.DataType.SystemType == typeof(string))
						ct = ComparismType.Contains;
					// Asterisks are stripped because string fields are already matched with
					// Contains. For a text box on a non-string field, ct keeps whatever the
					// previous field left, which is EqualTo at the start.
					c = (con as KryptonTextBox).Text.Replace("*", "");
				}
				else if(con.GetType() == typeof(DateTimePicker))
				{
					c = (con as DateTimePicker).Value;
					ct = ComparismType.EqualTo;
					is_date = true;
				}
				else if(con.GetType() == typeof(KryptonMaskedTextBox))
				{
					c = (con as KryptonMaskedTextBox).Text;
					DateTime dt;
					// Text that does not parse as a date becomes empty, so no criterion is added
					// for that field.
					if(!DateTime.TryParse(c.ToString(), out dt))
						c = "";
					ct = ComparismType.EqualTo;
					is_date = true;
				}
				else if(con.GetType() == typeof(KryptonComboBox))
				{
					// With nothing selected the value is null, so the field is skipped.
					c = (con as KryptonComboBox).SelectedItem;
					ct = ComparismType.EqualTo;
				}

				if(c != null)
				{
					// Empty text and the auto-increment placeholder text are not turned into
					// criteria.
					if(c.ToString() != "" && c.ToString() != "(Auto Increment Value)")
						criterion.Add(new SearchParameter(
							new DataColumn(f.Name), c,
							ct, is_date));
					// is_date is reset only when a value was read.
					is_date = false;
				}
			}

			return criterion;
		}

      /// <summary>
      /// Runs once per cabinet on the UI thread, in whatever order the workers finish.
      /// </summary>
      private void _search_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The status shows this message and ends at "Ready..." below, even while other
                // cabinets are still being searched.
                _tsl_status.Text = "Please Wait. Loading Data...";
                bool it_exists = new SetDocumentManager().SetsExist();
                SetDocumentManager _document_manager = new SetDocumentManager();
                // Its Table is null when DoWork failed.
                SearchResultHelper result = e.Result as SearchResultHelper;
                if (result.Table == null)
                {
                    // The "Searching" line is replaced by the failure message in that cabinet's
                    // tab.
                    result.ListView.Items.Clear();
                    result.ListView.Items.Add("Search failed.");
                }
                else
                    new FormSetupManager().LoadListViewRecords(result);

                // The placeholder is hidden as soon as any search completes.
                _pag_result_panel_place_holder.Visible = false;
                // Index 0 is the placeholder page, so index 1 is the first results tab, whichever
                // cabinet finished.
                _wsc_display.SelectedPage = _wsc_display.Pages[1];
                // Incase we have old buttons on the screen, get rid of them
                RegisterPageMenus(_wsc_display.SelectedPage as KryptonPageEx);
                // After the menus are registered, the toolbars are hidden on every result page at
                // once.
                HidePageToolbars();
                _wsc_display.Focus();
                // The progress bar is hidden when the first cabinet completes.
                _tsp_progress.Visible = false;
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }
            // This line sits outside the try block, so the status goes back to "Ready..." even
            // when loading the results failed.
            _tsl_status.Text = "Ready...";
        }

        /// <summary>
        /// This runs off the UI thread and must not touch controls. If the query throws, the error
        /// is logged and e.Result holds the argument without a table, so the completion handler
        /// can show the failure in that cabinet's tab.
        /// </summary>
        private void _search_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // On the exception path the argument object is handed back, so the completion handler
            // always receives a SearchResultHelper.
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                SearchResultHelper result = (SearchResultHelper)e.Argument;

                // The query uses the cabinet's Name, not its display name, and the criteria that
                // all cabinets share.
                DataTable table = new CabinetDynamicManager().Get(result.Cabinet.Name, result.Criteria, SearchUsing.Cabinet);
                // Table is set on the same helper that was passed in, so e.Result and e.Argument
                // refer to one object.
                result.Table = table;

                e.Result = result;
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
                e.Result = e.Argument;
            }
        }

        /// <summary>
        /// UserState must be a StatusEventArgs whose Data is an int, used as the bar's maximum. Any
        /// failure, including a Value above Maximum, is swallowed so progress updates never stop
        /// the search.
        /// </summary>
        private void _search_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // For example, a Data of 200 and a Value of 50 put the bar at a quarter, and the
                // status label repeats the tooltip text.
                StatusEventArgs status = (StatusEventArgs)e.UserState;
                _tsp_progress.Maximum = (int)status.Data;
                _tsp_progress.Value = status.Value;
                _tsp_progress.ToolTipText = status.Text;
                _tsl_status.Text = _tsp_progress.ToolTipText;
            }
            catch { }
		}

		/// <summary>
		/// Raised after a control leaves the results cell; the cast throws for a control that is
		/// not a page, and that is only logged.
		/// </summary>
		private void _wsc_display_ControlRemoved(object sender, ControlEventArgs e)
		{
			try
			{
				KryptonPage page = (KryptonPage)e.Control;
				if(page != _pag_result_panel_place_holder)
				{
					// With one page or fewer left, only the placeholder can remain, so it is made
					// visible again.
					if(_wsc_display.Pages.Count <= 1 && _pag_result_panel_place_holder != null)
					{
						_pag_result_panel_place_holder.Visible = true;
					}
				}
			}
			catch(Exception ex)
			{
				FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
			}
		}

		/// <summary>
		/// Any page other than the placeholder gets a close button; the placeholder never gets one,
		/// so it cannot be closed from its tab.
		/// </summary>
		private void _wsc_display_SelectedPageChanged(object sender, EventArgs e)
		{
         try
			{
                KryptonPage page = _wsc_display.SelectedPage;
				if(page != null)
				{
					if(page != _pag_result_panel_place_holder)
                  _wsc_display.Button.CloseButtonDisplay = ButtonDisplay.Logic;
					else
						_wsc_display.Button.CloseButtonDisplay = ButtonDisplay.Hide;
					// Each selection hides the page toolbars again and registers the newly
					// selected page's menus with the MDI parent.
					HidePageToolbars();
					RegisterPageMenus(page as KryptonPageEx);
				}
			}
			catch(Exception ex)
			{
				FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
			}
      }

		/// <summary>
		/// Raised before the page is removed, so SetPage still counts it.
		/// </summary>
		private void _wsc_display_CloseAction(object sender, CloseActionEventArgs e)
		{
			try
			{
				SetPage();
			}
			catch(Exception ex)
			{
				FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
			}
		}

		private void SetPage()
		{
			try
			{
				// The page being closed is still counted here. A count of 2 means only the
				// placeholder and that page are left, so the placeholder is shown again and the
				// ribbon context is cleared.
				if(_wsc_display.Pages.Count - 1 <= 1)
				{
					if(_pag_result_panel_place_holder != null)
					{
						_pag_result_panel_place_holder.Visible = true;
						_wsc_display.SelectedPage = _pag_result_panel_place_holder;
						IMDIWithRibbon f = MdiParent as IMDIWithRibbon;
						if(f != null) f.Ribbon.SelectedContext = "";
					}
				}
				else
				{
					// While other result tabs are still open, the placeholder stays hidden.
					if(_pag_result_panel_place_holder != null)
						_pag_result_panel_place_holder.Visible = false;
				}
			}
			catch(Exception ex)
			{
				FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
			}
		}

		#endregion
		#region Source Code Derivatives using Interfaces
      #region Members Of ISearchForm
      /// <summary>
      /// These interface members are auto-properties with private setters, so only this class can
      /// assign them.
      /// </summary>
      public System.Windows.Forms.Control SearchXButton { get; private set; }

		public System.Windows.Forms.Control ClearXButton { get; private set; }

		public System.Windows.Forms.Control CancelXButton { get; private set; }

		public DMS.Shared.ICabinet Cabinet { get; private set; }

		public System.Windows.Forms.StatusStrip StatusStrip { get; private set; }

		public System.Windows.Forms.Control ControlsPanel { get; private set; }
      #endregion
      #region Members of ISearchResultForm
      /// <summary>
      /// The result-form members follow the same pattern: public getters, private setters.
      /// </summary>
      public System.Windows.Forms.ListView ListView { get; private set; }

      public System.Windows.Forms.ToolStrip ToolStrip{ get; private set; }

		public System.Windows.Forms.ToolStripButton DeleteToolButton{ get; private set; }

		public System.Windows.Forms.ToolStripButton EditToolButton{ get; private set; }

		public System.Windows.Forms.ToolStripButton OpenToolButton{ get; private set; }

		public System.Windows.Forms.ToolStripButton OpenInTabToolButton{ get; private set; }

      public System.Windows.Forms.ToolStripButton MailInTabToolButton{ get; private set; }

		public System.Windows.Forms.ToolStripButton PrintInTabToolButton{ get; private set; }

		public System.Windows.Forms.ToolStripButton ReminderInTabToolButton{ get; private set; }

		public System.Windows.Forms.ToolStripButton RefreshInTabToolButton{ get; private set; }

		public System.Windows.Forms.ToolStripButton SetInTabToolButton{ get; private set; }

		public System.Windows.Forms.ContextMenuStrip ContextMenu { get; private set; }

		public System.Windows.Forms.MenuItem OpenMenuItem{ get; private set; }

		public System.Windows.Forms.MenuItem OpenInTabMenuItem{ get; private set; }

		public System.Windows.Forms.MenuItem EditMenuItem{ get; private set; }

		public System.Windows.Forms.MenuItem DeleteMenuItem{ get; private set; }

		public System.Windows.Forms.MenuItem MailMenuItem{ get; private set; }

		public System.Windows.Forms.MenuItem PrintMenuItem{ get; private set; }

		public System.Windows.Forms.MenuItem ReminderMenuItem{ get; private set; }

		public System.Windows.Forms.MenuItem RefreshMenuItem{ get; private set; }

		public System.Windows.Forms.MenuItem SetMenuItem { get; private set; }
      #endregion
      #region Members of IDocumentViewerForm
      /// <summary>
      /// The viewer members follow the same pattern: public getters, private setters.
      /// </summary>
      public SlimDocument SelectedDocument { get; private set; }

      public System.Windows.Forms.Control ViewerX { get; private set; }

      public System.Windows.Forms.ToolStrip ToolStripX { get; private set; }

      public System.Windows.Forms.ToolStrip AttachmentStripX { get; private set; }

      public KryptonPageEx PageX { get; private set; }

      public System.Windows.Forms.ToolStripLabel MarqueeLabelX { get; private set; }

      public SupportedFileTypeCategory DocumentTypeX { get; private set; }

      public System.Windows.Forms.ToolStripButton DeleteToolButtonX { get; private set; }

      public System.Windows.Forms.ToolStripButton EditToolButtonX { get; private set; }

      public System.Windows.Forms.ToolStripButton SaveToolButtonX { get; private set; }

      public System.Windows.Forms.ToolStripButton MailToolButtonX { get; private set; }

      public System.Windows.Forms.ToolStripButton PrintToolButtonX { get; private set; }

      public System.Windows.Forms.ToolStripButton HistoryToolButtonX { get; private set; }

      public System.Windows.Forms.ToolStripButton ReminderToolButtonX { get; private set; }

      public System.Windows.Forms.ToolStripButton SetToolButtonX { get; private set; }

      public SlimDocument SlimDocument { get; private set; }

      public System.Windows.Forms.StatusStrip StatusStripX { get; private set; }
      #endregion
      #endregion

      /// <summary>
      /// Designer components in the container are released here, and base.Dispose disposes the
      /// form's child controls.
      /// </summary>
      protected override void Dispose( bool disposing )
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
      }

      /// <summary>
      /// The tool strip is undocked, shrunk to zero size and moved behind other controls rather
      /// than hidden, so it takes up no room in the page.
      /// </summary>
      private static void HideToolBar(KryptonPageEx page)
      {
          // The strip is undocked first, because a docked strip is stretched by its parent's
          // layout and the zero size would not hold.
          page.ToolStrip.Dock = DockStyle.None;
          page.ToolStrip.SendToBack();
          page.ToolStrip.Size = new Size(0, 0);
          page.ToolStrip.Location = new Point(100, 100);
      }


      /// <summary>
      /// The placeholder is a plain KryptonPage, so the as-cast gives null and it is skipped; only
      /// KryptonPageEx pages have their ToolStrip hidden.
      /// </summary>
      private void HidePageToolbars()
      {
          // With no pages there is nothing to hide.
          if (_wsc_display.Pages.Count > 0)
          {
              foreach (KryptonPage page in _wsc_display.Pages)
              {
                  KryptonPageEx x_page = page as KryptonPageEx;
                  if (x_page != null)
                      HideToolBar(x_page);
              }
          }
      }

      /// <summary>
      /// Nothing is registered when the MDI parent does not implement IMDIWithRibbon.
      /// </summary>
      private void RegisterPageMenus(KryptonPageEx _page)
      {
          // Callers pass the page through an as-cast, so the placeholder arrives here as null.
          IMDIWithRibbon mdi = MdiParent as IMDIWithRibbon;
          if (mdi != null)
              mdi.RegisterWindowMenus(_page); // if null, nothing happens
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Builds the form: a header, a workspace with the cabinet tray cell on the left and the
      /// results cell on the right, and a status strip. It also wires Load, Activated, the cabinet
      /// list's ItemChecked, the results cell's page events and the Forward menu's Click.
      /// </summary>
      private void InitializeComponent()
      {
          this.components = new System.ComponentModel.Container();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiCabinetSearch));
          ListViewItem listViewItem1 = new ListViewItem("Flip Vertical");
          ListViewItem listViewItem2 = new ListViewItem("Flip Horizontal");
          ListViewItem listViewItem3 = new ListViewItem("Rotate");
          this._wsp_workspace = new KryptonWorkspace();
          this._wsc_trays = new KryptonWorkspaceCell();
          this._pag_quick_search = new KryptonPage();
          this._pan_controls = new Panel();
          this._lbl_no_cabinets = new Label();
          this.panel2 = new Panel();
          this.kryptonHeader7 = new KryptonHeader();
          this._lvw_cabinet_list = new ListView();
          this.kryptonHeader6 = new KryptonHeader();
          this._wsc_display = new KryptonWorkspaceCell();
          this._pag_result_panel_place_holder = new KryptonPage();
          this.panel1 = new Panel();
          this.label1 = new Label();
          this._img_tools_small = new ImageList(this.components);
          this.kryptonMultiCabinetSearchSequence2 = new KryptonWorkspaceSequence();
          this._mnu_main = new MenuStrip();
          this.documentToolStripMenuItem = new ToolStripMenuItem();
          this.eToolStripMenuItem = new ToolStripMenuItem();
          this.toolStripMenuItem2 = new ToolStripSeparator();
          this._mnu_forward = new ToolStripMenuItem();
          this.toolStripMenuItem3 = new ToolStripSeparator();
          this._mnu_insert_image = new ToolStripMenuItem();
          this._mnu_after_current_page = new ToolStripMenuItem();
          this._mnu_before_current_page = new ToolStripMenuItem();
          this.toolStripMenuItem1 = new ToolStripSeparator();
          this._mnu_delete_current_page = new ToolStripMenuItem();
          this.toolStripMenuItem5 = new ToolStripSeparator();
          this._mnu_delete_entire_document = new ToolStripMenuItem();
          this.imageToolStripMenuItem = new ToolStripMenuItem();
          this.rotateToolStripMenuItem = new ToolStripMenuItem();
          this.clockwiseToolStripMenuItem = new ToolStripMenuItem();
          this.clockwise180ToolStripMenuItem = new ToolStripMenuItem();
          this.clockwise270ToolStripMenuItem = new ToolStripMenuItem();
          this.toolStripMenuItem9 = new ToolStripMenuItem();
          this.toolStripMenuItem4 = new ToolStripSeparator();
          this.counterClockwise90ToolStripMenuItem = new ToolStripMenuItem();
          this.counterClockwise180ToolStripMenuItem = new ToolStripMenuItem();
          this.counterClockwise270ToolStripMenuItem = new ToolStripMenuItem();
          this.counterClockwiseToolStripMenuItem = new ToolStripMenuItem();
          this.toolStripMenuItem6 = new ToolStripSeparator();
          this._mnu_flip_horizontal = new ToolStripMenuItem();
          this._mnu_flip_vertical = new ToolStripMenuItem();
          this.toolStripMenuItem7 = new ToolStripSeparator();
          this._mnu_zoom_out = new ToolStripMenuItem();
          this._mnu_zoom_in = new ToolStripMenuItem();
          this.toolStripMenuItem8 = new ToolStripSeparator();
          this._mnu_fit_to_screen = new ToolStripMenuItem();
          this.kryptonHeader4 = new KryptonHeader();
          this.listView3 = new ListView();
          this.columnHeader3 = new ColumnHeader();
          this.kryptonHeader3 = new KryptonHeader();
          this.listView1 = new ListView();
          this.columnHeader1 = new ColumnHeader();
          this.kryptonHeader1 = new KryptonHeader();
          this.contextMenuStrip1 = new ContextMenuStrip(this.components);
          this.borderColorToolStripMenuItem = new ToolStripMenuItem();
          this.fillColorToolStripMenuItem = new ToolStripMenuItem();
          this.fontToolStripMenuItem = new ToolStripMenuItem();
          this.textColorToolStripMenuItem = new ToolStripMenuItem();
          this._hdp_header = new HeaderPanel(this.components);
          this.kryptonMultiCabinetSearchSequence3 = new KryptonWorkspaceSequence();
          this.treeViewMailFavs = new TreeView();
          this._tvw_ = new TreeView();
          this.treeView1 = new TreeView();
          this.headerPanel1 = new HeaderPanel(this.components);
          this._tvw_shared = new TreeView();
          this.kryptonWorkspaceCell1 = new KryptonWorkspaceCell();
          this.kryptonPage1 = new KryptonPage();
          this.kryptonPage2 = new KryptonPage();
          this.viewDocumentToolStripMenuItem = new ToolStripMenuItem();
          this.contextMenuStrip2 = new ContextMenuStrip(this.components);
          this._sts_status = new StatusStrip();
          this.toolStripStatusLabel1 = new ToolStripStatusLabel();
          this._tsl_status = new ToolStripStatusLabel();
          this._tsp_progress = new ToolStripProgressBar();
          this._tsl_elapsed = new ToolStripStatusLabel();
          ((System.ComponentModel.ISupportInitialize)(this._wsp_workspace)).BeginInit();
          this._wsp_workspace.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this._wsc_trays)).BeginInit();
          this._wsc_trays.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this._pag_quick_search)).BeginInit();
          this._pag_quick_search.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this._wsc_display)).BeginInit();
          this._wsc_display.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this._pag_result_panel_place_holder)).BeginInit();
          this._pag_result_panel_place_holder.SuspendLayout();
          this.panel1.SuspendLayout();
          this._mnu_main.SuspendLayout();
          this.contextMenuStrip1.SuspendLayout();
          this._hdp_header.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.kryptonWorkspaceCell1)).BeginInit();
          this.kryptonWorkspaceCell1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
          this.contextMenuStrip2.SuspendLayout();
          this._sts_status.SuspendLayout();
          this.SuspendLayout();
          // 
          // _wsp_workspace
          // 
          this._wsp_workspace.Dock = DockStyle.Fill;
          this._wsp_workspace.Location = new Point(0, 52);
          this._wsp_workspace.Name = "_wsp_workspace";
          this._wsp_workspace.Root.Children.AddRange(new System.ComponentModel.Component[] {
            this._wsc_trays,
            this._wsc_display});
          this._wsp_workspace.Root.UniqueName = "B2910944EBD6458EB0A1B2D39130F761";
          this._wsp_workspace.Root.WorkspaceControl = this._wsp_workspace;
          this._wsp_workspace.SeparatorStyle = SeparatorStyle.HighProfile;
          this._wsp_workspace.Size = new Size(952, 451);
          this._wsp_workspace.TabIndex = 13;
          this._wsp_workspace.TabStop = true;
          // 
          // _wsc_trays
          // 
          this._wsc_trays.AllowPageDrag = true;
          this._wsc_trays.AllowTabFocus = false;
          this._wsc_trays.Button.ButtonDisplayLogic = ButtonDisplayLogic.NextPrevious;
          this._wsc_trays.Button.CloseButtonAction = CloseButtonAction.None;
          this._wsc_trays.Button.CloseButtonDisplay = ButtonDisplay.Hide;
          this._wsc_trays.Button.ContextButtonAction = ContextButtonAction.SelectPage;
          this._wsc_trays.Button.ContextButtonDisplay = ButtonDisplay.Hide;
          this._wsc_trays.Button.ContextMenuMapImage = MapKryptonPageImage.Small;
          this._wsc_trays.Button.ContextMenuMapText = MapKryptonPageText.TextTitle;
          this._wsc_trays.Button.NextButtonAction = DirectionButtonAction.ModeAppropriateAction;
          this._wsc_trays.Button.NextButtonDisplay = ButtonDisplay.Logic;
          this._wsc_trays.Button.PreviousButtonAction = DirectionButtonAction.ModeAppropriateAction;
          this._wsc_trays.Button.PreviousButtonDisplay = ButtonDisplay.Logic;
          this._wsc_trays.Name = "_wsc_trays";
          this._wsc_trays.NavigatorMode = NavigatorMode.HeaderGroupTab;
          this._wsc_trays.Pages.AddRange(new KryptonPage[] {
            this._pag_quick_search});
          this._wsc_trays.SelectedIndex = 0;
          this._wsc_trays.UniqueName = "205A01652BE74B32F28F8A17C5F05587";
          // 
          // _pag_quick_search
          // 
          this._pag_quick_search.AutoHiddenSlideSize = new Size(200, 200);
          this._pag_quick_search.Controls.Add(this._pan_controls);
          this._pag_quick_search.Controls.Add(this._lbl_no_cabinets);
          this._pag_quick_search.Controls.Add(this.panel2);
          this._pag_quick_search.Controls.Add(this.kryptonHeader7);
          this._pag_quick_search.Controls.Add(this._lvw_cabinet_list);
          this._pag_quick_search.Controls.Add(this.kryptonHeader6);
          this._pag_quick_search.Flags = 65534;
          this._pag_quick_search.LastVisibleSet = true;
          this._pag_quick_search.MinimumSize = new Size(50, 50);
          this._pag_quick_search.Name = "_pag_quick_search";
          this._pag_quick_search.Size = new Size(430, 451);
          this._pag_quick_search.Text = "Quick Search";
          this._pag_quick_search.TextDescription = "Search For Document";
          this._pag_quick_search.TextTitle = "Quick Search";
          this._pag_quick_search.ToolTipTitle = "Page ToolTip";
          this._pag_quick_search.UniqueName = "BA2808BCC0C64F98BA2808BCC0C64F98";
          // 
          // _pan_controls
          // 
          this._pan_controls.BackColor = Color.FromArgb(192, 255, 192);
          this._pan_controls.Location = new Point(0, 188);
          this._pan_controls.Name = "_pan_controls";
          this._pan_controls.Padding = new System.Windows.Forms.Padding(2, 3, 10, 3);
          this._pan_controls.Size = new Size(424, 257);
          this._pan_controls.TabIndex = 33;
          // 
          // _lbl_no_cabinets
          // 
          this._lbl_no_cabinets.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
          this._lbl_no_cabinets.AutoSize = true;
          this._lbl_no_cabinets.BackColor = Color.White;
          this._lbl_no_cabinets.ForeColor = Color.Navy;
          this._lbl_no_cabinets.Location = new Point(142, 96);
          this._lbl_no_cabinets.Name = "_lbl_no_cabinets";
          this._lbl_no_cabinets.Size = new Size(112, 13);
          this._lbl_no_cabinets.TabIndex = 77;
          this._lbl_no_cabinets.Text = "There are no Cabinets";
          // 
          // panel2
          // 
          this.panel2.BackColor = Color.FromArgb(192, 255, 192);
          this.panel2.Dock = DockStyle.Fill;
          this.panel2.Location = new Point(0, 188);
          this.panel2.Name = "panel2";
          this.panel2.Padding = new System.Windows.Forms.Padding(2, 3, 3, 3);
          this.panel2.Size = new Size(430, 263);
          this.panel2.TabIndex = 36;
          // 
          // kryptonHeader7
          // 
          this.kryptonHeader7.Dock = DockStyle.Top;
          this.kryptonHeader7.HeaderStyle = HeaderStyle.Secondary;
          this.kryptonHeader7.Location = new Point(0, 167);
          this.kryptonHeader7.Name = "kryptonHeader7";
          this.kryptonHeader7.Size = new Size(430, 21);
          this.kryptonHeader7.StateCommon.Border.DrawBorders = PaletteDrawBorders.Bottom;
          this.kryptonHeader7.StateCommon.Border.ImageStyle = PaletteImageStyle.Inherit;
          this.kryptonHeader7.TabIndex = 35;
          this.kryptonHeader7.Values.Description = "";
          this.kryptonHeader7.Values.Heading = "Common Fields";
          this.kryptonHeader7.Values.Image = null;
          // 
          // _lvw_cabinet_list
          // 
          this._lvw_cabinet_list.Dock = DockStyle.Top;
          this._lvw_cabinet_list.Location = new Point(0, 21);
          this._lvw_cabinet_list.Name = "_lvw_cabinet_list";
          this._lvw_cabinet_list.Size = new Size(430, 146);
          this._lvw_cabinet_list.TabIndex = 37;
          this._lvw_cabinet_list.UseCompatibleStateImageBehavior = false;
          this._lvw_cabinet_list.ItemChecked += new ItemCheckedEventHandler(this._lvw_cabinet_list_ItemChecked);
          // 
          // kryptonHeader6
          // 
          this.kryptonHeader6.Dock = DockStyle.Top;
          this.kryptonHeader6.HeaderStyle = HeaderStyle.Secondary;
          this.kryptonHeader6.Location = new Point(0, 0);
          this.kryptonHeader6.Name = "kryptonHeader6";
          this.kryptonHeader6.Size = new Size(430, 21);
          this.kryptonHeader6.StateCommon.Border.DrawBorders = PaletteDrawBorders.Bottom;
          this.kryptonHeader6.StateCommon.Border.ImageStyle = PaletteImageStyle.Inherit;
          this.kryptonHeader6.TabIndex = 31;
          this.kryptonHeader6.Values.Description = "";
          this.kryptonHeader6.Values.Heading = "Cabinets";
          this.kryptonHeader6.Values.Image = null;
          // 
          // _wsc_display
          // 
          this._wsc_display.AllowPageDrag = true;
          this._wsc_display.AllowTabFocus = false;
          this._wsc_display.Button.ButtonDisplayLogic = ButtonDisplayLogic.NextPrevious;
          this._wsc_display.Button.CloseButtonAction = CloseButtonAction.RemovePageAndDispose;
          this._wsc_display.Button.CloseButtonDisplay = ButtonDisplay.Logic;
          this._wsc_display.Button.ContextButtonAction = ContextButtonAction.SelectPage;
          this._wsc_display.Button.ContextButtonDisplay = ButtonDisplay.Logic;
          this._wsc_display.Button.ContextMenuMapImage = MapKryptonPageImage.Small;
          this._wsc_display.Button.ContextMenuMapText = MapKryptonPageText.TextTitle;
          this._wsc_display.Button.NextButtonAction = DirectionButtonAction.ModeAppropriateAction;
          this._wsc_display.Button.NextButtonDisplay = ButtonDisplay.Logic;
          this._wsc_display.Button.PreviousButtonAction = DirectionButtonAction.ModeAppropriateAction;
          this._wsc_display.Button.PreviousButtonDisplay = ButtonDisplay.Logic;
          this._wsc_display.MinimumSize = new Size(400, 300);
          this._wsc_display.Name = "_wsc_display";
          this._wsc_display.NavigatorMode = NavigatorMode.BarRibbonTabGroup;
          this._wsc_display.Pages.AddRange(new KryptonPage[] {
            this._pag_result_panel_place_holder});
          this._wsc_display.SelectedIndex = 0;
          this._wsc_display.StarSize = "60*,380*";
          this._wsc_display.UniqueName = "7948C134FC644FE58BB935CC08509CF2";
          this._wsc_display.SelectedPageChanged += new EventHandler(this._wsc_display_SelectedPageChanged);
          this._wsc_display.CloseAction += new EventHandler<CloseActionEventArgs>(this._wsc_display_CloseAction);
          this._wsc_display.ControlRemoved += new ControlEventHandler(this._wsc_display_ControlRemoved);
          // 
          // _pag_result_panel_place_holder
          // 
          this._pag_result_panel_place_holder.AutoHiddenSlideSize = new Size(200, 200);
          this._pag_result_panel_place_holder.Controls.Add(this.panel1);
          this._pag_result_panel_place_holder.Flags = 65534;
          this._pag_result_panel_place_holder.LastVisibleSet = true;
          this._pag_result_panel_place_holder.MinimumSize = new Size(50, 50);
          this._pag_result_panel_place_holder.Name = "_pag_result_panel_place_holder";
          this._pag_result_panel_place_holder.Size = new Size(515, 422);
          this._pag_result_panel_place_holder.Text = "Result Panel";
          this._pag_result_panel_place_holder.TextDescription = "Result Panel";
          this._pag_result_panel_place_holder.TextTitle = "Result Panel";
          this._pag_result_panel_place_holder.ToolTipTitle = "Results Panel";
          this._pag_result_panel_place_holder.UniqueName = "4CDD8A55130C4F384CDD8A55130C4F38";
          // 
          // panel1
          // 
          this.panel1.BackColor = Color.FromArgb(192, 255, 192);
          this.panel1.Controls.Add(this.label1);
          this.panel1.Dock = DockStyle.Fill;
          this.panel1.Location = new Point(0, 0);
          this.panel1.Name = "panel1";
          this.panel1.Size = new Size(515, 422);
          this.panel1.TabIndex = 0;
          // 
          // label1
          // 
          this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
          this.label1.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
          this.label1.ForeColor = Color.Navy;
          this.label1.Location = new Point(44, 160);
          this.label1.Name = "label1";
          this.label1.Size = new Size(427, 65);
          this.label1.TabIndex = 0;
          this.label1.Text = "Select Cabinet(s) to search from in the left Panel. The results of your query will be displayed on Tabs on this Results Panel";
          this.label1.TextAlign = ContentAlignment.MiddleCenter;
          // 
          // _img_tools_small
          // 
          this._img_tools_small.ImageStream = (ImageListStreamer)resources.GetObject("_img_tools_small.ImageStream");
          this._img_tools_small.TransparentColor = Color.Transparent;
          this._img_tools_small.Images.SetKeyName(0, "001.ico");
          this._img_tools_small.Images.SetKeyName(1, "002.ico");
          this._img_tools_small.Images.SetKeyName(2, "003.ico");
          this._img_tools_small.Images.SetKeyName(3, "004.ico");
          this._img_tools_small.Images.SetKeyName(4, "007.ico");
          this._img_tools_small.Images.SetKeyName(5, "010.ico");
          this._img_tools_small.Images.SetKeyName(6, "011.ico");
          this._img_tools_small.Images.SetKeyName(7, "012.ico");
          this._img_tools_small.Images.SetKeyName(8, "014.ico");
          this._img_tools_small.Images.SetKeyName(9, "015.ico");
          this._img_tools_small.Images.SetKeyName(10, "016.ico");
          this._img_tools_small.Images.SetKeyName(11, "019.ico");
          this._img_tools_small.Images.SetKeyName(12, "020.ico");
          this._img_tools_small.Images.SetKeyName(13, "022.ico");
          this._img_tools_small.Images.SetKeyName(14, "033.ico");
          this._img_tools_small.Images.SetKeyName(15, "038.ico");
          this._img_tools_small.Images.SetKeyName(16, "040.ico");
          this._img_tools_small.Images.SetKeyName(17, "044.ico");
          this._img_tools_small.Images.SetKeyName(18, "047.ico");
          this._img_tools_small.Images.SetKeyName(19, "048.ico");
          // 
          // kryptonMultiCabinetSearchSequence2
          // 
          this.kryptonMultiCabinetSearchSequence2.Orientation = Orientation.Vertical;
          this.kryptonMultiCabinetSearchSequence2.StarSize = "20*,20*";
          this.kryptonMultiCabinetSearchSequence2.UniqueName = "D18E2DDF8A41403F67A519225F893606";
          this.kryptonMultiCabinetSearchSequence2.WorkspaceControl = null;
          // 
          // _mnu_main
          // 
          this._mnu_main.Dock = DockStyle.None;
          this._mnu_main.Font = new Font("Segoe UI", 8.25F);
          this._mnu_main.Items.AddRange(new ToolStripItem[] {
            this.documentToolStripMenuItem,
            this.imageToolStripMenuItem});
          this._mnu_main.Location = new Point(622, 9);
          this._mnu_main.Name = "_mnu_main";
          this._mnu_main.Size = new Size(202, 24);
          this._mnu_main.TabIndex = 14;
          this._mnu_main.Text = "menuStrip1";
          this._mnu_main.Visible = false;
          // 
          // documentToolStripMenuItem
          // 
          this.documentToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.eToolStripMenuItem,
            this.toolStripMenuItem2,
            this._mnu_forward,
            this.toolStripMenuItem3,
            this._mnu_insert_image,
            this.toolStripMenuItem1,
            this._mnu_delete_current_page,
            this.toolStripMenuItem5,
            this._mnu_delete_entire_document});
          this.documentToolStripMenuItem.Name = "documentToolStripMenuItem";
          this.documentToolStripMenuItem.Size = new Size(72, 20);
          this.documentToolStripMenuItem.Text = "Document";
          this.documentToolStripMenuItem.Visible = false;
          // 
          // eToolStripMenuItem
          // 
          this.eToolStripMenuItem.Name = "eToolStripMenuItem";
          this.eToolStripMenuItem.Size = new Size(196, 22);
          this.eToolStripMenuItem.Text = "Export";
          // 
          // toolStripMenuItem2
          // 
          this.toolStripMenuItem2.Name = "toolStripMenuItem2";
          this.toolStripMenuItem2.Size = new Size(193, 6);
          // 
          // _mnu_forward
          // 
          this._mnu_forward.Name = "_mnu_forward";
          this._mnu_forward.Size = new Size(196, 22);
          this._mnu_forward.Text = "Forward";
          this._mnu_forward.Click += new EventHandler(this._mnu_forward_Click);
          // 
          // toolStripMenuItem3
          // 
          this.toolStripMenuItem3.Name = "toolStripMenuItem3";
          this.toolStripMenuItem3.Size = new Size(193, 6);
          // 
          // _mnu_insert_image
          // 
          this._mnu_insert_image.DropDownItems.AddRange(new ToolStripItem[] {
            this._mnu_after_current_page,
            this._mnu_before_current_page});
          this._mnu_insert_image.Name = "_mnu_insert_image";
          this._mnu_insert_image.Size = new Size(196, 22);
          this._mnu_insert_image.Text = "Insert Image";
          // 
          // _mnu_after_current_page
          // 
          this._mnu_after_current_page.Name = "_mnu_after_current_page";
          this._mnu_after_current_page.Size = new Size(178, 22);
          this._mnu_after_current_page.Text = "After Current Page";
          // 
          // _mnu_before_current_page
          // 
          this._mnu_before_current_page.Name = "_mnu_before_current_page";
          this._mnu_before_current_page.Size = new Size(178, 22);
          this._mnu_before_current_page.Text = "Before Current Page";
          // 
          // toolStripMenuItem1
          // 
          this.toolStripMenuItem1.Name = "toolStripMenuItem1";
          this.toolStripMenuItem1.Size = new Size(193, 6);
          // 
          // _mnu_delete_current_page
          // 
          this._mnu_delete_current_page.Name = "_mnu_delete_current_page";
          this._mnu_delete_current_page.Size = new Size(196, 22);
          this._mnu_delete_current_page.Text = "Delete Current Page";
          // 
          // toolStripMenuItem5
          // 
          this.toolStripMenuItem5.Name = "toolStripMenuItem5";
          this.toolStripMenuItem5.Size = new Size(193, 6);
          // 
          // _mnu_delete_entire_document
          // 
          this._mnu_delete_entire_document.Name = "_mnu_delete_entire_document";
          this._mnu_delete_entire_document.Size = new Size(196, 22);
          this._mnu_delete_entire_document.Text = "Delete Entire Document";
          // 
          // imageToolStripMenuItem
          // 
          this.imageToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.rotateToolStripMenuItem,
            this.toolStripMenuItem6,
            this._mnu_flip_horizontal,
            this._mnu_flip_vertical,
            this.toolStripMenuItem7,
            this._mnu_zoom_out,
            this._mnu_zoom_in,
            this.toolStripMenuItem8,
            this._mnu_fit_to_screen});
          this.imageToolStripMenuItem.Name = "imageToolStripMenuItem";
          this.imageToolStripMenuItem.Size = new Size(50, 20);
          this.imageToolStripMenuItem.Text = "Image";
          this.imageToolStripMenuItem.Visible = false;
          // 
          // rotateToolStripMenuItem
          // 
          this.rotateToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.clockwiseToolStripMenuItem,
            this.clockwise180ToolStripMenuItem,
            this.clockwise270ToolStripMenuItem,
            this.toolStripMenuItem9,
            this.toolStripMenuItem4,
            this.counterClockwise90ToolStripMenuItem,
            this.counterClockwise180ToolStripMenuItem,
            this.counterClockwise270ToolStripMenuItem,
            this.counterClockwiseToolStripMenuItem});
          this.rotateToolStripMenuItem.Name = "rotateToolStripMenuItem";
          this.rotateToolStripMenuItem.Size = new Size(150, 22);
          this.rotateToolStripMenuItem.Text = "Rotate";
          // 
          // clockwiseToolStripMenuItem
          // 
          this.clockwiseToolStripMenuItem.Name = "clockwiseToolStripMenuItem";
          this.clockwiseToolStripMenuItem.Size = new Size(195, 22);
          this.clockwiseToolStripMenuItem.Text = "Clockwise 90°";
          // 
          // clockwise180ToolStripMenuItem
          // 
          this.clockwise180ToolStripMenuItem.Name = "clockwise180ToolStripMenuItem";
          this.clockwise180ToolStripMenuItem.Size = new Size(195, 22);
          this.clockwise180ToolStripMenuItem.Text = "Clockwise 180°";
          // 
          // clockwise270ToolStripMenuItem
          // 
          this.clockwise270ToolStripMenuItem.Name = "clockwise270ToolStripMenuItem";
          this.clockwise270ToolStripMenuItem.Size = new Size(195, 22);
          this.clockwise270ToolStripMenuItem.Text = "Clockwise 270°";
          // 
          // toolStripMenuItem9
          // 
          this.toolStripMenuItem9.Name = "toolStripMenuItem9";
          this.toolStripMenuItem9.Size = new Size(195, 22);
          this.toolStripMenuItem9.Text = "Clockwise";
          // 
          // toolStripMenuItem4
          // 
          this.toolStripMenuItem4.Name = "toolStripMenuItem4";
          this.toolStripMenuItem4.Size = new Size(192, 6);
          // 
          // counterClockwise90ToolStripMenuItem
          // 
          this.counterClockwise90ToolStripMenuItem.Name = "counterClockwise90ToolStripMenuItem";
          this.counterClockwise90ToolStripMenuItem.Size = new Size(195, 22);
          this.counterClockwise90ToolStripMenuItem.Text = "Counter Clockwise 90°";
          // 
          // counterClockwise180ToolStripMenuItem
          // 
          this.counterClockwise180ToolStripMenuItem.Name = "counterClockwise180ToolStripMenuItem";
          this.counterClockwise180ToolStripMenuItem.Size = new Size(195, 22);
          this.counterClockwise180ToolStripMenuItem.Text = "Counter Clockwise 180°";
          // 
          // counterClockwise270ToolStripMenuItem
          // 
          this.counterClockwise270ToolStripMenuItem.Name = "counterClockwise270ToolStripMenuItem";
          this.counterClockwise270ToolStripMenuItem.Size = new Size(195, 22);
          this.counterClockwise270ToolStripMenuItem.Text = "Counter Clockwise 270°";
          // 
          // counterClockwiseToolStripMenuItem
          // 
          this.counterClockwiseToolStripMenuItem.Name = "counterClockwiseToolStripMenuItem";
          this.counterClockwiseToolStripMenuItem.Size = new Size(195, 22);
          this.counterClockwiseToolStripMenuItem.Text = "Counter Clockwise";
          // 
          // toolStripMenuItem6
          // 
          this.toolStripMenuItem6.Name = "toolStripMenuItem6";
          this.toolStripMenuItem6.Size = new Size(147, 6);
          // 
          // _mnu_flip_horizontal
          // 
          this._mnu_flip_horizontal.Name = "_mnu_flip_horizontal";
          this._mnu_flip_horizontal.Size = new Size(150, 22);
          this._mnu_flip_horizontal.Text = "Flip Horizontal";
          // 
          // _mnu_flip_vertical
          // 
          this._mnu_flip_vertical.Name = "_mnu_flip_vertical";
          this._mnu_flip_vertical.Size = new Size(150, 22);
          this._mnu_flip_vertical.Text = "Flip Vertical";
          // 
          // toolStripMenuItem7
          // 
          this.toolStripMenuItem7.Name = "toolStripMenuItem7";
          this.toolStripMenuItem7.Size = new Size(147, 6);
          // 
          // _mnu_zoom_out
          // 
          this._mnu_zoom_out.Name = "_mnu_zoom_out";
          this._mnu_zoom_out.Size = new Size(150, 22);
          this._mnu_zoom_out.Text = "Zoom Out";
          // 
          // _mnu_zoom_in
          // 
          this._mnu_zoom_in.Name = "_mnu_zoom_in";
          this._mnu_zoom_in.Size = new Size(150, 22);
          this._mnu_zoom_in.Text = "Zoom In";
          // 
          // toolStripMenuItem8
          // 
          this.toolStripMenuItem8.Name = "toolStripMenuItem8";
          this.toolStripMenuItem8.Size = new Size(147, 6);
          // 
          // _mnu_fit_to_screen
          // 
          this._mnu_fit_to_screen.Name = "_mnu_fit_to_screen";
          this._mnu_fit_to_screen.Size = new Size(150, 22);
          this._mnu_fit_to_screen.Text = "Fit To Screen";
          // 
          // kryptonHeader4
          // 
          this.kryptonHeader4.Dock = DockStyle.Top;
          this.kryptonHeader4.HeaderStyle = HeaderStyle.Secondary;
          this.kryptonHeader4.Location = new Point(0, 174);
          this.kryptonHeader4.Name = "kryptonHeader4";
          this.kryptonHeader4.Size = new Size(122, 20);
          this.kryptonHeader4.StateCommon.Border.DrawBorders = PaletteDrawBorders.Bottom;
          this.kryptonHeader4.StateCommon.Border.ImageStyle = PaletteImageStyle.Inherit;
          this.kryptonHeader4.TabIndex = 6;
          this.kryptonHeader4.Values.Description = "";
          this.kryptonHeader4.Values.Heading = "(Annotation)";
          this.kryptonHeader4.Values.Image = null;
          // 
          // listView3
          // 
          this.listView3.BorderStyle = BorderStyle.None;
          this.listView3.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader3});
          this.listView3.Dock = DockStyle.Top;
          this.listView3.Location = new Point(0, 107);
          this.listView3.Name = "listView3";
          this.listView3.Size = new Size(122, 67);
          this.listView3.TabIndex = 5;
          this.listView3.UseCompatibleStateImageBehavior = false;
          this.listView3.View = View.SmallIcon;
          // 
          // kryptonHeader3
          // 
          this.kryptonHeader3.Dock = DockStyle.Top;
          this.kryptonHeader3.HeaderStyle = HeaderStyle.Secondary;
          this.kryptonHeader3.Location = new Point(0, 87);
          this.kryptonHeader3.Name = "kryptonHeader3";
          this.kryptonHeader3.Size = new Size(122, 20);
          this.kryptonHeader3.StateCommon.Border.DrawBorders = PaletteDrawBorders.Bottom;
          this.kryptonHeader3.StateCommon.Border.ImageStyle = PaletteImageStyle.Inherit;
          this.kryptonHeader3.TabIndex = 4;
          this.kryptonHeader3.Values.Description = "";
          this.kryptonHeader3.Values.Heading = "Color";
          this.kryptonHeader3.Values.Image = null;
          // 
          // listView1
          // 
          this.listView1.BorderStyle = BorderStyle.None;
          this.listView1.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1});
          this.listView1.Dock = DockStyle.Top;
          this.listView1.Items.AddRange(new ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
          this.listView1.Location = new Point(0, 20);
          this.listView1.Name = "listView1";
          this.listView1.Size = new Size(122, 67);
          this.listView1.TabIndex = 3;
          this.listView1.UseCompatibleStateImageBehavior = false;
          this.listView1.View = View.SmallIcon;
          // 
          // kryptonHeader1
          // 
          this.kryptonHeader1.Dock = DockStyle.Top;
          this.kryptonHeader1.HeaderStyle = HeaderStyle.Secondary;
          this.kryptonHeader1.Location = new Point(0, 0);
          this.kryptonHeader1.Name = "kryptonHeader1";
          this.kryptonHeader1.Size = new Size(122, 20);
          this.kryptonHeader1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Bottom;
          this.kryptonHeader1.StateCommon.Border.ImageStyle = PaletteImageStyle.Inherit;
          this.kryptonHeader1.TabIndex = 2;
          this.kryptonHeader1.Values.Description = "";
          this.kryptonHeader1.Values.Heading = "Orientation";
          this.kryptonHeader1.Values.Image = null;
          // 
          // contextMenuStrip1
          // 
          this.contextMenuStrip1.Font = new Font("Segoe UI", 9F);
          this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.borderColorToolStripMenuItem,
            this.fillColorToolStripMenuItem,
            this.fontToolStripMenuItem,
            this.textColorToolStripMenuItem});
          this.contextMenuStrip1.Name = "contextMenuStrip1";
          this.contextMenuStrip1.Size = new Size(142, 92);
          // 
          // borderColorToolStripMenuItem
          // 
          this.borderColorToolStripMenuItem.Name = "borderColorToolStripMenuItem";
          this.borderColorToolStripMenuItem.Size = new Size(141, 22);
          this.borderColorToolStripMenuItem.Text = "Border Color";
          // 
          // fillColorToolStripMenuItem
          // 
          this.fillColorToolStripMenuItem.Name = "fillColorToolStripMenuItem";
          this.fillColorToolStripMenuItem.Size = new Size(141, 22);
          this.fillColorToolStripMenuItem.Text = "Fill Color";
          // 
          // fontToolStripMenuItem
          // 
          this.fontToolStripMenuItem.Name = "fontToolStripMenuItem";
          this.fontToolStripMenuItem.Size = new Size(141, 22);
          this.fontToolStripMenuItem.Text = "Font";
          // 
          // textColorToolStripMenuItem
          // 
          this.textColorToolStripMenuItem.Name = "textColorToolStripMenuItem";
          this.textColorToolStripMenuItem.Size = new Size(141, 22);
          this.textColorToolStripMenuItem.Text = "Text Color";
          // 
          // _hdp_header
          // 
          this._hdp_header.BackColor = Color.Green;
          this._hdp_header.Controls.Add(this._mnu_main);
          this._hdp_header.Dock = DockStyle.Top;
          this._hdp_header.ForeColor = Color.White;
          this._hdp_header.GradientColorOne = Color.Green;
          this._hdp_header.GradientColorTwo = Color.FromArgb(174, 187, 222);
          this._hdp_header.Location = new Point(0, 0);
          this._hdp_header.Name = "_hdp_header";
          this._hdp_header.Size = new Size(952, 52);
          this._hdp_header.SubTitle = "Search Records From Multiple Cabinets Using Common Fields";
          this._hdp_header.TabIndex = 12;
          this._hdp_header.Text = "Multi Cabinet Search";
          this._hdp_header.Title = "Multi Cabinet Search";
          // 
          // kryptonMultiCabinetSearchSequence3
          // 
          this.kryptonMultiCabinetSearchSequence3.Orientation = Orientation.Vertical;
          this.kryptonMultiCabinetSearchSequence3.UniqueName = "9D32390F47F244960CA292CCE62100F6";
          this.kryptonMultiCabinetSearchSequence3.WorkspaceControl = null;
          // 
          // treeViewMailFavs
          // 
          this.treeViewMailFavs.LineColor = Color.Empty;
          this.treeViewMailFavs.Location = new Point(0, 0);
          this.treeViewMailFavs.Name = "treeViewMailFavs";
          this.treeViewMailFavs.Size = new Size(121, 97);
          this.treeViewMailFavs.TabIndex = 0;
          // 
          // _tvw_
          // 
          this._tvw_.BorderStyle = BorderStyle.None;
          this._tvw_.Dock = DockStyle.Fill;
          this._tvw_.HideSelection = false;
          this._tvw_.LineColor = Color.Empty;
          this._tvw_.Location = new Point(0, 27);
          this._tvw_.Name = "_tvw_";
          this._tvw_.Size = new Size(121, 97);
          this._tvw_.TabIndex = 0;
          // 
          // treeView1
          // 
          this.treeView1.BorderStyle = BorderStyle.None;
          this.treeView1.Dock = DockStyle.Fill;
          this.treeView1.HideSelection = false;
          this.treeView1.LineColor = Color.Empty;
          this.treeView1.Location = new Point(0, 27);
          this.treeView1.Name = "treeView1";
          this.treeView1.Size = new Size(231, 181);
          this.treeView1.TabIndex = 33;
          // 
          // headerPanel1
          // 
          this.headerPanel1.BackColor = Color.Green;
          this.headerPanel1.Dock = DockStyle.Top;
          this.headerPanel1.ForeColor = Color.White;
          this.headerPanel1.GradientColorOne = Color.Green;
          this.headerPanel1.GradientColorTwo = Color.FromArgb(174, 187, 222);
          this.headerPanel1.Location = new Point(0, 24);
          this.headerPanel1.Name = "headerPanel1";
          this.headerPanel1.Size = new Size(1032, 63);
          this.headerPanel1.SubTitle = "Image Acqusition Area";
          this.headerPanel1.TabIndex = 12;
          this.headerPanel1.Title = "Scan Controller";
          // 
          // _tvw_shared
          // 
          this._tvw_shared.BorderStyle = BorderStyle.None;
          this._tvw_shared.Dock = DockStyle.Fill;
          this._tvw_shared.HideSelection = false;
          this._tvw_shared.LineColor = Color.Empty;
          this._tvw_shared.Location = new Point(0, 27);
          this._tvw_shared.Name = "_tvw_shared";
          this._tvw_shared.Size = new Size(231, 164);
          this._tvw_shared.TabIndex = 33;
          // 
          // kryptonWorkspaceCell1
          // 
          this.kryptonWorkspaceCell1.AllowPageDrag = true;
          this.kryptonWorkspaceCell1.AllowTabFocus = false;
          this.kryptonWorkspaceCell1.Button.ButtonDisplayLogic = ButtonDisplayLogic.NextPrevious;
          this.kryptonWorkspaceCell1.Button.CloseButtonAction = CloseButtonAction.RemovePageAndDispose;
          this.kryptonWorkspaceCell1.Button.CloseButtonDisplay = ButtonDisplay.Logic;
          this.kryptonWorkspaceCell1.Button.ContextButtonAction = ContextButtonAction.SelectPage;
          this.kryptonWorkspaceCell1.Button.ContextButtonDisplay = ButtonDisplay.Logic;
          this.kryptonWorkspaceCell1.Button.ContextMenuMapImage = MapKryptonPageImage.Small;
          this.kryptonWorkspaceCell1.Button.ContextMenuMapText = MapKryptonPageText.TextTitle;
          this.kryptonWorkspaceCell1.Button.NextButtonAction = DirectionButtonAction.ModeAppropriateAction;
          this.kryptonWorkspaceCell1.Button.NextButtonDisplay = ButtonDisplay.Logic;
          this.kryptonWorkspaceCell1.Button.PreviousButtonAction = DirectionButtonAction.ModeAppropriateAction;
          this.kryptonWorkspaceCell1.Button.PreviousButtonDisplay = ButtonDisplay.Logic;
          this.kryptonWorkspaceCell1.Name = "kryptonWorkspaceCell1";
          this.kryptonWorkspaceCell1.NavigatorMode = NavigatorMode.BarTabGroup;
          this.kryptonWorkspaceCell1.UniqueName = "FCE1EB7184AC4B0CCC869AD0BAF56036";
          // 
          // kryptonPage1
          // 
          this.kryptonPage1.AutoHiddenSlideSize = new Size(200, 200);
          this.kryptonPage1.Flags = 65534;
          this.kryptonPage1.LastVisibleSet = true;
          this.kryptonPage1.MinimumSize = new Size(50, 50);
          this.kryptonPage1.Name = "kryptonPage1";
          this.kryptonPage1.Size = new Size(100, 100);
          this.kryptonPage1.Text = "kryptonPage1";
          this.kryptonPage1.ToolTipTitle = "Page ToolTip";
          this.kryptonPage1.UniqueName = "3416571A32184A023416571A32184A02";
          // 
          // kryptonPage2
          // 
          this.kryptonPage2.AutoHiddenSlideSize = new Size(200, 200);
          this.kryptonPage2.Flags = 65534;
          this.kryptonPage2.LastVisibleSet = true;
          this.kryptonPage2.MinimumSize = new Size(50, 50);
          this.kryptonPage2.Name = "kryptonPage2";
          this.kryptonPage2.Size = new Size(248, 123);
          this.kryptonPage2.Text = "kryptonPage2";
          this.kryptonPage2.ToolTipTitle = "Page ToolTip";
          this.kryptonPage2.UniqueName = "5871CADAC1424FAE5871CADAC1424FAE";
          // 
          // viewDocumentToolStripMenuItem
          // 
          this.viewDocumentToolStripMenuItem.Name = "viewDocumentToolStripMenuItem";
          this.viewDocumentToolStripMenuItem.Size = new Size(158, 22);
          this.viewDocumentToolStripMenuItem.Text = "View Document";
          // 
          // contextMenuStrip2
          // 
          this.contextMenuStrip2.Font = new Font("Segoe UI", 9F);
          this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
            this.viewDocumentToolStripMenuItem});
          this.contextMenuStrip2.Name = "contextMenuStrip2";
          this.contextMenuStrip2.Size = new Size(159, 26);
          // 
          // _sts_status
          // 
          this._sts_status.Font = new Font("Segoe UI", 9F);
          this._sts_status.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this._tsl_status,
            this._tsp_progress,
            this._tsl_elapsed});
          this._sts_status.Location = new Point(0, 503);
          this._sts_status.Name = "_sts_status";
          this._sts_status.RenderMode = ToolStripRenderMode.ManagerRenderMode;
          this._sts_status.Size = new Size(952, 22);
          this._sts_status.TabIndex = 118;
          this._sts_status.Text = "statusStrip1";
          // 
          // toolStripStatusLabel1
          // 
          this.toolStripStatusLabel1.BackColor = Color.Transparent;
          this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
          this.toolStripStatusLabel1.Size = new Size(0, 17);
          // 
          // _tsl_status
          // 
          this._tsl_status.AutoSize = false;
          this._tsl_status.Name = "_tsl_status";
          this._tsl_status.Size = new Size(250, 17);
          this._tsl_status.Text = "Ready...";
          this._tsl_status.TextAlign = ContentAlignment.MiddleLeft;
          // 
          // _tsp_progress
          // 
          this._tsp_progress.Name = "_tsp_progress";
          this._tsp_progress.Size = new Size(150, 16);
          this._tsp_progress.ToolTipText = "Import Progress";
          this._tsp_progress.Visible = false;
          // 
          // _tsl_elapsed
          // 
          this._tsl_elapsed.Name = "_tsl_elapsed";
          this._tsl_elapsed.Size = new Size(687, 17);
          this._tsl_elapsed.Spring = true;
          this._tsl_elapsed.Text = "00:00:00";
          this._tsl_elapsed.TextAlign = ContentAlignment.MiddleRight;
          this._tsl_elapsed.Visible = false;
          // 
          // MultiCabinetSearch
          // 
          this.AutoScaleDimensions = new SizeF(6F, 13F);
          this.AutoScaleMode = AutoScaleMode.Font;
          this.ClientSize = new Size(952, 525);
          this.Controls.Add(this._wsp_workspace);
          this.Controls.Add(this._hdp_header);
          this.Controls.Add(this._sts_status);
          this.DoubleBuffered = true;
          this.Name = "MultiCabinetSearch";
          this.Text = "Multi Cabinet Search";
          this.Activated += new EventHandler(this.MultiCabinetSearch_Activated);
          this.Load += new EventHandler(this.MultiCabinetSearch_Load);
          ((System.ComponentModel.ISupportInitialize)(this._wsp_workspace)).EndInit();
          this._wsp_workspace.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this._wsc_trays)).EndInit();
          this._wsc_trays.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this._pag_quick_search)).EndInit();
          this._pag_quick_search.ResumeLayout(false);
          this._pag_quick_search.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this._wsc_display)).EndInit();
          this._wsc_display.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this._pag_result_panel_place_holder)).EndInit();
          this._pag_result_panel_place_holder.ResumeLayout(false);
          this.panel1.ResumeLayout(false);
          this._mnu_main.ResumeLayout(false);
          this._mnu_main.PerformLayout();
          this.contextMenuStrip1.ResumeLayout(false);
          this._hdp_header.ResumeLayout(false);
          this._hdp_header.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.kryptonWorkspaceCell1)).EndInit();
          this.kryptonWorkspaceCell1.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
          this.contextMenuStrip2.ResumeLayout(false);
          this._sts_status.ResumeLayout(false);
          this._sts_status.PerformLayout();
          this.ResumeLayout(false);
          this.PerformLayout();
      }
      #endregion
    }
}
