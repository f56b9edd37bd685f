// Stand-in for the mail server (an SMTP host) that the Mail form sends through; these machines have
// none. Send writes the message, attachments included, as an .eml file into the outbox folder
// (%TEMP%/outbox) instead of contacting a server. Compiled into DMS.Core.
using System.IO;
using System.Net.Mail;

namespace Mail
{
    public static class Outbox
    {
        public static string Folder => Path.Combine(Path.GetTempPath(), "outbox");

        public static void Send(MailMessage message)
        {
            Directory.CreateDirectory(Folder);
            using (SmtpClient client = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = Folder })
                client.Send(message);
        }
    }
}
