/*
 * Lets the user pick which registry, junk-file and browser items a scan covers, storing each
 * choice as the string "1" or "0". loadData reads the three settings groups from Common into
 * fields and turns on the matching switches. saveData copies every switch back into those same
 * objects, saves each group through Common and confirms with a message box. The SAVE button calls
 * saveData and closes the form, and the select-all switch copies its state to every switch inside
 * the tab pages. setMainForm must run first because each of these methods logs through the main
 * form's logger, and loadData must run before saveData so that saveData writes into the loaded
 * objects.
 */
using System;
using System.Windows.Forms;

namespace ALREZO
{
    public partial class subfrmSettingsScan : Form
    {
        /// <summary>
        /// Registry-scan flags from Common.getScanSettings; loadData fills this and saveData writes
        /// the same object back through Common.saveScanSettings.
        /// </summary>
        SCAN_SETTINGS mSettings;
        /// <summary>
        /// Junk-file flags, loaded and saved the same way through Common's junk settings calls.
        /// </summary>
        JUNK_SETTINGS mJunkSettings;
        /// <summary>
        /// Browser flags: a parent switch plus cache, autocomplete and cookie switches for each of
        /// four browsers, all stored as separate fields.
        /// </summary>
        BROWSER_SETTINGS mBrowserSettings;
        /// <summary>
        /// Owner form whose mLogger every method here uses; it stays null until setMainForm is
        /// called.
        /// </summary>
        frmMain mMainForm;

        public subfrmSettingsScan()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must be called before loadData, saveData, the SAVE button or the select-all switch,
        /// since each dereferences mMainForm for logging and there is no null check.
        /// </summary>
        public void setMainForm(frmMain f)
        {
            mMainForm = f;
        }
        /// <summary>
        /// Subscribed to label1.Click in InitializeComponent, so removing this method also means
        /// removing that subscription or the form will not compile.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Subscribed to lblDescription.Click in InitializeComponent; the same removal rule
        /// applies.
        /// </summary>
        private void lblDescription_Click(object sender, EventArgs e)
        {

        }

