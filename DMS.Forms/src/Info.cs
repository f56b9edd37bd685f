/*
 * Shows a small always-on-top panel that slides up into the bottom-right corner of the primary
 * screen and lists unviewed intray documents, the current user's reminders, an available product
 * update or a network message. Each check method fills one of the stacked panels in _pan_main,
 * brings it to the front, sets the title and then either closes the form or calls StartInfo.
 * StartInfo shows the form and starts _tmr_open, which raises it 5 pixels at a time until it sits
 * on the working area's bottom edge. After that, _tmr_close counts down to an automatic close,
 * unless _dont_close has been set by a message or an update check. Mouse activity over the form or
 * its lists resets the countdown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.ServiceModel;

using DMS.Shared;
using DMS.Core;
using DMS.Network;
using DMS.Checker;
using DMS.Components.Toolkit;

namespace DMS.Forms
{
    public partial class Info : KryptonForm
    {
        //Constructor
        public Info()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When force is true, the intray and reminder checks show the panel even when there is
        /// nothing to list, instead of closing it.
        /// </summary>
        public Info(bool force)
        {
            InitializeComponent();
            _force = force;
        }

        /// <summary>
        /// Counts _tmr_close ticks since the last mouse activity; _tmr_close_Tick closes the form
        /// once the count exceeds 5.
        /// </summary>
        private int _five_sec = 0;
        /// <summary>
        /// Set by ShowMessage and CheckUpdate so the panel stays open until the user closes it.
        /// </summary>
        private bool _dont_close = false;
        private bool _force = false;
        /// <summary>
        /// Maps user ID to IUser, so CheckIntry can look up each tray sender's username.
        /// </summary>
        private Hashtable _user_hash;
        private BackgroundWorker _update_worker;

        public Form MDI { get; set; }
        public bool IsStarted { get; set; }
        public event DMSStatusEventHandler OpenMDI;

        //Events Handlers
        private void Info_Load(object sender, EventArgs e)
        {
            // Top is set to the working area's height, which places the form just below the
            // visible area so that _tmr_open can slide it up into view.
            this.Top = Screen.PrimaryScreen.WorkingArea.Height;
            this.Left = Screen.PrimaryScreen.WorkingArea.Width - this.Width;

            // Each open tick moves the form 5 pixels, so a 10 ms interval gives a quick slide;
            // close ticks are one second apart.
            _tmr_open.Interval = 10;
            _tmr_close.Interval = 1000;
        }

        private void Info_MouseEnter(object sender, EventArgs e)
        {
            if (!_dont_close)
            {
                _tmr_close.Stop();
                _five_sec = 0;
                // Resets the caption to a countdown of 5 while the pointer is over the panel.
                this.Text = string.Format(CultureInfo.CurrentUICulture, "Information Panel [{0}]", 5);
            }
        }

        private void Info_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the panel restarts the countdown from whatever _five_sec holds, which the
            // enter and move handlers keep at 0.
            if (!_dont_close) _tmr_close.Start();
        }

        private void Info_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_dont_close)
            {
                _tmr_close.Stop();
                _five_sec = 0;
                this.Text = string.Format(CultureInfo.CurrentUICulture, "Information Panel [{0}]", 5);
            }
        }
        //Events Handlers


        //Private Methods
        public void StartInfo()
        {
            this.Show();
            _tmr_open.Start();
            this.IsStarted = true;
        }

        public void ShowMessage(string message)
        {
            _dont_close = true;
            _lbl_message.Text = message;
            _pan_message.BringToFront();
            _lbl_title.Text = string.Format(CultureInfo.CurrentUICulture, "{0} Network Message", ProductSettings.ProductName);
            StartInfo();
        }

        public void StartTrayCheck()
        {
            CheckIntry();
        }

        public void StartReminderCheck()
        {
            CheckReminder();
        }

        public void StartUpdateCheck()
        {
            CheckUpdate();
        }

        void CheckIntry()
        {
            // The user table is rebuilt on every call, so users added since the last check resolve
            // too.
            _user_hash = new Hashtable();

            UserManager um = new UserManager();
            Collection<IUser> users = um.GetAll();
            foreach (IUser user in users) _user_hash.Add(user.ID, user);

            IntrayManager im = new IntrayManager();
            Collection<IIntray> trays = im.Get(CoreSingletonManager.CoreGlobals.Current_User.ID, TrayType.New);

            int i = 0;
            _lst_info.Items.Clear();
            foreach (IIntray t in trays)
            {
                if (!t.IsViewed)
                {
                    i++;
                    // Each unviewed tray gets a numbered separator line followed by four lines:
                    // title, priority, sender username and stamp.
                    _lst_info.Items.Add(string.Format(CultureInfo.CurrentUICulture, "[{0:###}]-----------------", i));

                    _lst_info.Items.Add(t.Title);
                    _lst_info.Items.Add(t.Priority);
                    _lst_info.Items.Add(((IUser)_user_hash[t.FromID]).Username);
                    _lst_info.Items.Add(t.Stamp);
                }
            }
            _lbl_title.Text = string.Format(CultureInfo.CurrentUICulture, "You have {0} Intray Documents", i);
            _lst_info.BringToFront();
            _lbl_title.SendToBack();

            // The close decision uses trays.Count, which includes viewed trays, not the unviewed
            // count i that is shown in the title.
            if (!_force && trays.Count <= 0)
            {
                this.Close();
            }
            else StartInfo();
        }

        void CheckReminder()
        {
            ReminderManager rm = new ReminderManager();
            Collection<IReminder> reminders = rm.Get(CoreSingletonManager.CoreGlobals.Current_User.ID, false);
            _lvw_info.Items.Clear();

            ListViewItem lvw;
            foreach (IReminder remind in reminders)
            {
                lvw = new ListViewItem(remind.Title);
                // Red marks a reminder whose short time string matches the current one, so 14:05
                // is red only during the minute 14:05.
                lvw.ForeColor = (remind.Time.ToShortTimeString() == DateTime.Now.ToShortTimeString()) ? Color.Red : Color.Black;
                lvw.SubItems.Add(remind.Time.ToShortTimeString());
                lvw.Tag = remind;
                _lvw_info.Items.Add(lvw);
            }

            // With no reminders, a single placeholder row is shown in List view, so the two-column
            // header is hidden.
            if (reminders.Count > 0) _lvw_info.View = View.Details;
            else
            {
                lvw = new ListViewItem("No Reminders Now");
                _lvw_info.Items.Add(lvw);
                _lvw_info.View = View.List;
            }


            _lbl_title.Text = string.Format(CultureInfo.CurrentUICulture, "You have {0} Unviewed Reminders", reminders.Count);
            _lvw_info.BringToFront();

            if (!_force && reminders.Count <= 0)
            {
                this.Close();
            }
            else StartInfo();
        }

        void CheckUpdate()
        {

            // The update check runs only when CoreSecurity.UpdateProduct allows it; otherwise the
            // form is neither shown nor closed here.
            if (CoreSingletonManager.CoreSecurity.UpdateProduct)
            {
                // Set before the worker starts, so that once the update panel opens the countdown
                // never closes it.
                _dont_close = true;
                _update_worker = new BackgroundWorker();
                _update_worker.DoWork += new DoWorkEventHandler(_update_worker_DoWork);
                _update_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_update_worker_RunWorkerCompleted);
                _update_worker.RunWorkerAsync();
            }
        }

        void _update_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A worker exception or a null result (no update available) ends in Close, so the
            // panel appears only when there is an update to offer.
            UpdateProcessHelper result = e.Error == null ? e.Result as UpdateProcessHelper : null;
            if (result != null)
            {
                _lbl_current.Text = result.Current.ToString();
                _lbl_new.Text = result.New.ToString();
                _lbl_title.Text = string.Format(CultureInfo.CurrentUICulture, "{0} Updates Available", ProductSettings.ProductName);
                _lbl_update_title.Text = result.Title;
                _lbl_update_desc.Text = result.Description;
                _pan_update.BringToFront();
                StartInfo();
            }
            else this.Close();
        }

        void _update_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            UpdateProcessHelper data = null;
            UpdateManager um = new UpdateManager();
            // data stays null when no update is available, and the completed handler takes that as
            // a signal to close.
            if (um.UpdateAvailable)
            {
                data = new UpdateProcessHelper(true, um.CurrentVersion, um.UpateVersion, um.UpdateUpdater, um.Data.Title, um.Status.HasErrors);
                data.Description = um.Data.Description;
            }

            e.Result = data;
        }
        //Private Methods

        //Timer Ticks
        private void _tmr_close_Tick(object sender, EventArgs e)
        {   
            // Starting from 0, ticks raise _five_sec to 6 while the caption shows 4, 3, 2, 1, 0
            // and 4. The seventh tick sees 6 > 5 and closes the form, about seven seconds after
            // the countdown starts.
            if (_five_sec > 5)
            {
                _tmr_close.Stop();
                this.Close();
                _five_sec = 0;
            }
            else
            {
                _five_sec++;
                this.Text = string.Format(CultureInfo.CurrentUICulture, "Information Panel [{0}]", (10 - _five_sec) % 5);
            }
        }

        private void _tm_timer_Tick(object sender, EventArgs e)
        {   
            // The form rises 5 pixels per tick while its top is below the working area's bottom
            // minus its height. For example, with a bottom of 1040 and a height of 200, it stops
            // at 840 or just above.
            if (Screen.PrimaryScreen.WorkingArea.Bottom - this.Height < this.Location.Y) this.Top -= 5;
            if (this.Location.Y <= Screen.PrimaryScreen.WorkingArea.Bottom - this.Height)
            {
                _tmr_open.Stop();
                if (!_dont_close) _tmr_close.Start();
                // IsStarted goes back to false once the slide finishes, while the form stays
                // visible.
                this.IsStarted = false;
            }
        }

        private void _tmr_trays_Tick(object sender, EventArgs e)
        {
            CheckIntry();
            // CheckIntry may already have closed the form, so StartInfo runs only if it has not
            // been disposed.
            if (!this.IsDisposed) StartInfo();
        }

        private void _tmr_reminders_Tick(object sender, EventArgs e)
        {
            CheckReminder();
            if (!this.IsDisposed) StartInfo();
        }
        //Timer Ticks

        //Other Events

        private void _lvw_info_DoubleClick(object sender, EventArgs e)
        {
            if (_lvw_info.SelectedItems.Count == 0) return;
            IReminder rem = _lvw_info.SelectedItems[0].Tag as IReminder;
            if (rem == null) return;
            // The reminder's document and its cabinet are loaded to build the stored file path
            // IndexedPath\cabinet name\document ID.
            IDocument doc = new DocumentManager().Get(rem.DocumentID);
            ICabinet cab = new CabinetManager().Get(doc.CabinetID);

            string file_path = CoreSingletonManager.CoreGlobals.Paths.IndexedPath + "\\" + cab.Name + "\\" + doc.ID;
            SlimDocument sv = new SlimDocument(doc.ID, file_path, doc.CabinetID, doc.Type);

            Viewer htmlView = new Viewer(file_path, _lvw_info.SelectedItems[0].Text, _lvw_info.SelectedItems[0]);
            // The viewer opens as a child of the MDI form, so MDI must be set before a double
            // click.
            htmlView.MdiParent = MDI;
            htmlView.StartPosition = FormStartPosition.CenterScreen;
            htmlView.Show();

            // Marking the reminder as seen and saving it keeps it out of the next unviewed
            // reminder query.
            rem.Seen = true;
            new ReminderManager().Edit(ref rem);

            // The OpenMDI event is raised with null status arguments, so handlers must not read
            // them.
            if (OpenMDI != null) OpenMDI(this, null);
        }

        private void _lvw_info_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void _btn_update_Click(object sender, EventArgs e)
        {
            UpdateManager um = new UpdateManager();
            new UpdateMaster().UpdateDMS(this, false, false, false);
        }

        private void _btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btn_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Carries the update check's results from the worker thread to the completed handler
        /// through e.Result.
        /// </summary>
        private class UpdateProcessHelper
        {
            /// <summary>
            /// Initializes a new instance of a UpdateProcessHelper.
            /// </summary>
            public UpdateProcessHelper(bool update, Version current, Version @new, bool updateupdater, string title, bool error)
            {
                this.Update = update;
                this.Current = current;
                this.New = @new;
                this.UpdateUpdater = updateupdater;
                this.Title = title;
                this.Error = error;
            }
            public Version Current { get; set; }
            public Version New { get; set; }
            public bool UpdateUpdater { get; set; }
            public bool Error { get; set; }
            public string Title { get; set; }
            public bool Update { get; set; }
            public string Description { get; set; }
        }
    }
}
