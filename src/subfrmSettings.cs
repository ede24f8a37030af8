/*
 * Switches panelPage between two cached pages, General and Schedule, creating each on its first
 * visit and reusing it afterwards. SCAN SETTINGS gets a fresh modal dialog on every click. Each
 * panel button first hides the shown page, so panelPage holds at most one page, then shows the
 * chosen page and has it read its settings.
 */
using System;
using System.Windows.Forms;

namespace ALREZO
{
    /// <summary>
    /// The Settings section: GENERAL and SCHEDULE show their pages in panelPage, which sits
    /// directly on this form, so a page's Parent.Parent.Parent.Parent is frmMain. SCAN SETTINGS
    /// opens its page as a dialog.
    /// </summary>
    public partial class subfrmSettings : Form
    {
        private subfrmSettingsGeneral mFrmGeneral;
        private subfrmSettingsSchedule mFrmSchedule;
        /// <summary>
        /// The page now inside panelPage, or null when none is shown; hideCurrentPanel reads it to
        /// know what to remove.
        /// </summary>
        private Form mCurrentPage;

        public subfrmSettings()
        {
            InitializeComponent();
        }

        public void hideCurrentPanel()
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmSettings - hideCurrentPanel() started");
            if (mCurrentPage != null)
            {
                panelPage.Controls.Remove(mCurrentPage);
                mCurrentPage.Hide();
                // Clearing the field keeps a second call from removing or hiding the same page
                // again.
                mCurrentPage = null;
            }
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmSettings - hideCurrentPanel() ended");
        }

        public void showGeneral()
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmSettings - showGeneral() started");
            if (mFrmGeneral == null)
            {
                mFrmGeneral = new subfrmSettingsGeneral();
                // A form must stop being top level before it can be added to a panel's Controls,
                // or Add throws.
                mFrmGeneral.TopLevel = false;
            }
            mCurrentPage = mFrmGeneral;
            panelPage.Controls.Add(mFrmGeneral);
            mFrmGeneral.Show();
            // General's Load does not read its settings.
            mFrmGeneral.loadData();
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmSettings - showGeneral() ended");
        }

        public void showSchedule()
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmSettings - showSchedule() started");
            bool newCreated = false;
            if (mFrmSchedule == null)
            {
                mFrmSchedule = new subfrmSettingsSchedule();
                mFrmSchedule.TopLevel = false;
                newCreated = true;
            }
            mCurrentPage = mFrmSchedule;
            panelPage.Controls.Add(mFrmSchedule);
            mFrmSchedule.Show();
            // Schedule's Load reads its settings on the first visit only.
            if (!newCreated)
            {
                mFrmSchedule.loadData();
            }
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmSettings - showSchedule() ended");
        }

        private void btnGeneral_Click(object sender, EventArgs e)
        {
            // Clicking GENERAL while General is shown removes and re-adds it, so loadData runs
            // again and re-reads its settings.
            hideCurrentPanel();
            showGeneral();
        }

        private void btnScanSettings_Click(object sender, EventArgs e)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmSettings - btnScanSettings_Click() started");
            subfrmSettingsScan dlg = new subfrmSettingsScan();
            // The dialog does not sit inside panelMain, so it is handed frmMain directly before
            // loadData and ShowDialog. ShowDialog blocks until the dialog closes, so the end log
            // line is written only after it closes.
            dlg.setMainForm((frmMain)Parent.Parent);
            dlg.loadData();
            dlg.ShowDialog();
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmSettings - btnScanSettings_Click() ended");
        }

        private void btnSchedule_Click(object sender, EventArgs e)
        {
            hideCurrentPanel();
            showSchedule();
        }
    }
}
