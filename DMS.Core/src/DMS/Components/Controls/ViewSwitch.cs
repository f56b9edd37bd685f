/*
 * Keeps two button-styled check boxes and an optional list view in step with one view value:
 * button clicks and the ListView setter all go through the ShowView setter, which checks exactly
 * one button and, when a list view is attached, sets its View.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DMS.Components
{
	/// <summary>Two toggle buttons that switch a list view between the details view and the tile view.</summary>
	public class ViewSwitch : UserControl
	{
		/// <summary>The views the switch offers</summary>
		public enum SwitchView { Details, TileView }

		private readonly CheckBox _details, _tiles;
		private ListView _list_view;
		private SwitchView _view;

		public ViewSwitch()
		{
			_details = CreateButton(false, "Details");
			_tiles = CreateButton(true, "Tiles");
			_details.Click += delegate { ShowView = SwitchView.Details; };
			_tiles.Click += delegate { ShowView = SwitchView.TileView; };
			ShowView = SwitchView.Details;
		}

		/// <summary>
		/// Re-applies the current view so a newly attached list view matches the buttons.
		/// </summary>
		public ListView ListView { get { return _list_view; } set { _list_view = value; ShowView = _view; } }

		public SwitchView ShowView
		{
			get { return _view; }
			set
			{
				_view = value;
				_details.Checked = value == SwitchView.Details;
				_tiles.Checked = value == SwitchView.TileView;
				if (_list_view != null) _list_view.View = value == SwitchView.Details ? View.Details : View.Tile;
			}
		}

		private CheckBox CreateButton(bool tiles, string tip)
		{
			// Draws the 16x16 glyph: for tiles, four 6x6 squares at 1 and 9 on each axis; for
			// details, four 14x2 bars at y 1, 5, 9 and 13.
			var bitmap = new Bitmap(16, 16);
			using (Graphics g = Graphics.FromImage(bitmap))
				for (int i = 0; i < 4; i++)
					if (tiles) g.FillRectangle(Brushes.DimGray, (i % 2) * 8 + 1, (i / 2) * 8 + 1, 6, 6);
					else g.FillRectangle(Brushes.DimGray, 1, i * 4 + 1, 14, 2);
			// AutoCheck is off, so a click does not flip Checked by itself; ShowView sets it, and
			// clicking the checked button leaves it checked.
			var button = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, Image = bitmap, Dock = tiles ? DockStyle.Right : DockStyle.Left, Width = 24 };
			new ToolTip().SetToolTip(button, tip);
			Controls.Add(button);
			return button;
		}
	}
}
