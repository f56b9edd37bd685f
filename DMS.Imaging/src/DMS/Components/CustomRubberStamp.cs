/*
 * A fixed modal dialog, built in code, that asks for the text of a new rubber stamp. The caller
 * shows it and, on OK, reads Stamp. The label, the text box and both buttons are placed at fixed
 * pixel positions in a 300 by 90 client area.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DMS.Components
{
    /// <summary>
    /// Asks for the text of a new rubber stamp.
    /// </summary>
    public class CustomRubberStamp : Form
    {
        private readonly TextBox _txt_stamp = new TextBox();

        public CustomRubberStamp()
        {
            Text = "Custom Rubber Stamp";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(300, 90);
            Label label = new Label { Text = "Stamp Text", Location = new Point(10, 12), AutoSize = true };
            _txt_stamp.SetBounds(90, 10, 200, 20);
            // Upper casing turns letters to capitals as they are typed, so Stamp always comes back
            // in capitals.
            _txt_stamp.CharacterCasing = CharacterCasing.Upper;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(130, 55) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(215, 55) };
            Controls.AddRange(new Control[] { label, _txt_stamp, ok, cancel });
            // Enter and Escape close the dialog with OK or Cancel, because the two buttons carry
            // those DialogResult values.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// The text typed for the stamp.
        /// </summary>
        public string Stamp
        {
            // Text of only spaces gives an empty string here, and
            // RubberStampMenuManager.AddRubberStamp ignores an empty stamp.
            get { return _txt_stamp.Text.Trim(); }
        }
    }
}
