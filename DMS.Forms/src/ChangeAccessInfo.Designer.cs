using DMS.Components;

namespace DMS.Forms {
    partial class ChangeAccessInfo {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Field Region

        private DMS.Components.Toolkit.KryptonMaskedTextBox _txt_new_access_info;
        private DMS.Components.Toolkit.KryptonButton _btn_login;
        private DMS.Components.Toolkit.KryptonButton _btn_cancel;
        private System.Windows.Forms.ErrorProvider _erp_error;
        private DMS.Components.HeaderPanel _hdp_header;
        private DMS.Components.Toolkit.KryptonMaskedTextBox _txt_reset_answer;
        private DMS.Components.Toolkit.KryptonComboBox _cmb_reset_question;
        private DMS.Components.Toolkit.KryptonMaskedTextBox _txt_current_access_info;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel4;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel3;
        private DMS.Components.Toolkit.KryptonLabel _lbl_new;
        private DMS.Components.Toolkit.KryptonLabel _lbl_current;
        private EtchedLine etchedLine1;
        private System.Windows.Forms.Panel panel1;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_show_password;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_show_answer;
        private EtchedLine etchedLine2;
        private System.Windows.Forms.Panel _pan_reset;

        #endregion

        #region Clean Up Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this._txt_new_access_info = new DMS.Components.Toolkit.KryptonMaskedTextBox();
            this._btn_login = new DMS.Components.Toolkit.KryptonButton();
            this._btn_cancel = new DMS.Components.Toolkit.KryptonButton();
            this._erp_error = new System.Windows.Forms.ErrorProvider(this.components);
            this._hdp_header = new HeaderPanel(this.components);
            this._txt_current_access_info = new DMS.Components.Toolkit.KryptonMaskedTextBox();
            this._lbl_new = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_current = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new DMS.Components.Toolkit.KryptonLabel();
            this._txt_reset_answer = new DMS.Components.Toolkit.KryptonMaskedTextBox();
            this._cmb_reset_question = new DMS.Components.Toolkit.KryptonComboBox();
            this.etchedLine1 = new DMS.Components.EtchedLine();
            this.panel1 = new System.Windows.Forms.Panel();
            this.etchedLine2 = new DMS.Components.EtchedLine();
            this._chk_show_answer = new DMS.Components.Toolkit.KryptonCheckBox();
            this._chk_show_password = new DMS.Components.Toolkit.KryptonCheckBox();
            this._pan_reset = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_reset_question)).BeginInit();
            this.panel1.SuspendLayout();
            this._pan_reset.SuspendLayout();
            this.SuspendLayout();
            // 
            // _txt_new_access_info
            // 
            this._txt_new_access_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_new_access_info.Location = new System.Drawing.Point(124, 37);
            this._txt_new_access_info.Margin = new System.Windows.Forms.Padding(2);
            this._txt_new_access_info.Name = "_txt_new_password";
            this._txt_new_access_info.PasswordChar = '*';
            this._txt_new_access_info.Size = new System.Drawing.Size(212, 20);
            this._txt_new_access_info.TabIndex = 1;
            this._txt_new_access_info.Leave += new System.EventHandler(this._txt_new_password_Leave);
            // 
            // _btn_login
            // 
            this._btn_login.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_login.Enabled = false;
            this._btn_login.Location = new System.Drawing.Point(124, 176);
            this._btn_login.Margin = new System.Windows.Forms.Padding(2);
            this._btn_login.Name = "_btn_login";
            this._btn_login.Size = new System.Drawing.Size(108, 29);
            this._btn_login.TabIndex = 3;
            this._btn_login.Values.Text = "Change";
            this._btn_login.Click += new System.EventHandler(this._btn_login_Click);
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_cancel.Location = new System.Drawing.Point(242, 176);
            this._btn_cancel.Margin = new System.Windows.Forms.Padding(2);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.Size = new System.Drawing.Size(95, 29);
            this._btn_cancel.TabIndex = 4;
            this._btn_cancel.Values.Text = "Cancel";
            this._btn_cancel.Click += new System.EventHandler(this._btn_cancel_Click);
            // 
            // _erp_error
            // 
            this._erp_error.ContainerControl = this;
            // 
            // _hdp_header
            // 
            this._hdp_header.BackColor = System.Drawing.Color.Green;
            this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdp_header.ForeColor = System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this._hdp_header.Location = new System.Drawing.Point(0, 0);
            this._hdp_header.Margin = new System.Windows.Forms.Padding(2);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new System.Drawing.Size(354, 52);
            this._hdp_header.SubTitle = "Modify your password and password reset question";
            this._hdp_header.TabIndex = 9;
            this._hdp_header.Title = "Change Password";
            // 
            // _txt_current_access_info
            // 
            this._txt_current_access_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_current_access_info.Location = new System.Drawing.Point(124, 9);
            this._txt_current_access_info.Margin = new System.Windows.Forms.Padding(2);
            this._txt_current_access_info.Name = "_txt_current_password";
            this._txt_current_access_info.PasswordChar = '*';
            this._txt_current_access_info.Size = new System.Drawing.Size(213, 20);
            this._txt_current_access_info.TabIndex = 0;
            this._txt_current_access_info.TextChanged += new System.EventHandler(this._txt_current_password_TextChanged);
            this._txt_current_access_info.Leave += new System.EventHandler(this._txt_current_password_Leave);
            // 
            // _lbl_new
            // 
            this._lbl_new.Location = new System.Drawing.Point(4, 37);
            this._lbl_new.Margin = new System.Windows.Forms.Padding(2);
            this._lbl_new.Name = "_lbl_new";
            this._lbl_new.Size = new System.Drawing.Size(90, 20);
            this._lbl_new.TabIndex = 11;
            this._lbl_new.Values.Text = "New Password";
            // 
            // _lbl_current
            // 
            this._lbl_current.Location = new System.Drawing.Point(4, 12);
            this._lbl_current.Margin = new System.Windows.Forms.Padding(2);
            this._lbl_current.Name = "_lbl_current";
            this._lbl_current.Size = new System.Drawing.Size(106, 20);
            this._lbl_current.TabIndex = 10;
            this._lbl_current.Values.Text = "Current Password";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(0, 54);
            this.kryptonLabel4.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(112, 20);
            this.kryptonLabel4.TabIndex = 12;
            this.kryptonLabel4.Values.Text = "New Reset Answer";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(0, 26);
            this.kryptonLabel3.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(121, 20);
            this.kryptonLabel3.TabIndex = 11;
            this.kryptonLabel3.Values.Text = "New Reset Question";
            // 
            // _txt_reset_answer
            // 
            this._txt_reset_answer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_reset_answer.Location = new System.Drawing.Point(120, 54);
            this._txt_reset_answer.Margin = new System.Windows.Forms.Padding(2);
            this._txt_reset_answer.Name = "_txt_reset_answer";
            this._txt_reset_answer.PasswordChar = '*';
            this._txt_reset_answer.Size = new System.Drawing.Size(211, 20);
            this._txt_reset_answer.TabIndex = 3;
            // 
            // _cmb_reset_question
            // 
            this._cmb_reset_question.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._cmb_reset_question.AutoCompleteCustomSource.AddRange(new string[] {
            "Mother\'s Maiden Name",
            "Father\'s Middle Name",
            "Dream Car",
            "Dream House",
            "Favourite Color"});
            this._cmb_reset_question.DropDownWidth = 262;
            this._cmb_reset_question.Items.AddRange(new object[] {
            "Mother\'s Maiden Name",
            "Father\'s Middle Name"});
            this._cmb_reset_question.Location = new System.Drawing.Point(120, 25);
            this._cmb_reset_question.Margin = new System.Windows.Forms.Padding(2);
            this._cmb_reset_question.Name = "_cmb_reset_question";
            this._cmb_reset_question.Size = new System.Drawing.Size(211, 21);
            this._cmb_reset_question.TabIndex = 2;
            // 
            // etchedLine1
            // 
            this.etchedLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.etchedLine1.Location = new System.Drawing.Point(5, 209);
            this.etchedLine1.Margin = new System.Windows.Forms.Padding(2);
            this.etchedLine1.Name = "etchedLine1";
            this.etchedLine1.Size = new System.Drawing.Size(346, 2);
            this.etchedLine1.TabIndex = 45;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._pan_reset);
            this.panel1.Controls.Add(this.etchedLine2);
            this.panel1.Controls.Add(this._txt_current_access_info);
            this.panel1.Controls.Add(this._txt_new_access_info);
            this.panel1.Controls.Add(this._btn_cancel);
            this.panel1.Controls.Add(this._btn_login);
            this.panel1.Controls.Add(this._lbl_new);
            this.panel1.Controls.Add(this._lbl_current);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(354, 214);
            this.panel1.TabIndex = 46;
            // 
            // etchedLine2
            // 
            this.etchedLine2.Location = new System.Drawing.Point(8, 161);
            this.etchedLine2.Name = "etchedLine2";
            this.etchedLine2.Size = new System.Drawing.Size(336, 10);
            this.etchedLine2.TabIndex = 19;
            // 
            // _chk_show_answer
            // 
            this._chk_show_answer.Location = new System.Drawing.Point(120, 79);
            this._chk_show_answer.Name = "_chk_show_answer";
            this._chk_show_answer.Size = new System.Drawing.Size(97, 20);
            this._chk_show_answer.TabIndex = 18;
            this._chk_show_answer.Values.Text = "Show Answer";
            this._chk_show_answer.CheckedChanged += new System.EventHandler(this._chk_show_answer_CheckedChanged);
            // 
            // _chk_show_password
            // 
            this._chk_show_password.Location = new System.Drawing.Point(121, 0);
            this._chk_show_password.Name = "_chk_show_password";
            this._chk_show_password.Size = new System.Drawing.Size(108, 20);
            this._chk_show_password.TabIndex = 17;
            this._chk_show_password.Values.Text = "Show Password      ";
            this._chk_show_password.CheckedChanged += new System.EventHandler(this._chk_show_password_CheckedChanged);
            // 
            // _pan_reset
            // 
            this._pan_reset.Controls.Add(this._chk_show_answer);
            this._pan_reset.Controls.Add(this._txt_reset_answer);
            this._pan_reset.Controls.Add(this._chk_show_password);
            this._pan_reset.Controls.Add(this._cmb_reset_question);
            this._pan_reset.Controls.Add(this.kryptonLabel3);
            this._pan_reset.Controls.Add(this.kryptonLabel4);
            this._pan_reset.Location = new System.Drawing.Point(4, 61);
            this._pan_reset.Name = "_pan_reset";
            this._pan_reset.Size = new System.Drawing.Size(349, 100);
            this._pan_reset.TabIndex = 20;
            // 
            // ChangeAccessInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(354, 266);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.etchedLine1);
            this.Controls.Add(this._hdp_header);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(360, 270);
            this.Name = "ChangePassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Password Management";
            this.Load += new System.EventHandler(this.ChangeAccessInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_reset_question)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this._pan_reset.ResumeLayout(false);
            this._pan_reset.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
