using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FlickrUploader;
using FlickrUploader.Properties;
using Xunit;

namespace Imagine.Tests
{
    public class FlickrUploaderTests : IDisposable
    {
        const string Section = "FlickrUploader.Properties.Settings";
        const string SignedIn = "<setting name=\"isFirst\" serializeAs=\"String\"><value>False</value></setting>" +
            "<setting name=\"flickrUser\" serializeAs=\"String\"><value>bob</value></setting>";

        string store = Host.NewFolder(), picture;

        public FlickrUploaderTests()
        {
            picture = Path.Combine(store, "a.png");
            Host.Picture(picture, 40, 30, Color.Red, Color.Blue);
            Environment.SetEnvironmentVariable("FLICKRNET_STORE", store);
            Settings.Default.Reset();
        }

        public void Dispose()
        {
            Host.CloseForms();
        }

        static T Control<T>(Form form, string name)
        {
            return (T)Host.Get(form, name);
        }

        /// <summary>The authorization panel, as FormMain_Load shows it on a first start.</summary>
        static FormMain FirstStart()
        {
            FormMain form = Host.Show(new FormMain());
            Control<GroupBox>(form, "GrpAuthorization").Visible = true;
            Control<GroupBox>(form, "GrpMain").Visible = false;
            return form;
        }

        /// <summary>Authorize, then Complete Authorization, as the user does.</summary>
        static FormMain Authorized()
        {
            FormMain form = FirstStart();
            Assert.Throws<Win32Exception>(() => Host.Call(form, "BtnAuthorize_Click"));
            Host.Call(form, "BtnCompleteAuth_Click");
            return form;
        }

        /// <summary>The form with the picture that the program was started with.</summary>
        FormMain WithPicture(FormMain form)
        {
            Host.Set(form, "fileName", picture);
            return form;
        }

        [Fact]
        public void FirstStartAsksForAuthorizationAndLaterStartsSkipIt()
        {
            string home = Host.NewFolder();
            Host.Start("FlickrUploader.exe", "", home);
            Assert.NotEmpty(Host.Window("Authorize Application"));

            Host.UserConfig(home, "FlickrUploader.exe", Section, SignedIn);
            Host.Start("FlickrUploader.exe", "", home);
            Assert.NotEmpty(Host.Window("Upload to Flickr"));
            Assert.Empty(Host.Xdotool("search --onlyvisible --name \"^Authorize Application$\""));
        }

        [Fact]
        public void APicturePathShowsThePictureAndTwoPathsAreRefused()
        {
            string home = Host.NewFolder(), large = Path.Combine(home, "a.png");
            Host.Picture(large, 400, 300, Color.Red, Color.Blue);
            Host.UserConfig(home, "FlickrUploader.exe", Section, SignedIn);
            Host.Start("FlickrUploader.exe", "\"" + large + "\"", home);
            string window = Host.Window("Upload to Flickr");
            Assert.True(Host.WaitFor(() => Host.Count(Host.Shot(window), Color.Red) > 5000, 10));
            Assert.True(Host.Count(Host.Shot(window), Color.Blue) > 5000);

            var refused = Host.Start("FlickrUploader.exe", "\"" + large + "\" \"" + large + "\"", home);
            Assert.False(refused.WaitForExit(3000));
            Assert.True(Host.CloseMessageBox(refused));
        }

        [Fact]
        public void AuthorizeFetchesAFrobAndBuildsTheAuthorizationAddress()
        {
            FormMain form = FirstStart();
            // Opening the address in a browser fails under Mono; the address is built before that.
            Assert.Throws<Win32Exception>(() => Host.Call(form, "BtnAuthorize_Click"));
            string frob = (string)Host.Get(form, "frob");
            Assert.True(File.Exists(Path.Combine(store, "frobs", frob)));
            Assert.StartsWith("http://www.flickr.com/services/auth/?api_key=YOUR_FLICKR_API_KEY&perms=write&frob=" + frob + "&api_sig=", (string)Host.Get(form, "url"));
            Assert.False(Control<Button>(form, "BtnAuthorize").Visible);
            Assert.True(Control<Button>(form, "BtnCompleteAuth").Visible);
        }

        [Fact]
        public void CompleteAuthorizationSavesTheAccountAndShowsTheUploadPanel()
        {
            FormMain form = Authorized();
            Assert.False(Settings.Default.isFirst);
            Assert.Equal(Environment.UserName, Settings.Default.flickrUser);
            Assert.NotEmpty(Settings.Default.flickrUserId);
            Assert.NotEmpty(Settings.Default.flickrToken);
            Assert.True(Control<GroupBox>(form, "GrpMain").Visible);
            Assert.False(Control<GroupBox>(form, "GrpAuthorization").Visible);
            LinkLabel user = Control<LinkLabel>(form, "LnkLblUser");
            Assert.Equal("Logged in as " + Environment.UserName + ". Change?", user.Text);
            Assert.Equal("Change?", user.Text.Substring(user.LinkArea.Start, user.LinkArea.Length));
            Assert.True(Control<CheckBox>(form, "ChkPublic").Checked);

            // A frob is exchanged once: a second completion is refused and changes nothing.
            string message = null, token = Settings.Default.flickrToken;
            form = Host.Show(new FormMain());
            Host.Answer((box, text) => { message = text; box.DialogResult = DialogResult.OK; });
            Host.Call(form, "BtnCompleteAuth_Click");
            Assert.Contains("frob", message);
            Assert.Equal(token, Settings.Default.flickrToken);
        }

