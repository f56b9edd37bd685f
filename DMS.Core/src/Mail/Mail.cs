/*
 * Builds a WinForms dialog where the user fills in To, Subject and Body for a mail that carries a
 * fixed set of files, and sends it on demand. The constructor lays out a five-row table: To,
 * Subject, a file list, the body and the buttons. The list stays hidden unless ShowList turns it
 * on. Send calls Compose, which turns the text boxes and the stored files into a MailMessage, and
 * hands that message to Outbox.Send. On success the dialog closes with OK; on any exception it
 * shows the error and stays open.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;

namespace Mail
{
    /// <summary>
    /// Composes a mail with the given files attached (To, Subject, Body) and sends it through the Outbox.
    /// </summary>
    public class Mail : Form
    {
        /// <summary>
        /// Kept as given. Compose reads it only when Send is pressed, so changes the caller makes
        /// to this collection before then are attached too.
        /// </summary>
        private readonly Collection<FileHelper> _files;
        private readonly TextBox _txt_to = new TextBox { Dock = DockStyle.Fill };
        private readonly TextBox _txt_subject = new TextBox { Dock = DockStyle.Fill };
        private readonly TextBox _txt_body = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly ListBox _lst_files = new ListBox { Dock = DockStyle.Fill, Visible = false };
        private bool _show_list;

        /// <summary>
        /// One document, mailed under its name, with its attachments.
        /// </summary>
        public Mail(FileHelper document, Collection<FileHelper> attachments)
            : this(new Collection<FileHelper>(new[] { document }.Concat(attachments).ToList()))
        {
            // Runs after the chained constructor, so it replaces the joined names. For document
            // "Report" with attachments "A" and "B", the subject goes from "Report, A, B" to
            // "Report".
            _txt_subject.Text = document.Name;
        }

        /// <summary>
        /// An empty collection gives an empty subject and a mail with no attachments.
        /// </summary>
        public Mail(Collection<FileHelper> files)
        {
            _files = files;
            Text = "Mail";
            Width = 480;
            Height = 420;
            // For files named "A" and "B" this gives "A, B".
            _txt_subject.Text = string.Join(", ", files.Select(f => f.Name));
            foreach (FileHelper file in files)
                _lst_files.Items.Add(file.FileName);

            Button send = new Button { Text = "Send" };
            send.Click += Send_Click;
            // A button with a DialogResult closes a modal form with that result, and CancelButton
            // makes Esc do the same.
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            CancelButton = cancel;
            // Right-to-left flow puts the first control, Cancel, at the far right, with Send to
            // its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { cancel, send });

            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 5 };
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // Row 3 (the body) takes all remaining height. The other rows size to their content.
            for (int i = 0; i < 5; i++)
                panel.RowStyles.Add(i == 3 ? new RowStyle(SizeType.Percent, 100) : new RowStyle(SizeType.AutoSize));
            panel.Controls.Add(new Label { Text = "To:", AutoSize = true }, 0, 0);
            panel.Controls.Add(_txt_to, 1, 0);
            panel.Controls.Add(new Label { Text = "Subject:", AutoSize = true }, 0, 1);
            panel.Controls.Add(_txt_subject, 1, 1);
            panel.Controls.Add(_lst_files, 0, 2);
            panel.Controls.Add(_txt_body, 0, 3);
            panel.Controls.Add(buttons, 0, 4);
            panel.SetColumnSpan(_lst_files, 2);
            panel.SetColumnSpan(_txt_body, 2);
            panel.SetColumnSpan(buttons, 2);
            Controls.Add(panel);
        }

        /// <summary>
        /// Shows the list of the files that go with the mail.
        /// </summary>
        public bool ShowList
        {
            get { return _show_list; }
            // The setter also shows or hides the list, so the field and the visibility stay in
            // step.
            set { _show_list = value; _lst_files.Visible = value; }
        }

        /// <summary>
        /// The mail as composed: the addresses in To (separated by ";" or ","), the subject, the body and the files,
        /// from the user at this machine.
        /// </summary>
        public MailMessage Compose()
        {
            // From is the local user name at the machine name, for example "user@HOST". A value
            // MailAddress cannot parse throws, and Send_Click reports it.
            MailMessage message = new MailMessage { From = new MailAddress(Environment.UserName + "@" + Environment.MachineName), Subject = _txt_subject.Text, Body = _txt_body.Text };
            // MailAddressCollection.Add takes a comma-separated list, so "a@x;b@y" becomes two
            // recipients. An empty To throws, and Send_Click shows the error.
            message.To.Add(_txt_to.Text.Replace(';', ','));
            foreach (FileHelper file in _files)
                message.Attachments.Add(new Attachment(file.Path) { Name = file.FileName });
            return message;
        }

        private void Send_Click(object sender, EventArgs e)
        {
            try
            {
                // Disposing the message also disposes its attachments once Send returns.
                using (MailMessage message = Compose())
                    Outbox.Send(message);
                // Only reached when Compose and Send both succeed. Setting DialogResult closes the
                // modal form.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The form stays open with its contents, so the user can correct To and send
                // again.
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
