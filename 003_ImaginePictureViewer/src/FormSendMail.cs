/*
 * Builds its controls in code. On Send it checks that a recipient is filled in, builds a
 * MailMessage from the configured sender to that address, attaches the file named by FileName and
 * sends it through a parameterless SmtpClient, which takes its host and port from the same
 * configuration section. FileName must be set before Send is pressed. On success the form closes;
 * on any exception the message is shown and the form stays open.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Net.Configuration;
using System.Net.Mail;
using System.Windows.Forms;

namespace Imagine_Picture_Viewer
{
    /// <summary>
    /// Mails the picture as an attachment. The mail server and the sender come from the
    /// program's configuration (system.net/mailSettings).
    /// </summary>
    public class FormSendMail : Form
    {
        private TextBox TxtTo;
        private TextBox TxtSubject;
        private TextBox TxtMessage;
        private Button BtnSend;

        public string FileName { get; set; }

        public FormSendMail()
        {
            TxtTo = new TextBox();
            TxtSubject = new TextBox();
            TxtMessage = new TextBox();
            BtnSend = new Button();
            // The labels step 28 pixels (y = 15, 43, 71), just below the text boxes at 12, 40 and
            // 68, so each caption lines up with its box.
            Label[] labels = { new Label(), new Label(), new Label() };
            string[] captions = { "To :", "Subject :", "Message :" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = captions[i];
                labels[i].Bounds = new Rectangle(12, 15 + i * 28, 70, 20);
                Controls.Add(labels[i]);
            }
            TxtTo.Bounds = new Rectangle(85, 12, 287, 20);
            TxtSubject.Bounds = new Rectangle(85, 40, 287, 20);
            TxtMessage.Multiline = true;
            TxtMessage.Bounds = new Rectangle(85, 68, 287, 120);
            BtnSend.Text = "Send";
            BtnSend.Bounds = new Rectangle(297, 198, 75, 23);
            BtnSend.Click += new EventHandler(this.BtnSend_Click);
            Controls.Add(TxtTo);
            Controls.Add(TxtSubject);
            Controls.Add(TxtMessage);
            Controls.Add(BtnSend);
            ClientSize = new Size(384, 233);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Text = "Send Picture by Mail";
        }

        private void BtnSend_Click(object sender, EventArgs e)
        {
            // Only a blank recipient is caught here. A badly formed address makes the MailMessage
            // constructor throw, and the catch below reports it.
            if (TxtTo.Text.Trim().Equals(""))
            {
                MessageBox.Show("Enter the recipient's address!!");
                return;
            }
            try
            {
                SmtpSection smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
                // Disposing the message also disposes its attachment, which releases the attached
                // file once sending is done.
                using (MailMessage mail = new MailMessage(smtp.From, TxtTo.Text.Trim()))
                {
                    mail.Subject = TxtSubject.Text;
                    mail.Body = TxtMessage.Text;
                    mail.Attachments.Add(new Attachment(FileName));
                    new SmtpClient().Send(mail);
                }
                MessageBox.Show("Your picture has been sent.");
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
