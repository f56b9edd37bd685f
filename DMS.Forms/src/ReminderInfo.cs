/*
 * A reminder popup that shows one IReminder's title and description and lets the user act on it.
 * The constructor that takes a reminder fills the labels and stores it in the Reminder property,
 * which every button handler then reads. Ignore marks the reminder seen, Postpone moves its date
 * and marks it unseen, and both save through UpdateReminderAndCloseForm. View opens the linked
 * document in a Viewer and saves the reminder as seen. The parameterless constructor leaves
 * Reminder unset, so it only suits the designer.
 */
#region "Using Directives"

using System;
using System.Drawing;
using System.Windows.Forms;
using DMS.Components.Toolkit;
using DMS.Core;
using DMS.Shared;

#endregion

namespace DMS.Forms
{
	///<summary>
	///class for Reminder Info
	///</summary>
	public class ReminderInfo : KryptonForm
	{
        ///<summary>
        ///Once init, dispose any being used resource.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds both timers, so disposing it also disposes them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region "Windows Form Designer generated code"
		///<summary>
		///Required method for Designer support
		///</summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			_txt_description = new KryptonTextBox();
			_btn_view = new KryptonButton();
			_lbl_title = new Label();
			_btn_ignore = new KryptonButton();
			_tmr_open = new Timer(components);
			_tmr_close = new Timer(components);
			_btn_next = new KryptonButton();
			_btn_postpone = new KryptonDropButton();
			_ctm_postpone = new KryptonContextMenu();
			kryptonContextMenuHeading2 = new KryptonContextMenuHeading();
			kryptonContextMenuItems2 = new KryptonContextMenuItems();
			kryptonContextMenuItem1 = new KryptonContextMenuItem();
			kryptonContextMenuItem3 = new KryptonContextMenuItem();
			kryptonContextMenuItem4 = new KryptonContextMenuItem();
			kryptonContextMenuItem6 = new KryptonContextMenuItem();
			_mnu_calendar = new KryptonContextMenuMonthCalendar();
			kryptonContextMenuHeading1 = new KryptonContextMenuHeading();
			kryptonContextMenuItems1 = new KryptonContextMenuItems();
			kryptonContextMenuItem2 = new KryptonContextMenuItem();
			kryptonContextMenuItem5 = new KryptonContextMenuItem();
			kryptonContextMenuMonthCalendar1 = new KryptonContextMenuMonthCalendar();
			SuspendLayout();
			//
			// _txt_description
			//
			_txt_description.Location = new Point(2, 32);
			_txt_description.Multiline = true;
			_txt_description.Name = "_txt_description";
			_txt_description.ScrollBars = ScrollBars.Vertical;
			_txt_description.Size = new Size(244, 148);
			_txt_description.TabIndex = 2;
			//
			// _btn_view
			//
			_btn_view.Location = new Point(251, 31);
			_btn_view.Name = "_btn_view";
			_btn_view.Size = new Size(83, 35);
			_btn_view.TabIndex = 3;
			_btn_view.Values.Text = "View";
			_btn_view.Click += new EventHandler(_btn_view_Click);
			//
			// _lbl_title
			//
			_lbl_title.BackColor = Color.Green;
			_lbl_title.BorderStyle = BorderStyle.FixedSingle;
			_lbl_title.Dock = DockStyle.Top;
			_lbl_title.FlatStyle = FlatStyle.Flat;
			_lbl_title.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_lbl_title.ForeColor = Color.White;
			_lbl_title.Location = new Point(0, 0);
			_lbl_title.Name = "_lbl_title";
			_lbl_title.Size = new Size(337, 28);
			_lbl_title.TabIndex = 5;
			_lbl_title.Text = "Reminder - Please Note !";
			_lbl_title.TextAlign = ContentAlignment.MiddleCenter;
			//
			// _btn_ignore
			//
			_btn_ignore.Location = new Point(250, 107);
			_btn_ignore.Name = "_btn_ignore";
			_btn_ignore.Size = new Size(83, 35);
			_btn_ignore.TabIndex = 6;
			_btn_ignore.Values.Text = "Ignore";
			_btn_ignore.Click += new EventHandler(_btn_ignore_Click);
			//
			// _btn_next
			//
			_btn_next.Location = new Point(250, 145);
			_btn_next.Name = "_btn_next";
			_btn_next.Size = new Size(83, 35);
			_btn_next.TabIndex = 7;
			_btn_next.Values.Text = "Next";
			_btn_next.Click += new EventHandler(_btn_next_Click);
			//
			// _btn_postpone
			//
			_btn_postpone.KryptonContextMenu = _ctm_postpone;
			_btn_postpone.Location = new Point(251, 69);
			_btn_postpone.Name = "_btn_postpone";
			_btn_postpone.Size = new Size(83, 35);
			_btn_postpone.TabIndex = 8;
			_btn_postpone.Tag = "1";
			_btn_postpone.Values.Text = "Postpone";
			_btn_postpone.Click += new EventHandler(_btn_postpone_Click);
			//
			// _ctm_postpone
			//
			_ctm_postpone.Items.AddRange(new KryptonContextMenuItemBase[] {
				kryptonContextMenuHeading2,
				kryptonContextMenuItems2});
			//
			// kryptonContextMenuHeading2
			//
			kryptonContextMenuHeading2.ExtraText = "";
			kryptonContextMenuHeading2.Text = "Select Duration";
			//
			// kryptonContextMenuItems2
			//
			kryptonContextMenuItems2.Items.AddRange(new KryptonContextMenuItemBase[] {
				kryptonContextMenuItem1,
				kryptonContextMenuItem3,
				kryptonContextMenuItem4,
				kryptonContextMenuItem6});
			//
			// kryptonContextMenuItem1
			//
			kryptonContextMenuItem1.Tag = "1";
			kryptonContextMenuItem1.Text = "1 Day";
			kryptonContextMenuItem1.Click += new EventHandler(_btn_postpone_Click);
			//
			// kryptonContextMenuItem3
			//
			kryptonContextMenuItem3.Tag = "7";
			kryptonContextMenuItem3.Text = "1 Week";
			kryptonContextMenuItem3.Click += new EventHandler(_btn_postpone_Click);
			//
			// kryptonContextMenuItem4
			//
			kryptonContextMenuItem4.Tag = "30";
			kryptonContextMenuItem4.Text = "1 Month";
			kryptonContextMenuItem4.Click += new EventHandler(_btn_postpone_Click);
			//
			// kryptonContextMenuItem6
			//
			kryptonContextMenuItem6.Items.AddRange(new KryptonContextMenuItemBase[] {
				_mnu_calendar});
			kryptonContextMenuItem6.Text = "Custom";
			//
			// _mnu_calendar
			//
			_mnu_calendar.SelectionEnd = new DateTime(2009, 11, 21, 0, 0, 0, 0);
			_mnu_calendar.SelectionStart = new DateTime(2009, 11, 21, 0, 0, 0, 0);
			_mnu_calendar.TodayDate = new DateTime(2009, 11, 21, 0, 0, 0, 0);
			//
			// kryptonContextMenuHeading1
			//
			kryptonContextMenuHeading1.ExtraText = "";
			//
			// kryptonContextMenuItem2
			//
			kryptonContextMenuItem2.Text = "Menu Item";
			//
			// kryptonContextMenuItem5
			//
			kryptonContextMenuItem5.Text = "Menu Item";
			//
			// kryptonContextMenuMonthCalendar1
			//
			kryptonContextMenuMonthCalendar1.SelectionEnd = new DateTime(2009, 11, 21, 0, 0, 0, 0);
			kryptonContextMenuMonthCalendar1.SelectionStart = new DateTime(2009, 11, 21, 0, 0, 0, 0);
			kryptonContextMenuMonthCalendar1.TodayDate = new DateTime(2009, 11, 21, 0, 0, 0, 0);
			//
			// ReminderInfo
			//
			AcceptButton = _btn_view;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(192, 255, 192);
			ClientSize = new Size(337, 183);
			Controls.Add(_btn_postpone);
			Controls.Add(_btn_next);
			Controls.Add(_btn_ignore);
			Controls.Add(_lbl_title);
			Controls.Add(_btn_view);
			Controls.Add(_txt_description);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ReminderInfo";
			Opacity = 0.8;
			Text = "Reminder Info";
			Load += new EventHandler(ReminderInfo_Load);
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion

