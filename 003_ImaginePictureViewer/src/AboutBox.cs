/*
 * Builds a small fixed-size About dialog entirely in code. It shows the program name, the version
 * taken from Application.ProductVersion and a one-line description, and has an OK button that
 * closes it and is also the AcceptButton, so Enter closes the box just as a click does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Imagine_Picture_Viewer
{
    public class AboutBox : Form
    {
        public AboutBox()
        {
            Label LblAbout = new Label();
            LblAbout.Bounds = new Rectangle(12, 12, 276, 60);
            LblAbout.Text = "Imagine Picture Viewer\r\nVersion " + Application.ProductVersion +
                "\r\nViews, edits, prints, mails and uploads your pictures.";
            Button BtnOk = new Button();
            BtnOk.Text = "OK";
            BtnOk.Bounds = new Rectangle(213, 80, 75, 23);
            BtnOk.Click += new EventHandler(delegate (object sender, EventArgs e) { Close(); });
            Controls.Add(LblAbout);
            Controls.Add(BtnOk);
            AcceptButton = BtnOk;
            ClientSize = new Size(300, 115);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About Imagine Picture Viewer";
        }
    }
}
