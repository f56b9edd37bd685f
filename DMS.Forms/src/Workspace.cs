/*
 * Declares the state of the main workspace window. Docked Krypton workspace cells and pages hold
 * the image display, thumbnails, toolbox, trays, quick search, cabinet and document panes. Menus,
 * toolbars and context menus cover rotation, zoom, annotation, scanning, saving, sharing and tray
 * tree management. Several viewer controls can show a document, and other fields hold working
 * state and event delegates. Because the class is partial, these fields are shared by every part
 * of Workspace. The only behavior here is Dispose, which releases the components container and
 * then lets the base form tear down its window and child controls.
 */
#region Using Directives

using System.IO;
using System.Xml.XPath;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.ServiceModel;

using DMS;
using DMS.Shared;
using DMS.Checker;
using DMS.Components;
using DMS.Components.Toolkit;
using DMS.Components.Navigator;
using DMS.Components.Workspace;

using Atalasoft.Imaging;
using Atalasoft.Imaging.ImageProcessing;
using Atalasoft.Imaging.WinControls;

using Atalasoft.Annotate;
using Atalasoft.Annotate.UI;

#endregion

namespace DMS.Forms {
	/// <summary>
	/// Summary description for Main workspace.
	/// </summary>
	public partial class Workspace : KryptonForm, ISeachForm, ISearchResultForm, IDocumentViewerForm, ISettingModifier, IWorkspaceForm, IScanWindow, IWorkspace, IWatchWindow {
		#region Kryptons
		private HeaderPanel _hdp_header;
		/// <summary>
		/// Two separate Krypton workspaces are declared; each owns its own tree of sequences, cells
		/// and pages, so a page placed in one is not laid out by the other.
		/// </summary>
		private KryptonWorkspace _wsp_workspace;
		private KryptonWorkspace _wsp_workspace1;
		/// <summary>
		/// A KryptonWorkspaceSequence arranges its child cells in one direction. The cells below
		/// each host KryptonPage tabs, so a page shows only while it is inside a cell of a visible
		/// sequence.
		/// </summary>
		private KryptonWorkspaceSequence _wss_center;
		private KryptonWorkspaceCell _wsc_display;
		private KryptonPage _pag_current_image;
		private KryptonWorkspaceCell _wsc_thumbnail;
		private KryptonPage _pag_thumbnail;
		private KryptonWorkspaceSequence kryptonWorkspaceSequence2;
		private KryptonWorkspaceCell _wsc_toolbox;
		private KryptonPage _pag_toolbox;
		private MenuStrip _mnu_main;
		/// <summary>
		/// Rotation menu entries: three clockwise, four named counter-clockwise, plus separators
		/// and the untyped-name item _tsb_MenuItem9.
		/// </summary>
		private ToolStripMenuItem rotateToolStripMenuItem;
		private ToolStripMenuItem clockwiseToolStripMenuItem;
		private ToolStripMenuItem clockwise180ToolStripMenuItem;
		private ToolStripMenuItem clockwise270ToolStripMenuItem;
		private ToolStripMenuItem _tsb_MenuItem9;
		private ToolStripSeparator _tsb_MenuItem4;
		private ToolStripMenuItem counterClockwise90ToolStripMenuItem;
		private ToolStripMenuItem counterClockwise180ToolStripMenuItem;
		private ToolStripMenuItem counterClockwise270ToolStripMenuItem;
		private ToolStripMenuItem counterClockwiseToolStripMenuItem;
		private ToolStripSeparator _tsb_MenuItem6;
		/// <summary>
		/// Zoom items in the main menu sit beside the _tsb_zoom_in/_tsb_zoom_out buttons and the
		/// _tsm_zoom_* drop-down entries. Those entries name the same fit choices held in
		/// _zoom_mode.
		/// </summary>
		private ToolStripMenuItem _mnu_zoom_out;
		private ToolStripMenuItem _mnu_zoom_in;
		private ToolStripSeparator _tsb_MenuItem8;
		private ToolStripMenuItem _mnu_fit_to_screen;
		private Panel panel1;
		private KryptonHeader kryptonHeader4;
		private ListView listView3;
		private ColumnHeader columnHeader3;
		private KryptonHeader kryptonHeader3;
		private ListView listView1;
		private ColumnHeader columnHeader1;
		private KryptonHeader kryptonHeader1;
		private ToolStripMenuItem _mnu_scan;
		private ToolStripMenuItem _mnu_monitor;
		private ToolStripMenuItem _mnu_acquire;
		private ToolStripMenuItem _mnu_choose_device;
		private ToolStripMenuItem _mnu_save;
		private ToolStripSeparator _tsb_separator1;
		private ToolStripSeparator _tsb_separator2;
		private ToolStripSeparator _tsb_separator199;
		private ToolStripMenuItem _mnu_insert_image;
		private ToolStripMenuItem _mnu_after_current_page;
		private ToolStripMenuItem _mnu_before_current_page;
		private ToolStripSeparator _mnu_seperator_01;
		private ToolStripMenuItem _mnu_delete_current_page;
		private ToolStripSeparator _mnu_seperator_02;
		private ToolStripMenuItem _mnu_delete_entire_document;
		private ImageList _img_tools_small;
		private ToolStrip _tsb_1;
		private ToolStripButton _tsb_flip_horizontal;
		private ToolStripButton _tsb_flip_vertical;
		private ToolStripButton _tsb_rotate_90;
		private ToolStripButton _tsb_rotate_180;
		private ToolStripButton _tsb_rotate_270;
		private ToolStripButton _tsb_rotate_custom;
		private ToolStrip _tsb_Main;
		private ToolStripButton _tsb_undo;
		private ToolStripButton _tsb_redo;
		private ToolStripSeparator _tsb_separator5;
		private ToolStripButton _tsb_cut;
		private ToolStripButton _tsb_copy;
		private ToolStripButton _tsb_paste;
		private ToolStripSeparator _tsb_separator9;
		private ToolStripButton _tsb_pointer;
		private ToolStripButton _tsb_selection;
		private ToolStripButton _tsb_zoom_out;
		private ToolStripButton _tsb_zoom_in;
		private ToolStripDropDownButton _tsb_zoom_mode;
		private ToolStripMenuItem _tsm_zoom_none;
		private ToolStripMenuItem _tsm_zoom_best_fit;
		private ToolStripMenuItem _tsm_zoom_fit_width;
		private ToolStripMenuItem _tsm_zoom_fit_height;
		private ToolStrip _tsb_annotations;
		/// <summary>
		/// Annotation tool buttons use PascalCase names, unlike the underscored fields. Within this
		/// class, an expression such as Rectangle.Empty binds to this ToolStripButton field, not to
		/// System.Drawing.Rectangle, so that struct's static members need the qualified name here.
		/// A type position such as a declaration still resolves to the struct.
		/// </summary>
		private ToolStripButton Rectangle;
		private ToolStripButton Ellipse;
		private ToolStripButton Single_Line;
		private ToolStripButton Connected_Lines;
		private ToolStripButton Freehand;
		private ToolStripButton Polygon;
		private ToolStripButton More;
		private ToolStripSeparator _tsb_separator6;
		private ToolStripButton Highlighter;
		private ToolStripButton Freehand_Highlighter;
		private ToolStripSeparator _tsb_separator7;
		private ToolStripButton Embedded_Image;
		private ToolStripButton Referenced_Image;
		private ToolStripSeparator _tsb_separator8;
		private ToolStripButton TextC;
		private ToolStripButton Callout;
		private ToolStripButton Note;
		private ToolStripButton Redaction;
		private ToolStripMenuItem editToolStripMenuItem;
		private ToolStripMenuItem undoToolStripMenuItem;
		private ToolStripMenuItem redoToolStripMenuItem;
		private ToolStripSeparator _tsb_separator12;
		private ToolStripMenuItem cutToolStripMenuItem;
		private ToolStripMenuItem copyToolStripMenuItem;
		private ToolStripMenuItem pasteToolStripMenuItem;
		/// <summary>
		/// Context menu for an annotation, with entries for border color, fill color, font and text
		/// color.
		/// </summary>
		private ContextMenuStrip _ctm_annotation_context;
		private ToolStripMenuItem borderColorToolStripMenuItem;
		private ToolStripMenuItem fillColorToolStripMenuItem;
		private ToolStripMenuItem fontToolStripMenuItem;
		private ToolStripMenuItem textColorToolStripMenuItem;
		/// <summary>
		/// Atalasoft AnnotateViewer draws the current image together with its annotation layers.
		/// The annotation tool buttons and _ctm_annotation_context relate to this control.
		/// </summary>
		private AnnotateViewer _anv_viewer;
		private KryptonPage _pag_trays;
		private KryptonPage _pag_quick_search;
		private KryptonWorkspaceSequence kryptonWorkspaceSequence3;
		private HeaderPanel headerPanel1;
		/// <summary>
		/// Thumbnail strip in the _pag_thumbnail page, by its name.
		/// </summary>
		private ThumbnailView _tnv_thumbnail;
		private KryptonHeader kryptonHeader6;
		private KryptonHeader kryptonHeader7;
		private Panel _pan_controls;
		private Panel _pan_quick_search;
		private ListView _lvw_cabinet_list;
		private KryptonWorkspaceCell _wsc_trays;
		private Label _lbl_no_cabinets;
		private KryptonSplitContainer _spl_splitter_0;
		private KryptonSplitContainer _spl_splitter_1;
		private KryptonSplitContainer _spl_splitter_3;
		/// <summary>
		/// Three tree views, for in-tray, shared and forwarded items. The shared and forwarded
		/// trees each pair with a header and button specs for refresh, expand and collapse. The
		/// personal header has its own refresh, expand-all and collapse-all specs.
		/// </summary>
		private TreeView _tvw_intray;
		private KryptonSplitContainer _spl_splitter_2;
		private TreeView _tvw_shared;
		private KryptonHeader _hdr_shared;
		private ButtonSpecAny _bsa_shared;		
		private TreeView _tvw_forwarded;
		private KryptonHeader _hdr_forwarded;
		private ButtonSpecAny _bsa_forwarded;
		/// <summary>
		/// A split button: clicking the main part and choosing from its drop-down (such as
		/// _mnu_custom) raise separate events.
		/// </summary>
		private ToolStripSplitButton Rubber_Stamp;
		private ToolStripMenuItem _mnu_custom;
		/// <summary>
		/// BackgroundWorker runs DoWork off the UI thread. Any work that touches these controls
		/// belongs in ProgressChanged or RunWorkerCompleted, which are raised through the
		/// synchronization context captured when RunWorkerAsync is called. It throws if
		/// RunWorkerAsync is called again while IsBusy is true.
		/// </summary>
		private System.ComponentModel.BackgroundWorker _bgw_device;
		private ButtonSpecNavigator _bsa_trays_dock;
		private ButtonSpecNavigator _bsa_tools_dock;
		/// <summary>
		/// A second worker, separate from _bgw_device, so the two jobs can be busy at the same time
		/// without one blocking the other's RunWorkerAsync.
		/// </summary>
		private System.ComponentModel.BackgroundWorker _bgw_cabinet;
		private ToolStripSeparator _mnu_seperator_1;
		private ToolStripButton _tsb_forward;
		private ToolStripSeparator _mnu_seperator_2;
		private ToolStripSplitButton _tsb_acquire;
		private ToolStripMenuItem _mnu_tools_acquire;
		private ToolStripSeparator toolStripMenuItem5;
		private ToolStripMenuItem _mnu_tools_change_settings;
		private ToolStripSplitButton _tsb_save;
		private ToolStripMenuItem _mnu_save_to_current_cabinet;
		private ToolStripSeparator toolStripMenuItem6;
		private ToolStripMenuItem _mnu_save_to_filesystem;
		/// <summary>
		/// Context menu for a single tray item node. There are separate menus for a batch node
		/// (_ctm_tray_batch_node) and for the tree root (_ctm_tray_root_node).
		/// </summary>
		private ContextMenuStrip _ctm_tray_item_node;
		private ToolStripMenuItem _mnu_select_node_item;
		private ToolStripSeparator _sep_save_to_cabinet;
		private ToolStripMenuItem _mnu_save_to_cabinet;
		private ToolStripMenuItem _mnu_forward_item;
		private ToolStripSeparator _sep_toogle_item_state;
		private ToolStripMenuItem _mnu_share_item;
		private ToolStripMenuItem _mnu_delete_item;
		private ToolStripMenuItem _mnu_save_to_windows_directory;
		private ToolStripMenuItem _mnu_change_settings;
		private ToolStripMenuItem _mnu_toggle_item_state;
		private ToolStripSeparator _sep_delete_item;
		private ButtonSpecAny _bsa_shared_refresh;
		private ButtonSpecAny _bsa_fowarded_refresh;
		private ButtonSpecAny _bsa_shared_expand;
		private ButtonSpecAny _bsa_shared_collapse;
		private ButtonSpecAny _bsa_forwarded_expand;
		private ButtonSpecAny _bsa_forwarded_collapse;
		private ToolStripSeparator _mnu_seperator_7;
		private ToolStripSeparator _mnu_seperator_6;
		private ToolStripButton _tsb_set_reminder;
		private ToolStripSeparator _mnu_seperator_8;
		private ToolStripSplitButton _tsb_add_to_set;
		private ToolStripMenuItem _mnu_new_set;
		private ToolStripSeparator _mnu_send_to6;
		private ToolStripMenuItem _mnu_existing_set;
		private ToolStripSeparator _mnu_seperator_9;
		private ToolStripButton _tsb_print;
		private ToolStripButton _tsb_mail;
		private ColumnHeader columnHeader2;
		private ToolStripMenuItem _mnu_view_toolbox;
		private ToolStripSeparator _mnu_seperator_03;
		private ToolStripMenuItem _mnu_trays;
		private ToolStripMenuItem _mnu_my_trays;
		private ToolStripSeparator _mnu_seperator_80;
		private ToolStripMenuItem _mnu_personal;
		private ToolStripSeparator _mnu_seperator_90;
		private ToolStripMenuItem _mnu_shared;
		private ToolStripSeparator _mnu_seperator_70;
		private ToolStripMenuItem _mnu_forwarded;
		private ToolStripSeparator _mnu_seperator_04;
		private ToolStripMenuItem _mnu_quick_search;
		private ToolStripSeparator _mnu_seperator_05;
		private ToolStripMenuItem _mnu_thumbnails;
		private ToolStripSeparator _mnu_seperator_06;
		private ToolStripMenuItem _mnu_image_panel;
		private ToolStripSplitButton _tsb_share;
		/// <summary>
		/// A Windows Forms Timer raises Tick on the UI thread through the message loop. Its handler
		/// may touch controls directly, but the window does not repaint or respond while a Tick
		/// handler runs.
		/// </summary>
		private System.Windows.Forms.Timer _tm_tray_timer;
		private KryptonSplitContainer _spl_splitter_5;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Read-only detail labels: each kryptonLabel caption sits beside a value label such as
		/// _lbl_from, _lbl_date, _lbl_priority or _lbl_attributes.
		/// </summary>
		private KryptonLabel kryptonLabel1;
		private KryptonLabel _lbl_attributes;
		private KryptonLabel kryptonLabel8;
		private KryptonLabel _lbl_priority;
		private KryptonLabel kryptonLabel6;
		private KryptonLabel _lbl_date;
		private KryptonLabel kryptonLabel4;
		private KryptonLabel _lbl_from;
		private System.Windows.Forms.Label _lbl_title;
		private KryptonButton _btn_hide;
		private KryptonLabel kryptonLabel2;
		private KryptonLabel kryptonLabel7;
		private ToolStripSplitButton _tsb_open;
		private ToolStripMenuItem openToolStripMenuItem2;
		private ToolStripMenuItem openAndAppendToolStripMenuItem;
		/// <summary>
		/// Right-click menu for image pages: single and all-page rotation, insert before or after,
		/// delete one or all, and the zoom and fit entries that follow.
		/// </summary>
		private ContextMenuStrip _ctm_image_management;
		private ToolStripMenuItem _mnu_rotate_clockwise;
		private ToolStripMenuItem _mnu_rotate_anticlockwise;
		private ToolStripSeparator _mnu_print6;
		private ToolStripMenuItem _tsb_insert_image;
		private ToolStripMenuItem _mnu_before_this_image;
		private ToolStripMenuItem _mnu_after_this_image;
		private ToolStripMenuItem _mnu_delete_image;
		private ToolStripButton _tsb_send_to_my_tray;	