        private void ckAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Ordering: focus moves to ckAll, then saveData runs, and the form closes only after
            // saveData returns. If a save call throws, Close is never reached.
            mMainForm.mLogger.logInfo("subfrmSettingsScan -btnOk_Click() started ");
            // Moves focus onto the select-all switch before the item switches are read by
            // saveData.
            ckAll.Focus();
            saveData();
            mMainForm.mLogger.logInfo("subfrmSettingsScan -btnOk_Click() ended");
            this.Close();
        }
        public void loadData()
        {
            // Each flag turns its switch on only when the stored value is exactly "1"; "0", any
            // other text or a null field all leave it off.
            mMainForm.mLogger.logInfo("subfrmSettingsScan -loadData() started ");
            // READ EXISTING SETTINGS
            mSettings = Common.getScanSettings();
            // The three groups are read independently, so a change made elsewhere to one group's
            // storage is picked up the next time this method runs.
            mJunkSettings = Common.getJunkSettings();
            mBrowserSettings = Common.getBrowserSettings();

            // UNCHECK ALL FIRST
            foreach(Control ctrl in this.Controls)
            {
                // The loop walks only the form's direct children, which in this layout are the
                // select-all switch, labels, the button and the tab control. The item switches are
                // children of the tab pages and are set by the field checks below.
                if(ctrl is JCS.ToggleSwitch)
                {
                    ((JCS.ToggleSwitch)ctrl).Checked = false;
                }

            }


            // REGISTRY PAGE
            if (mSettings.comActiveX == "1")
                ckCOM.Checked = true;
            // Each check is paired with one switch. Adding a new option needs a line here, a
            // matching branch in saveData and a designer control.
            if (mSettings.uninstallEntries == "1")
                ckUninstall.Checked = true;
            if (mSettings.fonts == "1")
                ckFonts.Checked = true;
            if (mSettings.sharedDLLs == "1")
                ckSharedDLLs.Checked = true;
            if (mSettings.appPaths == "1")
                ckAppPaths.Checked = true;
            if (mSettings.helpResources == "1")
                ckHelp.Checked = true;
            if (mSettings.startupItems == "1")
                ckStartup.Checked = true;
            if (mSettings.deepScan == "1")
                ckDeepScan.Checked = true;
            if (mSettings.fileAssoc == "1")
                ckFileAssoc.Checked = true;
            if (mSettings.fileExtensions == "1")
                ckFileExt.Checked = true;
            if (mSettings.customControls == "1")
                ckCustomControls.Checked = true;

            //JUNK
            if (mJunkSettings.windowsTempFiles == "1")
                ckWindowsTemp.Checked = true;
            if (mJunkSettings.fileSearchHistory == "1")
                ckFileSearch.Checked = true;
            if (mJunkSettings.flushRecycleBin == "1")
                ckRecycleBin.Checked = true;
            if (mJunkSettings.documentsHistory == "1")
                ckDocumentsHistory.Checked = true;
            if (mJunkSettings.runCommandHistory == "1")
                ckRunCommand.Checked = true;
            if (mJunkSettings.programShortcuts == "1")
                ckProgramShortcuts.Checked = true;
            if (mJunkSettings.startMenuClickHistory == "1")
                ckStartMenuClicks.Checked = true;
            if (mJunkSettings.startMenuOrderHistory == "1")
                ckStartMenuOrders.Checked = true;
            if (mJunkSettings.logFiles == "1")
                ckLogFiles.Checked = true;
            if (mJunkSettings.pagingFiles == "1")
                ckPagingFiles.Checked = true;
            if (mJunkSettings.tempFolder == "1")
                ckTempFolder.Checked = true;
            if (mJunkSettings.diskErrorLogFiles == "1")
                ckDiskError.Checked = true;
            if (mJunkSettings.downloadTempFolder == "1")
                ckDownloadsTempFolder.Checked = true;
            if (mJunkSettings.tempWindowsUpdateFolder == "1")
                ckWindowsUpdateTemp.Checked = true;

            //INTERNET EXPLORER
            if (mBrowserSettings.IE == "1")
                ckIE.Checked = true;
            // Parent and child browser switches are set independently, so a cache or cookie switch
            // can be on while its browser switch is off.
            if (mBrowserSettings.IECache == "1")
                ckIECache.Checked = true;
            if (mBrowserSettings.IEAutoComplete == "1")
                ckIEAutoComplete.Checked = true;
            if (mBrowserSettings.IECookies == "1")
                ckIECookies.Checked = true;
            //FIREFOX
            if (mBrowserSettings.FF == "1")
                ckFF.Checked = true;
            if (mBrowserSettings.FFCache == "1")
                ckFFCache.Checked = true;
            if (mBrowserSettings.FFAutoComplete == "1")
                ckFFAutoComplete.Checked = true;
            if (mBrowserSettings.FFCookies == "1")
                ckFFCookies.Checked = true;
            //CHROME
            if (mBrowserSettings.Chrome == "1")
                ckChrome.Checked = true;
            if (mBrowserSettings.ChromeCache == "1")
                ckChromeCache.Checked = true;
            if (mBrowserSettings.ChromeAutoComplete == "1")
                ckChromeAutoComplete.Checked = true;
            if (mBrowserSettings.ChromeCookies == "1")
                ckChromeCookies.Checked = true;
            //EDGE
            if (mBrowserSettings.Edge == "1")
                ckEdge.Checked = true;
            if (mBrowserSettings.EdgeCache == "1")
                ckEdgeCache.Checked = true;
            if (mBrowserSettings.EdgeAutoComplete == "1")
                ckEdgeAutoComplete.Checked = true;
            if (mBrowserSettings.EdgeCookies == "1")
                ckEdgeCookies.Checked = true;


            //END
            mMainForm.mLogger.logInfo("subfrmSettingsScan -loadData() ended ");
        }

