/*
 * Shows startup entries in one grid and moves them between the registry and a file of disabled
 * entries. loadData fills mLstApps and then mLstDisabled and adds their rows in that order, so a
 * selected row index maps back to an entry by position. Disable and Enable each change the
 * registry first, then the in-memory list, then rewrite the file. After that they rebuild the grid
 * with loadData, even when a step threw. Every method logs through frmMain, found as
 * Parent.Parent, so the form must already be placed there when Load fires.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ALREZO
{
    /// <summary>
    /// Lists the Run and RunOnce entries of HKLM and HKCU, then the entries disabled here, which
    /// are kept in Common.DISABLED_STARTUP_APPS in the Downloads folder. Disabling removes the
    /// entry's value and records it in that file; enabling writes the value back. It sits in
    /// frmMain.panelMain, so Parent.Parent is frmMain.
    /// </summary>
    public partial class subfrmManageStartup : Form
    {
        /// <summary>
        /// These are the enabled entries, in the same order as the first grid rows.
        /// </summary>
        private List<STARTUPAPP> mLstApps;
        /// <summary>
        /// These are the disabled entries, in the same order as the rows after the enabled ones.
        /// The whole list is written back to the file on each change.
        /// </summary>
        private List<STARTUPAPP> mLstDisabled;

        public subfrmManageStartup()
        {
            InitializeComponent();
        }

        private void subfrmManageStartup_Load(object sender, EventArgs e)
        {
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmManageStartup - subfrmManageStartup_Load() started");
            panelFooter.BackColor = ColorTranslator.FromHtml("#051d35");
            // Without this the grid draws its headers with visual styles, and the LightGray
            // ColumnHeadersDefaultCellStyle would not show.
            dgvApps.EnableHeadersVisualStyles = false;
            loadData();
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmManageStartup - subfrmManageStartup_Load() ended");
        }

        // The enabled entries fill the first rows and the disabled ones follow, so a row index
        // below mLstApps.Count is an enabled entry.
        private void loadData()
        {
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmManageStartup - loadData() started");
            mLstApps = Common.GetStartupAppsFromRegistry();
            mLstDisabled = Common.readDisabledStartupApps(getDisabledFile());
            dgvApps.Rows.Clear();
            foreach (STARTUPAPP app in mLstApps)
            {
                dgvApps.Rows.Add(app.name, app.location, app.registryKey, "Enabled");
            }
            foreach (STARTUPAPP app in mLstDisabled)
            {
                dgvApps.Rows.Add(app.name, app.location, app.registryKey, "Disabled");
            }
            // Only the enabled entries are counted, so 3 enabled and 2 disabled stores "3".
            Common.setStartupItemsCount(mLstApps.Count.ToString());
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmManageStartup - loadData() " + mLstApps.Count + " enabled, " + mLstDisabled.Count + " disabled");
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmManageStartup - loadData() ended");
        }

        private string getDisabledFile()
        {
            // The path is the Downloads folder and the file name joined with a backslash, and it
            // is rebuilt on each call.
            return Common.getDownloadsFolder() + @"\" + Common.DISABLED_STARTUP_APPS;
        }

        private void btnDisable_Click(object sender, EventArgs e)
        {
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmManageStartup - btnDisable_Click() started");
            // -1 stands for no selected row, and the check below rejects it.
            int intIndex = dgvApps.SelectedRows.Count > 0 ? dgvApps.SelectedRows[0].Index : -1;
            // With 3 enabled and 2 disabled, rows 0 to 2 can be disabled, while rows 3 and 4 or no
            // selection show the message.
            if (intIndex > -1 && intIndex < mLstApps.Count)
            {
                STARTUPAPP app = mLstApps[intIndex];
                ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmManageStartup - btnDisable_Click() " + app.name + ", " + app.registryKey);
                try
                {
                    // If removing the registry value throws, the entry is not added to the list
                    // and the file is not rewritten.
                    Common.removeStartupAppFromRegistry(app);
                    mLstDisabled.Add(app);
                    Common.writeDisabledStartupApps(getDisabledFile(), mLstDisabled);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ixvaLin PC Cleaner Pro");
                    ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmManageStartup - btnDisable_Click() - Error: " + ex.Message);
                }
                // The grid is rebuilt on success and on failure, so it shows what the registry and
                // the file hold after the attempt.
                loadData();
            }
            else
            {
                MessageBox.Show("No enabled startup item has been selected", "ixvaLin PC Cleaner Pro");
            }
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmManageStartup - btnDisable_Click() ended");
        }

        private void btnEnable_Click(object sender, EventArgs e)
        {
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmManageStartup - btnEnable_Click() started");
            int intIndex = dgvApps.SelectedRows.Count > 0 ? dgvApps.SelectedRows[0].Index : -1;
            // -1 never passes this check, because Count is at least 0. With 3 enabled entries, row
            // 4 maps to mLstDisabled[1].
            if (intIndex >= mLstApps.Count)
            {
                int intDisabled = intIndex - mLstApps.Count;
                STARTUPAPP app = mLstDisabled[intDisabled];
                ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmManageStartup - btnEnable_Click() " + app.name + ", " + app.registryKey);
                try
                {
                    // The value goes back into the registry before the entry leaves the list, so a
                    // failed write leaves the file unchanged.
                    Common.writeStartupAppToRegistry(app);
                    mLstDisabled.RemoveAt(intDisabled);
                    Common.writeDisabledStartupApps(getDisabledFile(), mLstDisabled);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ixvaLin PC Cleaner Pro");
                    ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmManageStartup - btnEnable_Click() - Error: " + ex.Message);
                }
                loadData();
            }
            else
            {
                MessageBox.Show("No disabled startup item has been selected", "ixvaLin PC Cleaner Pro");
            }
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmManageStartup - btnEnable_Click() ended");
        }
    }
}
