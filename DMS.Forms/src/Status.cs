/*
 * Shows a borderless, topmost, 85% opaque window with one line of message text and a small icon.
 * Every constructor passes through the message constructor. It measures the text in bold Verdana 9
 * and sizes the form and its inner panel to fit, so the layout is fixed by the message given at
 * construction. The inner panel's paint handler draws the text and the icon. Double-clicking any
 * panel or the picture box closes the window, and so does closing the owner form when one is
 * given.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DMS.Core;

namespace DMS.Forms
{
	public class Status : Form
	{
		#region Members

		private Panel _pan_message;
		private Panel _pan_info;
		private PictureBox _pic_animate;

		private bool _animate = true;

		private System.ComponentModel.IContainer components = null;

		#endregion

		#region UI Properties
		public string Message { get; private set; }
		public Font MessageFont { get; set; }
		public Image DisplayImage { get; set; }		
		#endregion

		#region Construction

		/// <summary>
		/// Default constructor.
		/// </summary>
		public Status()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Constructor with message.
		/// </summary>
		public Status(string message)
			: this()
		{
			// Set the message.
			this.Message = message;

			// Calculate the text.
			this.MessageFont = new Font("Verdana", 9.0f, FontStyle.Bold);
			using (Graphics g = CreateGraphics())
			{
				// Measuring needs the form's Graphics and the controls, which exist only because
				// this() has already run InitializeComponent.
				SizeF size = g.MeasureString(this.Message, this.MessageFont);
				// Text is drawn from x 29 inside the info panel, so 30 pixels are added to the
				// text width. For example, a 200-pixel message gives a 230-pixel form.
				this.Width = (int)size.Width + 30;
				// The info panel sits 3 pixels into the bordered outer panel, so subtracting 8
				// keeps it inside. For the example above, that makes it 222 pixels wide.
				this._pan_info.Width = Width - 8;
			}
		}

		/// <summary>
		/// Constructor with message and owner.
		/// </summary>
		public Status(string message, Form owner)
			: this(message)
		{
			// With no owner, the window closes only by double-click or an explicit Close call.
			if (owner != null)
                owner.FormClosed +=new FormClosedEventHandler(owner_FormClosed);
		}

        public Status(string message, Form owner, Image image)
            : this(message, owner)
        {
            DisplayImage = image;
        }

		public Status(string message, Form owner, bool animate)
			: this(message, owner)
		{
			_animate = animate;
		}

		/// <summary>
		/// The arguments are formatted before any chained constructor runs, so a malformed format
		/// string throws before a window is built.
		/// </summary>
		public Status(IFormatProvider providers, string format, params object[] args)
			: this((Form)null, providers, format, args)
		{
		}

		public Status(Form owner, IFormatProvider providers, string format, params object[] args)
			: this(String.Format(providers, format, args), owner)
		{
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Event to occur when the form loads.
		/// </summary>
		private void Status_Load(object sender, EventArgs e)
		{
		}

        void owner_FormClosed(object sender, FormClosedEventArgs e)
        {

            try
            {
                Close();
            }
            catch
            {
                // ignore - form may already be closed
            }
        }

		#endregion

		#region Main Panel Layout

		/// <summary>
		/// Event to occur when painting the info panel.
		/// </summary>
		private void _pan_info_Paint(object sender, PaintEventArgs e)
		{
			// Draw the background color.
			base.OnPaintBackground(e);

			// Draw the text.
			e.Graphics.DrawString(Message, MessageFont, new SolidBrush(Color.Black),
				e.ClipRectangle.X + 29, e.ClipRectangle.Y + 10);

			// Draw the image.
			try
			{
				// A supplied image wins; otherwise the "__info" bitmap comes from the resource
				// manager and is freed after drawing. Any failure here only skips the icon, the
				// text is still drawn.
				using (Image info = DisplayImage == null ? CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__info"] : null)
					e.Graphics.DrawImage(DisplayImage ?? info, new Rectangle(5, 10, 15, 15));
			}
			catch
			{
				// ignore
			}
		}

		#endregion

		#region Window Event Handler

		/// <summary>
		/// This handler is wired to both panels and to the picture box, so a double-click anywhere
		/// on the window closes it.
		/// </summary>
		private void _pan_info_DoubleClick(object sender, EventArgs e)
		{
			this.Close();
		}

		#endregion

		#region Clean up

		private void _pan_message_Paint(object sender, PaintEventArgs e)
		{

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


        private void InitializeComponent()
        {
            this._pan_message = new System.Windows.Forms.Panel();
            this._pan_info = new System.Windows.Forms.Panel();
            this._pic_animate = new System.Windows.Forms.PictureBox();
            this._pan_message.SuspendLayout();
            this._pan_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pic_animate)).BeginInit();
            this.SuspendLayout();
            // 
            // _pan_message
            // 
            this._pan_message.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._pan_message.Controls.Add(this._pan_info);
            this._pan_message.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_message.Location = new System.Drawing.Point(0, 0);
            this._pan_message.Name = "_pan_message";
            this._pan_message.Size = new System.Drawing.Size(362, 45);
            this._pan_message.TabIndex = 4;
            this._pan_message.DoubleClick += new System.EventHandler(this._pan_info_DoubleClick);
            this._pan_message.Paint += new System.Windows.Forms.PaintEventHandler(this._pan_message_Paint);
            // 
            // _pan_info
            // 
            this._pan_info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._pan_info.Controls.Add(this._pic_animate);
            this._pan_info.Location = new System.Drawing.Point(3, 3);
            this._pan_info.Name = "_pan_info";
            this._pan_info.Size = new System.Drawing.Size(354, 37);
            this._pan_info.TabIndex = 0;
            this._pan_info.DoubleClick += new System.EventHandler(this._pan_info_DoubleClick);
            this._pan_info.Paint += new System.Windows.Forms.PaintEventHandler(this._pan_info_Paint);
            // 
            // _pic_animate
            // 
            this._pic_animate.ErrorImage = null;
            this._pic_animate.InitialImage = null;
            this._pic_animate.Location = new System.Drawing.Point(4, 5);
            this._pic_animate.Name = "_pic_animate";
            this._pic_animate.Size = new System.Drawing.Size(24, 24);
            this._pic_animate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._pic_animate.TabIndex = 0;
            this._pic_animate.TabStop = false;
            this._pic_animate.Visible = false;
            this._pic_animate.DoubleClick += new System.EventHandler(this._pan_info_DoubleClick);
            // 
            // Status
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(362, 45);
            this.ControlBox = false;
            this.Controls.Add(this._pan_message);
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Status";
            this.Opacity = 0.85D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please Wait";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Status_Load);
            this._pan_message.ResumeLayout(false);
            this._pan_info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pic_animate)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
