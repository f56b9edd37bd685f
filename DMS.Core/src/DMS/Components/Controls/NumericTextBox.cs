using System.Globalization;
using System.Windows.Forms;

namespace DMS.Components
{
	/// <summary>A text box that takes only a number: digits, a leading minus and, with AllowDecimals, one decimal separator.</summary>
	public class NumericTextBox : TextBox
	{
		public bool AllowDecimals { get; set; }

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			string text = e.KeyChar.ToString();
			bool ok = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)
				|| (text == "-" && SelectionStart == 0 && !Text.Contains("-"))
				|| (AllowDecimals && text == separator && !Text.Contains(separator));
			e.Handled = !ok;
			base.OnKeyPress(e);
		}
	}
}