		private ToolStripMenuItem _mnu_zoom_in_ex;
		private ToolStripMenuItem _mnu_fit_width_ex;
		private ToolStripMenuItem _mnu_fit_height_ex;
		private ToolStripMenuItem _mnu_best_fit;
		private ToolStripSeparator _mnu_seperator_11;
		private ToolStripSeparator _mnu_seperator_12;
		private ToolStripMenuItem _mnu_delete_all_images;
		/// <summary>
		/// Batch node menu with select, deselect and delete entries.
		/// </summary>
		private ContextMenuStrip _ctm_tray_batch_node;
		private ToolStripMenuItem _mnu_select_batch;
		private ToolStripMenuItem _mnu_deselect_batch;
		private ToolStripMenuItem _mnu_delete_batch;
		private ToolStripSeparator _mnu_sep;
		private ContextMenuStrip _ctm_tray_root_node;
		private ToolStripMenuItem _mnu_select_all;
		private ToolStripMenuItem _mnu_deselect_all;
		private ToolStripSeparator _mnu_seperator_13;
		private ToolStripMenuItem _mnu_delete_all;
		private ToolStripMenuItem _mnu_toggle_selection;
		private ToolStripSeparator _mnu_seperator_14;
		private ToolStripButton _tsb_scanner_profile;
		private ToolStripMenuItem _mnu_change_profile;
		private ToolStripSeparator toolStripMenuItem33;
		private ToolStripMenuItem removeToolStripMenuItem;
		private ToolStripMenuItem _mnu_rotate_all_clockwise;
		private ToolStripMenuItem _mnu_rotate_all_anticlockwise;
		private ToolStripSeparator _mnu_seperator_15;
		private ToolStripMenuItem _mnu_zoom_out_ex;
		private ToolStripMenuItem _mnu_advance_scan;
		private ToolStripMenuItem _mnu_file;
		private ToolStripMenuItem _mnu_save_to_file;
		private ToolStripMenuItem _mnu_view;
		private ToolStripMenuItem _mnu_image;
		private ToolStripMenuItem _mnu_print;
		private ToolStripMenuItem _mnu_send_to;
		private ToolStripMenuItem _mnu_email;
		private ToolStripMenuItem _mnu_users_intray;
		private ToolStripMenuItem _mnu_select_count;
		private ToolStripMenuItem _mnu_deselect_count;
		private ToolStripSeparator toolStripSeparator1;
		private KryptonHeader _hdr_personal;
		private ButtonSpecAny buttonSpecAny1;
		private ButtonSpecAny _bsa_collapse_all;
		private ButtonSpecAny _bsa_exand_all;
		private ButtonSpecAny _bsa_refresh_personal;
		private KryptonButton _btn_refresh;
		/// <summary>
		/// Alternative document viewers, one per content kind by their types: PDF, Windows Media
		/// Player ActiveX host, rich text and embedded browser. They sit next to _anv_viewer for
		/// images.
		/// </summary>
		private DMS.Pdf.Viewing.PdfAcroViewer _pdf_viewer;
		/// <summary>
		/// AxWindowsMediaPlayer is an AxHost wrapper, so creating its window needs the Windows
		/// Media Player COM control registered on the machine.
		/// </summary>
		private AxWMPLib.AxWindowsMediaPlayer _wmp_viewer;
		private KryptonRichTextBox _txt_viewer;
		private System.Windows.Forms.WebBrowser _web_viewer;
		private ButtonSpecAny buttonSpecAny6;
		/// <summary>
		/// Page navigation strip: first, previous, next and last buttons around the _lbl_status and
		/// _lbl_count labels.
		/// </summary>
		private ToolStrip _sts_status;
		private ToolStripButton _tsb_first;
		private ToolStripButton _tsb_previous;
		private ToolStripLabel _lbl_status;
		private ToolStripButton _tsb_next;
		private ToolStripButton _tsb_last;
		private ToolStripLabel _lbl_count;
		private KryptonPage _pag_cabinet;
		private Panel panel3;
		private KryptonTextBox _txt_cabinet;
		private KryptonLabel kryptonLabel3;
		private KryptonHeader kryptonHeader2;
		private KryptonLabel kryptonLabel5;
		private KryptonTextBox _txt_fields_simple;
		private KryptonLabel _lbl_field_count;
		/// <summary>
		/// Cabinet page controls: cabinet name box, a simple field text box with clear and paste
		/// buttons, a field count label, a cabinet list and a next button.
		/// </summary>
		private ListView _lvw_xcabinet;
		private ColumnHeader columnHeader4;
		private KryptonHeader kryptonHeader5;
		private KryptonButton _btn_clear_field_simple;
		private KryptonButton _btn_paste_field_simple;
		private KryptonButton _btn_next;
		/// <summary>
		/// ErrorProvider shows a blinking icon beside a control once SetError gives it a non-empty
		/// message. Passing an empty string clears the icon.
		/// </summary>
		private System.Windows.Forms.ErrorProvider _erp_error;
		private System.Windows.Forms.Label _lbl_error;
		private ToolStripMenuItem _mnu_open_node_item;		
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private ToolStripButton toolStripButton1;
		private ImageList _img_tvw;
		/// <summary>
		/// Atalasoft zoom mode value type; without an initializer it starts at the enum's default
		/// member.
		/// </summary>
		private AutoZoomMode _zoom_mode;
		/// <summary>
		/// FileSystemWatcher raises its events on a thread-pool thread unless SynchronizingObject
		/// is set. A single save can raise Changed more than once, and nothing is reported until
		/// EnableRaisingEvents is true.
		/// </summary>
		private System.IO.FileSystemWatcher _watcher;
		/// <summary>
		/// Starts at zero until assigned.
		/// </summary>
		private int _expand_width;
		private ImageList _annotation_images;
		private DragManager _drag_manager;
		/// <summary>
		/// Non-generic list; it is null until assigned, and reading items from it needs a cast.
		/// </summary>
		private ArrayList _batch_nodes;
		private ArrayList _placeholder_paths = null;
		/// <summary>
		/// Remembers which of the tray trees was clicked last. It is null until the first click is
		/// recorded, so readers must handle null.
		/// </summary>
		private TreeView _last_clicked_treeview = null;
		/// <summary>
		/// Created eagerly, so it is never null after construction. Hashtable returns null for a
		/// missing key instead of throwing, and keys and values come back as object needing casts.
		/// </summary>
		private Hashtable _user_hash = new Hashtable();		
		#endregion

