/*
 * Shows a black entry window with masked username, password and code boxes, and closes it a few
 * seconds after typing begins. The first keystroke in any of the three boxes starts a one-second
 * timer. Each tick writes the remaining seconds into the header subtitle and counts down, and the
 * form closes when the count reaches zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using DMS.Components;
using System.Drawing.Drawing2D;
using DMS.Core;
using DMS.Shared;
using DMS.Components.Workspace;
using DMS.Network;
using DMS.Components.Toolkit;
namespace DMS.Forms.Super
{
	#region Super Entry Class
	/// <summary>
	/// Super administrative task entry window.
	/// </summary>
	public class SuperEntry : KryptonForm
	{
		/// <summary>
		/// Number of one-second ticks the window stays open after the first keystroke.
		/// </summary>
		static readonly int MAXCOUNT = 10;
		/// <summary>
		/// Static, so every instance shares the remaining count; it is only reset to MAXCOUNT when
		/// a countdown finishes and the form closes.
		/// </summary>
		static int COUNTDOWN = MAXCOUNT;
		/// <summary>
		/// Kept per instance so further keystrokes do not restart the timer.
		/// </summary>
		bool STARTED = false;
		public SuperEntry()
		{
			InitializeComponent();
		}

		private void _tmr_timer_Tick( object sender, EventArgs e )
		{
			// The value is shown before it is decremented: the first tick shows 10 and the tenth
			// shows 1, and then the count hits 0 and the form closes about ten seconds after the
			// first keystroke.
			_hdp_header.SubTitle = string.Format(System.Globalization.CultureInfo.CurrentUICulture,  "BLACK BOX DOWN IN {0} SECONDS", COUNTDOWN);
			COUNTDOWN--;
			if ( COUNTDOWN == 0 )
			{
				_tmr_timer.Stop();
				COUNTDOWN = MAXCOUNT;
				this.Close();
			}
		}

		private void _txt_username_TextChanged( object sender, EventArgs e )
		{
			if( !STARTED )
			{
				_tmr_timer.Start();
				STARTED = true;
			}
		}
        #region UI Controls
        DMS.Components.HeaderPanel _hdp_header;
		System.Windows.Forms.Panel _pan_login;
		DMS.Components.Toolkit.KryptonTextBox _txt_password;
		Label _lbl_password;
		Label _lbl_username;
		Label label1;
		DMS.Components.Toolkit.KryptonTextBox _txt_access_code;
		DMS.Components.Toolkit.KryptonTextBox _txt_username;
		System.Windows.Forms.Timer _tmr_timer;
        #endregion
		#region UI Code
		/// <summary>
		/// Releases the resources used by SuperEntry.
		/// </summary>
		/// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._hdp_header = new DMS.Components.HeaderPanel(this.components);
			this._pan_login = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this._txt_access_code = new DMS.Components.Toolkit.KryptonTextBox();
			this._txt_username = new DMS.Components.Toolkit.KryptonTextBox();
			this._txt_password = new DMS.Components.Toolkit.KryptonTextBox();
			this._lbl_password = new System.Windows.Forms.Label();
			this._lbl_username = new System.Windows.Forms.Label();
			this._tmr_timer = new System.Windows.Forms.Timer(this.components);
			this._pan_login.SuspendLayout();
			this.SuspendLayout();
			// 
			// _hdp_header
			// 
			this._hdp_header.BackColor = System.Drawing.Color.Black;
			this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
			this._hdp_header.ForeColor = System.Drawing.Color.White;
			this._hdp_header.GradientColorOne = System.Drawing.Color.Black;
			this._hdp_header.GradientColorTwo = System.Drawing.Color.Silver;
			this._hdp_header.Location = new System.Drawing.Point(0, 0);
			this._hdp_header.Name = "_hdp_header";
			this._hdp_header.Size = new System.Drawing.Size(235, 52);
			this._hdp_header.SubTitle = "Super Administrative Task Entry Window";
			this._hdp_header.TabIndex = 14;
			this._hdp_header.Title = "BLACK BOX";
			this._hdp_header.Click += new System.EventHandler(this._hdp_header_Click);
			// 
			// _pan_login
			// 
			this._pan_login.BackColor = System.Drawing.Color.Transparent;
			this._pan_login.Controls.Add(this.label1);
			this._pan_login.Controls.Add(this._txt_access_code);
			this._pan_login.Controls.Add(this._txt_username);
			this._pan_login.Controls.Add(this._txt_password);
			this._pan_login.Controls.Add(this._lbl_password);
			this._pan_login.Controls.Add(this._lbl_username);
			this._pan_login.Location = new System.Drawing.Point(10, 58);
			this._pan_login.Name = "_pan_login";
			this._pan_login.Size = new System.Drawing.Size(217, 96);
			this._pan_login.TabIndex = 15;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(9, 67);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "Code";
			// 
			// _txt_access_code
			// 
			this._txt_access_code.Location = new System.Drawing.Point(72, 60);
			this._txt_access_code.Name = "_txt_access_code";
			this._txt_access_code.PasswordChar = '*';
			this._txt_access_code.Size = new System.Drawing.Size(134, 20);
			this._txt_access_code.TabIndex = 2;
			this._txt_access_code.TextChanged += new System.EventHandler(this._txt_username_TextChanged);
			// 
			// _txt_username
			// 
			this._txt_username.Location = new System.Drawing.Point(72, 9);
			this._txt_username.Name = "_txt_username";
			this._txt_username.PasswordChar = '*';
			this._txt_username.Size = new System.Drawing.Size(134, 20);
			this._txt_username.TabIndex = 0;
			this._txt_username.TextChanged += new System.EventHandler(this._txt_username_TextChanged);
			// 
			// _txt_password
			// 
			this._txt_password.Location = new System.Drawing.Point(72, 35);
			this._txt_password.Name = "_txt_password";
			this._txt_password.PasswordChar = '*';
			this._txt_password.Size = new System.Drawing.Size(134, 20);
			this._txt_password.TabIndex = 1;
			this._txt_password.TextChanged += new System.EventHandler(this._txt_username_TextChanged);
			// 
			// _lbl_password
			// 
			this._lbl_password.AutoSize = true;
			this._lbl_password.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lbl_password.ForeColor = System.Drawing.Color.White;
			this._lbl_password.Location = new System.Drawing.Point(7, 39);
			this._lbl_password.Name = "_lbl_password";
			this._lbl_password.Size = new System.Drawing.Size(61, 13);
			this._lbl_password.TabIndex = 8;
			this._lbl_password.Text = "Password";
			// 
			// _lbl_username
			// 
			this._lbl_username.AutoSize = true;
			this._lbl_username.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._lbl_username.ForeColor = System.Drawing.Color.White;
			this._lbl_username.Location = new System.Drawing.Point(5, 13);
			this._lbl_username.Name = "_lbl_username";
			this._lbl_username.Size = new System.Drawing.Size(65, 13);
			this._lbl_username.TabIndex = 7;
			this._lbl_username.Text = "Username";
			// 
			// _tmr_timer
			// 
			this._tmr_timer.Interval = 1000;
			this._tmr_timer.Tick += new System.EventHandler(this._tmr_timer_Tick);
			// 
			// SuperEntry
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(235, 162);
			this.ControlBox = false;
			this.Controls.Add(this._pan_login);
			this.Controls.Add(this._hdp_header);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SuperEntry";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.SuperEntry_Load);
			this._pan_login.ResumeLayout(false);
			this._pan_login.PerformLayout();
			this.ResumeLayout(false);

        }
		#endregion
		/// <summary>
		/// Container for the components used in this form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		private void _hdp_header_Click( object sender, EventArgs e )
		{
		}


		private void SuperEntry_Load( object sender, EventArgs e )
		{
		}
	}
	#endregion
}
