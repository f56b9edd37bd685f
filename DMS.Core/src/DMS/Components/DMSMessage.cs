/*
 * Builds message and tip-of-the-day dialogs in code. The ShowMessage overloads pick an icon and
 * pass everything to Show, which chooses the buttons from the MessageResponseType name. Dialog
 * lays out the icon, text, check box and buttons in a table and shows them modally. The static
 * SettingManager is shared by all calls, and when it is null the check boxes' choices are not
 * stored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DMS.Shared;

namespace DMS.Components
{
	/// <summary>Icon shown beside a message</summary>
	public enum DMSMessageBoxIcon
	{
		Information,
		Question,
		Warning
	}

	/// <summary>A tip of the day</summary>
	public class Message
	{
		public string Title { get; set; }
		public string Text { get; set; }
	}

	/// <summary>
	/// The program's own message box. "Don't show again" is stored through SettingManager as the
	/// user setting ApplicationSettings + code = false; the tips' "show at startup" choice as
	/// ApplicationSettings + "TIP001".
	/// </summary>
	public static class DMSMessage
	{
		public static ISettingManager SettingManager { get; set; }

		public static DialogResult ShowMessage(string message, MessageResponseType type)
		{
			// Passes an empty code and no check box, so nothing can be stored for this message.
			return ShowMessage(message, "", ProductSettings.ProductName, type);
		}

		public static DialogResult ShowMessage(string message, string code, string title, MessageResponseType type, DMSMessageBoxIcon icon, bool showDontShowAgain = false)
		{
			// Indexed by the enum's number (Information 0, Question 1, Warning 2), so this order
			// must follow the enum's order.
			Icon[] icons = { SystemIcons.Information, SystemIcons.Question, SystemIcons.Warning };
			return Show(message, code, title, type, icons[(int)icon], showDontShowAgain, null, null, null, null);
		}

		public static DialogResult ShowMessage(string message, string code, string title, MessageResponseType type = MessageResponseType.OK, bool showDontShowAgain = false, string yes = null, string no = null, string cancel = null, string ok = null)
		{
			string name = type.ToString();
			// Picks the icon from the member's name in this order: Error or Critical first, then
			// Warning, then Yes, Confirmation or Option as a question, and Information for
			// everything else.
			Icon icon = name.Contains("Error") || name == "Critical" ? SystemIcons.Error : name.Contains("Warning") ? SystemIcons.Warning
				: name.Contains("Yes") || name == "Confirmation" || name == "Option" ? SystemIcons.Question : SystemIcons.Information;
			return Show(message, code, title, type, icon, showDontShowAgain, yes, no, cancel, ok);
		}

		/// <summary>Shows the tips one at a time, with a "show at startup" choice</summary>
		public static void ShowTips(List<Message> tips, bool startup)
		{
			if (tips == null || tips.Count == 0)
				return;
			int index = 0;
			Label text = new Label { AutoSize = true, MaximumSize = new Size(400, 0), Margin = new Padding(3, 3, 3, 12) };
			// Reads the captured index each time it runs, so Next Tip only has to advance the
			// index and call this again.
			Action show = () => text.Text = tips[index].Title + Environment.NewLine + Environment.NewLine + tips[index].Text;
			show();
			Button next = new Button { Text = "Next Tip", AutoSize = true };
			// Wraps around: with three tips, index 2 goes back to 0.
			next.Click += (s, e) => { index = (index + 1) % tips.Count; show(); };
			CheckBox atStartup = new CheckBox { Text = "Show tips at startup", AutoSize = true, Checked = startup };
			// Saved on every toggle, not when the dialog closes.
			atStartup.CheckedChanged += (s, e) => SettingManager?.AddUserSetting<bool>(UserSettingTitles.ApplicationSettings + "TIP001", atStartup.Checked);
			// After Dialog reverses the buttons, Next Tip becomes the accept button and Close the
			// cancel button, so Enter shows the next tip and Escape closes the dialog.
			Dialog("Tip of the Day", SystemIcons.Information, text, atStartup, next, new Button { Text = "Close", DialogResult = DialogResult.OK, AutoSize = true });
		}

		private static DialogResult Show(string message, string code, string title, MessageResponseType type, Icon icon, bool showDontShowAgain, string yes, string no, string cancel, string ok)
		{
			List<Button> buttons = new List<Button>();
			// An empty or null custom text falls back to the default label.
			Action<string, string, DialogResult> add = (text, fallback, result) =>
				buttons.Add(new Button { Text = string.IsNullOrEmpty(text) ? fallback : text, DialogResult = result, AutoSize = true, MinimumSize = new Size(80, 0) });
			string name = type.ToString();
			if (name.Contains("Yes") || type == MessageResponseType.Confirmation || type == MessageResponseType.Option)
			{
				add(yes, "Yes", DialogResult.Yes);
				add(no, "No", DialogResult.No);
				if (type == MessageResponseType.YesNoCancel)
					add(cancel, "Cancel", DialogResult.Cancel);
			}
			else
				add(ok, "OK", DialogResult.OK);

			Label text = new Label { Text = message, AutoSize = true, MaximumSize = new Size(400, 0), Margin = new Padding(3, 3, 3, 12) };
			CheckBox dontShow = new CheckBox { Text = "Don't show this message again", AutoSize = true, Visible = showDontShowAgain };
			DialogResult result = Dialog(title, icon, text, dontShow, buttons.ToArray());
			// Stored whichever button closed the dialog, and the stored value is false.
			if (dontShow.Checked && SettingManager != null)
				SettingManager.AddUserSetting<bool>(UserSettingTitles.ApplicationSettings + code, false);
			return result;
		}

		/// <summary>Lays out an icon, a text, a check box and a row of buttons, and shows them modally</summary>
		private static DialogResult Dialog(string title, Icon icon, Label text, CheckBox check, params Control[] buttons)
		{
			FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right, FlowDirection = FlowDirection.RightToLeft };
			// Reversing before a right-to-left flow shows the buttons left to right in the order
			// given and puts the first given button last. For Yes, No, Cancel the array becomes
			// Cancel, No, Yes, so Yes is the accept button and Cancel the cancel button.
			Array.Reverse(buttons);
			row.Controls.AddRange(buttons);
			TableLayoutPanel table = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = new Padding(10) };
			table.Controls.Add(new PictureBox { Image = icon.ToBitmap(), Size = General.__32x32, Margin = new Padding(3, 3, 12, 3) }, 0, 0);
			table.Controls.Add(text, 1, 0);
			table.Controls.Add(check, 1, 1);
			table.Controls.Add(row, 0, 2);
			table.SetColumnSpan(row, 2);
			// With no control box, the dialog closes only through a button with a DialogResult or
			// through Escape.
			using (Form form = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen,
				ControlBox = false, ShowInTaskbar = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Font = SystemFonts.MessageBoxFont })
			{
				form.Controls.Add(table);
				form.AcceptButton = (IButtonControl)buttons[buttons.Length - 1];
				form.CancelButton = (IButtonControl)buttons[0];
				return form.ShowDialog();
			}
		}
	}
}
