using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DMS.Components
{
	/// <summary>
	/// The banner at the top of the dialogs: a left-to-right gradient with the icon, the title in bold and the
	/// subtitle below it, in the fore colour.
	/// </summary>
	public class HeaderPanel : UserControl
	{
		/// <summary>Colour schemes of the header</summary>
		public enum Theme { Default }

		private string _title = "", _sub_title = "";
		private Icon _icon;
		private Color _gradient_one = SystemColors.ActiveCaption, _gradient_two = SystemColors.GradientActiveCaption;
		private Theme _theme;

		public HeaderPanel()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		/// <summary>Creates the header and adds it to the form's components, which dispose it with the form.</summary>
		public HeaderPanel(IContainer container) : this()
		{
			if (container != null) container.Add(this);
		}

		public string Title { get { return _title; } set { _title = value ?? ""; Invalidate(); } }
		public string SubTitle { get { return _sub_title; } set { _sub_title = value ?? ""; Invalidate(); } }
		public Icon Icon { get { return _icon; } set { _icon = value; Invalidate(); } }
		public Color GradientColorOne { get { return _gradient_one; } set { _gradient_one = value; Invalidate(); } }
		public Color GradientColorTwo { get { return _gradient_two; } set { _gradient_two = value; Invalidate(); } }
		public Theme DisplayTheme { get { return _theme; } set { _theme = value; Invalidate(); } }

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle r = ClientRectangle;
			if (r.Width > 0 && r.Height > 0)
				using (var brush = new LinearGradientBrush(r, _gradient_one, _gradient_two, LinearGradientMode.Horizontal))
					e.Graphics.FillRectangle(brush, r);
			int x = 8, size = System.Math.Min(32, r.Height - 8);
			if (_icon != null && size > 0)
			{
				e.Graphics.DrawIcon(_icon, new Rectangle(x, (r.Height - size) / 2, size, size));
				x += size + 8;
			}
			using (var bold = new Font(Font.FontFamily, Font.Size + 2, FontStyle.Bold))
			using (var fore = new SolidBrush(ForeColor))
			{
				e.Graphics.DrawString(_title, bold, fore, x, 6);
				e.Graphics.DrawString(_sub_title, Font, fore, x + 8, 8 + bold.Height);
			}
			base.OnPaint(e);
		}
	}
}
