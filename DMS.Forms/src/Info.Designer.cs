namespace DMS.Forms
{
    partial class Info
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._tmr_open = new System.Windows.Forms.Timer(this.components);
            this._tmr_close = new System.Windows.Forms.Timer(this.components);
            this._lbl_title = new System.Windows.Forms.Label();
            this._lst_info = new DMS.Components.Toolkit.KryptonListBox();
            this._tmr_trays = new System.Windows.Forms.Timer(this.components);
            this._pan_main = new System.Windows.Forms.Panel();
            this._pan_update = new System.Windows.Forms.Panel();
            this._lbl_update_desc = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_update_title = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_new = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_current = new DMS.Components.Toolkit.KryptonLabel();
            this._btn_cancel = new DMS.Components.Toolkit.KryptonButton();
            this.kryptonLabel2 = new DMS.Components.Toolkit.KryptonLabel();
            this._btn_update = new DMS.Components.Toolkit.KryptonButton();
            this.kryptonLabel1 = new DMS.Components.Toolkit.KryptonLabel();
            this._lvw_info = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this._pan_message = new System.Windows.Forms.Panel();
            this._lbl_message = new System.Windows.Forms.Label();
            this._btn_ok = new DMS.Components.Toolkit.KryptonButton();
            this._tmr_reminders = new System.Windows.Forms.Timer(this.components);
            this._pan_main.SuspendLayout();
            this._pan_update.SuspendLayout();
            this._pan_message.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tmr_open
            // 
            this._tmr_open.Tick += new System.EventHandler(this._tm_timer_Tick);
            // 
            // _tmr_close
            // 
            this._tmr_close.Tick += new System.EventHandler(this._tmr_close_Tick);
            // 
            // _lbl_title
            // 
            this._lbl_title.BackColor = System.Drawing.Color.Green;
            this._lbl_title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lbl_title.Dock = System.Windows.Forms.DockStyle.Top;
            this._lbl_title.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._lbl_title.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_title.ForeColor = System.Drawing.Color.White;
            this._lbl_title.Location = new System.Drawing.Point(0, 0);
            this._lbl_title.Name = "_lbl_title";
            this._lbl_title.Size = new System.Drawing.Size(264, 28);
            this._lbl_title.TabIndex = 0;
            this._lbl_title.Text = "Upgrade Your DMS";
            this._lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._lbl_title.MouseLeave += new System.EventHandler(this.Info_MouseLeave);
            this._lbl_title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Info_MouseMove);
            this._lbl_title.MouseEnter += new System.EventHandler(this.Info_MouseEnter);
            // 
            // _lst_info
            // 
            this._lst_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lst_info.Location = new System.Drawing.Point(0, 0);
            this._lst_info.Name = "_lst_info";
            this._lst_info.Size = new System.Drawing.Size(264, 167);
            this._lst_info.TabIndex = 18;
            this._lst_info.MouseEnter += new System.EventHandler(this.Info_MouseEnter);
            this._lst_info.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Info_MouseMove);
            this._lst_info.MouseLeave += new System.EventHandler(this.Info_MouseLeave);
            // 
            // _tmr_trays
            // 
            this._tmr_trays.Interval = 50000;
            this._tmr_trays.Tick += new System.EventHandler(this._tmr_trays_Tick);
            // 
            // _pan_main
            // 
            this._pan_main.Controls.Add(this._pan_message);
            this._pan_main.Controls.Add(this._pan_update);
            this._pan_main.Controls.Add(this._lvw_info);
            this._pan_main.Controls.Add(this._lst_info);
            this._pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_main.Location = new System.Drawing.Point(0, 28);
            this._pan_main.Name = "_pan_main";
            this._pan_main.Size = new System.Drawing.Size(264, 167);
            this._pan_main.TabIndex = 19;
            // 
            // _pan_update
            // 
            this._pan_update.BackColor = System.Drawing.Color.White;
            this._pan_update.Controls.Add(this._lbl_update_desc);
            this._pan_update.Controls.Add(this.kryptonLabel5);
            this._pan_update.Controls.Add(this._lbl_update_title);
            this._pan_update.Controls.Add(this.kryptonLabel4);
            this._pan_update.Controls.Add(this._lbl_new);
            this._pan_update.Controls.Add(this._lbl_current);
            this._pan_update.Controls.Add(this._btn_cancel);
            this._pan_update.Controls.Add(this.kryptonLabel2);
            this._pan_update.Controls.Add(this._btn_update);
            this._pan_update.Controls.Add(this.kryptonLabel1);
            this._pan_update.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_update.Location = new System.Drawing.Point(0, 0);
            this._pan_update.Name = "_pan_update";
            this._pan_update.Size = new System.Drawing.Size(264, 167);
            this._pan_update.TabIndex = 20;
            // 
            // _lbl_update_desc
            // 
            this._lbl_update_desc.Location = new System.Drawing.Point(136, 33);
            this._lbl_update_desc.Name = "_lbl_update_desc";
            this._lbl_update_desc.Size = new System.Drawing.Size(32, 20);
            this._lbl_update_desc.TabIndex = 9;
            this._lbl_update_desc.Values.Text = "###";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(14, 33);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel5.TabIndex = 8;
            this.kryptonLabel5.Values.Text = "Update Desc";
            // 
            // _lbl_update_title
            // 
            this._lbl_update_title.Location = new System.Drawing.Point(136, 6);
            this._lbl_update_title.Name = "_lbl_update_title";
            this._lbl_update_title.Size = new System.Drawing.Size(32, 20);
            this._lbl_update_title.TabIndex = 7;
            this._lbl_update_title.Values.Text = "###";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(14, 6);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel4.TabIndex = 6;
            this.kryptonLabel4.Values.Text = "Update Info";
            // 
            // _lbl_new
            // 
            this._lbl_new.Location = new System.Drawing.Point(136, 87);
            this._lbl_new.Name = "_lbl_new";
            this._lbl_new.Size = new System.Drawing.Size(32, 20);
            this._lbl_new.TabIndex = 3;
            this._lbl_new.Values.Text = "###";
            // 
            // _lbl_current
            // 
            this._lbl_current.Location = new System.Drawing.Point(136, 60);
            this._lbl_current.Name = "_lbl_current";
            this._lbl_current.Size = new System.Drawing.Size(32, 20);
            this._lbl_current.TabIndex = 2;
            this._lbl_current.Values.Text = "###";
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btn_cancel.Location = new System.Drawing.Point(143, 116);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.Size = new System.Drawing.Size(109, 39);
            this._btn_cancel.TabIndex = 5;
            this._btn_cancel.Values.Text = "CANCEL";
            this._btn_cancel.Click += new System.EventHandler(this._btn_cancel_Click);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(14, 87);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(79, 20);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "New Version";
            // 
            // _btn_update
            // 
            this._btn_update.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_update.Location = new System.Drawing.Point(9, 116);
            this._btn_update.Name = "_btn_update";
            this._btn_update.Size = new System.Drawing.Size(109, 39);
            this._btn_update.TabIndex = 4;
            this._btn_update.Values.Text = "UPDATE";
            this._btn_update.Click += new System.EventHandler(this._btn_update_Click);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(14, 60);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(96, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Current Version";
            // 
            // _lvw_info
            // 
            this._lvw_info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_info.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this._lvw_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lvw_info.FullRowSelect = true;
            this._lvw_info.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this._lvw_info.Location = new System.Drawing.Point(0, 0);
            this._lvw_info.Name = "_lvw_info";
            this._lvw_info.Size = new System.Drawing.Size(264, 167);
            this._lvw_info.TabIndex = 19;
            this._lvw_info.UseCompatibleStateImageBehavior = false;
            this._lvw_info.View = System.Windows.Forms.View.Details;
            this._lvw_info.DoubleClick += new System.EventHandler(this._lvw_info_DoubleClick);
            this._lvw_info.MouseEnter += new System.EventHandler(this.Info_MouseEnter);
            this._lvw_info.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Info_MouseMove);
            this._lvw_info.MouseLeave += new System.EventHandler(this.Info_MouseLeave);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Title";
            this.columnHeader1.Width = 142;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Time";
            // 
            // _pan_message
            // 
            this._pan_message.BackColor = System.Drawing.Color.Transparent;
            this._pan_message.Controls.Add(this._lbl_message);
            this._pan_message.Controls.Add(this._btn_ok);
            this._pan_message.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_message.Location = new System.Drawing.Point(0, 0);
            this._pan_message.Name = "_pan_message";
            this._pan_message.Size = new System.Drawing.Size(264, 167);
            this._pan_message.TabIndex = 20;
            // 
            // _lbl_message
            // 
            this._lbl_message.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_message.ForeColor = System.Drawing.Color.Navy;
            this._lbl_message.Location = new System.Drawing.Point(6, 8);
            this._lbl_message.Name = "_lbl_message";
            this._lbl_message.Size = new System.Drawing.Size(253, 105);
            this._lbl_message.TabIndex = 1;
            // 
            // _btn_ok
            // 
            this._btn_ok.Location = new System.Drawing.Point(91, 121);
            this._btn_ok.Name = "_btn_ok";
            this._btn_ok.Size = new System.Drawing.Size(84, 39);
            this._btn_ok.TabIndex = 0;
            this._btn_ok.Values.Text = "OK";
            this._btn_ok.Click += new System.EventHandler(this._btn_ok_Click);
            // 
            // _tmr_reminders
            // 
            this._tmr_reminders.Interval = 50000;
            this._tmr_reminders.Tick += new System.EventHandler(this._tmr_reminders_Tick);
            // 
            // Info
            // 
            this.AcceptButton = this._btn_update;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this._btn_cancel;
            this.ClientSize = new System.Drawing.Size(264, 195);
            this.Controls.Add(this._pan_main);
            this.Controls.Add(this._lbl_title);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Info";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Information Panel";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Info_Load);
            this.MouseEnter += new System.EventHandler(this.Info_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Info_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Info_MouseMove);
            this._pan_main.ResumeLayout(false);
            this._pan_update.ResumeLayout(false);
            this._pan_update.PerformLayout();
            this._pan_message.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer _tmr_open;
        private System.Windows.Forms.Timer _tmr_close;
        private System.Windows.Forms.Label _lbl_title;
        private DMS.Components.Toolkit.KryptonListBox _lst_info;
        private System.Windows.Forms.Timer _tmr_trays;
        private System.Windows.Forms.Panel _pan_main;
        private System.Windows.Forms.ListView _lvw_info;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Timer _tmr_reminders;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Panel _pan_update;
        private DMS.Components.Toolkit.KryptonButton _btn_update;
        private DMS.Components.Toolkit.KryptonLabel _lbl_new;
        private DMS.Components.Toolkit.KryptonLabel _lbl_current;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel2;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel1;
        private DMS.Components.Toolkit.KryptonButton _btn_cancel;
        private DMS.Components.Toolkit.KryptonLabel _lbl_update_title;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel4;
        private System.Windows.Forms.Panel _pan_message;
        private System.Windows.Forms.Label _lbl_message;
        private DMS.Components.Toolkit.KryptonButton _btn_ok;
        private DMS.Components.Toolkit.KryptonLabel _lbl_update_desc;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel5;
    }
}
