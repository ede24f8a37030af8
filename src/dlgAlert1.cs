using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALREZO
{
    /// <summary>
    /// Borderless pop-up at the bottom right showing the junk files found by the last scan, with a
    /// button that brings the main window up and starts a scan.
    /// </summary>
    public partial class dlgAlert1 : Form
    {
        public dlgAlert1()
        {
            InitializeComponent();
        }

        private frmMain mMainForm;

        public void init(string junkCount)
        {
            lblMessage.Text = "PC Cleaner Pro has found " + junkCount + " junk files on your System in the last scan performed. It is recommended to clean them to free up space on your computer.";
        }

        public void setMainForm(frmMain f)
        {
            mMainForm = f;
        }

        private void dlgAlert1_Load(object sender, EventArgs e)
        {
            Rectangle screenSize = Screen.PrimaryScreen.Bounds;
            int x = screenSize.Width - this.Size.Width;
            int y = Screen.PrimaryScreen.WorkingArea.Bottom - this.Height;
            this.Location = new Point(x, y);
        }

        private void imageClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            mMainForm.WindowState = FormWindowState.Normal;
            mMainForm.Show();
            mMainForm.hideCurrentPanel();
            mMainForm.showScanScanningPanel();
            Close();
        }
    }
}