        [Fact]
        public void WithoutAPictureAClickOnTheBoxPicksOne()
        {
            FormMain form = Authorized();
            Host.Set(form, "noImage", true);
            Host.AnswerFileDialog(Control<OpenFileDialog>(form, "openFileDialogPicture"), picture);
            Host.Call(form, "PbxImage_Click");
            Assert.Equal(picture, Host.Get(form, "fileName"));
            PictureBox box = Control<PictureBox>(form, "PbxImage");
            Assert.True(Host.WaitFor(() => box.Image != null && box.Image.Width == 40, 10));
        }

        static void Upload(FormMain form)
        {
            Host.Call(form, "BtnUpload_Click");
            Assert.True(Host.WaitFor(() => Control<LinkLabel>(form, "LnkPhoto").Visible || Control<Label>(form, "LblFailure").Visible, 20));
        }

        [Fact]
        public void UploadSendsThePictureWithItsDetailsAndShowsViewPhoto()
        {
            FormMain form = WithPicture(Authorized());
            Control<TextBox>(form, "TxtTitle").Text = "Red and blue";
            Control<TextBox>(form, "TxtDescription").Text = "Two halves";
            Control<TextBox>(form, "TxtTags").Text = "red,blue";
            Control<CheckBox>(form, "ChkPublic").Checked = false;
            Control<CheckBox>(form, "ChkFriends").Checked = true;
            Upload(form);
            Assert.True(Control<LinkLabel>(form, "LnkPhoto").Visible);

            string photo = Path.Combine(store, "photos", (string)Host.Get(form, "id"));
            Assert.Equal(File.ReadAllBytes(picture), File.ReadAllBytes(Path.Combine(photo, "a.png")));
            Assert.Equal(new[] { "owner=" + Settings.Default.flickrUserId, "title=Red and blue", "description=Two halves", "tags=red,blue",
                "is_public=0", "is_friend=1", "is_family=0" }, File.ReadAllLines(Path.Combine(photo, "photo.txt")));
        }

        [Fact]
        public void UploadFailsWithoutAPictureOrWithATokenTheServiceDidNotIssue()
        {
            FormMain form = Authorized();
            string message = null;
            Host.Answer((box, text) => { message = text; box.DialogResult = DialogResult.OK; });
            Upload(form);
            Assert.True(Control<Label>(form, "LblFailure").Visible);
            Assert.NotNull(message);

            form = WithPicture(Host.Show(new FormMain()));
            Settings.Default.flickrToken = "forged";
            Host.Answer((box, text) => { message = text; box.DialogResult = DialogResult.OK; });
            Upload(form);
            Assert.True(Control<Label>(form, "LblFailure").Visible);
            Assert.Contains("token", message);
            Assert.False(Directory.Exists(Path.Combine(store, "photos", "1")));
        }

        [Fact]
        public void ViewPhotoOpensThePageOfTheUploadedPhoto()
        {
            FormMain form = WithPicture(Authorized());
            Upload(form);
            // The page is http://www.flickr.com/photos/<user id>/<photo id>; no browser opens it here.
            string photo = Path.Combine(store, "photos", (string)Host.Get(form, "id"));
            Assert.Contains("owner=" + Settings.Default.flickrUserId, File.ReadAllLines(Path.Combine(photo, "photo.txt")));
            Assert.Throws<Win32Exception>(() => Host.Call(form, "LnkPhoto_LinkClicked", new LinkLabelLinkClickedEventArgs(null)));
        }

        /// <summary>
        /// Under Mono the logout page can't open, so the handler stops there: the account is
        /// marked for authorization, and the test switches the panel as the handler does next.
        /// </summary>
        [Fact]
        public void ChangeMarksTheAccountForAuthorizationAgain()
        {
            FormMain form = Authorized();
            Assert.Throws<Win32Exception>(() => Host.Call(form, "LnkLblUser_LinkClicked", new LinkLabelLinkClickedEventArgs(null)));
            Assert.True(Settings.Default.isFirst);
            Control<GroupBox>(form, "GrpMain").Visible = false;
            Control<GroupBox>(form, "GrpAuthorization").Visible = true;
            Assert.True(Control<Button>(form, "BtnAuthorize").Visible);
            Assert.False(Control<Button>(form, "BtnCompleteAuth").Visible);

            // Completing with the spent frob is refused; the earlier account is not saved again.
            Host.Answer((box, text) => box.DialogResult = DialogResult.OK);
            Host.Call(form, "BtnCompleteAuth_Click");
            Assert.True(Settings.Default.isFirst);
            Assert.False(Control<GroupBox>(form, "GrpMain").Visible);
        }
    }
}
