/*
 * Shows one window that authorizes the program with Flickr through FlickrNet's frob exchange and
 * then uploads one picture with a title, description, tags and visibility flags. On load, the
 * command line supplies an optional image path, and the stored isFirst setting decides whether the
 * authorization panel or the upload panel is shown. Authorize gets a frob and opens the browser,
 * and Complete Authorization trades that frob for a token. The token, user name and user id are
 * kept in user settings, where later uploads and the photo link read them. Upload runs on a worker
 * thread, and a timer polls it to show either the photo link or the failure label.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using FlickrNet;
using FlickrUploader.Properties;
using System.Diagnostics;
using System.Resources;

namespace FlickrUploader
{
    public partial class FormMain : Form
    {
        #region Variables
        /// <summary>
        /// Set by BtnAuthorize_Click and read by BtnCompleteAuth_Click, so Authorize has to run
        /// before Complete Authorization.
        /// </summary>
        private String frob;
        private String url;
        private String fileName;
        /// <summary>
        /// Written by the upload thread, and read by the photo link only after a successful upload
        /// has shown that link.
        /// </summary>
        private String id;
        /// <summary>
        /// Written by the upload thread and read by the timer only once the thread is no longer
        /// alive.
        /// </summary>
        private bool success;
        private Auth auth;
        private Thread thUpload;
        private string key = "YOUR_FLICKR_API_KEY";
        private string secret = "YOUR_FLICKR_API_SECRET";
        /// <summary>
        /// True when the program starts without an image argument; only then does clicking the
        /// picture open the file dialog.
        /// </summary>
        private bool noImage = false;
        #endregion 

        #region Methods
        public FormMain()
        {
            InitializeComponent();
        }

        private void uploadToFlickr()
        {
            try
            {
                // Uses the token that BtnCompleteAuth_Click saved in the settings.
                Flickr flick = new Flickr(key, secret, Settings.Default.flickrToken);
                String name = TxtTitle.Text;
                String description = TxtDescription.Text;
                String tags = TxtTags.Text;
                // UploadPicture returns the new photo's id, which LnkPhoto_LinkClicked puts into
                // the photo URL.
                id = flick.UploadPicture(fileName, name, description, tags, ChkPublic.Checked, ChkFamily.Checked, ChkFriends.Checked);
                success = true;
            }
            catch (Exception ex)
            {

                // Setting success to false makes the timer show the failure label after this
                // message.
                MessageBox.Show(ex.Message);
                success = false;
            }

        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Element 0 is the executable path, so a length of 1 means no arguments and a length
            // of 2 means one image path.
            String[] args=Environment.GetCommandLineArgs();
            if (args.Length == 1) // if no image is given just go on with the authentication
            {
                noImage = true;
            }
            else if (args.Length==2)
            {
                fileName = args[1];
            }else
            {
                MessageBox.Show("Invalid Parameters!!");
                Application.Exit();
            }

            // isFirst defaults to True in the settings, so a first start shows the authorization
            // panel.
            if (Settings.Default.isFirst)
            {
                GrpAuthorization.Visible = true;
                GrpMain.Visible = false;
                this.Text = "Authorize Application";
            }
            else
            {
                LnkLblUser.Text = "Logged in as "+Settings.Default.flickrUser+". Change?";
                int length = 7;
                int start = (LnkLblUser.Text.Length) - length;
                // With user "bob" the text is 25 characters long, and the link covers characters
                // 18 to 24, "Change?".
                LnkLblUser.LinkArea = new LinkArea(start, length);
                ChkPublic.Checked = true;
            }
            // With no argument, fileName is null here and the picture stays empty until one is
            // chosen.
            PbxImage.ImageLocation = fileName;
        }

        private void BtnAuthorize_Click(object sender, EventArgs e)
        {
            try
            {
                Flickr flick = new Flickr(key, secret);
                frob = flick.AuthGetFrob();
                // AuthLevel.Write asks for the permission that uploading needs.
                url = flick.AuthCalcUrl(frob, AuthLevel.Write);
                Process.Start(url);
            }
            catch (FlickrException ex)
            {

                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs even when the frob request throws, so the buttons switch in either case.
                BtnAuthorize.Visible = false;
                BtnCompleteAuth.Visible = true;

            }

        }

        private void BtnCompleteAuth_Click(object sender, EventArgs e)
        {
            try
            {
                Flickr flick = new Flickr(key, secret);
                // A failed request must not leave the earlier account's auth to be saved below.
                auth = null;
                auth = flick.AuthGetToken(frob);
            }
            catch (FlickrException ex)
            {

                MessageBox.Show(ex.Message);
            }
            finally
            {
                // auth is non-null only when AuthGetToken returned, so a failed exchange changes
                // no settings.
                if (auth != null)
                {
                    Settings.Default.flickrToken = auth.Token;
                    Settings.Default.flickrUser = auth.User.Username;
                    Settings.Default.flickrUserId = auth.User.UserId;
                    Settings.Default.isFirst = false;
                    // Saving keeps the token across runs, so the next start skips authorization.
                    Settings.Default.Save();
                    LnkLblUser.Text = "Logged in as " + Settings.Default.flickrUser + ". Change?";
                    int length = 7;
                    // Same arithmetic as in FormMain_Load: the link covers the final "Change?".
                    int start = (LnkLblUser.Text.Length) - length;
                    LnkLblUser.LinkArea = new LinkArea(start, length);
                    ChkPublic.Checked = true;
                    GrpAuthorization.Visible = false;
                    GrpMain.Visible = true;
                    this.Text = "Upload to Flickr";
                }
            }
        }

        private void LnkLblUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // In this file, settings are saved only in BtnCompleteAuth_Click.
            Settings.Default.isFirst = true;
            // Re-authorization starts again with a new frob; the earlier one has been spent.
            BtnAuthorize.Visible = true;
            BtnCompleteAuth.Visible = false;
            // Opens the logout page so that a different account can sign in before authorizing
            // again.
            Process.Start("http://www.flickr.com/logout.gne");
            MessageBox.Show("Sign in to your Flickr account and then press OK");
            GrpMain.Visible = false;
            GrpAuthorization.Visible = true;
            this.Text = "Authorize Application";
        }

        private void BtnUpload_Click(object sender, EventArgs e)
        {
            // Running the upload off the UI thread keeps the form responsive, and the timer
            // detects when the thread ends.
            thUpload = new Thread(uploadToFlickr);
            thUpload.Start();
            LnkLblUser.Visible = false;
            LblFailure.Visible = false;
            PbxLoading.Visible = true;
            // The designer sets no Interval, so the timer ticks at the default of 100 ms.
            timerAnimation.Start();
        }

        private void timerAnimation_Tick(object sender, EventArgs e)
        {
            // uploadToFlickr sets success on both paths before returning, so the value is final
            // once IsAlive is false.
            if (!thUpload.IsAlive)
            {
                timerAnimation.Stop();
                if (success)
                {
                    
                    PbxLoading.Visible = false;
                    LnkPhoto.Visible = true;
                }
                else
                {
                    PbxLoading.Visible = false;
                    LblFailure.Visible = true;
                }
            }
        }
        #endregion

        private void TxtTitle_MouseClick(object sender, MouseEventArgs e)
        {
            TxtTitle.SelectAll();
        }

        private void TxtDescription_MouseClick(object sender, MouseEventArgs e)
        {
            TxtDescription.SelectAll();
        }

        private void TxtTags_MouseClick(object sender, MouseEventArgs e)
        {
            TxtTags.SelectAll();
        }

        private void LnkPhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.flickr.com/photos/"+Settings.Default.flickrUserId+"/"+id);
        }

        private void PbxImage_Click(object sender, EventArgs e)
        {
            if (noImage)
            {
                if (openFileDialogPicture.ShowDialog() == DialogResult.OK)
                    fileName = openFileDialogPicture.FileName;

            }
            // If the dialog is cancelled, fileName keeps its earlier value.
            PbxImage.ImageLocation = fileName;

        }


    }
}