		#region "Variables"
		///<summary>
		///	Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		///<summary>
		///	Private variable for 'KryptonTextBox'
		/// </summary>
		private KryptonTextBox _txt_description;
		///<summary>
		///	Private variable for 'KryptonButton'
		/// </summary>
		private KryptonButton _btn_view;
		///<summary>
		///	Private variable for 'Label'
		/// </summary>
		private Label _lbl_title;
		///<summary>
		///	Private variable for 'KryptonButton'
		/// </summary>
		private KryptonButton _btn_ignore;
		///<summary>
		///	Private variable for 'Timer'
		/// </summary>
		private Timer _tmr_open;
		///<summary>
		///	Private variable for 'Timer'
		/// </summary>
		private Timer _tmr_close;
		///<summary>
		///	Private variable for 'KryptonButton'
		/// </summary>
		private KryptonButton _btn_next;
		///<summary>
		///	Private variable for 'KryptonDropButton'
		/// </summary>
		private KryptonDropButton _btn_postpone;
		/// <summary>
		/// These menu parts are built in InitializeComponent, but only the postpone menu's heading
		/// and items are added to a menu.
		/// </summary>
		private KryptonContextMenuHeading kryptonContextMenuHeading1;
		private KryptonContextMenu _ctm_postpone;
		private KryptonContextMenuHeading kryptonContextMenuHeading2;
		private KryptonContextMenuItems kryptonContextMenuItems2;
		private KryptonContextMenuItem kryptonContextMenuItem1;
		private KryptonContextMenuItem kryptonContextMenuItem3;
		private KryptonContextMenuItem kryptonContextMenuItem4;
		private KryptonContextMenuItem kryptonContextMenuItem6;
		private KryptonContextMenuMonthCalendar _mnu_calendar;
		private KryptonContextMenuItems kryptonContextMenuItems1;
		private KryptonContextMenuItem kryptonContextMenuItem2;
		private KryptonContextMenuItem kryptonContextMenuItem5;
		private KryptonContextMenuMonthCalendar kryptonContextMenuMonthCalendar1;
		/// <summary>
		/// Local Variable to store Reminder object 
		/// </summary>
		private IReminder Reminder { get; set; }
		/// <summary>
		/// Local variable to store document object 
		/// </summary>
		private SlimDocument Document { get; set; }
		#endregion

