// Stand-in for Microsoft.WindowsMobile.PocketOutlook, the device's mail program. It sends nothing:
// DisplayComposeForm opens a plain compose window with the message's subject, attachments and body.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class Attachment
    {
        public Attachment(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }
    }

    public class AttachmentCollection : List<Attachment>
    {
    }

    /// <summary>
    /// The real PocketOutlook EmailMessage also has To, CC and Bcc recipient lists; this stub keeps
    /// only the subject, body and attachments.
    /// </summary>
    public class EmailMessage
    {
        private readonly AttachmentCollection attachments = new AttachmentCollection();

        public string Subject { get; set; }
        public string BodyText { get; set; }

        public AttachmentCollection Attachments
        {
            get { return attachments; }
        }
    }

    public static class MessagingApplication
    {
        public static void DisplayComposeForm(EmailMessage message)
        {
            var form = new Form { Name = "composeForm", Text = "New message", ClientSize = new System.Drawing.Size(240, 294) };
            var subject = new TextBox { Name = "subjectTextBox", Text = message.Subject, Dock = DockStyle.Top };
            var attachments = new Label
            {
                Name = "attachmentsLabel",
                Dock = DockStyle.Top,
                Text = string.Join(", ", message.Attachments.Select(a => Path.GetFileName(a.FileName)).ToArray())
            };
            var body = new TextBox { Name = "bodyTextBox", Text = message.BodyText, Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            var close = new Button { Text = "Close", Dock = DockStyle.Bottom };
            close.Click += (sender, e) => form.Close();

            form.Controls.Add(body);
            form.Controls.Add(close);
            form.Controls.Add(attachments);
            form.Controls.Add(subject);
            form.Show();
        }
    }
}
