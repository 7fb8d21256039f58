/*
 * Downloads a file named on the command line, shows its progress, runs it and then deletes it. The
 * Load handler reads the product name, URL and target path and starts an asynchronous WebClient
 * download. Progress events update the bar and label. The completion event either shows the error
 * and closes, or starts the downloaded file and waits for it to exit before closing. Cancel ends
 * in that same completion event, and closing the form deletes the file at the target path.
 */
using System;
using System.Windows.Forms;

namespace Updater {
    public class FormMain : System.Windows.Forms.Form {
private System.Windows.Forms.Label labelDownload;
private System.Windows.Forms.ProgressBar progressBarDownload;
private System.Windows.Forms.Label labelMain;
private System.Windows.Forms.Button BtnCancel;
private System.Windows.Forms.Label labelProgress;

    protected override void Dispose(bool disposing)
{
	if (disposing && !(components==null))
{
	components.Dispose();
	}
	base.Dispose(disposing);
}

    private void InitializeComponent()
{
	labelDownload = new System.Windows.Forms.Label();
	progressBarDownload = new System.Windows.Forms.ProgressBar();
	labelMain = new System.Windows.Forms.Label();
	BtnCancel = new System.Windows.Forms.Button();
	labelProgress = new System.Windows.Forms.Label();
	SuspendLayout();
	//
	//labelDownload
	//
	labelDownload.AutoSize = true;
	labelDownload.Font = new System.Drawing.Font("Georgia", 10.0f);
	labelDownload.Location = new System.Drawing.Point(9, 51);
	labelDownload.Name = "labelDownload";
	labelDownload.Size = new System.Drawing.Size(156, 17);
	labelDownload.TabIndex = 0;
	labelDownload.Text = "Download in Progress...";
	//
	//progressBarDownload
	//
	progressBarDownload.Location = new System.Drawing.Point(12, 72);
	progressBarDownload.Name = "progressBarDownload";
	progressBarDownload.Size = new System.Drawing.Size(368, 23);
	progressBarDownload.TabIndex = 1;
	//
	//labelMain
	//
	labelMain.AutoSize = true;
	labelMain.Font = new System.Drawing.Font("Georgia", 12.0f);
	labelMain.Location = new System.Drawing.Point(63, 9);
	labelMain.Name = "labelMain";
	labelMain.Size = new System.Drawing.Size(98, 18);
	labelMain.TabIndex = 2;
	labelMain.Text = "Downloading";
	//
	//BtnCancel
	//
	BtnCancel.Location = new System.Drawing.Point(294, 110);
	BtnCancel.Name = "BtnCancel";
	BtnCancel.Size = new System.Drawing.Size(86, 23);
	BtnCancel.TabIndex = 3;
	BtnCancel.Text = "Cancel";
	BtnCancel.UseVisualStyleBackColor = true;
	BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
	//
	//labelProgress
	//
	labelProgress.AutoSize = true;
	labelProgress.Location = new System.Drawing.Point(12, 98);
	labelProgress.Name = "labelProgress";
	labelProgress.Size = new System.Drawing.Size(54, 13);
	labelProgress.TabIndex = 4;
	labelProgress.Text = "Progress: ";
	//
	//FormMain
	//
	AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
	AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	ClientSize = new System.Drawing.Size(392, 155);
	Controls.Add(labelProgress);
	Controls.Add(BtnCancel);
	Controls.Add(labelMain);
	Controls.Add(progressBarDownload);
	Controls.Add(labelDownload);
	Name = "FormMain";
	Text = "New Dreams Updater";
	Load += new System.EventHandler(this.FormMain_Load);
	FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
	ResumeLayout(false);
	PerformLayout();
}

	private System.ComponentModel.IContainer components = null;
	private string productName = "";
	private string url = "";
	private string fileLocation = "";
	private System.Net.WebClient client;
	/// <summary>
	/// Element 0 of GetCommandLineArgs is the program path, so four means exactly three user
	/// arguments.
	/// </summary>
	private const Int32 noOfCmdLineArgs = 4;

    public FormMain() {
      InitializeComponent();
    }

    private void FormMain_Load(object sender, System.EventArgs e) {
      // productName = args[1]
      // URL = args[2]
      // fileLocation = args[3]

      string[] cmdLineArgs = System.Environment.GetCommandLineArgs();
      // With any other count the form exits before fileLocation is set, so the close handler
      // deletes nothing.
      if (cmdLineArgs.Length != noOfCmdLineArgs) {
        Application.Exit();
        return;
      }

      productName = cmdLineArgs[1];
      url         = cmdLineArgs[2];
      fileLocation = cmdLineArgs[3];

      labelMain.Text = "Downloading " + productName;

      client = new System.Net.WebClient();
      client.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(this.client_DownloadProgressChanged);
      client.DownloadFileCompleted   += new System.ComponentModel.AsyncCompletedEventHandler(this.client_DownloadFileCompleted);
      try {
        client.DownloadFileAsync(new System.Uri(url), fileLocation);
      } catch(Exception ex) {
        System.Windows.Forms.MessageBox.Show(ex.Message);
      }
    }

    private void client_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e) {
      // Input for the download in bytes
      double bytesIn = e.BytesReceived;
      // Example: 5,242,880 of 10,485,760 bytes gives 50 percent and "Progress: 5 of 10 MB". A
      // total of zero or less, as when the size is unknown, leaves the bar at 0.
      double totalBytes = e.TotalBytesToReceive;
      // Calculate the percentage
      double percentage = totalBytes > 0 ? bytesIn / totalBytes * 100 : 0;
      // Update the progress bar
      progressBarDownload.Value = (int)Math.Min(percentage, 100);
      labelProgress.Text        = "Progress: " + Math.Round(bytesIn / (1024 * 1024),2) + " of " + Math.Round(totalBytes / (1024 * 1024), 2) + " MB";
    }

    void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e) {
      if (e.Error != null || e.Cancelled) {
        if (e.Error != null)
          System.Windows.Forms.MessageBox.Show(e.Error.Message);
        Close();
        return;
      }
      System.Diagnostics.Process process = new System.Diagnostics.Process();
      process.StartInfo.FileName = fileLocation;
      // Execute the file
      process.Start();
      // The window stays unresponsive until the started program ends, so Close and the deletion
      // come only after it exits.
      process.WaitForExit();
      // Terminate this app
      Close();
    }

    private void BtnCancel_Click(object sender, System.EventArgs e) {
      try {
        // The download ends as cancelled, and client_DownloadFileCompleted closes the window.
        client.CancelAsync();
      } catch(Exception) {
        System.Windows.Forms.MessageBox.Show("Cannot cancel the current download!","",MessageBoxButtons.OK,MessageBoxIcon.Warning);
      }
    }

    private void FormMain_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
      // This runs on every close, including after an error or a cancel, and removes whatever was
      // written to the path.
      if (!this.fileLocation.Equals("")) {
        System.IO.File.Delete(fileLocation);
      }
    }
  }
}
