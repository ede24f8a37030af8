using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace ALREZO
{
    /// <summary>
    /// Downloads the installer of the newer version that frmMain.checkUpdate found to the temp
    /// folder, showing progress, hands it to frmMain and closes; then frmMain exits and starts it.
    /// </summary>
    public partial class dlgUpdate : Form
    {
        private frmMain mMainForm;
        private WebClient mClient;
        private string mInstallerPath;

        public dlgUpdate()
        {
            InitializeComponent();
        }

        public void setMainForm(frmMain f)
        {
            mMainForm = f;
        }

        public void init(string downloadURL, string serverVersion)
        {
            mMainForm.mLogger.logInfo("dlgUpdate - init() started");
            lblTitle.Text = "Downloading version " + serverVersion;
            mInstallerPath = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(downloadURL).LocalPath));
            mClient = new WebClient();
            mClient.DownloadProgressChanged += MClient_DownloadProgressChanged;
            mClient.DownloadFileCompleted += MClient_DownloadFileCompleted;
            mClient.DownloadFileAsync(new Uri(downloadURL), mInstallerPath);
            mMainForm.mLogger.logInfo("dlgUpdate - init() ended");
        }

        private void MClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progress.Value = e.ProgressPercentage;
            lblProgress.Text = e.ProgressPercentage + "%";
        }

        private void MClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            mMainForm.mLogger.logInfo("dlgUpdate - MClient_DownloadFileCompleted() started");
            if (e.Cancelled)
            {
                return;
            }
            if (e.Error != null)
            {
                mMainForm.mLogger.logError("dlgUpdate - " + e.Error.Message);
                MessageBox.Show("The update could not be downloaded. Please try again later.", "ixvaLin PC Cleaner Pro");
                Close();
                return;
            }
            mMainForm.setUpdateInstallerPath(mInstallerPath);
            Close();
            mMainForm.mLogger.logInfo("dlgUpdate - MClient_DownloadFileCompleted() ended");
        }

        // frmMain.checkUpdate shows this dialog modally; the installer is started once it has
        // closed (without one if closed before the download ended). Under Mono, Application.Exit
        // called while the dialog's own message loop runs ends only that loop, and the program
        // would keep running without windows.
        public new DialogResult ShowDialog()
        {
            DialogResult result = base.ShowDialog();
            mMainForm.runInstaller();
            return result;
        }

        private void imageClose_Click(object sender, EventArgs e)
        {
            mMainForm.mLogger.logInfo("dlgUpdate - imageClose_Click() started");
            mClient.CancelAsync();
            Close();
            mMainForm.mLogger.logInfo("dlgUpdate - imageClose_Click() ended");
        }
    }
}
