/*
 * Shows the installed and available version numbers and lets the user fetch and run a newer setup
 * program. The caller fills in both version labels and then calls UpdateDownloadLink, which is
 * what enables the YES and NO buttons. YES starts an asynchronous download of the setup file into
 * the temp folder, and the progress handler swaps the version layout for the progress bar. The
 * completion handler sets the flag read by CheckDownload and enables Install. Install launches the
 * downloaded file, raises UpdateApplication and closes the dialog.
 */
using MetroFramework.Forms;
using System;
using System.ComponentModel;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace VE_Camera_Viewer
{
    /**
     * <summary>Creates a dialog box to prompt the user to update the program.</summary>
     */
    internal partial class UpdateBox : MetroForm
    {
        /// <summary>
        /// One client is shared by the start, cancel and busy checks, so the download started by
        /// YES is the one NO cancels.
        /// </summary>
        WebClient Client = new WebClient();
        bool Download = false;
        string SetupFile = "SYLAFEN Camera Viewer Setup.exe";
        string TempPath = Path.GetTempPath();
        /// <summary>
        /// This is the fallback total for the percentage, used until the response carries a
        /// Content-Length header.
        /// </summary>
        double SetupFileSize = 51457313;
        string DownloadLink = "";

        /// <summary>
        /// Returns if the file has been downloaded.
        /// </summary>
        /// <returns>bool; true = Downloaded, false = Not Downloaded</returns>
        public bool CheckDownload()
        {
            return Download;
        }

        /// <summary>
        /// Updates the Current Version label.
        /// </summary>
        /// <param name="String">
        /// STRING; Generally "versionstring format: d.d.d.d
        /// </param>
        public void UpdateCurrentVersion(String String)
        {
            CurVer.Text = String;
        }

        /// <summary>
        /// Updates the Lastest Version label.
        /// </summary>
        /// <param name="String">
        /// STRING; Generally "versionstring format: d.d.d.d
        /// </param>
        public void UpdateLatestVersion(String String)
        {
            NewVer.Text = String;
        }

        public void UpdateDownloadLink(String String)
        {
            DownloadLink = String;
            // YES and NO start disabled, so no download can begin before a link has been supplied.
            BTN_Yes.Enabled = true;
            BTN_No.Enabled = true;
        }

        /**
         * <summary>Raised when the application is to be updated.</summary>
         */
        public event EventHandler UpdateApplication;

        public UpdateBox()
        {
            InitializeComponent();
        }

        private void UpdateBox_Load(object sender, EventArgs e)
        {
        }

        private void BTN_No_Click(object sender, EventArgs e)
        {
            // Stops any download still in progress before the dialog closes.
            Client.CancelAsync();
            Close();
        }

        private void BTN_Yes_Click(object sender, EventArgs e)
        {
            // A second click while a download is running would start a second operation on the
            // same client, and WebClient rejects that.
            if (Client.IsBusy) return;
            this.Text = "Downloading...";
            // Invalidate followed by Update repaints the title immediately instead of waiting for
            // the next paint cycle.
            Invalidate();
            Update();
            Client.DownloadFileAsync(new Uri(DownloadLink), TempPath + SetupFile);
            Client.DownloadFileCompleted += new AsyncCompletedEventHandler(Client_DownloadFileCompleted);
            Client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(Client_DownloadProgressChanged);
        }

        private void Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (Client.ResponseHeaders["Content-Length"] != null) SetupFileSize = Convert.ToDouble(Client.ResponseHeaders["Content-Length"]);
            if(File.Exists(TempPath + SetupFile))
            {
                FileInfo File = new FileInfo(TempPath + SetupFile);
                double FileSize = File.Length;
                // The percentage comes from the size of the file on disk. For example, 25,728,657
                // bytes out of 51,457,313 gives 0.5, which rounds to 50.
                int FilePercent = Convert.ToInt16(Math.Round((FileSize / SetupFileSize) * 100));
                MainLayout.Visible = false;
                DownloadLayout.Visible = true;
                DownloadBar.Visible = true;
                DownloadBar.Value = FilePercent;
                // With the same 25,728,657 bytes, this divides by 1,000,000 and shows "25.729MB".
                this.Text = "Downloading... (" + Convert.ToString(Math.Round(Convert.ToDecimal(FileSize / 1000000), 3)) + "MB)";
                Invalidate();
                Update();
            }
        }


        private void Client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // On an error or a cancel, Download stays false and Install stays disabled.
            if (e.Error != null || e.Cancelled)
            {
                this.Text = "Download Failed!";
                Invalidate();
                Update();
                return;
            }
            DownloadBar.Value = 100;
            this.Text = "Download Complete!";
            Invalidate();
            Update();
            Download = true;
            BTN_Install.Enabled = true;
        }

        private void BTN_Install_Click(object sender, EventArgs e)
        {
            this.Text = "Installing, Please Wait...";
            Invalidate();
            Update();
            // Runs the setup from the same temp path the download was written to.
            Process.Start(TempPath + SetupFile);
            UpdateApplication(this, new EventArgs());
            Close();
        }
    }
}
