/*
 * Runs a single scan pass over registry, junk and browser-data sections on a worker thread, and
 * reports progress on a form that is embedded inside the main window. init resets every count,
 * result list and stop flag, reads the three settings objects, counts the enabled sections and
 * then starts doScan. doScan visits each enabled section in a fixed order and stores the scanner's
 * result in a public field. It feeds each count to one of three calc methods and posts label
 * updates to the UI thread with BeginInvoke. The stop button sets static stop flags that every
 * section checks before it starts, and the results panel opens when the pass ends, however it
 * ends.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;

namespace ALREZO
{
    public partial class subfrmScanScanning : Form
    {
        /// <summary>
        /// Settings read in init. doScan tests these same fields, so a section that init counted as
        /// active is exactly a section that doScan can run. Any value other than "1", including
        /// null, means the section is off.
        /// </summary>
        SCAN_SETTINGS mScanSettings;

        Task mTaskScanning;
        /// <summary>
        /// Set by doScan when a scan starts and nulled in its finally block. init also nulls it
        /// before calling doScan, so that call always takes the scanning branch rather than the
        /// cancelling one.
        /// </summary>
        CancellationTokenSource mCTS;
        /// <summary>
        /// True from the start of a scan until the worker lambda ends or the general catch runs.
        /// The stop button asks for confirmation only while this is true.
        /// </summary>
        bool mScanInProgress;
        /// <summary>
        /// Progress is mDoneActiveSections * 100 / mTotalActiveSections in integer arithmetic. init
        /// fills the total from the settings, and each finished section adds one to the done count,
        /// whichever group it belongs to.
        /// </summary>
        int mDoneActiveSections, mTotalActiveSections;
        /// <summary>
        /// Raw totals for each group. Every section's count is added here, including sections that
        /// reach the calc methods with addToDisplayCount false.
        /// </summary>
        long mTotalErrorCount, mTotalJunkErrorCount, mTotalInternetErrorCount;
        /// <summary>
        /// Counts that are shown to the user and handed to Common after each group. The registry
        /// figure always equals its raw total. The junk figure leaves out the sections whose calc
        /// call passes false.
        /// </summary>
        long mDisplayErrorCount, mDisplayJunkErrorCount, mDisplayInternetErrorCount;


        //registry scan lists
        public List<KEYDATA> mCOMErrors;
        /// <summary>
        /// Like mCOMErrors, each list here is replaced by the scanner's return value when its
        /// section runs. init only clears lists that already exist, so a section that is off in
        /// this scan leaves its list empty, or null if it has never run on this form.
        /// </summary>
        public List<KEYDATA> mUninstallErrors;
        public List<KEYDATA> mFontsErrors;
        public List<KEYDATA> mSharedDLLErrors;
        public List<KEYDATA> mAppPathsErrors;
        public List<KEYDATA> mHelpResourcesErrors;
        public List<KEYDATA> mStartupItemErrors;
        public List<KEYDATA> mDeepScanErrors;
        public List<KEYDATA> mFileAssocErrors;
        public List<KEYDATA> mFileExtErrors;
        public List<KEYDATA> mCustomControlErrors;

        //junk registry scan lists
        JUNK_SETTINGS mJunkSettings;
        public List<JUNKDATA> mWindowsTempFiles;
        /// <summary>
        /// Search history and run command history are kept as counts only. Their sections pass
        /// addToDisplayCount false, so they raise the raw junk total but not the displayed one.
        /// </summary>
        public int mFileSearchHistoryCount;
        public List<JUNKDATA> mFlushRecycleBin;
        public int mRunCommandHistoryCount;
        public List<JUNKDATA> mProgramShortcuts;
        public List<KEYDATA> mDocumentsHistory;
        public List<KEYDATA> mStartMenuClickHistory;
        public List<KEYDATA> mStartMenuOrderHistory;

        //junk files scan lists
        public List<JUNKDATA> mLogFiles;
        /// <summary>
        /// Zeroed in init. For the paging files and disk error log sections, doScan passes this
        /// field and mDiskErrorLogFilesCount to calcJunkTotals rather than a value returned by the
        /// scanner call.
        /// </summary>
        public int mPagingFilesCount;
        public List<JUNKDATA> mTempFolder;
        public int mDiskErrorLogFilesCount;

        public List<JUNKDATA> mDownloadTempFolder;
        public List<JUNKDATA> mTempWindowsUpdateFolder;


        //internet
        BROWSER_SETTINGS mBrowserSettings;

        /// <summary>
        /// Each browser has three result slots, for cache, autocomplete and cookies. A slot is
        /// filled only when both the browser's master flag and that item's flag are "1", which
        /// matches how init counts them.
        /// </summary>
        public List<INTERNETDATA> mIECache;
        public List<KEYDATA> mIEAutocomplete;
        public List<INTERNETDATA> mIECookies;

        public List<INTERNETDATA> mFFCache;
        public List<INTERNETDATA> mFFAutocomplete;
        public List<INTERNETDATA> mFFCookies;

        public List<INTERNETDATA> mChromeCache;
        public List<INTERNETDATA> mChromeAutocomplete;
        public List<INTERNETDATA> mChromeCookies;

        public List<INTERNETDATA> mEdgeCache;
        public List<INTERNETDATA> mEdgeAutocomplete;
        public List<INTERNETDATA> mEdgeCookies;


        /// <summary>
        /// Drag state. It is set on mouse down together with the cursor position inside this form,
        /// cleared on mouse up, and read by the mouse move handler to move the outer window.
        /// </summary>
        bool mouseDown;
        private Point lastLocation;
        /// <summary>
        /// Set when the user confirms a stop and cleared by init. Being public, it can be read
        /// after the pass to tell a confirmed stop from a full pass.
        /// </summary>
        public bool mInterrupted;

        /// <summary>
        /// Only builds the controls. No scan state is set until init runs.
        /// </summary>
        public subfrmScanScanning()
        {
            

            InitializeComponent();

        }

        /// <summary>
        /// Prompts only while a scan is running. On Yes, it sets mInterrupted and the static stop
        /// flags of all three scanner classes, then cancels mCTS if one exists. The section that is
        /// running at that moment is not interrupted by this handler. The pass ends after it, and
        /// doScan's finally block still opens the results panel.
        /// </summary>
        private void btnStopScan_Click(object sender, EventArgs e)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - btnStopScan_Click() started");
            imgAnimation.Focus();
            if (mScanInProgress)
            {
                ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - btnStopScan_Click() mScanInProgress");
                // Any answer other than Yes leaves the scan running untouched.
                if (MessageBox.Show("Stop current scan?", "ixvaLin PC Cleaner Pro", MessageBoxButtons.YesNo) ==
    DialogResult.Yes)
                {
                    ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - btnStopScan_Click() scan stopped");
                    mInterrupted = true;
                    // All three flags are set, not only the one for the group in progress, so the
                    // guards in the later groups fail as well and no further section starts.
                    RegistryScanner.mStopProcess = true;
                    JunkCleaner.mStopProcess = true;
                    InternetCleaner.mStopProcess = true;

                    // mCTS is null whenever no scan set up by doScan is live, so this check avoids
                    // calling Cancel on null.
                    if (mCTS != null)
                    {
                        mCTS.Cancel();
                    }
                }
            }

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - btnStopScan_Click() ended");
        }

        /// <summary>
        /// Hides whatever panel the main form shows now, then shows the scan results panel.
        /// doScan's finally block makes the same two calls in the same order.
        /// </summary>
        private void showResultsScreen()
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - showResultsScreen() started");
            // As in every method here, the main form is reached as Parent.Parent cast to frmMain.
            // This form must therefore sit in a container that sits inside frmMain, or the call
            // fails.
            frmMain frm = (frmMain)Parent.Parent;
            frm.hideCurrentPanel();
            frm.showScanResultsPanel();
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - showResultsScreen() ended");
        }



        private void subfrmScanScanning_Load(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Must run before doScan. It resets every counter, result list and stop flag, fills
        /// mTotalActiveSections from freshly read settings, shows 0% and disables the main form's
        /// controls, and only then starts the scan. The task is stored, not awaited, so init
        /// returns to its caller as soon as doScan reaches its first await.
        /// </summary>
        public void init()
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - init() started");
            imgAnimation.Focus();
            // Cleared first so that a stop from the previous scan does not carry into this one.
            mInterrupted = false;

            prgScanning.Visible = false;
            lblScanArea.Text = "";
            lblRegCount.Text = "0";
            lblJunkCount.Text = "0";
            lblInternetCount.Text = "0";

            mTotalErrorCount = 0;
            mTotalJunkErrorCount = 0;
            mTotalInternetErrorCount = 0;

            mDisplayErrorCount = 0;
            mDisplayJunkErrorCount = 0;
            mDisplayInternetErrorCount = 0;

            imgRegistry.Visible = false;
            imgJunk.Visible = false;
            imgInternet.Visible = false;

            // The stop flags are static and shared by every user of the scanner classes. They must
            // be reset here, or after an earlier stop every section of the new scan would be
            // skipped.
            RegistryScanner.mStopProcess = false;
            JunkCleaner.mStopProcess = false;
            InternetCleaner.mStopProcess = false;


            // Only existing lists are cleared. doScan swaps in new list objects, so the clearing
            // here matters only for sections that stay off in this scan.
            if (mCOMErrors != null) mCOMErrors.Clear();
            if (mUninstallErrors != null) mUninstallErrors.Clear();
            if (mFontsErrors != null) mFontsErrors.Clear();
            if (mSharedDLLErrors != null) mSharedDLLErrors.Clear();
            if (mAppPathsErrors != null) mAppPathsErrors.Clear();
            if (mHelpResourcesErrors != null) mHelpResourcesErrors.Clear();
            if (mStartupItemErrors != null) mStartupItemErrors.Clear();
            if (mDeepScanErrors != null) mDeepScanErrors.Clear();
            if (mFileAssocErrors != null) mFileAssocErrors.Clear();
            if (mFileExtErrors != null) mFileExtErrors.Clear();
            if (mCustomControlErrors != null) mCustomControlErrors.Clear();

            if (mWindowsTempFiles != null) mWindowsTempFiles.Clear();
            mFileSearchHistoryCount = 0;
            if (mFlushRecycleBin != null) mFlushRecycleBin.Clear();
            mRunCommandHistoryCount = 0;
            if (mProgramShortcuts != null) mProgramShortcuts.Clear();
            if (mDocumentsHistory != null) mDocumentsHistory.Clear();
            if (mStartMenuClickHistory != null) mStartMenuClickHistory.Clear();
            if (mStartMenuOrderHistory != null) mStartMenuOrderHistory.Clear();


            if (mLogFiles != null) mLogFiles.Clear();
            mPagingFilesCount = 0;
            if (mTempFolder != null) mTempFolder.Clear();
            mDiskErrorLogFilesCount = 0;

            if (mDownloadTempFolder != null) mDownloadTempFolder.Clear();
            if (mTempWindowsUpdateFolder != null) mTempWindowsUpdateFolder.Clear();


            if (mIECache != null) mIECache.Clear();
            if (mIEAutocomplete != null) mIEAutocomplete.Clear();
            if (mIECookies != null) mIECookies.Clear();

            if (mFFCache != null) mFFCache.Clear();
            if (mFFAutocomplete != null) mFFAutocomplete.Clear();
            if (mFFCookies != null) mFFCookies.Clear();

            if (mChromeCache != null) mChromeCache.Clear();
            if (mChromeAutocomplete != null) mChromeAutocomplete.Clear();
            if (mChromeCookies != null) mChromeCookies.Clear();

            if (mEdgeCache != null) mEdgeCache.Clear();
            if (mEdgeAutocomplete != null) mEdgeAutocomplete.Clear();
            if (mEdgeCookies != null) mEdgeCookies.Clear();


            // Settings are read again on every init, so changes made between scans take effect on
            // the next scan.
            mScanSettings = Common.getScanSettings();
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - data cleared");


            //to be used for calculating percentage
            mDoneActiveSections = 0;
            // Each enabled setting below adds one. For example, two registry items, three junk
            // items and one browser with all three items on give a total of 8, so after the first
            // section the label reads 100 / 8 = 12%.
            mTotalActiveSections = 0;

            //registry
            if (mScanSettings.comActiveX == "1") mTotalActiveSections++;
            if (mScanSettings.uninstallEntries == "1") mTotalActiveSections++;
            if (mScanSettings.fonts == "1") mTotalActiveSections++;
            if (mScanSettings.sharedDLLs == "1") mTotalActiveSections++;
            if (mScanSettings.appPaths == "1") mTotalActiveSections++;
            if (mScanSettings.helpResources == "1") mTotalActiveSections++;
            if (mScanSettings.startupItems == "1") mTotalActiveSections++;
            if (mScanSettings.deepScan == "1") mTotalActiveSections++;
            if (mScanSettings.fileAssoc == "1") mTotalActiveSections++;
            if (mScanSettings.fileExtensions == "1") mTotalActiveSections++;
            if (mScanSettings.customControls == "1") mTotalActiveSections++;

            //junk
            mJunkSettings = Common.getJunkSettings();
            if (mJunkSettings.windowsTempFiles == "1") mTotalActiveSections++;
            if (mJunkSettings.fileSearchHistory == "1") mTotalActiveSections++;
            if (mJunkSettings.flushRecycleBin == "1") mTotalActiveSections++;
            if (mJunkSettings.runCommandHistory == "1") mTotalActiveSections++;
            if (mJunkSettings.programShortcuts == "1") mTotalActiveSections++;
            if (mJunkSettings.documentsHistory == "1") mTotalActiveSections++;
            if (mJunkSettings.startMenuClickHistory == "1") mTotalActiveSections++;
            if (mJunkSettings.startMenuOrderHistory == "1") mTotalActiveSections++;

            if (mJunkSettings.logFiles == "1") mTotalActiveSections++;
            if (mJunkSettings.pagingFiles == "1") mTotalActiveSections++;
            if (mJunkSettings.tempFolder == "1") mTotalActiveSections++;
            if (mJunkSettings.diskErrorLogFiles == "1") mTotalActiveSections++;

            if (mJunkSettings.downloadTempFolder == "1") mTotalActiveSections++;
            if (mJunkSettings.tempWindowsUpdateFolder == "1") mTotalActiveSections++;

            //internet
            mBrowserSettings = Common.getBrowserSettings();
            // A browser's items count only when its master flag is also "1". With the master flag
            // off, its item flags are ignored, exactly as in doScan's conditions.
            if (mBrowserSettings.IE == "1")
            {
                if (mBrowserSettings.IECache == "1") mTotalActiveSections++;
                if (mBrowserSettings.IEAutoComplete == "1") mTotalActiveSections++;
                if (mBrowserSettings.IECookies == "1") mTotalActiveSections++;
            }
            if (mBrowserSettings.FF == "1")
            {
                if (mBrowserSettings.FFCache == "1") mTotalActiveSections++;
                if (mBrowserSettings.FFAutoComplete == "1") mTotalActiveSections++;
                if (mBrowserSettings.FFCookies == "1") mTotalActiveSections++;
            }
            if (mBrowserSettings.Chrome == "1")
            {
                if (mBrowserSettings.ChromeCache == "1") mTotalActiveSections++;
                if (mBrowserSettings.ChromeAutoComplete == "1") mTotalActiveSections++;
                if (mBrowserSettings.ChromeCookies == "1") mTotalActiveSections++;
            }

            if (mBrowserSettings.Edge == "1")
            {
                if (mBrowserSettings.EdgeCache == "1") mTotalActiveSections++;
                if (mBrowserSettings.EdgeAutoComplete == "1") mTotalActiveSections++;
                if (mBrowserSettings.EdgeCookies == "1") mTotalActiveSections++;
            }


            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - work calculation done");
            // calcScanTotals(0, 0) leaves the done count at zero and hits the early return, so the
            // label reads 0% without dividing. This matters when every setting is off and the
            // total is zero.
            lblScanKey.Text = calcScanTotals(0, 0).ToString() + "%";

            // Disables the main form's controls until the end of the scan, or the error path in
            // doScan, turns them back on.
            toggleControls(false);


            // Clearing mCTS makes doScan take its scanning branch even if an earlier pass left the
            // field set.
            mCTS = null;
            mTaskScanning = doScan();

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - init() ended");
        }


        /// <summary>
        /// Passes the same flag to the main form's toggleCloseFlag and toggleLB. It is called with
        /// false when a scan starts, and with true after the last section or in doScan's error
        /// path.
        /// </summary>
        private void toggleControls(bool enabled)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - toggleControls() started");
            frmMain frm = (frmMain)Parent.Parent;
            frm.toggleCloseFlag(enabled);
            frm.toggleLB(enabled);

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - toggleControls() ended");
        }


        /// <summary>
        /// Runs every enabled section on a pool thread through Task.Run and posts label changes
        /// back with BeginInvoke, since controls may only be touched from the thread that created
        /// them. The registry group runs first, then junk, then browser data. Each section is
        /// guarded by its setting and its group's stop flag. However the pass ends, the finally
        /// block posts the switch to the results panel and records the scan date.
        /// </summary>
        public async Task doScan()
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - doScan() started");
            // percent is shared by the worker lambda and the finally block. Each post reads it
            // when the UI thread runs that post, not when the post was queued, so a label can show
            // a value set by a later section.
            int percent = 0;

            if (mCTS == null)
            {
                // A fresh token source for each scan. While it is set, another call to doScan
                // takes the else branch instead of starting a second pass.
                mCTS = new CancellationTokenSource();
                mScanInProgress = true;

                try
                {
                    // The whole pass runs inside this one lambda. An exception thrown by any
                    // scanner comes back through the await and reaches the catches below, skipping
                    // every section after it.
                    await Task.Run(() =>
                    {

                        //registry
                        //default ignore list
                        RegistryScanner.getIgnoreList(Common.getDownloadsFolder() + "\\pcop22-ignore-keys.dat");
                        //user-customized ignore list
                        RegistryScanner.getUserIgnoreList(Common.getDownloadsFolder() + "\\pcop22-user-ignore-keys.dat");

                        // Every section follows the same pattern. It posts the area name, calls
                        // the scanner on this worker thread, adds one done section and the result
                        // count through a calc method, then posts the new count and percent. For
                        // example, with 4 active sections and 12 entries found here,
                        // mTotalErrorCount becomes 12 and the label reads 100 / 4 = 25%.
                        if (mScanSettings.comActiveX == "1" && RegistryScanner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                // The area name is posted before the scanner call, so the label
                                // names the section while it is being scanned.
                                lblScanArea.Text = "COM/ActiveX";
                            }));
                            // The scanner's list replaces the field, so the list object that init
                            // cleared is dropped rather than refilled.
                            mCOMErrors = RegistryScanner.COMActiveX();
                            percent = calcScanTotals(1, mCOMErrors.Count);

                            this.BeginInvoke(new Action(() =>
                            {
                                // Shows the raw registry total, which calcScanTotals has just
                                // copied into the displayed registry count, so the two agree.
                                lblRegCount.Text = mTotalErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mScanSettings.uninstallEntries == "1" && RegistryScanner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Uninstall Entries";
                            }));
                            mUninstallErrors = RegistryScanner.UninstallEntries();
                            percent = calcScanTotals(1, mUninstallErrors.Count);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblRegCount.Text = mTotalErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mScanSettings.fonts == "1" && RegistryScanner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Windows Fonts";
                            }));
                            mFontsErrors = RegistryScanner.windowsFonts();
                            percent = calcScanTotals(1, mFontsErrors.Count);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblRegCount.Text = mTotalErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mScanSettings.sharedDLLs == "1" && RegistryScanner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Shared DLLs";
                            }));
                            mSharedDLLErrors = RegistryScanner.sharedDLLs();
                            percent = calcScanTotals(1, mSharedDLLErrors.Count);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblRegCount.Text = mTotalErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mScanSettings.appPaths == "1" && RegistryScanner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Application Paths";
                            }));
                            mAppPathsErrors = RegistryScanner.applicationPaths();
                            percent = calcScanTotals(1, mAppPathsErrors.Count);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblRegCount.Text = mTotalErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mScanSettings.helpResources == "1" && RegistryScanner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Help & Resources";
                            }));
                            mHelpResourcesErrors = RegistryScanner.helpAndResources();
                            percent = calcScanTotals(1, mHelpResourcesErrors.Count);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblRegCount.Text = mTotalErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mScanSettings.startupItems == "1" && RegistryScanner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Windows Startup Items";
                            }));
                            mStartupItemErrors = RegistryScanner.windowsStartupItems();
                            percent = calcScanTotals(1, mStartupItemErrors.Count);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblRegCount.Text = mTotalErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mScanSettings.deepScan == "1" && RegistryScanner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Deep Scan";
                            }));
                            mDeepScanErrors = RegistryScanner.deepScan();
                            percent = calcScanTotals(1, mDeepScanErrors.Count);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblRegCount.Text = mTotalErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mScanSettings.fileAssoc == "1" && RegistryScanner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "File Associations";
                            }));
                            mFileAssocErrors = RegistryScanner.fileAssociations();
                            percent = calcScanTotals(1, mFileAssocErrors.Count);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblRegCount.Text = mTotalErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mScanSettings.fileExtensions == "1" && RegistryScanner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "File Extensions";
                            }));
                            mFileExtErrors = RegistryScanner.fileExtensions();
                            percent = calcScanTotals(1, mFileExtErrors.Count);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblRegCount.Text = mTotalErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mScanSettings.customControls == "1" && RegistryScanner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Custom Controls";
                            }));
                            mCustomControlErrors = RegistryScanner.customControls();
                            percent = calcScanTotals(1, mCustomControlErrors.Count);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblRegCount.Text = mTotalErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }

                        // Posted after the registry group whether it ran fully, partly or not at
                        // all. The tick is shown, and Common stores the displayed registry count
                        // as a string.
                        this.BeginInvoke(new Action(() =>
                        {
                            imgRegistry.Visible = true;
                            Common.setScanRegistryErrorCount(mDisplayErrorCount.ToString());
                        }));

                        //junk

                        if (mJunkSettings.windowsTempFiles == "1" && JunkCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Windows Temp Files";
                            }));
                            mWindowsTempFiles = JunkCleaner.windowsTempFiles();
                            // Junk sections use calcJunkTotals. The third argument decides whether
                            // the count also reaches the displayed junk figure, and the junk label
                            // shows that displayed figure.
                            percent = calcJunkTotals(1, mWindowsTempFiles.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblJunkCount.Text = mDisplayJunkErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mJunkSettings.fileSearchHistory == "1" && JunkCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Windows Search History";
                            }));
                            mFileSearchHistoryCount = JunkCleaner.fileSearchHistory();
                            // Passing false adds the history count only to the raw junk total. For
                            // example, 30 temp files followed by 5 search entries give a raw total
                            // of 35 and a displayed total of 30.
                            percent = calcJunkTotals(1, mFileSearchHistoryCount, false);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblJunkCount.Text = mDisplayJunkErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mJunkSettings.flushRecycleBin == "1" && JunkCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Recycle Bin";
                            }));
                            mFlushRecycleBin = JunkCleaner.getRecycleBin();
                            percent = calcJunkTotals(1, mFlushRecycleBin.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblJunkCount.Text = mDisplayJunkErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mJunkSettings.runCommandHistory == "1" && JunkCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Run Command History";
                            }));
                            mRunCommandHistoryCount = JunkCleaner.runCommandHistory();
                            percent = calcJunkTotals(1, mRunCommandHistoryCount, false);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblJunkCount.Text = mDisplayJunkErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mJunkSettings.programShortcuts == "1" && JunkCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Program Shortcuts";
                            }));
                            mProgramShortcuts = JunkCleaner.programShortcuts();
                            percent = calcJunkTotals(1, mProgramShortcuts.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblJunkCount.Text = mDisplayJunkErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mJunkSettings.documentsHistory == "1" && JunkCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Documents History";
                            }));
                            mDocumentsHistory = JunkCleaner.documentsHistory();
                            percent = calcJunkTotals(1, mDocumentsHistory.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblJunkCount.Text = mDisplayJunkErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mJunkSettings.startMenuClickHistory == "1" && JunkCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Start Menu Click History";
                            }));
                            mStartMenuClickHistory = JunkCleaner.startMenuClickHistory();
                            percent = calcJunkTotals(1, mStartMenuClickHistory.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblJunkCount.Text = mDisplayJunkErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mJunkSettings.startMenuOrderHistory == "1" && JunkCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Start Menu Order History";
                            }));
                            mStartMenuOrderHistory = JunkCleaner.startMenuOrderHistory();
                            percent = calcJunkTotals(1, mStartMenuOrderHistory.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblJunkCount.Text = mDisplayJunkErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mJunkSettings.logFiles == "1" && JunkCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Windows Log Files";
                            }));
                            mLogFiles = JunkCleaner.logFiles();
                            percent = calcJunkTotals(1, mLogFiles.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblJunkCount.Text = mDisplayJunkErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mJunkSettings.pagingFiles == "1" && JunkCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Windows Paging Files";
                            }));
                            // The calc call below passes the field mPagingFilesCount, not a value
                            // from this call, with addToDisplayCount false. This section therefore
                            // adds one done step to the progress but never raises the displayed
                            // junk count.
                            JunkCleaner.pagingFiles();
                            percent = calcJunkTotals(1, mPagingFilesCount, false);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblJunkCount.Text = mDisplayJunkErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mJunkSettings.tempFolder == "1" && JunkCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Windows Temp Folders";
                            }));
                            mTempFolder = JunkCleaner.tempFolder();
                            percent = calcJunkTotals(1, mTempFolder.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblJunkCount.Text = mDisplayJunkErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mJunkSettings.diskErrorLogFiles == "1" && JunkCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Disk Error Log Files";
                            }));
                            // Handled the same way as the paging files step, using
                            // mDiskErrorLogFilesCount with addToDisplayCount false.
                            JunkCleaner.diskErrorLogFiles();
                            percent = calcJunkTotals(1, mDiskErrorLogFilesCount, false);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblJunkCount.Text = mDisplayJunkErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mJunkSettings.downloadTempFolder == "1" && JunkCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Downloads Temp Folder";
                            }));
                            mDownloadTempFolder = JunkCleaner.downloadsTempFolder();
                            percent = calcJunkTotals(1, mDownloadTempFolder.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblJunkCount.Text = mDisplayJunkErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mJunkSettings.tempWindowsUpdateFolder == "1" && JunkCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Windows Updates Temp Folder";
                            }));
                            mTempWindowsUpdateFolder = JunkCleaner.tempWindowsUpdateFolder();
                            percent = calcJunkTotals(1, mTempWindowsUpdateFolder.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblJunkCount.Text = mDisplayJunkErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }

                        // Shown after the junk group, just as the registry tick is. Common
                        // receives the displayed junk count, not the raw one.
                        this.BeginInvoke(new Action(() =>
                        {
                            imgJunk.Visible = true;
                            Common.setScanJunkErrorCount(mDisplayJunkErrorCount.ToString());
                        }));

                        //Internet
                        if (mBrowserSettings.IE == "1" && mBrowserSettings.IECache == "1" && InternetCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "IE Cache";
                            }));
                            mIECache = InternetCleaner.ieCache();
                            // Each browser section checks the master flag, the item flag and the
                            // stop flag together, the same pairing init used when counting. Every
                            // browser call passes true, so the raw browser total shown in the
                            // label below always equals the displayed browser count.
                            percent = calcInternetTotals(1, mIECache.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblInternetCount.Text = mTotalInternetErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mBrowserSettings.IE == "1" && mBrowserSettings.IEAutoComplete == "1" && InternetCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "IE Autocomplete";
                            }));
                            mIEAutocomplete = InternetCleaner.ieAutoComplete();
                            percent = calcInternetTotals(1, mIEAutocomplete.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblInternetCount.Text = mTotalInternetErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mBrowserSettings.IE == "1" && mBrowserSettings.IECookies == "1" && InternetCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "IE Cookies";
                            }));
                            mIECookies = InternetCleaner.ieCookies();
                            percent = calcInternetTotals(1, mIECookies.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblInternetCount.Text = mTotalInternetErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }


                        if (mBrowserSettings.FF == "1" && mBrowserSettings.FFCache == "1" && InternetCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "FF Cache";
                            }));
                            mFFCache = InternetCleaner.ffCache();
                            percent = calcInternetTotals(1, mFFCache.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblInternetCount.Text = mTotalInternetErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mBrowserSettings.FF == "1" && mBrowserSettings.FFAutoComplete == "1" && InternetCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "FF Autocomplete";
                            }));
                            mFFAutocomplete = InternetCleaner.ffAutoComplete();
                            percent = calcInternetTotals(1, mFFAutocomplete.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblInternetCount.Text = mTotalInternetErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mBrowserSettings.FF == "1" && mBrowserSettings.FFCookies == "1" && InternetCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "FF Cookies";
                            }));
                            mFFCookies = InternetCleaner.ffCookies();
                            percent = calcInternetTotals(1, mFFCookies.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblInternetCount.Text = mTotalInternetErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }


                        if (mBrowserSettings.Chrome == "1" && mBrowserSettings.ChromeCache == "1" && InternetCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Chrome Cache";
                            }));
                            mChromeCache = InternetCleaner.chromeCache();
                            percent = calcInternetTotals(1, mChromeCache.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblInternetCount.Text = mTotalInternetErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mBrowserSettings.Chrome == "1" && mBrowserSettings.ChromeAutoComplete == "1" && InternetCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Chrome Autocomplete";
                            }));
                            mChromeAutocomplete = InternetCleaner.chromeAutoComplete();
                            percent = calcInternetTotals(1, mChromeAutocomplete.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblInternetCount.Text = mTotalInternetErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mBrowserSettings.Chrome == "1" && mBrowserSettings.ChromeCookies == "1" && InternetCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Chrome Cookies";
                            }));
                            mChromeCookies = InternetCleaner.chromeCookies();
                            percent = calcInternetTotals(1, mChromeCookies.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblInternetCount.Text = mTotalInternetErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }


                        if (mBrowserSettings.Edge == "1" && mBrowserSettings.EdgeCache == "1" && InternetCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Edge Cache";
                            }));
                            mEdgeCache = InternetCleaner.edgeCache();
                            percent = calcInternetTotals(1, mEdgeCache.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblInternetCount.Text = mTotalInternetErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mBrowserSettings.Edge == "1" && mBrowserSettings.EdgeAutoComplete == "1" && InternetCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Edge Autocomplete";
                            }));
                            mEdgeAutocomplete = InternetCleaner.edgeAutoComplete();
                            percent = calcInternetTotals(1, mEdgeAutocomplete.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblInternetCount.Text = mTotalInternetErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }
                        if (mBrowserSettings.Edge == "1" && mBrowserSettings.EdgeCookies == "1" && InternetCleaner.mStopProcess == false)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                lblScanArea.Text = "Edge Cookies";
                            }));
                            mEdgeCookies = InternetCleaner.edgeCookies();
                            percent = calcInternetTotals(1, mEdgeCookies.Count, true);

                            this.BeginInvoke(new Action(() =>
                            {
                                lblInternetCount.Text = mTotalInternetErrorCount.ToString();
                                lblScanKey.Text = percent.ToString() + "%";
                            }));
                        }

                        // Queued before the re-enable post below, so the tick appears and the
                        // displayed browser count is stored before the controls come back.
                        this.BeginInvoke(new Action(() =>
                        {
                            imgInternet.Visible = true;
                            Common.setScanInternetErrorCount(mDisplayInternetErrorCount.ToString());
                        }));

                        // The close flag and the list control are re-enabled here, after every
                        // section has been visited, or in the catch below if a scanner throws.
                        this.BeginInvoke(new Action(() =>
                        {
                            prgScanning.Visible = false;
                            toggleControls(true);
                        }));
                        // Set on the worker thread after the final posts are queued. From here on,
                        // the stop button no longer prompts.
                        mScanInProgress = false;
                    });
                }
                catch (OperationCanceledException)
                {

                }
                catch (Exception ex)
                {
                    // A scanner that threw skipped the re-enable at the end of the scan lambda,
                    // so the close flag, the list control and the scan flag are set back here.
                    ((frmMain)Parent.Parent).mLogger.logError("subfrmScanScanning - doScan() - Error: " + ex.Message);
                    prgScanning.Visible = false;
                    toggleControls(true);
                    mScanInProgress = false;
                }
                finally
                {
                    // The finally block always opens the results panel, after a normal finish, a
                    // stop or a scanner's exception, which the catches above swallow. The post
                    // lands after the control re-enable post queued at the end of the scan lambda.
                    this.BeginInvoke(new Action(() =>
                    {
                        // percent holds the last value reached. After a full pass it is exactly
                        // 100, because every counted section ran once. After a stop it is lower,
                        // and with no sections enabled it stays 0.
                        lblScanKey.Text = percent.ToString() + "%";
                        frmMain frm = (frmMain)Parent.Parent;
                        frm.hideCurrentPanel();
                        frm.showScanResultsPanel();
                    }));
                    // Cleared only after the pass, so a doScan call made during the scan reaches
                    // the else branch.
                    mCTS = null;
                    // Stores the date as day, abbreviated month and four-digit year in the current
                    // culture. This runs after a stopped or failed pass too.
                    Common.setLastScanOn(DateTime.Now.ToString("d MMM yyyy"));


                }
            }
            else
            {
                // Reached only when mCTS is already set, which init avoids by clearing it first.
                // This branch cancels and clears the source without scanning.
                mCTS.Cancel();
                mCTS = null;
            }
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - doScan() ended");
        }


        /// <summary>
        /// Adds incrementBy to the shared done count and returns done * 100 / total with integer
        /// division, so 3 of 7 sections gives 300 / 7 = 42. Within doScan, done is at least 1 and
        /// only counted sections run, so the total is never zero at the division. The early return,
        /// taken by init's zero call, also skips adding incrementCount.
        /// </summary>
        private int calcScanTotals(int incrementBy, int incrementCount)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - calcScanTotals() started");
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - calcScanTotals() " + incrementBy.ToString() + "," + incrementCount.ToString());
            mDoneActiveSections += incrementBy;
            if (mDoneActiveSections == 0) return 0;

            int percent = (mDoneActiveSections * 100) / mTotalActiveSections;

            mTotalErrorCount += incrementCount;
            mDisplayErrorCount = mTotalErrorCount;

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - calcScanTotals() ended");
            return percent;
        }

        /// <summary>
        /// Uses the same progress rule and the same done counter as calcScanTotals, so the
        /// percentage carries on across groups instead of restarting. incrementCount always reaches
        /// the raw junk total, and reaches the displayed total only when addToDisplayCount is true.
        /// </summary>
        private int calcJunkTotals(int incrementBy, int incrementCount, bool addToDisplayCount)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - calcJunkTotals() started");
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - calcJunkTotals()  " + incrementBy.ToString() + "," + incrementCount.ToString() + "," + addToDisplayCount.ToString());
            mDoneActiveSections += incrementBy;
            if (mDoneActiveSections == 0) return 0;

            int percent = (mDoneActiveSections * 100) / mTotalActiveSections;

            mTotalJunkErrorCount += incrementCount;
            if (addToDisplayCount) mDisplayJunkErrorCount += incrementCount;


            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - calcJunkTotals() ended");
            return percent;
        }

        /// <summary>
        /// Works like calcJunkTotals, but for the browser totals. Every call in doScan passes true,
        /// so the raw and displayed browser totals move together.
        /// </summary>
        private int calcInternetTotals(int incrementBy, int incrementCount, bool addToDisplayCount)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - calcInternetTotals() started");
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - calcInternetTotals() " + incrementBy.ToString() + "," + incrementCount.ToString() + "," + addToDisplayCount.ToString());
            mDoneActiveSections += incrementBy;
            if (mDoneActiveSections == 0) return 0;

            int percent = (mDoneActiveSections * 100) / mTotalActiveSections;

            mTotalInternetErrorCount += incrementCount;
            if (addToDisplayCount) mDisplayInternetErrorCount += incrementCount;

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanScanning - calcInternetTotals() ended");
            return percent;
        }

        public void updateScanKey(string key)
        {
            this.BeginInvoke(new Action(() =>
            {

            }));


        }

        /// <summary>
        /// Raw registry total. getDisplayRegistryErrors returns the same value, because
        /// calcScanTotals copies it on every counted call.
        /// </summary>
        public long getTotalRegistryErrors()
        {
            return mTotalErrorCount;
        }

        public long getTotalJunkErrors()
        {
            return mTotalJunkErrorCount;
        }

        public long getTotalInternetErrors()
        {
            return mTotalInternetErrorCount;
        }

        public long getDisplayRegistryErrors()
        {
            return mDisplayErrorCount;
        }

        /// <summary>
        /// Displayed junk total. It falls short of getTotalJunkErrors by the sum of the four counts
        /// passed with false: search history, run command history, paging files and disk error
        /// logs.
        /// </summary>
        public long getDisplayJunkErrors()
        {
            return mDisplayJunkErrorCount;
        }

        public long getDisplayInternetErrors()
        {
            return mDisplayInternetErrorCount;
        }

        /// <summary>
        /// Records the cursor position in this form's coordinates as the drag anchor.
        /// </summary>
        private void subfrmScanScanning_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            lastLocation = e.Location;
        }

        private void subfrmScanScanning_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // Moves the outer window by how far the cursor has moved from the anchor. With the
                // anchor at (10, 10) and the cursor at (15, 12), the window shifts 5 right and 2
                // down, which puts the anchor back under the cursor for the next move event.
                this.Parent.Parent.Location = new Point(
    (this.Parent.Parent.Location.X - lastLocation.X) + e.X, (this.Parent.Parent.Location.Y - lastLocation.Y) + e.Y);
            }
        }

        private void subfrmScanScanning_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }
    }


}