		#region Event Handlers
		/// <summary>
		/// Delegate fields keep the handler objects so the same instances can be detached later.
		/// While attached to a longer-lived event source, that source holds a reference to this
		/// form.
		/// </summary>
		private DMSStatusEventHandler myStatusHandler;
		private CabinetManagementEventHandler myCabinetManagementHandler;
		/// <summary>
		/// Five handlers of the same delegate type, one each for field modified, activated,
		/// deactivated, removed and added.
		/// </summary>
		private GenericObjectStatusEventHandler myObservableFieldModifiedHandler;
		private GenericObjectStatusEventHandler myObservableFieldActivatedHandler;
		private GenericObjectStatusEventHandler myObservableFieldDeactivatedHandler;
		private GenericObjectStatusEventHandler myObservableFieldRemovedHandler;
		private GenericObjectStatusEventHandler myObservableFieldAddedHandler;
		private NotifyTrayRefeshEventHandler myTrayRefreshHandler;
		private NotifyScanFileProcessedEventHandler myScanFileProcessedHandler;
		#endregion

		#region Global Variables
		/// <summary>
		/// Null until a document name is assigned.
		/// </summary>
		private string _document_name = null;
		private System.Windows.Forms.Control _gc_current_search;
		private System.Windows.Forms.Control _gc_port;
		private System.Windows.Forms.Control _gc_landscape;
		/// <summary>
		/// Cabinet the window works against. It is null until assigned, as no initializer is given.
		/// </summary>
		private ICabinet _cabinet;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.Control _gc_top;
		private System.Windows.Forms.ListView listViewEx1;
		private System.Windows.Forms.ToolStrip toolStrip3;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.ToolStripButton toolStripButton8;
		private System.Windows.Forms.ToolStripButton toolStripButton9;
		private System.Windows.Forms.ToolStripButton toolStripButton10;
		/// <summary>
		/// These MenuItem fields belong to the older Menu/ContextMenu API, which is a separate type
		/// family from the ToolStrip items used by the other menus.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenu2;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem9;
		/// <summary>
		/// Both SlimDocument fields start as null: _new_document explicitly, _dc_new_doc by
		/// default.
		/// </summary>
		private SlimDocument _new_document = null;
		private System.Windows.Forms.Control _gc_paste_back;
		private System.Windows.Forms.ToolStrip toolStrip4;
		private System.Windows.Forms.ToolStrip toolStrip5;
		private KryptonPageEx _pag_document;
		private SupportedFileTypeCategory _supported_file_type_cols;
		private System.Windows.Forms.ToolStripButton toolStripButton11;
		private System.Windows.Forms.ToolStripButton toolStripButton12;
		private System.Windows.Forms.ToolStripButton toolStripButton13;
		private System.Windows.Forms.ToolStripButton toolStripButton14;
		private System.Windows.Forms.ToolStripButton toolStripButton15;
		private System.Windows.Forms.ToolStripButton toolStripButton16;
		private System.Windows.Forms.ToolStripButton toolStripButton17;
		private System.Windows.Forms.ToolStripButton toolStripButton18;
		private SlimDocument _dc_new_doc;
		private System.Windows.Forms.StatusStrip statusStrip2;
		/// <summary>
		/// Container for non-control components such as timers, workers, image lists or error
		/// providers that are added to it. Controls are disposed through the Controls tree instead.
		/// </summary>
		private IContainer components;
		#endregion

		/// <summary>
		/// With disposing true, the call comes from Dispose(), so managed objects in the container
		/// are released. With false, it comes from the finalizer, where those objects may already
		/// be finalized and must not be touched.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				// The container is null when no component was ever added, so skipping it avoids a
				// NullReferenceException.
				if( components != null ) {
					components.Dispose();
				}
			}
			// Runs on both paths, so the base form still destroys its window handle and disposes
			// child controls even when components is null.
			base.Dispose( disposing );
		}
	}
}
