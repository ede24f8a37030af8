/*
 * Backs the general settings page: loadData copies the stored application settings into six toggle
 * switches, and saveData writes them back as "1" or "0" strings before persisting them through
 * Common. The OK button saves and returns to the home panel, while the send-logs button zips the
 * log files found in the downloads folder. Every method reaches the main window and its logger
 * through four Parent hops, so the form only works while hosted at that depth inside frmMain.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Ionic.Zip;

namespace ALREZO
{
    public partial class subfrmSettingsGeneral : Form
    {
        /// <summary>
        /// Holds the settings object read in loadData; saveData changes and saves this same
        /// instance, so loadData must run first.
        /// </summary>
        private SETTINGS mSettings;      

        /// <summary>
        /// Light gray panel built on load, sized just larger than panelMain so a gray edge shows
        /// around it.
        /// </summary>
        private Panel mPanelBox;
        public subfrmSettingsGeneral()
        {
            InitializeComponent();
        }


        public void loadData()
        {
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsGeneral -loadData() started ");
            // Fresh settings are read on each call, so reopening the page shows the last saved
            // values.
            mSettings = Common.getAppSettings();

            // Clear all checkboxes
            foreach (Control f in this.Controls)
            {
                // Only direct children of the form are reset, which covers all six switches since
                // they are added straight to this.Controls.
                if (f is JCS.ToggleSwitch)
                {
                    ((JCS.ToggleSwitch)f).Checked = false;
                }
            }



            // Only the exact string "1" turns a switch on; "0", null or any other value leaves it
            // cleared from the reset above.
            if (mSettings.runAtStartup == "1")
            {
                ckRunOnStartup.Checked = true;
            }
            if (mSettings.runAtStartup == "1")
            {
                ckRunOnStartup.Checked = true;
            }
            if (mSettings.setRestorePoint == "1")
            {
                ckSetRestorePoint.Checked = true;
            }
            if (mSettings.autoUpdateApp == "1")
            {
                ckAutoUpdateApp.Checked = true;
            }
            if (mSettings.addSecureDeleteToCtxMenu == "1")
            {
                ckSecureDeleteMenu.Checked = true;
            }
            if (mSettings.autoMonthScanReport == "1")
            {
                ckMonthlyReport.Checked = true;
            }
            if (mSettings.repairAutomatically == "1")
            {
                ckRepairAuto.Checked = true;
            }




            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsGeneral -loadData() ended ");
        }

        public void saveData()
        {
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsGeneral -saveData() started ");

            // Each switch maps back to "1" when on and "0" when off, so every setting is written
            // explicitly on every save.
            if (ckRunOnStartup.Checked == true)
            {
                mSettings.runAtStartup = "1";
            }
            else
            {
                mSettings.runAtStartup = "0";
            }
            if (ckSetRestorePoint.Checked == true)
            {
                mSettings.setRestorePoint = "1";
            }
            else
            {
                mSettings.setRestorePoint = "0";
            }
            if (ckAutoUpdateApp.Checked == true)
            {
                mSettings.autoUpdateApp = "1";
            }
            else
            {
                mSettings.autoUpdateApp = "0";
            }
            if (ckSecureDeleteMenu.Checked == true)
            {
                mSettings.addSecureDeleteToCtxMenu = "1";
            }
            else
            {
                mSettings.addSecureDeleteToCtxMenu = "0";
            }
            if (ckMonthlyReport.Checked == true)
            {
                mSettings.autoMonthScanReport = "1";
            }
            else
            {
                mSettings.autoMonthScanReport = "0";
            }
            if (ckRepairAuto.Checked == true)
            {
                mSettings.repairAutomatically = "1";
            }
            else
            {
                mSettings.repairAutomatically = "0";
            }

            Common.saveAppSettings(mSettings);

            MessageBox.Show("Application Settings Saved","ixvaLin PC Cleaner Pro");

            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsGeneral -saveData() ended ");



        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsGeneral -btnOk_Click() started ");
            // Moves focus off the toggles onto panelMain before the values are read.
            panelMain.Focus();



            saveData();
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsGeneral -btnOk_Click() ended ");
            // Navigation happens after saving, so the home panel appears once the confirmation box
            // is closed.
            frmMain f = (frmMain)this.Parent.Parent.Parent.Parent;
            f.hideCurrentPanel();
            f.showHomePanel();
          

        }

        private void subfrmSettingsGeneral_Load(object sender, EventArgs e)
        {
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsGeneral -subfrmSettingsGeneral_Load() started ");
            panelFooter.BackColor = ColorTranslator.FromHtml("#051d35");


            mPanelBox = new Panel();
            mPanelBox.Parent = this;
            // Offsets grow the box by 1 pixel on the left and right and 2 on the top and bottom;
            // with panelMain at (13,13) sized 695x233 the box sits at (12,11) sized 697x237.
            mPanelBox.Top = panelMain.Top - 2;
            mPanelBox.Left = panelMain.Left - 1;
            mPanelBox.Width = panelMain.Width + 2;
            mPanelBox.Height = panelMain.Height + 4;
            mPanelBox.BackColor = Color.LightGray;

            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsGeneral -subfrmSettingsGeneral_Load() ended ");
        }

        private void btnSendLogs_Click(object sender, EventArgs e)
        {
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsGeneral -btnSendLogs_Click() started ");


            // Flushing and closing the logger releases the current log file so it can be read into
            // the zip.
            panelMain.Focus();

            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.flush();
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.close();

            string sourceFolder = Common.getDownloadsFolder();
            // A replacement logger is opened right after collecting the file list, before the
            // empty check, so logging resumes even when no files are found.
            string[] files = System.IO.Directory.GetFiles( sourceFolder, "PCCleanerLog-*.log");

            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger = new XLogger(Common.getLogFileName());

            if (files.Length < 1)
            {
                MessageBox.Show("No log files found","ixvaLin PC Cleaner Pro");
                return;
            }

            string fn = sourceFolder + "\\" + "PCCleanerLogs.zip";
            if (File.Exists(fn)) {
                // Any earlier archive is removed so the new zip holds only the current logs.
                File.Delete(fn);
            }

            using (var zip = new ZipFile())
            {
                foreach (string f in files)
                {
                    // The empty directory path stores each log at the archive root instead of
                    // under its full folder path.
                    zip.AddFile(f, "");
                }
                zip.Save(fn);
            }
            if (File.Exists(fn))
            {
                // The /select switch opens Explorer with the new zip highlighted.
                System.Diagnostics.Process.Start("explorer.exe", string.Format("/select,\"{0}\"", fn));
            }
            else
            {
                MessageBox.Show("Something went wrong. Could not create zip file", "ixvaLin PC Cleaner Pro");
            }

            

            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsGeneral -btnSendLogs_Click() ended ");
        }
    }
}
