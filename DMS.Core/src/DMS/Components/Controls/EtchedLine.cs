using System.Drawing;
using System.Windows.Forms;

namespace DMS.Components
{
	/// <summary>A thin etched line (a dark line over a light one) that separates parts of a dialog.</summary>
	public class EtchedLine : Control
	{
		/// <summary>Where the line runs in the control</summary>
		public enum DrawPosition { Top, Middle }

		private DrawPosition _position;

		public EtchedLine()
		{
			SetStyle(ControlStyles.Selectable, false);
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			TabStop = false;
		}

		public DrawPosition LinePosition { get { return _position; } set { _position = value; Invalidate(); } }

		protected override void OnPaint(PaintEventArgs e)
		{
			int y = _position == DrawPosition.Middle ? Height / 2 - 1 : 0;
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, y, Width, y);
			e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, y + 1, Width, y + 1);
			base.OnPaint(e);
		}
	}
}