        /// <summary>
        /// Overwrites the fields of the objects loaded by loadData rather than building new ones.
        /// Any field of those objects that has no switch here keeps its loaded value when saved.
        /// </summary>
        public void saveData()
        {
            mMainForm.mLogger.logInfo("subfrmSettingsScan -saveData() started ");
            // SAVE REGISTRY ENTRIES SETTINGS
            if (ckCOM.Checked)
                mSettings.comActiveX = "1";
            else
                mSettings.comActiveX = "0";

            // Every branch writes an explicit "0" when the switch is off, so an unchecked switch
            // always clears the stored flag instead of leaving the old value.
            if (ckUninstall.Checked)
                mSettings.uninstallEntries = "1";
            else
                mSettings.uninstallEntries = "0";
            if (ckFonts.Checked)
                mSettings.fonts = "1";
            else
                mSettings.fonts = "0";
            if (ckSharedDLLs.Checked)
                mSettings.sharedDLLs = "1";
            else
                mSettings.sharedDLLs = "0";
            if (ckAppPaths.Checked)
                mSettings.appPaths = "1";
            else
                mSettings.appPaths = "0";
            if (ckHelp.Checked)
                mSettings.helpResources = "1";
            else
                mSettings.helpResources = "0";
            if (ckStartup.Checked)
                mSettings.startupItems = "1";
            else
                mSettings.startupItems = "0";
            if (ckDeepScan.Checked)
                mSettings.deepScan = "1";
            else
                mSettings.deepScan = "0";
            if (ckFileAssoc.Checked)
                mSettings.fileAssoc = "1";
            else
                mSettings.fileAssoc = "0";
            if (ckFileExt.Checked)
                mSettings.fileExtensions = "1";
            else
                mSettings.fileExtensions = "0";
            if (ckCustomControls.Checked)
                mSettings.customControls = "1";
            else
                mSettings.customControls = "0";
            
            //SAVE
            Common.saveScanSettings(mSettings);

            //JUNK
            if (ckWindowsTemp.Checked)
                mJunkSettings.windowsTempFiles = "1";
            else
                mJunkSettings.windowsTempFiles = "0";
            // The junk fields are written only after the registry group has been saved, so a
            // failure in Common.saveScanSettings stops the junk and browser groups from being
            // saved at all.
            if (ckFileSearch.Checked)
                mJunkSettings.fileSearchHistory = "1";
            else
                mJunkSettings.fileSearchHistory = "0";
            if (ckRecycleBin.Checked)
                mJunkSettings.flushRecycleBin = "1";
            else
                mJunkSettings.flushRecycleBin = "0";
            if (ckRunCommand.Checked)
                mJunkSettings.runCommandHistory = "1";
            else
                mJunkSettings.runCommandHistory = "0";
            if (ckDocumentsHistory.Checked)
                mJunkSettings.documentsHistory = "1";
            else
                mJunkSettings.documentsHistory = "0";
            if (ckProgramShortcuts.Checked)
                mJunkSettings.programShortcuts = "1";
            else
                mJunkSettings.programShortcuts = "0";
            if (ckStartMenuClicks.Checked)
                mJunkSettings.startMenuClickHistory = "1";
            else
                mJunkSettings.startMenuClickHistory = "0";
            if (ckStartMenuOrders.Checked)
                mJunkSettings.startMenuOrderHistory = "1";
            else
                mJunkSettings.startMenuOrderHistory = "0";
            if (ckLogFiles.Checked)
                mJunkSettings.logFiles = "1";
            else
                mJunkSettings.logFiles = "0";
            if (ckPagingFiles.Checked)
                mJunkSettings.pagingFiles = "1";
            else
                mJunkSettings.pagingFiles = "0";
            if (ckTempFolder.Checked)
                mJunkSettings.tempFolder = "1";
            else
                mJunkSettings.tempFolder = "0";
            if (ckDiskError.Checked)
                mJunkSettings.diskErrorLogFiles = "1";
            else
                mJunkSettings.diskErrorLogFiles = "0";
            if (ckDownloadsTempFolder.Checked)
                mJunkSettings.downloadTempFolder = "1";
            else
                mJunkSettings.downloadTempFolder = "0";
            if (ckWindowsUpdateTemp.Checked)
                mJunkSettings.tempWindowsUpdateFolder = "1";
            else
                mJunkSettings.tempWindowsUpdateFolder = "0";
            // Second of three saves; the browser group below is written only if this call returns.
            Common.saveJunkSettings(mJunkSettings);

            //IE
            if(ckIE.Checked)
                mBrowserSettings.IE = "1";
            else
                mBrowserSettings.IE = "0";
            // Each browser's four flags are saved separately, the same way loadData reads them, so
            // no child flag depends on its parent.
            if (ckIECache.Checked)
                mBrowserSettings.IECache = "1";
            else
                mBrowserSettings.IECache = "0";
            if(ckIEAutoComplete.Checked)
                mBrowserSettings.IEAutoComplete = "1";
            else
                mBrowserSettings.IEAutoComplete = "0";
            if(ckIECookies.Checked)
                mBrowserSettings.IECookies = "1";
            else
                mBrowserSettings.IECookies = "0";
            //firefox
            if (ckFF.Checked)
                mBrowserSettings.FF = "1";
            else
                mBrowserSettings.FF = "0";
            if (ckFFCache.Checked)
                mBrowserSettings.FFCache = "1";
            else
                mBrowserSettings.FFCache = "0";
            if (ckFFAutoComplete.Checked)
                mBrowserSettings.FFAutoComplete = "1";
            else
                mBrowserSettings.FFAutoComplete = "0";
            if (ckFFCookies.Checked)
                mBrowserSettings.FFCookies = "1";
            else
                mBrowserSettings.FFCookies = "0";
            //chrome
            if (ckChrome.Checked)
                mBrowserSettings.Chrome = "1";
            else
                mBrowserSettings.Chrome = "0";
            if (ckChromeCache.Checked)
                mBrowserSettings.ChromeCache = "1";
            else
                mBrowserSettings.ChromeCache = "0";
            if (ckChromeAutoComplete.Checked)
                mBrowserSettings.ChromeAutoComplete = "1";
            else
                mBrowserSettings.ChromeAutoComplete = "0";
            if (ckChromeCookies.Checked)
                mBrowserSettings.ChromeCookies = "1";
            else
                mBrowserSettings.ChromeCookies = "0";
            //Edge
            if (ckEdge.Checked)
                mBrowserSettings.Edge = "1";
            else
                mBrowserSettings.Edge = "0";
            if (ckEdgeCache.Checked)
                mBrowserSettings.EdgeCache = "1";
            else
                mBrowserSettings.EdgeCache = "0";
            if (ckEdgeAutoComplete.Checked)
                mBrowserSettings.EdgeAutoComplete = "1";
            else
                mBrowserSettings.EdgeAutoComplete = "0";
            if (ckEdgeCookies.Checked)
                mBrowserSettings.EdgeCookies = "1";
            else
                mBrowserSettings.EdgeCookies = "0";
            Common.saveBrowserSettings(mBrowserSettings);

            // Runs only after all three save calls have returned, so the message implies that
            // every group was written.
            MessageBox.Show("Scan Settings Saved", "ixvaLin PC Cleaner Pro");
            mMainForm.mLogger.logInfo("subfrmSettingsScan -saveData() ended ");
        }

