/*
 * Fills the Home labels from the scan results that Common keeps, and turns SCAN NOW and the
 * section buttons into calls on frmMain that swap panels. Each method reaches frmMain through
 * Parent.Parent, so init and the handlers work only while this form sits in frmMain's Home panel.
 * Every move to another screen first calls hideCurrentPanel, then calls the matching show method.
 */
using System;
using System.Windows.Forms;

namespace ALREZO
{
    /// <summary>
    /// The Home screen: the last scan's date and counts, SCAN NOW, and a way into each section,
    /// since frmMain hides the left bar while Home shows. It sits in frmMain's expanded Home
    /// panel, so Parent.Parent is frmMain.
    /// </summary>
    public partial class subfrmHome : Form
    {
        public subfrmHome()
        {
            InitializeComponent();
        }

        public void init()
        {
            frmMain mainForm = (frmMain)Parent.Parent;
            mainForm.mLogger.logInfo("subfrmHome - init() started");
            string lastScan = Common.getLastScanOn();
            // An empty string from getLastScanOn means no scan was recorded, so the label reads
            // "Last Scan: Never"; any other value is shown as it is.
            lblLastScan.Text = "Last Scan: " + (lastScan == "" ? "Never" : lastScan);
            lblRegistryCount.Text = "Registry Issues: " + Common.getScanRegistryErrorCount();
            lblJunkCount.Text = "Junk Files: " + Common.getScanJunkErrorCount();
            lblInternetCount.Text = "Internet Files: " + Common.getScanInternetErrorCount();
            mainForm.mLogger.logInfo("subfrmHome - init() ended");
        }

        public void startScan()
        {
            frmMain mainForm = (frmMain)Parent.Parent;
            mainForm.mLogger.logInfo("subfrmHome - startScan() started");
            // The current panel is hidden before the scanning panel is shown, which is the same
            // order btnSection_Click uses.
            mainForm.hideCurrentPanel();
            mainForm.showScanScanningPanel();
            mainForm.mLogger.logInfo("subfrmHome - startScan() ended");
        }

        private void btnScanNow_Click(object sender, EventArgs e)
        {
            startScan();
        }

        /// <summary>
        /// One handler serves all the section buttons, so the sender is cast to Button for the log
        /// line.
        /// </summary>
        private void btnSection_Click(object sender, EventArgs e)
        {
            frmMain mainForm = (frmMain)Parent.Parent;
            mainForm.mLogger.logInfo("subfrmHome - btnSection_Click() " + ((Button)sender).Text);
            mainForm.hideCurrentPanel();
            // The sender is compared by reference against each button, and any sender that matches
            // none of them opens the About panel.
            if (sender == btnScan)
            {
                mainForm.showScanStartPanel();
            }
            else if (sender == btnSecureDelete)
            {
                mainForm.showSecureDeletePanel();
            }
            else if (sender == btnManageStartup)
            {
                mainForm.showManageStartupPanel();
            }
            else if (sender == btnProgramUnInst)
            {
                mainForm.showProgramUninstPanel();
            }
            else if (sender == btnWindowsTools)
            {
                mainForm.showWindowsToolsPanel();
            }
            else if (sender == btnSystemInfo)
            {
                mainForm.showSystemInfoPanel();
            }
            else if (sender == btnSettings)
            {
                mainForm.showSettingsPanel();
            }
            else
            {
                mainForm.showAboutPanel();
            }
        }
    }
}
