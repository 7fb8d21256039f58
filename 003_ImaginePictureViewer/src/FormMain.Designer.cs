namespace Imagine_Picture_Viewer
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
            this.BtnNextPic = new System.Windows.Forms.Button();
            this.BtnPrevPic = new System.Windows.Forms.Button();
            this.PbxImageContainer = new System.Windows.Forms.PictureBox();
            this.TrackBarZoom = new System.Windows.Forms.TrackBar();
            this.BtnRotateCW = new System.Windows.Forms.Button();
            this.BtnRotateCCW = new System.Windows.Forms.Button();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.duplicateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.resizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.preferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bestFitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toggleFullscreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slideShowToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.controlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateCCWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateCWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.flipHorizontallyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flipVerticallyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.cropToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adjustToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exposureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hueSatuationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shadowHighlightsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.blurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sharpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.effectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grayscaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sepiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blackWhiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.pixellateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oilPaintingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.canvasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.flickrToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.picasaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.twitpicToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageShackToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mailRecipientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.joinThisProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialogPicture = new System.Windows.Forms.OpenFileDialog();
            this.printDialogPicture = new System.Windows.Forms.PrintDialog();
            this.contextMenuStripPbx = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openFileLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.setAsDesktopBackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slideShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.rotateCWToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateCCWToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItemPbx = new System.Windows.Forms.ToolStripMenuItem();
            this.BtnSlideShow = new System.Windows.Forms.Button();
            this.BtnSendMail = new System.Windows.Forms.Button();
            this.saveFileDialogPicture = new System.Windows.Forms.SaveFileDialog();
            this.PbxCropImage = new System.Windows.Forms.PictureBox();
            this.BtnCropApply = new System.Windows.Forms.Button();
            this.BtnCropCancel = new System.Windows.Forms.Button();
            this.GrpCrop = new System.Windows.Forms.GroupBox();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.BtnUpload = new System.Windows.Forms.Button();
            this.contextMenuStripUpload = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uploadPhotoToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flickrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.picasaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TwitpicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageShackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BtnSaveAs = new System.Windows.Forms.Button();
            this.BtnZoom = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PbxImageContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarZoom)).BeginInit();
            this.menuStripMain.SuspendLayout();
            this.contextMenuStripPbx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbxCropImage)).BeginInit();
            this.GrpCrop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.contextMenuStripUpload.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnNextPic
            // 
            this.BtnNextPic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnNextPic.Image = ((System.Drawing.Image)(resources.GetObject("BtnNextPic.Image")));
            this.BtnNextPic.Location = new System.Drawing.Point(802, 8);
            this.BtnNextPic.Name = "BtnNextPic";
            this.BtnNextPic.Size = new System.Drawing.Size(30, 30);
            this.BtnNextPic.TabIndex = 2;
            this.BtnNextPic.UseVisualStyleBackColor = true;
            this.BtnNextPic.Click += new System.EventHandler(this.BtnNextPic_Click);
            // 
            // BtnPrevPic
            // 
            this.BtnPrevPic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPrevPic.Image = ((System.Drawing.Image)(resources.GetObject("BtnPrevPic.Image")));
            this.BtnPrevPic.Location = new System.Drawing.Point(766, 8);
            this.BtnPrevPic.Name = "BtnPrevPic";
            this.BtnPrevPic.Size = new System.Drawing.Size(30, 30);
            this.BtnPrevPic.TabIndex = 2;
            this.BtnPrevPic.UseVisualStyleBackColor = true;
            this.BtnPrevPic.Click += new System.EventHandler(this.BtnPrevPic_Click);
            // 
            // PbxImageContainer
            // 
            this.PbxImageContainer.BackColor = System.Drawing.Color.White;
            this.PbxImageContainer.Image = ((System.Drawing.Image)(resources.GetObject("PbxImageContainer.Image")));
            this.PbxImageContainer.InitialImage = ((System.Drawing.Image)(resources.GetObject("PbxImageContainer.InitialImage")));
            this.PbxImageContainer.Location = new System.Drawing.Point(12, 24);
            this.PbxImageContainer.Name = "PbxImageContainer";
            this.PbxImageContainer.Size = new System.Drawing.Size(819, 518);
            this.PbxImageContainer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PbxImageContainer.TabIndex = 2;
            this.PbxImageContainer.TabStop = false;
            this.PbxImageContainer.DoubleClick += new System.EventHandler(this.PbxImageContainer_DoubleClick);
            this.PbxImageContainer.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.PbxImageContainer_LoadCompleted);
            this.PbxImageContainer.Paint += new System.Windows.Forms.PaintEventHandler(this.PbxImageContainer_Paint);
            this.PbxImageContainer.Click += new System.EventHandler(this.PbxImageContainer_Click);
            this.PbxImageContainer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PbxImageContainer_MouseDown);
            this.PbxImageContainer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PbxImageContainer_MouseUp);
            this.PbxImageContainer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PbxImageContainer_MouseMove);
            this.PbxImageContainer.MouseLeave += new System.EventHandler(this.PbxImageContainer_MouseLeave);
            this.PbxImageContainer.MouseEnter += new System.EventHandler(this.PbxImageContainer_MouseEnter);
            // 
            // TrackBarZoom
            // 
            this.TrackBarZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TrackBarZoom.BackColor = System.Drawing.SystemColors.Control;
            this.TrackBarZoom.LargeChange = 15;
            this.TrackBarZoom.Location = new System.Drawing.Point(592, 458);
            this.TrackBarZoom.Maximum = 150;
            this.TrackBarZoom.Minimum = 15;
            this.TrackBarZoom.Name = "TrackBarZoom";
            this.TrackBarZoom.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.TrackBarZoom.Size = new System.Drawing.Size(45, 127);
            this.TrackBarZoom.TabIndex = 1;
            this.TrackBarZoom.TickFrequency = 0;
            this.TrackBarZoom.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrackBarZoom.Value = 15;
            this.TrackBarZoom.MouseLeave += new System.EventHandler(this.TrackBarZoom_MouseLeave);
            this.TrackBarZoom.Leave += new System.EventHandler(this.TrackBarZoom_Leave);
            this.TrackBarZoom.Scroll += new System.EventHandler(this.TrackBarZoom_Scroll);
            // 
            // BtnRotateCW
            // 
            this.BtnRotateCW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRotateCW.Image = ((System.Drawing.Image)(resources.GetObject("BtnRotateCW.Image")));
            this.BtnRotateCW.Location = new System.Drawing.Point(730, 8);
            this.BtnRotateCW.Name = "BtnRotateCW";
            this.BtnRotateCW.Size = new System.Drawing.Size(30, 30);
            this.BtnRotateCW.TabIndex = 4;
            this.BtnRotateCW.UseVisualStyleBackColor = true;
            this.BtnRotateCW.Click += new System.EventHandler(this.BtnRotateCW_Click);
            // 
            // BtnRotateCCW
            // 
            this.BtnRotateCCW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRotateCCW.Image = ((System.Drawing.Image)(resources.GetObject("BtnRotateCCW.Image")));
            this.BtnRotateCCW.Location = new System.Drawing.Point(694, 8);
            this.BtnRotateCCW.Name = "BtnRotateCCW";
            this.BtnRotateCCW.Size = new System.Drawing.Size(30, 30);
            this.BtnRotateCCW.TabIndex = 5;
            this.BtnRotateCCW.UseVisualStyleBackColor = true;
            this.BtnRotateCCW.Click += new System.EventHandler(this.BtnRotateCCW_Click);
            // 
            // menuStripMain
            // 
            this.menuStripMain.BackColor = System.Drawing.SystemColors.Menu;
            this.menuStripMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuStripMain.BackgroundImage")));
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.controlsToolStripMenuItem,
            this.adjustToolStripMenuItem,
            this.effectsToolStripMenuItem,
            this.sendToToolStripMenuItem1,
            this.helpToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(844, 24);
            this.menuStripMain.TabIndex = 6;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.propertiesToolStripMenuItem,
            this.toolStripSeparator4,
            this.printToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveAsToolStripMenuItem.Image")));
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveAsToolStripMenuItem.Text = "Save As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(143, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("propertiesToolStripMenuItem.Image")));
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(143, 6);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripMenuItem.Image")));
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.printToolStripMenuItem.Text = "&Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripMenuItem2,
            this.duplicateToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator8,
            this.resizeToolStripMenuItem,
            this.toolStripMenuItem3,
            this.preferenceToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Enabled = false;
            this.undoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("undoToolStripMenuItem.Image")));
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Enabled = false;
            this.redoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("redoToolStripMenuItem.Image")));
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(168, 6);
            // 
            // duplicateToolStripMenuItem
            // 
            this.duplicateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("duplicateToolStripMenuItem.Image")));
            this.duplicateToolStripMenuItem.Name = "duplicateToolStripMenuItem";
            this.duplicateToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.duplicateToolStripMenuItem.Text = "Duplicate";
            this.duplicateToolStripMenuItem.Click += new System.EventHandler(this.duplicateToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteToolStripMenuItem.Image")));
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(168, 6);
            // 
            // resizeToolStripMenuItem
            // 
            this.resizeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("resizeToolStripMenuItem.Image")));
            this.resizeToolStripMenuItem.Name = "resizeToolStripMenuItem";
            this.resizeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.resizeToolStripMenuItem.Text = "Resize";
            this.resizeToolStripMenuItem.Click += new System.EventHandler(this.resizeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(168, 6);
            this.toolStripMenuItem3.Visible = false;
            // 
            // preferenceToolStripMenuItem
            // 
            this.preferenceToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("preferenceToolStripMenuItem.Image")));
            this.preferenceToolStripMenuItem.Name = "preferenceToolStripMenuItem";
            this.preferenceToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.preferenceToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.preferenceToolStripMenuItem.Text = "Preference";
            this.preferenceToolStripMenuItem.Visible = false;
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInToolStripMenuItem,
            this.zoomOutToolStripMenuItem,
            this.toolStripSeparator1,
            this.bestFitToolStripMenuItem,
            this.normalToolStripMenuItem,
            this.toolStripSeparator3,
            this.toggleFullscreenToolStripMenuItem,
            this.slideShowToolStripMenuItem1});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            this.viewToolStripMenuItem.DropDownOpened += new System.EventHandler(this.viewToolStripMenuItem_DropDownOpened);
            // 
            // zoomInToolStripMenuItem
            // 
            this.zoomInToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zoomInToolStripMenuItem.Image")));
            this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
            this.zoomInToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl +";
            this.zoomInToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Oemplus)));
            this.zoomInToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.zoomInToolStripMenuItem.Text = "Zoom &in";
            this.zoomInToolStripMenuItem.Click += new System.EventHandler(this.zoomInToolStripMenuItem_Click);
            // 
            // zoomOutToolStripMenuItem
            // 
            this.zoomOutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zoomOutToolStripMenuItem.Image")));
            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            this.zoomOutToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl -";
            this.zoomOutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.OemMinus)));
            this.zoomOutToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.zoomOutToolStripMenuItem.Text = "Zoom &out";
            this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.zoomOutToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
            // 
            // bestFitToolStripMenuItem
            // 
            this.bestFitToolStripMenuItem.Name = "bestFitToolStripMenuItem";
            this.bestFitToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.bestFitToolStripMenuItem.Text = "&Best Fit";
            this.bestFitToolStripMenuItem.Click += new System.EventHandler(this.bestFitToolStripMenuItem_Click);
            // 
            // normalToolStripMenuItem
            // 
            this.normalToolStripMenuItem.Name = "normalToolStripMenuItem";
            this.normalToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.normalToolStripMenuItem.Text = "&Normal";
            this.normalToolStripMenuItem.Click += new System.EventHandler(this.normalToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(189, 6);
            // 
            // toggleFullscreenToolStripMenuItem
            // 
            this.toggleFullscreenToolStripMenuItem.Name = "toggleFullscreenToolStripMenuItem";
            this.toggleFullscreenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.toggleFullscreenToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.toggleFullscreenToolStripMenuItem.Text = "Toggle &Fullscreen";
            this.toggleFullscreenToolStripMenuItem.Click += new System.EventHandler(this.toggleFullscreenToolStripMenuItem_Click);
            // 
            // slideShowToolStripMenuItem1
            // 
            this.slideShowToolStripMenuItem1.Name = "slideShowToolStripMenuItem1";
            this.slideShowToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.slideShowToolStripMenuItem1.Size = new System.Drawing.Size(192, 22);
            this.slideShowToolStripMenuItem1.Text = "&Slide Show";
            this.slideShowToolStripMenuItem1.Click += new System.EventHandler(this.slideShowToolStripMenuItem1_Click);
            // 
            // controlsToolStripMenuItem
            // 
            this.controlsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rotateCCWToolStripMenuItem,
            this.rotateCWToolStripMenuItem,
            this.toolStripSeparator2,
            this.flipHorizontallyToolStripMenuItem,
            this.flipVerticallyToolStripMenuItem,
            this.toolStripSeparator9,
            this.cropToolStripMenuItem});
            this.controlsToolStripMenuItem.Name = "controlsToolStripMenuItem";
            this.controlsToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.controlsToolStripMenuItem.Text = "&Controls";
            // 
            // rotateCCWToolStripMenuItem
            // 
            this.rotateCCWToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rotateCCWToolStripMenuItem.Image")));
            this.rotateCCWToolStripMenuItem.Name = "rotateCCWToolStripMenuItem";
            this.rotateCCWToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.rotateCCWToolStripMenuItem.Text = "Rotate CounterClockWise";
            this.rotateCCWToolStripMenuItem.Click += new System.EventHandler(this.rotateCCWToolStripMenuItem_Click);
            // 
            // rotateCWToolStripMenuItem
            // 
            this.rotateCWToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rotateCWToolStripMenuItem.Image")));
            this.rotateCWToolStripMenuItem.Name = "rotateCWToolStripMenuItem";
            this.rotateCWToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.rotateCWToolStripMenuItem.Text = "Rotate ClockWise";
            this.rotateCWToolStripMenuItem.Click += new System.EventHandler(this.rotateCWToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(206, 6);
            // 
            // flipHorizontallyToolStripMenuItem
            // 
            this.flipHorizontallyToolStripMenuItem.Name = "flipHorizontallyToolStripMenuItem";
            this.flipHorizontallyToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.flipHorizontallyToolStripMenuItem.Text = "Flip Horizontally";
            this.flipHorizontallyToolStripMenuItem.Click += new System.EventHandler(this.flipHorizontallyToolStripMenuItem_Click);
            // 
            // flipVerticallyToolStripMenuItem
            // 
            this.flipVerticallyToolStripMenuItem.Name = "flipVerticallyToolStripMenuItem";
            this.flipVerticallyToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.flipVerticallyToolStripMenuItem.Text = "Flip Vertically";
            this.flipVerticallyToolStripMenuItem.Click += new System.EventHandler(this.flipVerticallyToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(206, 6);
            // 
            // cropToolStripMenuItem
            // 
            this.cropToolStripMenuItem.Name = "cropToolStripMenuItem";
            this.cropToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.cropToolStripMenuItem.Text = "Crop";
            this.cropToolStripMenuItem.Click += new System.EventHandler(this.cropToolStripMenuItem_Click);
            // 
            // adjustToolStripMenuItem
            // 
            this.adjustToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exposureToolStripMenuItem,
            this.hueSatuationToolStripMenuItem,
            this.shadowHighlightsToolStripMenuItem,
            this.colorToolStripMenuItem,
            this.toolStripMenuItem4,
            this.blurToolStripMenuItem,
            this.sharpenToolStripMenuItem});
            this.adjustToolStripMenuItem.Name = "adjustToolStripMenuItem";
            this.adjustToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.adjustToolStripMenuItem.Text = "&Adjustments";
            this.adjustToolStripMenuItem.DropDownOpened += new System.EventHandler(this.adjustToolStripMenuItem_DropDownOpened);
            // 
            // exposureToolStripMenuItem
            // 
            this.exposureToolStripMenuItem.Name = "exposureToolStripMenuItem";
            this.exposureToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.exposureToolStripMenuItem.Text = "Brightness/Contrast";
            this.exposureToolStripMenuItem.Click += new System.EventHandler(this.exposureToolStripMenuItem_Click);
            // 
            // hueSatuationToolStripMenuItem
            // 
            this.hueSatuationToolStripMenuItem.Name = "hueSatuationToolStripMenuItem";
            this.hueSatuationToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.hueSatuationToolStripMenuItem.Text = "Hue/Satuation";
            this.hueSatuationToolStripMenuItem.Visible = false;
            // 
            // shadowHighlightsToolStripMenuItem
            // 
            this.shadowHighlightsToolStripMenuItem.Name = "shadowHighlightsToolStripMenuItem";
            this.shadowHighlightsToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.shadowHighlightsToolStripMenuItem.Text = "Shadow/Highlights";
            this.shadowHighlightsToolStripMenuItem.Visible = false;
            // 
            // colorToolStripMenuItem
            // 
            this.colorToolStripMenuItem.Name = "colorToolStripMenuItem";
            this.colorToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.colorToolStripMenuItem.Text = "Color Balance";
            this.colorToolStripMenuItem.Click += new System.EventHandler(this.colorToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(176, 6);
            // 
            // blurToolStripMenuItem
            // 
            this.blurToolStripMenuItem.Name = "blurToolStripMenuItem";
            this.blurToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.blurToolStripMenuItem.Text = "Blur";
            this.blurToolStripMenuItem.Click += new System.EventHandler(this.blurToolStripMenuItem_Click);
            // 
            // sharpenToolStripMenuItem
            // 
            this.sharpenToolStripMenuItem.Name = "sharpenToolStripMenuItem";
            this.sharpenToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.sharpenToolStripMenuItem.Text = "Sharpen";
            this.sharpenToolStripMenuItem.Click += new System.EventHandler(this.sharpenToolStripMenuItem_Click);
            // 
            // effectsToolStripMenuItem
            // 
            this.effectsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.grayscaleToolStripMenuItem,
            this.sepiaToolStripMenuItem,
            this.invertToolStripMenuItem,
            this.blackWhiteToolStripMenuItem,
            this.toolStripMenuItem5,
            this.pixellateToolStripMenuItem,
            this.oilPaintingToolStripMenuItem,
            this.canvasToolStripMenuItem,
            this.textureToolStripMenuItem});
            this.effectsToolStripMenuItem.Name = "effectsToolStripMenuItem";
            this.effectsToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.effectsToolStripMenuItem.Text = "Effec&ts";
            this.effectsToolStripMenuItem.DropDownOpened += new System.EventHandler(this.effectsToolStripMenuItem_DropDownOpened);
            // 
            // grayscaleToolStripMenuItem
            // 
            this.grayscaleToolStripMenuItem.Name = "grayscaleToolStripMenuItem";
            this.grayscaleToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.grayscaleToolStripMenuItem.Text = "Grayscale";
            this.grayscaleToolStripMenuItem.Click += new System.EventHandler(this.grayscaleToolStripMenuItem_Click);
            // 
            // sepiaToolStripMenuItem
            // 
            this.sepiaToolStripMenuItem.Name = "sepiaToolStripMenuItem";
            this.sepiaToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.sepiaToolStripMenuItem.Text = "Sepia";
            this.sepiaToolStripMenuItem.Click += new System.EventHandler(this.sepiaToolStripMenuItem_Click);
            // 
            // invertToolStripMenuItem
            // 
            this.invertToolStripMenuItem.Name = "invertToolStripMenuItem";
            this.invertToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.invertToolStripMenuItem.Text = "Invert";
            this.invertToolStripMenuItem.Click += new System.EventHandler(this.invertToolStripMenuItem_Click);
            // 
            // blackWhiteToolStripMenuItem
            // 
            this.blackWhiteToolStripMenuItem.Name = "blackWhiteToolStripMenuItem";
            this.blackWhiteToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.blackWhiteToolStripMenuItem.Text = "Black && White";
            this.blackWhiteToolStripMenuItem.Click += new System.EventHandler(this.blackWhiteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(146, 6);
            // 
            // pixellateToolStripMenuItem
            // 
            this.pixellateToolStripMenuItem.Name = "pixellateToolStripMenuItem";
            this.pixellateToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.pixellateToolStripMenuItem.Text = "Pixellate";
            this.pixellateToolStripMenuItem.Click += new System.EventHandler(this.pixellateToolStripMenuItem_Click);
            // 
            // oilPaintingToolStripMenuItem
            // 
            this.oilPaintingToolStripMenuItem.Name = "oilPaintingToolStripMenuItem";
            this.oilPaintingToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.oilPaintingToolStripMenuItem.Text = "Oil Painting";
            this.oilPaintingToolStripMenuItem.Click += new System.EventHandler(this.oilPaintingToolStripMenuItem_Click);
            // 
            // canvasToolStripMenuItem
            // 
            this.canvasToolStripMenuItem.Name = "canvasToolStripMenuItem";
            this.canvasToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.canvasToolStripMenuItem.Text = "Canvas";
            this.canvasToolStripMenuItem.Click += new System.EventHandler(this.canvasToolStripMenuItem_Click);
            // 
            // textureToolStripMenuItem
            // 
            this.textureToolStripMenuItem.Name = "textureToolStripMenuItem";
            this.textureToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.textureToolStripMenuItem.Text = "Texture";
            this.textureToolStripMenuItem.Click += new System.EventHandler(this.textureToolStripMenuItem_Click);
            // 
            // sendToToolStripMenuItem1
            // 
            this.sendToToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.flickrToolStripMenuItem1,
            this.picasaToolStripMenuItem1,
            this.twitpicToolStripMenuItem1,
            this.imageShackToolStripMenuItem1,
            this.toolStripSeparator11,
            this.mailRecipientToolStripMenuItem});
            this.sendToToolStripMenuItem1.Name = "sendToToolStripMenuItem1";
            this.sendToToolStripMenuItem1.Size = new System.Drawing.Size(59, 20);
            this.sendToToolStripMenuItem1.Text = "&Send to";
            this.sendToToolStripMenuItem1.DropDownOpened += new System.EventHandler(this.sendToToolStripMenuItem1_DropDownOpened);
            // 
            // flickrToolStripMenuItem1
            // 
            this.flickrToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("flickrToolStripMenuItem1.Image")));
            this.flickrToolStripMenuItem1.Name = "flickrToolStripMenuItem1";
            this.flickrToolStripMenuItem1.Size = new System.Drawing.Size(149, 22);
            this.flickrToolStripMenuItem1.Text = "Flickr";
            this.flickrToolStripMenuItem1.Click += new System.EventHandler(this.flickrToolStripMenuItem1_Click);
            // 
            // picasaToolStripMenuItem1
            // 
            this.picasaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("picasaToolStripMenuItem1.Image")));
            this.picasaToolStripMenuItem1.Name = "picasaToolStripMenuItem1";
            this.picasaToolStripMenuItem1.Size = new System.Drawing.Size(149, 22);
            this.picasaToolStripMenuItem1.Text = "Picasa";
            this.picasaToolStripMenuItem1.Click += new System.EventHandler(this.picasaToolStripMenuItem1_Click);
            // 
            // twitpicToolStripMenuItem1
            // 
            this.twitpicToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("twitpicToolStripMenuItem1.Image")));
            this.twitpicToolStripMenuItem1.Name = "twitpicToolStripMenuItem1";
            this.twitpicToolStripMenuItem1.Size = new System.Drawing.Size(149, 22);
            this.twitpicToolStripMenuItem1.Text = "Twitpic";
            this.twitpicToolStripMenuItem1.Click += new System.EventHandler(this.twitpicToolStripMenuItem1_Click);
            // 
            // imageShackToolStripMenuItem1
            // 
            this.imageShackToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("imageShackToolStripMenuItem1.Image")));
            this.imageShackToolStripMenuItem1.Name = "imageShackToolStripMenuItem1";
            this.imageShackToolStripMenuItem1.Size = new System.Drawing.Size(149, 22);
            this.imageShackToolStripMenuItem1.Text = "ImageShack";
            this.imageShackToolStripMenuItem1.Click += new System.EventHandler(this.imageShackToolStripMenuItem1_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(146, 6);
            // 
            // mailRecipientToolStripMenuItem
            // 
            this.mailRecipientToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("mailRecipientToolStripMenuItem.Image")));
            this.mailRecipientToolStripMenuItem.Name = "mailRecipientToolStripMenuItem";
            this.mailRecipientToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.mailRecipientToolStripMenuItem.Text = "Mail Recipient";
            this.mailRecipientToolStripMenuItem.Click += new System.EventHandler(this.mailRecipientToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForUpdatesToolStripMenuItem,
            this.toolStripSeparator10,
            this.joinThisProjectToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("checkForUpdatesToolStripMenuItem.Image")));
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(168, 6);
            // 
            // joinThisProjectToolStripMenuItem
            // 
            this.joinThisProjectToolStripMenuItem.Name = "joinThisProjectToolStripMenuItem";
            this.joinThisProjectToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.joinThisProjectToolStripMenuItem.Text = "Join this project";
            this.joinThisProjectToolStripMenuItem.Click += new System.EventHandler(this.joinThisProjectToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // openFileDialogPicture
            // 
            this.openFileDialogPicture.Filter = "All Files|*.*|JPEG files|*.jpg|BMP files|*.bmp|PNG files|*.png";
            // 
            // printDialogPicture
            // 
            this.printDialogPicture.UseEXDialog = true;
            // 
            // contextMenuStripPbx
            // 
            this.contextMenuStripPbx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileLocationToolStripMenuItem,
            this.toolStripSeparator5,
            this.setAsDesktopBackgroundToolStripMenuItem,
            this.slideShowToolStripMenuItem,
            this.toolStripSeparator6,
            this.rotateCWToolStripMenuItem1,
            this.rotateCCWToolStripMenuItem1,
            this.toolStripSeparator7,
            this.propertiesToolStripMenuItemPbx});
            this.contextMenuStripPbx.Name = "contextMenuStripPbx";
            this.contextMenuStripPbx.Size = new System.Drawing.Size(218, 154);
            // 
            // openFileLocationToolStripMenuItem
            // 
            this.openFileLocationToolStripMenuItem.Name = "openFileLocationToolStripMenuItem";
            this.openFileLocationToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.openFileLocationToolStripMenuItem.Text = "Open &File Location";
            this.openFileLocationToolStripMenuItem.Click += new System.EventHandler(this.openFileLocationToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(214, 6);
            // 
            // setAsDesktopBackgroundToolStripMenuItem
            // 
            this.setAsDesktopBackgroundToolStripMenuItem.Name = "setAsDesktopBackgroundToolStripMenuItem";
            this.setAsDesktopBackgroundToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.setAsDesktopBackgroundToolStripMenuItem.Text = "Set as Desktop &Background";
            this.setAsDesktopBackgroundToolStripMenuItem.Click += new System.EventHandler(this.setAsDesktopBackgroundToolStripMenuItem_Click);
            // 
            // slideShowToolStripMenuItem
            // 
            this.slideShowToolStripMenuItem.Name = "slideShowToolStripMenuItem";
            this.slideShowToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.slideShowToolStripMenuItem.Text = "Slide &Show";
            this.slideShowToolStripMenuItem.Click += new System.EventHandler(this.slideShowToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(214, 6);
            // 
            // rotateCWToolStripMenuItem1
            // 
            this.rotateCWToolStripMenuItem1.Name = "rotateCWToolStripMenuItem1";
            this.rotateCWToolStripMenuItem1.Size = new System.Drawing.Size(217, 22);
            this.rotateCWToolStripMenuItem1.Text = "Rotate CW";
            this.rotateCWToolStripMenuItem1.Click += new System.EventHandler(this.rotateCWToolStripMenuItem1_Click);
            // 
            // rotateCCWToolStripMenuItem1
            // 
            this.rotateCCWToolStripMenuItem1.Name = "rotateCCWToolStripMenuItem1";
            this.rotateCCWToolStripMenuItem1.Size = new System.Drawing.Size(217, 22);
            this.rotateCCWToolStripMenuItem1.Text = "Rotate CCW";
            this.rotateCCWToolStripMenuItem1.Click += new System.EventHandler(this.rotateCCWToolStripMenuItem1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(214, 6);
            // 
            // propertiesToolStripMenuItemPbx
            // 
            this.propertiesToolStripMenuItemPbx.Name = "propertiesToolStripMenuItemPbx";
            this.propertiesToolStripMenuItemPbx.Size = new System.Drawing.Size(217, 22);
            this.propertiesToolStripMenuItemPbx.Text = "P&roperties";
            this.propertiesToolStripMenuItemPbx.Click += new System.EventHandler(this.propertiesToolStripMenuItemPbx_Click);
            // 
            // BtnSlideShow
            // 
            this.BtnSlideShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSlideShow.Image = ((System.Drawing.Image)(resources.GetObject("BtnSlideShow.Image")));
            this.BtnSlideShow.Location = new System.Drawing.Point(628, 8);
            this.BtnSlideShow.Name = "BtnSlideShow";
            this.BtnSlideShow.Size = new System.Drawing.Size(30, 30);
            this.BtnSlideShow.TabIndex = 7;
            this.BtnSlideShow.UseVisualStyleBackColor = true;
            this.BtnSlideShow.Click += new System.EventHandler(this.BtnSlideShow_Click);
            // 
            // BtnSendMail
            // 
            this.BtnSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSendMail.Image = ((System.Drawing.Image)(resources.GetObject("BtnSendMail.Image")));
            this.BtnSendMail.Location = new System.Drawing.Point(48, 8);
            this.BtnSendMail.Name = "BtnSendMail";
            this.BtnSendMail.Size = new System.Drawing.Size(30, 30);
            this.BtnSendMail.TabIndex = 8;
            this.BtnSendMail.UseVisualStyleBackColor = true;
            this.BtnSendMail.Click += new System.EventHandler(this.BtnSendMail_Click);
            // 
            // saveFileDialogPicture
            // 
            this.saveFileDialogPicture.Filter = "JPEG files|*.jpg|BMP files|*.bmp|PNG files|*.png|GIF files|*.gif";
            // 
            // PbxCropImage
            // 
            this.PbxCropImage.Location = new System.Drawing.Point(12, 24);
            this.PbxCropImage.Name = "PbxCropImage";
            this.PbxCropImage.Size = new System.Drawing.Size(100, 50);
            this.PbxCropImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PbxCropImage.TabIndex = 9;
            this.PbxCropImage.TabStop = false;
            this.PbxCropImage.Visible = false;
            // 
            // BtnCropApply
            // 
            this.BtnCropApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtnCropApply.BackColor = System.Drawing.Color.Transparent;
            this.BtnCropApply.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCropApply.Location = new System.Drawing.Point(368, 13);
            this.BtnCropApply.Name = "BtnCropApply";
            this.BtnCropApply.Size = new System.Drawing.Size(75, 23);
            this.BtnCropApply.TabIndex = 10;
            this.BtnCropApply.Text = "Crop It!";
            this.BtnCropApply.UseVisualStyleBackColor = false;
            this.BtnCropApply.Click += new System.EventHandler(this.BtnCropApply_Click);
            // 
            // BtnCropCancel
            // 
            this.BtnCropCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtnCropCancel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCropCancel.Location = new System.Drawing.Point(449, 13);
            this.BtnCropCancel.Name = "BtnCropCancel";
            this.BtnCropCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCropCancel.TabIndex = 11;
            this.BtnCropCancel.Text = "Cancel";
            this.BtnCropCancel.UseVisualStyleBackColor = true;
            this.BtnCropCancel.Click += new System.EventHandler(this.BtnCropCancel_Click);
            // 
            // GrpCrop
            // 
            this.GrpCrop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpCrop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("GrpCrop.BackgroundImage")));
            this.GrpCrop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.GrpCrop.Controls.Add(this.BtnCropApply);
            this.GrpCrop.Controls.Add(this.BtnCropCancel);
            this.GrpCrop.Location = new System.Drawing.Point(0, 544);
            this.GrpCrop.Name = "GrpCrop";
            this.GrpCrop.Size = new System.Drawing.Size(844, 47);
            this.GrpCrop.TabIndex = 12;
            this.GrpCrop.TabStop = false;
            this.GrpCrop.Visible = false;
            // 
            // panelBottom
            // 
            this.panelBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelBottom.BackgroundImage")));
            this.panelBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelBottom.Controls.Add(this.BtnUpload);
            this.panelBottom.Controls.Add(this.BtnSaveAs);
            this.panelBottom.Controls.Add(this.BtnRotateCCW);
            this.panelBottom.Controls.Add(this.BtnNextPic);
            this.panelBottom.Controls.Add(this.BtnZoom);
            this.panelBottom.Controls.Add(this.BtnPrevPic);
            this.panelBottom.Controls.Add(this.BtnSendMail);
            this.panelBottom.Controls.Add(this.BtnSlideShow);
            this.panelBottom.Controls.Add(this.BtnRotateCW);
            this.panelBottom.Location = new System.Drawing.Point(0, 544);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(844, 50);
            this.panelBottom.TabIndex = 12;
            // 
            // BtnUpload
            // 
            this.BtnUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnUpload.ContextMenuStrip = this.contextMenuStripUpload;
            this.BtnUpload.Image = ((System.Drawing.Image)(resources.GetObject("BtnUpload.Image")));
            this.BtnUpload.Location = new System.Drawing.Point(84, 8);
            this.BtnUpload.Name = "BtnUpload";
            this.BtnUpload.Size = new System.Drawing.Size(30, 30);
            this.BtnUpload.TabIndex = 15;
            this.BtnUpload.UseVisualStyleBackColor = true;
            this.BtnUpload.Click += new System.EventHandler(this.BtnUpload_Click);
            // 
            // contextMenuStripUpload
            // 
            this.contextMenuStripUpload.AutoSize = false;
            this.contextMenuStripUpload.DropShadowEnabled = false;
            this.contextMenuStripUpload.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uploadPhotoToToolStripMenuItem,
            this.flickrToolStripMenuItem,
            this.picasaToolStripMenuItem,
            this.TwitpicToolStripMenuItem,
            this.imageShackToolStripMenuItem});
            this.contextMenuStripUpload.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.contextMenuStripUpload.Name = "contextMenuStripUpload";
            this.contextMenuStripUpload.ShowItemToolTips = false;
            this.contextMenuStripUpload.Size = new System.Drawing.Size(162, 114);
            // 
            // uploadPhotoToToolStripMenuItem
            // 
            this.uploadPhotoToToolStripMenuItem.Enabled = false;
            this.uploadPhotoToToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uploadPhotoToToolStripMenuItem.Image")));
            this.uploadPhotoToToolStripMenuItem.Name = "uploadPhotoToToolStripMenuItem";
            this.uploadPhotoToToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.uploadPhotoToToolStripMenuItem.Text = "Upload photo to";
            this.uploadPhotoToToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // flickrToolStripMenuItem
            // 
            this.flickrToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("flickrToolStripMenuItem.Image")));
            this.flickrToolStripMenuItem.Name = "flickrToolStripMenuItem";
            this.flickrToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.flickrToolStripMenuItem.Text = "Flickr";
            this.flickrToolStripMenuItem.Click += new System.EventHandler(this.flickrToolStripMenuItem_Click);
            // 
            // picasaToolStripMenuItem
            // 
            this.picasaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("picasaToolStripMenuItem.Image")));
            this.picasaToolStripMenuItem.Name = "picasaToolStripMenuItem";
            this.picasaToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.picasaToolStripMenuItem.Text = "Picasa";
            this.picasaToolStripMenuItem.Click += new System.EventHandler(this.picasaToolStripMenuItem_Click);
            // 
            // TwitpicToolStripMenuItem
            // 
            this.TwitpicToolStripMenuItem.AutoSize = false;
            this.TwitpicToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("TwitpicToolStripMenuItem.Image")));
            this.TwitpicToolStripMenuItem.Name = "TwitpicToolStripMenuItem";
            this.TwitpicToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.TwitpicToolStripMenuItem.Text = "Twitpic";
            this.TwitpicToolStripMenuItem.Click += new System.EventHandler(this.TwitpicToolStripMenuItem_Click);
            // 
            // imageShackToolStripMenuItem
            // 
            this.imageShackToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("imageShackToolStripMenuItem.Image")));
            this.imageShackToolStripMenuItem.Name = "imageShackToolStripMenuItem";
            this.imageShackToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.imageShackToolStripMenuItem.Text = "ImageShack";
            this.imageShackToolStripMenuItem.Click += new System.EventHandler(this.imageShackToolStripMenuItem_Click);
            // 
            // BtnSaveAs
            // 
            this.BtnSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("BtnSaveAs.Image")));
            this.BtnSaveAs.Location = new System.Drawing.Point(12, 8);
            this.BtnSaveAs.Name = "BtnSaveAs";
            this.BtnSaveAs.Size = new System.Drawing.Size(30, 30);
            this.BtnSaveAs.TabIndex = 14;
            this.BtnSaveAs.UseVisualStyleBackColor = true;
            this.BtnSaveAs.Click += new System.EventHandler(this.BtnSaveAs_Click);
            // 
            // BtnZoom
            // 
            this.BtnZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnZoom.Image = ((System.Drawing.Image)(resources.GetObject("BtnZoom.Image")));
            this.BtnZoom.Location = new System.Drawing.Point(592, 8);
            this.BtnZoom.Name = "BtnZoom";
            this.BtnZoom.Size = new System.Drawing.Size(30, 30);
            this.BtnZoom.TabIndex = 13;
            this.BtnZoom.UseVisualStyleBackColor = true;
            this.BtnZoom.Click += new System.EventHandler(this.BtnZoom_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(844, 592);
            this.Controls.Add(this.PbxCropImage);
            this.Controls.Add(this.PbxImageContainer);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.TrackBarZoom);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.GrpCrop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStripMain;
            this.MinimumSize = new System.Drawing.Size(860, 630);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imagine Picture Viewer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PbxImageContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarZoom)).EndInit();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.contextMenuStripPbx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PbxCropImage)).EndInit();
            this.GrpCrop.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.contextMenuStripUpload.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button BtnNextPic;
        private System.Windows.Forms.Button BtnPrevPic;
        private System.Windows.Forms.PictureBox PbxImageContainer;
        private System.Windows.Forms.TrackBar TrackBarZoom;
        private System.Windows.Forms.Button BtnRotateCW;
        private System.Windows.Forms.Button BtnRotateCCW;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem bestFitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controlsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rotateCWToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rotateCCWToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cropToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adjustToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem colorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exposureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.PrintDialog printDialogPicture;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPbx;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItemPbx;
        private System.Windows.Forms.ToolStripMenuItem openFileLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem setAsDesktopBackgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem rotateCWToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rotateCCWToolStripMenuItem1;
        private System.Windows.Forms.Button BtnSlideShow;
        private System.Windows.Forms.Button BtnSendMail;
        private System.Windows.Forms.ToolStripMenuItem flipHorizontallyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flipVerticallyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.SaveFileDialog saveFileDialogPicture;
        private System.Windows.Forms.OpenFileDialog openFileDialogPicture;
        private System.Windows.Forms.PictureBox PbxCropImage;
        private System.Windows.Forms.Button BtnCropApply;
        private System.Windows.Forms.Button BtnCropCancel;
        private System.Windows.Forms.GroupBox GrpCrop;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem joinThisProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slideShowToolStripMenuItem;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button BtnZoom;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem duplicateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem effectsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hueSatuationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shadowHighlightsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem blurToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sharpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem grayscaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sepiaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blackWhiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem pixellateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oilPaintingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem canvasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem invertToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toggleFullscreenToolStripMenuItem;
        private System.Windows.Forms.Button BtnSaveAs;
        private System.Windows.Forms.ToolStripMenuItem slideShowToolStripMenuItem1;
        private System.Windows.Forms.Button BtnUpload;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripUpload;
        private System.Windows.Forms.ToolStripMenuItem flickrToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TwitpicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem picasaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadPhotoToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem flickrToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem picasaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem twitpicToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mailRecipientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageShackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageShackToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem resizeToolStripMenuItem;
    }
}
