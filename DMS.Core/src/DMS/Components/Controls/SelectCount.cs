using System.Windows.Forms;

namespace DMS.Components
{
	/// <summary>A small dialog that asks how many items to take; Count is the number chosen when it closes with OK.</summary>
	public class SelectCount : Form
	{
		private readonly NumericUpDown _count = new NumericUpDown { Minimum = 0, Maximum = 100000, Value = 1, Left = 12, Top = 12, Width = 196 };

		public SelectCount()
		{
			Text = "Select Count";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			ClientSize = new System.Drawing.Size(220, 80);
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 52, Top = 46 };
			var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 133, Top = 46 };
			Controls.AddRange(new Control[] { _count, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public int Count { get { return (int)_count.Value; } }
	}
}
