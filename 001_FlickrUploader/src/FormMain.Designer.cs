namespace FlickrUploader
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.PbxLogo = new System.Windows.Forms.PictureBox();
            this.GrpMain = new System.Windows.Forms.GroupBox();
            this.LnkPhoto = new System.Windows.Forms.LinkLabel();
            this.PbxLoading = new System.Windows.Forms.PictureBox();
            this.ChkFamily = new System.Windows.Forms.CheckBox();
            this.ChkFriends = new System.Windows.Forms.CheckBox();
            this.ChkPublic = new System.Windows.Forms.CheckBox();
            this.TxtTags = new System.Windows.Forms.TextBox();
            this.LnkLblUser = new System.Windows.Forms.LinkLabel();
            this.BtnUpload = new System.Windows.Forms.Button();
            this.TxtDescription = new System.Windows.Forms.TextBox();
            this.PbxImage = new System.Windows.Forms.PictureBox();
            this.TxtTitle = new System.Windows.Forms.TextBox();
            this.LblFailure = new System.Windows.Forms.Label();
            this.GrpAuthorization = new System.Windows.Forms.GroupBox();
            this.LblMessage = new System.Windows.Forms.Label();
            this.LblInfo = new System.Windows.Forms.Label();
            this.LblHeader = new System.Windows.Forms.Label();
            this.BtnCompleteAuth = new System.Windows.Forms.Button();
            this.BtnAuthorize = new System.Windows.Forms.Button();
            this.openFileDialogPicture = new System.Windows.Forms.OpenFileDialog();
            this.timerAnimation = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PbxLogo)).BeginInit();
            this.GrpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbxLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbxImage)).BeginInit();
            this.GrpAuthorization.SuspendLayout();
            this.SuspendLayout();
            // 
            // PbxLogo
            // 
            this.PbxLogo.Image = ((System.Drawing.Image)(resources.GetObject("PbxLogo.Image")));
            this.PbxLogo.Location = new System.Drawing.Point(12, -19);
            this.PbxLogo.Name = "PbxLogo";
            this.PbxLogo.Size = new System.Drawing.Size(235, 125);
            this.PbxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PbxLogo.TabIndex = 0;
            this.PbxLogo.TabStop = false;
            // 
            // GrpMain
            // 
            this.GrpMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpMain.Controls.Add(this.LnkPhoto);
            this.GrpMain.Controls.Add(this.PbxLoading);
            this.GrpMain.Controls.Add(this.ChkFamily);
            this.GrpMain.Controls.Add(this.ChkFriends);
            this.GrpMain.Controls.Add(this.ChkPublic);
            this.GrpMain.Controls.Add(this.TxtTags);
            this.GrpMain.Controls.Add(this.LnkLblUser);
            this.GrpMain.Controls.Add(this.BtnUpload);
            this.GrpMain.Controls.Add(this.TxtDescription);
            this.GrpMain.Controls.Add(this.PbxImage);
            this.GrpMain.Controls.Add(this.TxtTitle);
            this.GrpMain.Controls.Add(this.LblFailure);
            this.GrpMain.Location = new System.Drawing.Point(12, 82);
            this.GrpMain.Name = "GrpMain";
            this.GrpMain.Size = new System.Drawing.Size(235, 366);
            this.GrpMain.TabIndex = 1;
            this.GrpMain.TabStop = false;
            // 
            // LnkPhoto
            // 
            this.LnkPhoto.AutoSize = true;
            this.LnkPhoto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LnkPhoto.Location = new System.Drawing.Point(84, 345);
            this.LnkPhoto.Name = "LnkPhoto";
            this.LnkPhoto.Size = new System.Drawing.Size(67, 15);
            this.LnkPhoto.TabIndex = 10;
            this.LnkPhoto.TabStop = true;
            this.LnkPhoto.Text = "View Photo";
            this.LnkPhoto.Visible = false;
            this.LnkPhoto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkPhoto_LinkClicked);
            // 
            // PbxLoading
            // 
            this.PbxLoading.Image = ((System.Drawing.Image)(resources.GetObject("PbxLoading.Image")));
            this.PbxLoading.Location = new System.Drawing.Point(6, 346);
            this.PbxLoading.Name = "PbxLoading";
            this.PbxLoading.Size = new System.Drawing.Size(221, 20);
            this.PbxLoading.TabIndex = 9;
            this.PbxLoading.TabStop = false;
            this.PbxLoading.Visible = false;
            // 
            // ChkFamily
            // 
            this.ChkFamily.AutoSize = true;
            this.ChkFamily.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkFamily.Location = new System.Drawing.Point(171, 318);
            this.ChkFamily.Name = "ChkFamily";
            this.ChkFamily.Size = new System.Drawing.Size(58, 17);
            this.ChkFamily.TabIndex = 5;
            this.ChkFamily.Text = "Family";
            this.ChkFamily.UseVisualStyleBackColor = true;
            // 
            // ChkFriends
            // 
            this.ChkFriends.AutoSize = true;
            this.ChkFriends.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkFriends.Location = new System.Drawing.Point(85, 318);
            this.ChkFriends.Name = "ChkFriends";
            this.ChkFriends.Size = new System.Drawing.Size(64, 17);
            this.ChkFriends.TabIndex = 4;
            this.ChkFriends.Text = "Friends";
            this.ChkFriends.UseVisualStyleBackColor = true;
            // 
            // ChkPublic
            // 
            this.ChkPublic.AutoSize = true;
            this.ChkPublic.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkPublic.Location = new System.Drawing.Point(6, 318);
            this.ChkPublic.Name = "ChkPublic";
            this.ChkPublic.Size = new System.Drawing.Size(57, 17);
            this.ChkPublic.TabIndex = 3;
            this.ChkPublic.Text = "Public";
            this.ChkPublic.UseVisualStyleBackColor = true;
            // 
            // TxtTags
            // 
            this.TxtTags.Location = new System.Drawing.Point(6, 277);
            this.TxtTags.Multiline = true;
            this.TxtTags.Name = "TxtTags";
            this.TxtTags.Size = new System.Drawing.Size(153, 34);
            this.TxtTags.TabIndex = 2;
            this.TxtTags.Text = "Tags separated by commas";
            this.TxtTags.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TxtTags_MouseClick);
            // 
            // LnkLblUser
            // 
            this.LnkLblUser.AutoSize = true;
            this.LnkLblUser.LinkArea = new System.Windows.Forms.LinkArea(13, 0);
            this.LnkLblUser.Location = new System.Drawing.Point(6, 346);
            this.LnkLblUser.Name = "LnkLblUser";
            this.LnkLblUser.Size = new System.Drawing.Size(72, 17);
            this.LnkLblUser.TabIndex = 8;
            this.LnkLblUser.Text = "Logged in as ";
            this.LnkLblUser.UseCompatibleTextRendering = true;
            this.LnkLblUser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkLblUser_LinkClicked);
            // 
            // BtnUpload
            // 
            this.BtnUpload.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnUpload.Location = new System.Drawing.Point(165, 277);
            this.BtnUpload.Name = "BtnUpload";
            this.BtnUpload.Size = new System.Drawing.Size(64, 35);
            this.BtnUpload.TabIndex = 6;
            this.BtnUpload.Text = "Upload";
            this.BtnUpload.UseVisualStyleBackColor = true;
            this.BtnUpload.Click += new System.EventHandler(this.BtnUpload_Click);
            // 
            // TxtDescription
            // 
            this.TxtDescription.Location = new System.Drawing.Point(6, 219);
            this.TxtDescription.Multiline = true;
            this.TxtDescription.Name = "TxtDescription";
            this.TxtDescription.Size = new System.Drawing.Size(223, 52);
            this.TxtDescription.TabIndex = 1;
            this.TxtDescription.Text = "Add a description";
            this.TxtDescription.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TxtDescription_MouseClick);
            // 
            // PbxImage
            // 
            this.PbxImage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.PbxImage.InitialImage = ((System.Drawing.Image)(resources.GetObject("PbxImage.InitialImage")));
            this.PbxImage.Location = new System.Drawing.Point(6, 45);
            this.PbxImage.Name = "PbxImage";
            this.PbxImage.Size = new System.Drawing.Size(223, 168);
            this.PbxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PbxImage.TabIndex = 1;
            this.PbxImage.TabStop = false;
            this.PbxImage.Click += new System.EventHandler(this.PbxImage_Click);
            // 
            // TxtTitle
            // 
            this.TxtTitle.Location = new System.Drawing.Point(6, 19);
            this.TxtTitle.Multiline = true;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(223, 20);
            this.TxtTitle.TabIndex = 0;
            this.TxtTitle.Text = "Add Title here";
            this.TxtTitle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TxtTitle_MouseClick);
            // 
            // LblFailure
            // 
            this.LblFailure.AutoSize = true;
            this.LblFailure.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFailure.ForeColor = System.Drawing.Color.DarkRed;
            this.LblFailure.Location = new System.Drawing.Point(34, 337);
            this.LblFailure.Name = "LblFailure";
            this.LblFailure.Size = new System.Drawing.Size(167, 30);
            this.LblFailure.TabIndex = 11;
            this.LblFailure.Text = "Your photo was not uploaded.\r\nPlease try again.";
            this.LblFailure.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblFailure.Visible = false;
            // 
            // GrpAuthorization
            // 
            this.GrpAuthorization.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpAuthorization.Controls.Add(this.LblMessage);
            this.GrpAuthorization.Controls.Add(this.LblInfo);
            this.GrpAuthorization.Controls.Add(this.LblHeader);
            this.GrpAuthorization.Controls.Add(this.BtnCompleteAuth);
            this.GrpAuthorization.Controls.Add(this.BtnAuthorize);
            this.GrpAuthorization.Location = new System.Drawing.Point(12, 82);
            this.GrpAuthorization.Name = "GrpAuthorization";
            this.GrpAuthorization.Size = new System.Drawing.Size(235, 366);
            this.GrpAuthorization.TabIndex = 5;
            this.GrpAuthorization.TabStop = false;
            this.GrpAuthorization.Visible = false;
            // 
            // LblMessage
            // 
            this.LblMessage.AutoSize = true;
            this.LblMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMessage.Location = new System.Drawing.Point(7, 222);
            this.LblMessage.Name = "LblMessage";
            this.LblMessage.Size = new System.Drawing.Size(220, 15);
            this.LblMessage.TabIndex = 4;
            this.LblMessage.Text = "Make sure you are connected to internet";
            // 
            // LblInfo
            // 
            this.LblInfo.AutoSize = true;
            this.LblInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInfo.Location = new System.Drawing.Point(7, 119);
            this.LblInfo.Name = "LblInfo";
            this.LblInfo.Size = new System.Drawing.Size(214, 90);
            this.LblInfo.TabIndex = 1;
            this.LblInfo.Text = resources.GetString("LblInfo.Text");
            // 
            // LblHeader
            // 
            this.LblHeader.AutoSize = true;
            this.LblHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblHeader.Location = new System.Drawing.Point(6, 16);
            this.LblHeader.Name = "LblHeader";
            this.LblHeader.Size = new System.Drawing.Size(218, 84);
            this.LblHeader.TabIndex = 0;
            this.LblHeader.Text = "This program requires your\r\nauthorization before it can\r\nmodify or upload your pho" +
                "tos\r\nand data on Flickr.";
            // 
            // BtnCompleteAuth
            // 
            this.BtnCompleteAuth.Location = new System.Drawing.Point(48, 277);
            this.BtnCompleteAuth.Name = "BtnCompleteAuth";
            this.BtnCompleteAuth.Size = new System.Drawing.Size(140, 23);
            this.BtnCompleteAuth.TabIndex = 3;
            this.BtnCompleteAuth.Text = "Complete Authorization";
            this.BtnCompleteAuth.UseVisualStyleBackColor = true;
            this.BtnCompleteAuth.Visible = false;
            this.BtnCompleteAuth.Click += new System.EventHandler(this.BtnCompleteAuth_Click);
            // 
            // BtnAuthorize
            // 
            this.BtnAuthorize.Location = new System.Drawing.Point(58, 277);
            this.BtnAuthorize.Name = "BtnAuthorize";
            this.BtnAuthorize.Size = new System.Drawing.Size(119, 23);
            this.BtnAuthorize.TabIndex = 2;
            this.BtnAuthorize.Text = "Authorize";
            this.BtnAuthorize.UseVisualStyleBackColor = true;
            this.BtnAuthorize.Click += new System.EventHandler(this.BtnAuthorize_Click);
            // 
            // timerAnimation
            // 
            this.timerAnimation.Tick += new System.EventHandler(this.timerAnimation_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 460);
            this.Controls.Add(this.GrpMain);
            this.Controls.Add(this.GrpAuthorization);
            this.Controls.Add(this.PbxLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upload to Flickr";
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PbxLogo)).EndInit();
            this.GrpMain.ResumeLayout(false);
            this.GrpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbxLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbxImage)).EndInit();
            this.GrpAuthorization.ResumeLayout(false);
            this.GrpAuthorization.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox PbxLogo;
        private System.Windows.Forms.GroupBox GrpMain;
        private System.Windows.Forms.TextBox TxtDescription;
        private System.Windows.Forms.PictureBox PbxImage;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.Button BtnUpload;
        private System.Windows.Forms.LinkLabel LnkLblUser;
        private System.Windows.Forms.OpenFileDialog openFileDialogPicture;
        private System.Windows.Forms.GroupBox GrpAuthorization;
        private System.Windows.Forms.Label LblHeader;
        private System.Windows.Forms.Label LblInfo;
        private System.Windows.Forms.Button BtnAuthorize;
        private System.Windows.Forms.Label LblMessage;
        private System.Windows.Forms.Button BtnCompleteAuth;
        private System.Windows.Forms.Timer timerAnimation;
        private System.Windows.Forms.TextBox TxtTags;
        private System.Windows.Forms.CheckBox ChkFamily;
        private System.Windows.Forms.CheckBox ChkFriends;
        private System.Windows.Forms.CheckBox ChkPublic;
        private System.Windows.Forms.PictureBox PbxLoading;
        private System.Windows.Forms.LinkLabel LnkPhoto;
        private System.Windows.Forms.Label LblFailure;
    }

}