        /// <summary>
        /// Handler wired to ckAll.CheckedChanged in InitializeComponent. It only changes what the
        /// switches show; nothing is stored until SAVE runs saveData.
        /// </summary>
        private void ckAll_CheckedChanged_1(object sender, EventArgs e)
        {
            mMainForm.mLogger.logInfo("subfrmSettingsScan -ckAll_CheckedChanged_1() started ");
            
            // The value is read once, so every switch gets the same state. Example: turning ckAll
            // on sets all 11 registry, 14 junk and 16 browser switches on, 41 in total.
            bool val = ckAll.Checked;
            foreach(TabPage tab in tabSettingsForScan.TabPages)
            {
                // Only each tab page's direct controls are visited, and the labels are skipped by
                // the type test.
                foreach(Control ctrl in tab.Controls)
                {
                    // The name test excludes the select-all switch if it is ever moved into a tab
                    // page, so the handler would not change its own trigger.
                    if(ctrl is JCS.ToggleSwitch && ctrl.Name != "ckAll")
                    {
                        ((JCS.ToggleSwitch)ctrl).Checked = val;
                    }
                }
            }
            mMainForm.mLogger.logInfo("subfrmSettingsScan -ckAll_CheckedChanged_1() ended");
        }

        /// <summary>
        /// Subscribed to tabJunk.Click in InitializeComponent, so it must stay unless that
        /// subscription is removed too.
        /// </summary>
        private void tabJunk_Click(object sender, EventArgs e)
        {

        }
    }
}
