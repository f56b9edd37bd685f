using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DMS.Shared;

namespace DMS.Components
{
	/// <summary>
	/// The owner-drawn combo box of an icon field: it lists the field's pick-list entries, each drawn with a small
	/// picture of the image file the entry names (if there is one) before its text.
	/// </summary>
	public class IconComboBox : ComboBox
	{
		private IField _field;
		private readonly Dictionary<string, Image> _images = new Dictionary<string, Image>();

		public IconComboBox()
		{
			DrawMode = DrawMode.OwnerDrawFixed;
		}

		/// <summary>The field whose pick list fills the box.</summary>
		public IField IconField
		{
			get { return _field; }
			set
			{
				_field = value;
				Items.Clear();
				if (value != null && value.PickList != null)
					foreach (IPickListItem item in value.PickList) Items.Add(item.Name);
			}
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
			{
				string text = GetItemText(Items[e.Index]);
				int size = e.Bounds.Height - 2;
				Image image = GetImage(text);
				if (image != null) e.Graphics.DrawImage(image, e.Bounds.X + 1, e.Bounds.Y + 1, size, size);
				TextRenderer.DrawText(e.Graphics, text, e.Font, new Point(e.Bounds.X + size + 4, e.Bounds.Y), e.ForeColor);
			}
			e.DrawFocusRectangle();
			base.OnDrawItem(e);
		}

		private Image GetImage(string path)
		{
			Image image;
			if (!_images.TryGetValue(path, out image))
			{
				try { if (File.Exists(path)) using (Image file = Image.FromFile(path)) image = new Bitmap(file, 32, 32); }
				catch { image = null; }
				_images[path] = image;
			}
			return image;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) foreach (Image image in _images.Values) if (image != null) image.Dispose();
			base.Dispose(disposing);
		}
	}
}