		#region "buildin methods"
		///<summary>
		///Constructor
		///</summary>
		public ReminderInfo()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}
	
		///<summary>
		///Constructor
		///</summary>
        public ReminderInfo(IReminder reminder, bool next)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // If a step fails, the remaining steps are skipped and the form still opens with
            // whatever was already set.
            try
            {
                Reminder = reminder;
                
                _lbl_title.Text = Reminder.Title;
                _txt_description.Text = Reminder.Description;
                // When no reminder follows this one, the Next button is relabelled, because its
                // handler only closes the form.
                if (!next) _btn_next.Text = "Close";

            }
            catch
            {
            }
        }
        ///<summary>
        ///load 'ReminderInfo'
        ///</summary>
        private void ReminderInfo_Load(object sender, EventArgs e)
        {
            // The window icon comes from the shared resource manager's "__reminder" bitmap, turned
            // into an icon handle.
            Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__reminder"].GetHicon());
            // This overrides the designer font each time the form loads.
            _txt_description.Font = new Font("Verdana", 12, FontStyle.Bold);
        }
		#endregion

		#region "Events"
		/// <summary>
		///	to handle the Click event of '_btn_next' control.
		/// </summary>
		private void _btn_next_Click(object sender, EventArgs e)
		{
			// Closes the form without changing or saving the reminder.
			Close();
		}
		/// <summary>
		///	to handle the Click event of '_btn_ignore' control.
		/// </summary>
		private void _btn_ignore_Click(object sender, EventArgs e)
		{
            Reminder.Seen = true;
            UpdateReminderAndCloseForm();
		}

		/// <summary>
		///	to handle the Click event of '_btn_postpone' control.
		/// </summary>
		private void _btn_postpone_Click(object sender, EventArgs e)
		{
			// The drop button and the duration menu items share this handler, so the sender's type
			// decides which branch runs.
			var mnu = sender as KryptonContextMenuItem;
            var btn = sender as KryptonDropButton;
			if (mnu != null)
			{
				// The tag holds the day count: "1", "7" or "30".
				double nos = double.Parse(mnu.Tag.ToString());

				// A tag of 30 or more becomes one calendar month rather than 30 days. For example,
				// January 31 moves to the last day of February.
				if (nos >= 30)
					Reminder.Date = Reminder.Date.AddMonths(1);
				else if (nos > 0 && nos < 30)
					Reminder.Date = Reminder.Date.AddDays(nos);
			}

            // Clicking the drop button itself, not one of its menu items, postpones by one day.
            if (btn != null)
                Reminder.Date = Reminder.Date.AddDays(1);

            // Seen is reset so that the reminder can come due again on its new date.
            Reminder.Seen = false;
            UpdateReminderAndCloseForm();
		}
        /// <summary>
        /// To save the serrings and close the form
        /// </summary>
        private void UpdateReminderAndCloseForm()
        {
            // A property cannot be passed by ref, so the reminder is copied into a local first.
            var temp = Reminder;
            new ReminderManager().Edit(ref temp);
            // The form closes only after Edit returns, so an exception from Edit leaves the form
            // open.
            Close();
        }

		/// <summary>
		///	to handle the Click event of '_btn_view' control.
		/// </summary>
		private void _btn_view_Click(object sender, EventArgs e)
		{
			ViewReminder();
		}
		#endregion

		#region "User Defined Methods"
		/// <summary>
		/// To view the reminder's document
		/// </summary>
		public void ViewReminder()
		{
            //read document and its folder name
            IDocument document = new DocumentManager().Get(Reminder.DocumentID);
            // The document folder is built as IndexedPath, then the cabinet name, then the
            // document ID. For example, cabinet "Tax" and ID 42 give IndexedPath\Tax\42.
            var path = CoreSingletonManager.CoreGlobals.Paths.IndexedPath + "\\" + new CabinetManager().Get(document.CabinetID).Name + "\\" + document.ID;
            //create SlimdocumentObject
            var slim = new SlimDocument(document.ID, path, document.CabinetID, document.Type);
            //Get ListViewItem for the document
            var item = new FormSetupManager().GetListViewItem(slim);
            // The item's Tag holds the same SlimDocument that is passed to the Viewer.
            item.Tag = slim;

            //create document window
            var form2 = new Viewer(slim, item.Text, item);
            // The viewer joins this form's MDI parent, if there is one.
            form2.MdiParent = MdiParent;
            form2.StartPosition = FormStartPosition.CenterScreen;
            form2.Show();

            //set as seen
            Reminder.Seen = true;
            //update reminder
            var temp = Reminder;
            // Unlike Ignore, viewing saves the reminder but leaves this form open.
            new ReminderManager().Edit(ref temp);
		}
		#endregion
	}
}
