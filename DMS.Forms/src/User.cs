/*
 * Declares the state of a Krypton-styled form for administering users and groups, and releases the
 * form's component container when the form is disposed. The fields fall into two kinds. Most are
 * control references: navigators and pages, list views and columns, tool strips, context menus,
 * list boxes, radio buttons and buttons. The rest are working state: the selected list items, the
 * user and group being edited, caches of IUser and IGroup objects, and untyped lists. The four
 * BackgroundWorker fields let work run off the UI thread, so anything they share with the controls
 * has to respect that split. Dispose follows the standard disposing pattern and calls the base
 * form last.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.ServiceModel.Security;
using System.ComponentModel.Design;

using DMS.Network;
using DMS.Components;
using DMS.Components.Navigator;
using DMS.Components.Toolkit;
using DMS.Components.Ribbon;
using DMS.Components.Workspace;
using DMS.Checker;
using DMS.Imaging;

using DMS.Shared;

namespace DMS.Forms
{		
	public partial class User : KryptonForm
	{
		#region Fields

		/// <summary>
		/// Plain int with no initializer, so it reads 0 until something assigns it; 0 is therefore
		/// the starting value any reader sees.
		/// </summary>
		private int _page;
		
		/// <summary>
		/// Holds default(FormType) until assigned, because there is no initializer.
		/// </summary>
		private FormType _formtype;
		
		/// <summary>
		/// Fields without an access modifier, such as this one and several below, are private in
		/// C#, exactly like the fields marked private.
		/// </summary>
		KryptonContextMenu _kcm;

		/// <summary>
		/// Holds a ListViewItem, not an index, so it stays null until a selection is stored; once
		/// the item is removed from its list, its ListView property is null.
		/// </summary>
		ListViewItem _selected_user;

		/// <summary>
		/// Same rule as the selected user item: null until set, and stale if its list is cleared.
		/// </summary>
		ListViewItem _selected_group;

		/// <summary>
		/// Null until a user is assigned for editing, so any step that reads it has to allow for
		/// null.
		/// </summary>
		IUser _edit_user;

		/// <summary>
		/// Null until a group is assigned for editing; kept apart from the selected list item,
		/// which only references a row in the list view.
		/// </summary>
		IGroup _edit_group;

		/// <summary>
		/// Separate from the edited user, so the current user and the user under edit can be two
		/// different objects.
		/// </summary>
		IUser _active_user;

		private DMS.Components.HeaderPanel _hdp_header;
		private DMS.Components.Navigator.KryptonNavigator _nav_group;
		private DMS.Components.Navigator.KryptonNavigator _nav_main;
		private DMS.Components.Navigator.KryptonPage _pag_group;
		private DMS.Components.Navigator.KryptonPage _pag_user;
		private System.Windows.Forms.Panel panel8;

		/// <summary>
		/// One of three Mover fields; the others are mover2 and mover3 further down.
		/// </summary>
		private DMS.Components.Mover mover1;

		KryptonListBox _lst_non_members;
		private KryptonListBox _lst_members;

		KryptonButton _btn_cancel_group_members;
		KryptonButton _btn_save_group_members;

		DMS.Components.Navigator.KryptonPage _pag_group_member;
		/// <summary>
		/// An ErrorProvider shows its icon beside a control only after SetError is called with a
		/// message for that control.
		/// </summary>
		private System.Windows.Forms.ErrorProvider _erp_error;
		KryptonLabel kryptonLabel3;
		KryptonLabel kryptonLabel6;
		DMS.Components.Navigator.KryptonPage _pag_manage_group;
		DMS.Components.Navigator.KryptonPage _pag_search_group;
		KryptonComboBox _cmb_group;
		KryptonLabel kryptonLabel7;
		KryptonLabel kryptonLabel4;
		KryptonLabel kryptonLabel5;
		KryptonButton _btn_cancel_group;
		KryptonButton _btn_save_group;
		KryptonTextBox _txt_group_description;
		KryptonTextBox _txt_group_name;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;

		private KryptonNavigator _nav_user;
		private KryptonPage _pag_manage_user;
		private KryptonCheckBox _chk_auto_generate_password;
		private KryptonTextBox _txt_password;
		private KryptonLabel kryptonLabel1;
		private KryptonLabel kryptonLabel2;
		private KryptonButton _btn_cancel_user;
		private KryptonButton _btn_save_user;
		private System.Windows.Forms.Panel panel4;
		private KryptonTextBox _txt_username;
		private KryptonPage _pag_user_group;
		private KryptonLabel kryptonLabel8;
		private System.Windows.Forms.Panel panel5;
		private KryptonLabel kryptonLabel9;
		private KryptonListBox _lst_group_right;
		private KryptonListBox _lst_group_left;
		private KryptonLabel kryptonLabel10;
		private KryptonPage _pag_search_user;
		private System.Windows.Forms.Panel panel6;
		private StatusStrip statusStrip1;
		private KryptonButton _btn_cancel_usergroup;
		private KryptonButton _btn_save_user_group;
		private System.Windows.Forms.Panel panel7;
		private KryptonCheckBox _chk_show_password;
		/// <summary>
		/// A WinForms ListView, not a Krypton control; the column header fields after it only take
		/// effect once they are added to the Columns collection.
		/// </summary>
		private System.Windows.Forms.ListView _lvw_user_list;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.ColumnHeader columnHeader23;
		private System.Windows.Forms.ToolStrip _tsp_manage_user;
		private System.Windows.Forms.ToolStripButton _tsb_new_user;
		private System.Windows.Forms.ToolStripButton _tsb_edit_user;
		private System.Windows.Forms.ToolStripButton _tsb_delete_user;
		private System.Windows.Forms.ToolStripLabel _tsl_search_user;
		private System.Windows.Forms.ToolStripTextBox _tst_search_user;
		private System.Windows.Forms.ToolStripButton _tsb_search_user;
		private System.Windows.Forms.ListView _lvw_group_list;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ToolStrip _tsp_manage_group;
		private System.Windows.Forms.ToolStripButton _tsb_new_group;
		private System.Windows.Forms.ToolStripButton _tsb_edit_group;
		private System.Windows.Forms.ToolStripButton _tsb_delete_group;
		private System.Windows.Forms.ToolStripLabel _tsl_search_group;
		private System.Windows.Forms.ToolStripTextBox _tst_search_group;
		private System.Windows.Forms.ToolStripButton _tsb_search_group;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private ButtonSpecAny _bsa_edit_group;
		private ButtonSpecAny _bsa_group_rights;
		private KryptonComboBox _cmb_user;

		/// <summary>
		/// Non-generic Hashtable: keys and values are object, the indexer returns null for a
		/// missing key instead of throwing, and every read needs a cast.
		/// </summary>
		System.Collections.Hashtable _user_hash;
		private ButtonSpecAny _bsa_edit_user;
		private ButtonSpecAny _bsa_user_rights;
		private System.Windows.Forms.ToolStripButton _tsb_lock;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ContextMenuStrip _ctm_manage_group;
		private System.Windows.Forms.ToolStripMenuItem _mnu_edit_group;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem _mnu_delete_group;
		private System.Windows.Forms.ToolStripMenuItem _mnu_clear_group_list;
		private System.Windows.Forms.ContextMenuStrip _ctm_manage_user;
		private System.Windows.Forms.ToolStripMenuItem _mnu_edit_user;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem _mnu_delete_user;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem _mnu_clear_user_list;
		private DMS.Components.Mover mover2;
		/// <summary>
		/// Untyped ArrayList, like the four that follow: elements come back as object, duplicates
		/// are allowed, and nothing stops mixed types from being added.
		/// </summary>
		System.Collections.ArrayList _selective_list;
		/// <summary>
		/// Four separate lists, split between cabinet and system entries and between viewer and
		/// editor entries, so an entry has to go into the matching list.
		/// </summary>
		System.Collections.ArrayList _viewer_only_cab_ryt_list;
		System.Collections.ArrayList _editor_only_cab_ryt_list;
		System.Collections.ArrayList _viewer_only_sys_ryt_list;
		System.Collections.ArrayList _editor_only_sys_ryt_list;
		/// <summary>
		/// Null until assigned; the declaration creates no instance.
		/// </summary>
		FormSetupManager _helper;
		/// <summary>
		/// BackgroundWorker runs DoWork on a thread-pool thread, so controls must not be touched
		/// there; ProgressChanged and RunWorkerCompleted are raised on the thread that called
		/// RunWorkerAsync when that thread is the UI thread.
		/// </summary>
		private System.ComponentModel.BackgroundWorker _bgw_group_worker;
		private System.ComponentModel.BackgroundWorker _bgw_user_worker;
		/// <summary>
		/// Calling RunWorkerAsync while IsBusy is true throws InvalidOperationException, so each
		/// worker can run only one job at a time.
		/// </summary>
		private System.ComponentModel.BackgroundWorker _bgw_user_search_worker;
		private System.ComponentModel.BackgroundWorker _bgw_group_search_worker;
		
		/// <summary>
		/// Collection&lt;T&gt; has no keyed lookup and allows duplicates, so finding a user means a
		/// linear scan; the field stays null until a collection is created.
		/// </summary>
		System.Collections.ObjectModel.Collection<IUser> _user_cache;
		
		/// <summary>
		/// Group counterpart of the user cache, with the same null-until-created and duplicate
		/// rules.
		/// </summary>
		System.Collections.ObjectModel.Collection<IGroup> _group_cache;		
		private KryptonPage _pag_intrays;
		private System.Windows.Forms.Panel panel9;
		private KryptonLabel kryptonLabel11;
		private KryptonLabel kryptonLabel12;
		private KryptonListBox _lst_access;
		private KryptonListBox _lst_no_access;
		private System.Windows.Forms.Panel panel10;
		/// <summary>
		/// Third Mover field, alongside mover1 and mover2.
		/// </summary>
		private DMS.Components.Mover mover3;
		private KryptonListBox _lst_path;
		private KryptonLabel kryptonLabel14;
		private KryptonButton _btn_cancel_trays;
		private KryptonButton _btn_save_trays;
		private KryptonButton _btn_add;
		private KryptonButton _btn_remove;
		private ButtonSpecAny _bsa_intrays;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem _mnu_lock;
		private System.Windows.Forms.ToolStripMenuItem _mnu_revoke_rights;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem _mnu_reset_password;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private KryptonListBox _lst_selected_users_paths;
		private KryptonButton _btn_remove_users_intray_path;
		private KryptonPage _pag_user_rights;
		private System.Windows.Forms.Panel panel11;
		private KryptonButton _btn_cancel_user_rights;
		private KryptonButton _btn_save_user_rights;
		private KryptonRadioButton _rad_user_none;
		private KryptonLabel _lst_user_rights;
		private KryptonRadioButton _rad_user_user;
		private KryptonRadioButton _rad_user_admin;
		private KryptonLabel kryptonLabel16;
		/// <summary>
		/// KryptonCheckedListBox holds a checked state for each item, read through its
		/// checked-items collections rather than through the selection.
		/// </summary>
		private KryptonCheckedListBox _lst_right_users;
		private KryptonCheckedListBox _lst_user_cabinets;
		private KryptonPage _pag_group_rights;
		private System.Windows.Forms.Panel panel12;
		private KryptonCheckedListBox _lst_right_groups;
		private KryptonCheckedListBox _lst_group_cabinets;
		private KryptonButton _btn_cancel_group_rights;
		private KryptonButton _btn_save_group_rights;
		private KryptonLabel kryptonLabel18;
		private KryptonLabel kryptonLabel19;
		private KryptonRadioButton _rad_group_none;
		/// <summary>
		/// ListView for group rights; the two column headers after it define its columns.
		/// </summary>
		private System.Windows.Forms.ListView _lvw_group_rights;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private KryptonRadioButton _rad_group_user;
		private KryptonRadioButton _rad_group_admin;
		private KryptonLabel kryptonLabel15;
		private KryptonRadioButton _rad_all_file_types;
		private KryptonRadioButton _rad_only_DMS_files;
		private KryptonCheckBox _chk_add_rights_group;
		private KryptonCheckBox _chk_add_rights_user;
		private System.Windows.Forms.ListView _lvw_user_rights;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Panel _pan_view_users_intray_path;
		private KryptonButton _btn_remove_user_intray_path;
		private System.Windows.Forms.Panel panel15;
		private KryptonComboBox _cmb_intray_path_user;
		private System.Windows.Forms.Panel panel16;
		private KryptonPage _pag_group_rights_viewer;
		private System.Windows.Forms.Panel panel17;
		private KryptonLabel kryptonLabel21;
		private KryptonLabel kryptonLabel13;
		private KryptonComboBox _cmb_viewer_right_group;
		private KryptonComboBox _cmb_group_right_cabinet;
		/// <summary>
		/// ListView for the group rights viewer, which has its own columns and is separate from the
		/// editable group rights list.
		/// </summary>
		private System.Windows.Forms.ListView _lvw_group_right_viewer;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private KryptonPage _pag_user_rights_viewer;
		private System.Windows.Forms.Panel panel18;
		private KryptonLabel kryptonLabel22;
		private KryptonLabel kryptonLabel23;
		private KryptonComboBox _cmb_viewer_right_user;
		private KryptonComboBox _cmb_user_right_cabinet;
		private System.Windows.Forms.ListView _lvw_user_right_viewer;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.ColumnHeader columnHeader15;
		private KryptonButton _btn_close_gp_right_viewer;
		private KryptonButton _btn_close_right_viewre_1;
		private KryptonButton _btn_close_us_right_viewer;
		private DMS.Components.EtchedLine etchedLine2;
		private DMS.Components.EtchedLine etchedLine4;
		private System.Windows.Forms.ListView _lvw_group_system_rights;
		private System.Windows.Forms.ColumnHeader columnHeader16;
		private System.Windows.Forms.ColumnHeader columnHeader17;
		private System.Windows.Forms.ListView _lvw_user_system_rights;
		private System.Windows.Forms.ColumnHeader columnHeader18;
		private System.Windows.Forms.ColumnHeader columnHeader19;
		private System.Windows.Forms.ListView _lvw_group_right_system_viewer;
		private System.Windows.Forms.ColumnHeader columnHeader20;
		private System.Windows.Forms.ColumnHeader columnHeader21;
		private System.Windows.Forms.ListView _lvw_user_right_system_viewer;
		private System.Windows.Forms.ColumnHeader columnHeader22;
		private System.Windows.Forms.ColumnHeader columnHeader24;
		/// <summary>
		/// Two status labels on the status strip; their Text is the only thing a status update
		/// needs to change.
		/// </summary>
		private System.Windows.Forms.ToolStripStatusLabel _tsl_status;
		private System.Windows.Forms.ToolStripStatusLabel _tsl_admin;
		private KryptonButton _remove_all_rcabinet_user;
		private KryptonButton _remove_all_rsystem_user;
		private KryptonButton _remove_all_rsystem_group;
		private KryptonButton _remove_all_rcabinet_group;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListView _lvw_domain_accounts;
		/// <summary>
		/// KryptonDomainUpDown steps through a list of strings rather than numbers.
		/// </summary>
		private KryptonDomainUpDown _kdd_domain_name;
		private System.Windows.Forms.ColumnHeader columnHeader25;
		private System.Windows.Forms.ColumnHeader columnHeader26;
		private DMS.Components.EtchedLine etchedLine1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private KryptonRadioButton _rad_user_editor;
		private KryptonRadioButton _rad_user_view;
		private System.Windows.Forms.ListView _lvw_hidden_usr_ryts;
		private System.Windows.Forms.ColumnHeader columnHeader27;
		private System.Windows.Forms.ColumnHeader columnHeader28;
		private System.Windows.Forms.ListView _lvw_hidden_grp_ryts;
		private System.Windows.Forms.ColumnHeader columnHeader29;
		private System.Windows.Forms.ColumnHeader columnHeader30;
		private KryptonRadioButton _rad_group_editor;
		private KryptonRadioButton _rad_group_view;
		private System.Windows.Forms.ContextMenuStrip _ctm_manager_intray_path;
		private System.Windows.Forms.ToolStripMenuItem _mnu_paste_intray_path;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem _mnu_add_intray_path;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem _mnu_remove_intray_path;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.Panel _pan_additional_intray_paths;
		private KryptonButton _btn_continue_intray_paths;
		private System.Windows.Forms.Label _lbl_intro_intray_path;
		private System.Windows.Forms.Label label4;
		#endregion

		#region Constructor / Destructor
		/// <summary>
		/// Standard disposing pattern: when disposing is true, managed objects are released; when
		/// it is false, only unmanaged cleanup may happen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Skips the container when the call comes from a finalizer, or when no component
			// container was ever created and the field is still null.
			if (disposing && components != null)
			{
				// Disposing the container disposes every component added to it, so those
				// components are not disposed one by one here.
				components.Dispose();
			}
			// Called last so the base form can release its window handle and child controls after
			// this form's own cleanup is done.
			base.Dispose(disposing);
		}
		#endregion
	}
}
