/*
 * Checks for updates through UpdateManager in Check mode against an "Update" folder beside the
 * executable, or a given location, lists the returned extra info and shows the Update button when
 * an update is found. The check runs when the form is shown, if the constructor flag asks for it,
 * or when Check Again is clicked. Update hands off to UpdateMaster, and its ForceTerminate event
 * is raised again from this form before the updater starts.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DMS.Components;
using DMS.Components.Toolkit;
using DMS.Components.Navigator;
using DMS.Shared;
using DMS.Network;

namespace DMS.Checker
{
	public partial class Checker : KryptonForm
	{
		bool _update = false;
		bool _update_updater = false;

		bool _start_check = false;
		bool _auto_update = false;
		bool _force_update = false;

		string _updateUrlOrPath = Path.Combine(Application.StartupPath, "Update");
		Version _current_version;
		Version _update_version;

		public event EventHandler ForceTerminate;

		#region Constructors

		public Checker()
		{
			ProductSettings.Initialize();
			InitializeComponent();
		}

		public Checker(bool startcheck)
			: this()
		{
			_start_check = startcheck;
		}

        public Checker(bool startcheck, bool autoupdate, string updateUrlOrPath = null)
            : this(startcheck)
		{
			_auto_update = autoupdate;

            // A null argument keeps the default "Update" folder under the startup path.
            if (updateUrlOrPath != null)
                _updateUrlOrPath = updateUrlOrPath;
		}

		#endregion Constructors

		#region Event Handlers

		private void Checker_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+Shift+Alt+F shows the Update button even when no update was found and makes the
			// next launch pass "force" to the updater; the form's KeyPreview lets it see this
			// before the focused control does.
			if ((e.Modifiers == (Keys.Control | Keys.Shift | Keys.Alt)) && (e.KeyCode == Keys.F))
			{
				_btn_update.Visible = true;
				_force_update = true;
			}
		}

		private void Checker_Shown(object sender, EventArgs e)
		{
			if (_start_check)
				PerformUpdateCheck();
		}

		private void _btn_update_Click(object sender, EventArgs e)
		{
			UpdateManager update = new UpdateManager();

			UpdateMaster master = new UpdateMaster();
			master.ForceTerminate += new EventHandler(_master_ForceTerminate);

			// Passing MdiParent == null means a standalone window skips UpdateMaster's Yes/No
			// prompt; only an MDI child without auto-update is asked.
			master.UpdateDMS(null, _auto_update, MdiParent == null, _force_update);
		}

		private void _btn_close_Click(object sender, EventArgs e)
		{
			_lvw_updates.Items.Clear();
			Close();
		}

		private void _btn_check_Click(object sender, EventArgs e)
		{
			PerformUpdateCheck();
		}

		private void _master_ForceTerminate(object sender, EventArgs e)
		{
			if (ForceTerminate != null)
				ForceTerminate(this, e);
		}

		#endregion Event Handlers

		#region Utilities

		private void PerformUpdateCheck()
		{
			_tsl_status.Text = "Checking For Updates...";
			_btn_check.Text = "Checking...";

			_btn_check.Enabled = false;

			_sts_status.Refresh();

			UseWaitCursor = true;

			try
			{
				UpdateManager check = new UpdateManager(UpdateManager.Mode.Check, _updateUrlOrPath);
				_update = check.UpdateAvailable;
                _update_updater = check.UpdateUpdater;

                // Update text now
                if(_update_updater)
                    this.Text = "Update Manager - [UR]";
                else
                    this.Text = "Update Manager";

				// When the check reports errors, the button keeps its earlier visibility, for
				// example as set by the hotkey.
				if (!check.Status.HasErrors)
					_btn_update.Visible = _update;

				int count = 1;

				foreach (string key in check.Status.ExtraInfo.Keys)
				{
					// count-- > 0 is true only for the first key (1 > 0, then 0 > 0), so the list
					// is cleared once and later entries are appended.
					DisplayInfo(key, check.Status.ExtraInfo[key], count-- > 0);
				}

				// With auto-update, a found update starts at once, while no update closes the
				// form.
				if (_auto_update && _update)
					_btn_update.PerformClick();

				if (_auto_update && !_update)
					Close();
			}
			catch
			{ }

			UseWaitCursor = false;

			_tsl_status.Text = "Ready...";
			_btn_check.Text = "Check Again";

			_btn_check.Enabled = true;

			_sts_status.Refresh();
		}

		private void DisplayInfo(string label, string message, bool clear)
		{
			if (clear)
				_lvw_updates.Items.Clear();

			ListViewItem item = new ListViewItem(label.ToUpperInvariant());
			item.SubItems.Add(message.ToUpperInvariant());
			_lvw_updates.Items.Add(item);
		}

		#endregion Utilities
	}
}
