/*
 * Shows the result of a scan in three category rows (registry, junk files, internet) and runs the
 * fix when asked. init must be called first. It copies the display and total counts from the
 * scanning form, then fills the labels, severity bars, tick icons, detail links and main button
 * from the display counts. The main button does one of three things: it returns to the scan start
 * panel when every count is zero, opens registration, or starts a chain of background passes
 * (registry, then junk if any, then internet if any). The chain ends with a summary dialog and the
 * home panel. Every method reaches the host through Parent.Parent cast to frmMain, so this panel
 * must sit exactly two levels below that form or the casts throw.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ALREZO
{
    /// <summary>
    /// Results panel hosted inside the main form's layout. Its state lives in the count fields that
    /// init fills, and every later handler reads those same fields.
    /// </summary>
    public class subfrmScanResults : Form
    {
        /// <summary>
        /// Lower bounds for the severity bar, tested from highest to lowest in showSeverity. So
        /// 0–99 maps to none, 100–999 to low, 1000–4999 to moderate, and 5000 or more to high.
        /// </summary>
        private const long SEVERITY_NONE = 0;
        private const long SEVERITY_LOW = 100;
        private const long SEVERITY_MODERATE = 1000;
        private const long SEVERITY_HIGH = 5000;

        /// <summary>
        /// Scanning form passed to init; the fix passes read its per-category result lists. It
        /// stays null until init runs, so fixing before init would fail.
        /// </summary>
        subfrmScanScanning mFrmScanning = null;

        /// <summary>
        /// Counts shown to the user. They decide every label, icon, link, the button's role and
        /// which fix passes run.
        /// </summary>
        private long mRegistryErrors = 0;
        private long mJunkErrors = 0;
        private long mInternetErrors = 0;

        /// <summary>
        /// Totals from the scanning form's getTotal getters, kept apart from the display counts
        /// above.
        /// </summary>
        private long mActualRegistryErrors = 0;
        private long mActualJunkErrors = 0;
        private long mActualInternetErrors = 0;

        /// <summary>
        /// Copied from the scanning form in init, where it chooses between the two title texts.
        /// </summary>
        private bool mInterrupted = false;

        /// <summary>
        /// Tick icons are created lazily by setupTickItems and then reused, so calling init again
        /// updates the same three boxes instead of stacking new ones.
        /// </summary>
        private PictureBox imgTick1;
        private PictureBox imgTick2;
        private PictureBox imgTick3;
        /// <summary>
        /// Sum of the values returned by RegistryScanner.fixErrors during the registry pass. It is
        /// updated from the worker thread inside Task.Run.
        /// </summary>
        private long mTotalFixed = 0;

        /// <summary>
        /// Drag state: set on mouse down, cleared on mouse up, read on every mouse move.
        /// </summary>
        private bool mouseDown;
        private Point lastLocation;

        /// <summary>
        /// Builds the designer controls only. Nothing is filled until init runs, which also needs
        /// the panel to be parented already because it logs through Parent.Parent.
        /// </summary>
        public subfrmScanResults()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overlays a small status icon on each category picture: a green tick when that display
        /// count is zero, a close mark otherwise.
        /// </summary>
        private void setupTickItems()
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - setupTickItems() started");

            // Offset in pixels from the category icon's top-left corner, because each tick is
            // parented to that icon.
            int x = 14;
            int y = 14;

            // Created once, then only its image and placement are refreshed.
            if (imgTick1 == null) imgTick1 = new PictureBox();
            // With the category icon as parent, Left and Top are relative to the icon, and the
            // transparent back color lets the icon show around the tick.
            imgTick1.Parent = imgRegistry;
            // Only exactly zero gives the green tick; any other value, negative included, gives
            // the close image.
            if (mRegistryErrors == 0)
            {
                imgTick1.Image = Properties.Resources.greentick_2;
            }
            else
            {
                imgTick1.Image = Properties.Resources.close2;
            }
            imgTick1.BackColor = Color.Transparent;
            imgTick1.Left = x;
            imgTick1.Top = y;
            imgTick1.Height = 16;
            imgTick1.Width = 16;
            imgTick1.SizeMode = PictureBoxSizeMode.StretchImage;

            // Same steps as the registry tick, driven by the junk count and placed on the junk
            // icon.
            if (imgTick2 == null) imgTick2 = new PictureBox();
            imgTick2.Parent = imgJunk;
            if (mJunkErrors == 0)
            {
                imgTick2.Image = Properties.Resources.greentick_2;
            }
            else
            {
                imgTick2.Image = Properties.Resources.close2;
            }

            imgTick2.BackColor = Color.Transparent;
            imgTick2.Left = x;
            imgTick2.Top = y;
            imgTick2.Height = 16;
            imgTick2.Width = 16;
            imgTick2.SizeMode = PictureBoxSizeMode.StretchImage;

            // Same steps again for the internet count on the internet icon.
            if (imgTick3 == null) imgTick3 = new PictureBox();
            imgTick3.Parent = imgInternet;
            if (mInternetErrors == 0)
            {
                imgTick3.Image = Properties.Resources.greentick_2;
            }
            else
            {
                imgTick3.Image = Properties.Resources.close2;
            }

            imgTick3.BackColor = Color.Transparent;
            imgTick3.Left = x;
            imgTick3.Top = y;
            imgTick3.Height = 16;
            imgTick3.Width = 16;
            imgTick3.SizeMode = PictureBoxSizeMode.StretchImage;

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - setupTickItems() ended");
        }

        /// <summary>
        /// Hides this panel and shows the scan start panel through the main form. The order
        /// matters: hideCurrentPanel runs before the next panel is shown.
        /// </summary>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - btnBack_Click() started");

            frmMain form = (frmMain)this.Parent.Parent;
            form.hideCurrentPanel();
            form.showScanStartPanel();

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - btnBack_Click() ended");
        }

        /// <summary>
        /// Entry point after a scan. The ref parameter is only read and stored, never reassigned.
        /// Counts must be copied before showSeverity and setupTickItems run, since both read the
        /// fields rather than the scanning form.
        /// </summary>
        public void init(ref subfrmScanScanning frmScan)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - init() started");

            mFrmScanning = frmScan;

            lblRegCount.Focus();

            // Display counts drive everything on this panel, including the total in the subtitle
            // and the prompt.
            mRegistryErrors = mFrmScanning.getDisplayRegistryErrors();
            mJunkErrors = mFrmScanning.getDisplayJunkErrors();
            mInternetErrors = mFrmScanning.getDisplayInternetErrors();

            // Totals come from separate getters and are only stored here.
            mActualRegistryErrors = mFrmScanning.getTotalRegistryErrors();
            mActualJunkErrors = mFrmScanning.getTotalJunkErrors();
            mActualInternetErrors = mFrmScanning.getTotalInternetErrors();

            // The junk and internet rows say "files found", while the registry row says "errors
            // found".
            lblRegCount.Text = mRegistryErrors.ToString() + " errors found";
            lblJunkCount.Text = mJunkErrors.ToString() + " files found";
            lblInternetCount.Text = mInternetErrors.ToString() + " files found";

            // Must come after the count assignments above, or the bars and ticks would show the
            // previous scan's values.
            showSeverity();
            setupTickItems();

            // A Details link is visible only when its category count is non-zero. Each link opens
            // the results dialog for that category.
            if (mRegistryErrors == 0)
            {
                lnkRegistryResults.Visible = false;
            }
            else
            {
                lnkRegistryResults.Visible = true;
            }

            if (mJunkErrors == 0)
            {
                lnkJunkResults.Visible = false;
            }
            else
            {
                lnkJunkResults.Visible = true;
            }

            if (mInternetErrors == 0)
            {
                lnkInternetResults.Visible = false;
            }
            else
            {
                lnkInternetResults.Visible = true;
            }

            // With nothing found, the same button becomes a rescan button. btnCleanAll_Click
            // repeats this all-zero test to decide what a click does.
            if (mRegistryErrors == 0 && mJunkErrors == 0 && mInternetErrors == 0)
            {
                ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - init() mRegistryErrors == 0 && mJunkErrors == 0 && mInternetErrors == 0");

                btnCleanAll.Text = "SCAN AGAIN";
                lblDownloadMsg.Visible = false;
                panelSubtitle.Visible = false;
            }
            else
            {
                // Sum of the three display counts. For example, 120 registry, 30 junk and 5
                // internet give 155, which appears in both the subtitle and the prompt.
                long total = mRegistryErrors + mJunkErrors + mInternetErrors;
                lblSubtitle.Text = " The Recent Scan has found " + total.ToString() + " Issues in your System.";
                panelSubtitle.Visible = true;

                btnCleanAll.Text = "FIX NOW";

                // A registered copy hides the prompt. An unregistered copy shows it with the total
                // filled in, also after a clean scan hid it.
                if (((frmMain)Parent.Parent).isAppRegistered())
                {
                    lblDownloadMsg.Visible = false;
                }
                else
                {
                    lblDownloadMsg.Visible = true;
                    lblDownloadMsg.Text = " It is recommended to Fix all the " + total.ToString() + " Issues Found in your System.";
                }
            }

            // Taken from the scanning form's public flag and used only to choose the title text.
            mInterrupted = frmScan.mInterrupted;
            if (mInterrupted)
            {
                lblTitle.Text = "PC Cleaner Pro Scan has been interrupted by you.";
            }
            else
            {
                lblTitle.Text = "PC Cleaner Pro has completed the System Scan";
            }

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - init() ended");
        }

        /// <summary>
        /// Maps each display count to a severity image using the constants. For example, 1200 fails
        /// the 5000 test and passes the 1000 test, so it gets the moderate image. A negative count
        /// matches no branch, so the image stays as it was (the designer default on first use).
        /// </summary>
        public void showSeverity()
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - showSeverity() started");

            if (mRegistryErrors >= SEVERITY_HIGH)
            {
                imgSeverityReg.Image = UI.IMG_SEVERITY_HIGH;
            }
            else if (mRegistryErrors >= SEVERITY_MODERATE)
            {
                imgSeverityReg.Image = UI.IMG_SEVERITY_MODERATE;
            }
            else if (mRegistryErrors >= SEVERITY_LOW)
            {
                imgSeverityReg.Image = UI.IMG_SEVERITY_LOW;
            }
            else if (mRegistryErrors >= SEVERITY_NONE)
            {
                imgSeverityReg.Image = UI.IMG_SEVERITY_NONE;
            }

            // Same ladder for the junk count.
            if (mJunkErrors >= SEVERITY_HIGH)
            {
                imgSeverityJunk.Image = UI.IMG_SEVERITY_HIGH;
            }
            else if (mJunkErrors >= SEVERITY_MODERATE)
            {
                imgSeverityJunk.Image = UI.IMG_SEVERITY_MODERATE;
            }
            else if (mJunkErrors >= SEVERITY_LOW)
            {
                imgSeverityJunk.Image = UI.IMG_SEVERITY_LOW;
            }
            else if (mJunkErrors >= SEVERITY_NONE)
            {
                imgSeverityJunk.Image = UI.IMG_SEVERITY_NONE;
            }

            // Same ladder for the internet count.
            if (mInternetErrors >= SEVERITY_HIGH)
            {
                imgSeverityInternet.Image = UI.IMG_SEVERITY_HIGH;
            }
            else if (mInternetErrors >= SEVERITY_MODERATE)
            {
                imgSeverityInternet.Image = UI.IMG_SEVERITY_MODERATE;
            }
            else if (mInternetErrors >= SEVERITY_LOW)
            {
                imgSeverityInternet.Image = UI.IMG_SEVERITY_LOW;
            }
            else if (mInternetErrors >= SEVERITY_NONE)
            {
                imgSeverityInternet.Image = UI.IMG_SEVERITY_NONE;
            }

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - showSeverity() ended");
        }

        /// <summary>
        /// Wired to btnBack in InitializeComponent. It returns to the home panel, hiding this panel
        /// first.
        /// </summary>
        private void btnBack_Click_1(object sender, System.EventArgs e)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - btnBack_Click_1() started");

            lblDownloadMsg.Focus();
            frmMain form = (frmMain)this.Parent.Parent;
            form.hideCurrentPanel();
            form.showHomePanel();

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - btnBack_Click_1() ended");
        }

        /// <summary>
        /// Opens a modal results dialog for the registry category. It passes the main form's own
        /// mFrmScanScanning rather than the mFrmScanning field set by init.
        /// </summary>
        private void lnkRegistryResults_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - lnkRegistryResults_LinkClicked() started");

            frmMain form = (frmMain)this.Parent.Parent;
            dlgScanResults f = new dlgScanResults();
            f.setMainForm((frmMain)this.Parent.Parent);
            f.setScanningForm(form.mFrmScanScanning);
            f.setResultType((int)dlgScanResults.ENUM_RESULTS_TYPE.RESULTS_REGISTRY);
            f.ShowDialog();

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - lnkRegistryResults_LinkClicked() ended");
        }

        /// <summary>
        /// Despite its name, the designer wires this handler to lnkJunkResults, so it opens the
        /// junk results dialog.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - linkLabel1_LinkClicked() started");

            frmMain form = (frmMain)this.Parent.Parent;
            dlgScanResults f = new dlgScanResults();
            f.setMainForm((frmMain)this.Parent.Parent);
            f.setScanningForm(form.mFrmScanScanning);
            f.setResultType((int)dlgScanResults.ENUM_RESULTS_TYPE.RESULTS_JUNK);
            f.ShowDialog();

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - linkLabel1_LinkClicked() ended");
        }

        /// <summary>
        /// Opens the internet results dialog the same way; ShowDialog blocks until the user closes
        /// it.
        /// </summary>
        private void lnkInternetResults_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - lnkInternetResults_LinkClicked() started");

            frmMain form = (frmMain)this.Parent.Parent;
            dlgScanResults f = new dlgScanResults();
            f.setMainForm((frmMain)this.Parent.Parent);
            f.setScanningForm(form.mFrmScanScanning);
            f.setResultType((int)dlgScanResults.ENUM_RESULTS_TYPE.RESULTS_INTERNET);
            f.ShowDialog();

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - lnkInternetResults_LinkClicked() ended");
        }

        /// <summary>
        /// Decides what the main button does. All-zero counts mean rescan; otherwise registration
        /// state chooses between fixing and the registration dialog.
        /// </summary>
        private void btnCleanAll_Click(object sender, System.EventArgs e)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - btnCleanAll_Click() started");

            // Moves focus off the button before acting.
            lblDownloadMsg.Focus();

            // Matches the all-zero case in init, where the button was labelled for a rescan.
            if (mRegistryErrors == 0 && mJunkErrors == 0 && mInternetErrors == 0)
            {
                ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - btnCleanAll_Click() mRegistryErrors == 0 && mJunkErrors == 0 && mInternetErrors == 0");

                frmMain form = ((frmMain)this.Parent.Parent);
                form.hideCurrentPanel();
                form.showScanStartPanel();
                return;
            }

            // An unregistered click only runs registration. Fixing starts on a later click once
            // isAppRegistered returns true.
            if (((frmMain)Parent.Parent).isAppRegistered())
            {
                startFix();
            }
            else
            {
                handleRegistration();
            }

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - btnCleanAll_Click() ended");
        }

        /// <summary>
        /// Locks the panel and starts the fix chain. fixRegistryErrors is not awaited, so this
        /// returns once that method reaches its first await, and the rest of the chain continues
        /// through queued callbacks.
        /// </summary>
        private void startFix()
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - startFix() started");

            toggleControls(false);
            fixRegistryErrors();

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - startFix() ended");
        }

        /// <summary>
        /// Moves the main form, not this panel, while the mouse is held down. The form follows the
        /// cursor, so the cursor stays near the position recorded on mouse down, and lastLocation
        /// is never updated during the drag.
        /// </summary>
        private void subfrmScanResults_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // New position = form position + (cursor − lastLocation). For example, pressing at
                // (10,10) and moving to (15,12) shifts the form by (+5,+2).
                Parent.Parent.Location = new Point(
                    (Parent.Parent.Location.X - lastLocation.X) + e.X, (Parent.Parent.Location.Y - lastLocation.Y) + e.Y);
            }
        }

        /// <summary>
        /// Records the press point in this panel's client coordinates, the same coordinates
        /// MouseMove reports.
        /// </summary>
        private void subfrmScanResults_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            lastLocation = e.Location;
        }

        /// <summary>
        /// Ends the drag; later moves leave the form in place.
        /// </summary>
        private void subfrmScanResults_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }

        /// <summary>
        /// Shows the registration dialog modally. After it closes, the main form processes the
        /// result and re-enables or restricts its controls to match the new state.
        /// </summary>
        private void handleRegistration()
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - handleRegistration() started");

            dlgRegistration f = new dlgRegistration();
            f.setMainForm((frmMain)this.Parent.Parent);
            f.ShowDialog();

            frmMain form = (frmMain)this.Parent.Parent;
            // Runs after ShowDialog returns. isAppRegistered is queried afresh, after
            // processRegistration, so the toggle reflects any change the dialog made.
            form.processRegistration();
            form.toggleControlsForRegistration(form.isAppRegistered());

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - handleRegistration() ended");
        }

        /// <summary>
        /// Locks the panel while fixing when enabled is false. The progress bar is visible exactly
        /// when the controls are disabled.
        /// </summary>
        private void toggleControls(bool enabled)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - toggleControls() started");

            btnCleanAll.Enabled = enabled;
            lnkInternetResults.Enabled = enabled;
            lnkRegistryResults.Enabled = enabled;
            lnkJunkResults.Enabled = enabled;
            btnBack.Enabled = enabled;

            // The progress bar is a marquee, so showing it is the only progress feedback these
            // passes give.
            prgFixing.Visible = !enabled;

            ((frmMain)this.Parent.Parent).toggleCloseFlag(enabled);

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - toggleControls() ended");
        }

        /// <summary>
        /// First fix pass. It runs even when the registry display count is zero, because each
        /// category list is skipped only when it is null.
        /// </summary>
        private async System.Threading.Tasks.Task fixRegistryErrors()
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - fixRegistryErrors() started");

            toggleControls(false);

            try
            {
                // The scanning form's lists are read on a worker thread, one category at a time in
                // a fixed order. No UI control is touched inside this lambda.
                await System.Threading.Tasks.Task.Run(() =>
                {
                    List<KEYDATA> errors = null;
                    errors = mFrmScanning.mCOMErrors;
                    if (errors != null)
                    {
                        // Only this pass adds the fixed counts returned by fixErrors to
                        // mTotalFixed.
                        mTotalFixed += RegistryScanner.fixErrors(errors, "COM/ActiveX");
                    }

                    errors = mFrmScanning.mUninstallErrors;
                    if (errors != null)
                    {
                        mTotalFixed += RegistryScanner.fixErrors(errors, "Uninstall Entries");
                    }

                    errors = mFrmScanning.mFontsErrors;
                    if (errors != null)
                    {
                        mTotalFixed += RegistryScanner.fixErrors(errors, "Windows Fonts");
                    }

                    errors = mFrmScanning.mSharedDLLErrors;
                    if (errors != null)
                    {
                        mTotalFixed += RegistryScanner.fixErrors(errors, "Shared DLLs");
                    }

                    errors = mFrmScanning.mAppPathsErrors;
                    if (errors != null)
                    {
                        mTotalFixed += RegistryScanner.fixErrors(errors, "Application Paths");
                    }

                    errors = mFrmScanning.mHelpResourcesErrors;
                    if (errors != null)
                    {
                        mTotalFixed += RegistryScanner.fixErrors(errors, "Help & Resources");
                    }

                    errors = mFrmScanning.mStartupItemErrors;
                    if (errors != null)
                    {
                        mTotalFixed += RegistryScanner.fixErrors(errors, "Windows Startup Items");
                    }

                    errors = mFrmScanning.mDeepScanErrors;
                    if (errors != null)
                    {
                        mTotalFixed += RegistryScanner.fixErrors(errors, "Deep Scan");
                    }

                    errors = mFrmScanning.mFileAssocErrors;
                    if (errors != null)
                    {
                        mTotalFixed += RegistryScanner.fixErrors(errors, "File Associations");
                    }

                    errors = mFrmScanning.mFileExtErrors;
                    if (errors != null)
                    {
                        mTotalFixed += RegistryScanner.fixErrors(errors, "File Extensions");
                    }

                    errors = mFrmScanning.mCustomControlErrors;
                    if (errors != null)
                    {
                        mTotalFixed += RegistryScanner.fixErrors(errors, "Custom Controls");
                    }
                });
            }
            catch (System.Exception e)
            {
                // The message box is queued to the UI thread. Because the finally block still
                // runs, the chain moves on to the next pass even after an error.
                this.BeginInvoke(new Action(() =>
                {
                    MessageBox.Show(e.Message, "ixvaLin PC Cleaner Pro");
                }));
            }
            finally
            {
                // Runs whether or not the pass failed: the stored registry count is reset to "0",
                // and the ignore list is written to a file in the downloads folder.
                Common.setScanRegistryErrorCount("0");
                RegistryScanner.writeIgnoreList(Common.getDownloadsFolder() + "\\pcop22-ignore-keys.dat");

                // UI work is queued through BeginInvoke so it runs on the thread that owns the
                // controls. It unlocks the panel, then picks the next pass.
                this.BeginInvoke(new Action(() =>
                {
                    lblProgress.Text = "";
                    prgFixing.Visible = false;

                    toggleControls(true);

                    // Next step: junk if any junk was found, otherwise internet if any, otherwise
                    // the summary. For example, junk 0 and internet 3 lead straight to
                    // fixInternetErrors.
                    if (mJunkErrors > 0)
                    {
                        ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - fixRegistryErrors() mJunkErrors > 0");

                        fixJunkErrors();
                    }
                    else if (mInternetErrors > 0)
                    {
                        ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - fixRegistryErrors() mInternetErrors > 0");

                        fixInternetErrors();
                    }
                    else
                    {
                        showComplete();
                    }
                }));
            }

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - fixRegistryErrors() ended");
        }

        /// <summary>
        /// Second pass. It is reached only when the junk display count is above zero, and it
        /// unwinds the same way as the registry pass.
        /// </summary>
        private async System.Threading.Tasks.Task fixJunkErrors()
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - fixJunkErrors() started");

            toggleControls(false);

            try
            {
                await System.Threading.Tasks.Task.Run(() =>
                {
                    // Two kinds of data are used: file-based junk goes to JunkCleaner, and
                    // registry-based history goes to RegistryScanner.
                    List<JUNKDATA> errors = null;
                    List<KEYDATA> registryKeys = null;

                    errors = mFrmScanning.mWindowsTempFiles;
                    if (errors != null)
                    {
                        JunkCleaner.fixErrors(errors, "Windows Temp Files");
                    }

                    // Called with an empty key list. Whether the call happens depends only on the
                    // count from the scan, and the category name is the only other input.
                    if (mFrmScanning.mFileSearchHistoryCount > 0)
                    {
                        RegistryScanner.fixErrors(new List<KEYDATA>(), "Windows Search History");
                    }

                    errors = mFrmScanning.mFlushRecycleBin;
                    if (errors != null)
                    {
                        JunkCleaner.fixErrors(errors, "Recycle Bin");
                    }

                    if (mFrmScanning.mRunCommandHistoryCount > 0)
                    {
                        RegistryScanner.fixErrors(new List<KEYDATA>(), "Run Command History");
                    }

                    errors = mFrmScanning.mProgramShortcuts;
                    if (errors != null)
                    {
                        JunkCleaner.fixErrors(errors, "Program Shortcuts");
                    }

                    // Registry-backed histories use the KEYDATA lists gathered by the scanning
                    // form.
                    registryKeys = mFrmScanning.mDocumentsHistory;
                    if (registryKeys != null)
                    {
                        RegistryScanner.fixErrors(registryKeys, "Documents History");
                    }

                    registryKeys = mFrmScanning.mStartMenuClickHistory;
                    if (registryKeys != null)
                    {
                        RegistryScanner.fixErrors(registryKeys, "Start Menu Click History");
                    }

                    registryKeys = mFrmScanning.mStartMenuOrderHistory;
                    if (registryKeys != null)
                    {
                        RegistryScanner.fixErrors(registryKeys, "Start Menu Order History");
                    }

                    errors = mFrmScanning.mLogFiles;
                    if (errors != null)
                    {
                        JunkCleaner.fixErrors(errors, "Windows Log Files");
                    }

                    errors = mFrmScanning.mTempFolder;
                    if (errors != null)
                    {
                        JunkCleaner.fixErrors(errors, "Windows Temp Folders");
                    }

                    errors = mFrmScanning.mDownloadTempFolder;
                    if (errors != null)
                    {
                        JunkCleaner.fixErrors(errors, "Downloads Temp Folder");
                    }

                    errors = mFrmScanning.mTempWindowsUpdateFolder;
                    if (errors != null)
                    {
                        JunkCleaner.fixErrors(errors, "Windows Updates Temp Folder");
                    }
                });
            }
            catch (System.Exception e)
            {
                this.BeginInvoke(new Action(() =>
                {
                    MessageBox.Show(e.Message, "ixvaLin PC Cleaner Pro");
                }));
            }
            finally
            {
                // Resets the stored junk count and rewrites the ignore list even when this pass
                // threw.
                Common.setScanJunkErrorCount("0");
                RegistryScanner.writeIgnoreList(Common.getDownloadsFolder() + "\\pcop22-ignore-keys.dat");

                this.BeginInvoke(new Action(() =>
                {
                    lblProgress.Text = "";
                    prgFixing.Visible = false;

                    toggleControls(true);

                    // Internet runs next only if some internet items were found; otherwise the
                    // summary is shown.
                    if (mInternetErrors > 0)
                    {
                        ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - fixJunkErrors() mInternetErrors > 0");

                        fixInternetErrors();
                    }
                    else
                    {
                        showComplete();
                    }
                }));
            }

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - fixJunkErrors() ended");
        }

        /// <summary>
        /// Last pass. It always ends by showing the summary, whether it succeeded or threw.
        /// </summary>
        private async System.Threading.Tasks.Task fixInternetErrors()
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - fixInternetErrors() started");

            toggleControls(false);

            try
            {
                await System.Threading.Tasks.Task.Run(() =>
                {
                    List<INTERNETDATA> errors = null;
                    List<KEYDATA> registryKeys = null;

                    errors = mFrmScanning.mIECache;
                    if (errors != null)
                    {
                        InternetCleaner.fixErrors(errors, "IE Cache");
                    }

                    // IE autocomplete is stored as registry keys, so it goes to RegistryScanner.
                    // Every other browser category goes to InternetCleaner.
                    registryKeys = mFrmScanning.mIEAutocomplete;
                    if (registryKeys != null)
                    {
                        RegistryScanner.fixErrors(registryKeys, "IE Autocomplete");
                    }

                    errors = mFrmScanning.mIECookies;
                    if (errors != null)
                    {
                        InternetCleaner.fixErrors(errors, "IE Cookies");
                    }

                    errors = mFrmScanning.mFFCache;
                    if (errors != null)
                    {
                        InternetCleaner.fixErrors(errors, "FF Cache");
                    }

                    errors = mFrmScanning.mFFAutocomplete;
                    if (errors != null)
                    {
                        InternetCleaner.fixErrors(errors, "FF Autocomplete");
                    }

                    errors = mFrmScanning.mFFCookies;
                    if (errors != null)
                    {
                        InternetCleaner.fixErrors(errors, "FF Cookies");
                    }

                    errors = mFrmScanning.mChromeCache;
                    if (errors != null)
                    {
                        InternetCleaner.fixErrors(errors, "Chrome Cache");
                    }

                    errors = mFrmScanning.mChromeAutocomplete;
                    if (errors != null)
                    {
                        InternetCleaner.fixErrors(errors, "Chrome Autocomplete");
                    }

                    errors = mFrmScanning.mChromeCookies;
                    if (errors != null)
                    {
                        InternetCleaner.fixErrors(errors, "Chrome Cookies");
                    }

                    errors = mFrmScanning.mEdgeCache;
                    if (errors != null)
                    {
                        InternetCleaner.fixErrors(errors, "Edge Cache");
                    }

                    errors = mFrmScanning.mEdgeAutocomplete;
                    if (errors != null)
                    {
                        InternetCleaner.fixErrors(errors, "Edge Autocomplete");
                    }

                    errors = mFrmScanning.mEdgeCookies;
                    if (errors != null)
                    {
                        InternetCleaner.fixErrors(errors, "Edge Cookies");
                    }
                });
            }
            catch (System.Exception e)
            {
                this.BeginInvoke(new Action(() =>
                {
                    MessageBox.Show(e.Message, "ixvaLin PC Cleaner Pro");
                }));
            }
            finally
            {
                // Same unconditional cleanup as the other passes, using the internet count setter.
                Common.setScanInternetErrorCount("0");
                RegistryScanner.writeIgnoreList(Common.getDownloadsFolder() + "\\pcop22-ignore-keys.dat");

                this.BeginInvoke(new Action(() =>
                {
                    lblProgress.Text = "";
                    prgFixing.Visible = false;

                    toggleControls(true);

                    // End of the chain in every case where this pass ran.
                    showComplete();
                }));
            }
            
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - fixInternetErrors() ended");
        }

        /// <summary>
        /// Shows the after-fix dialog modally, then returns to the home panel once it closes.
        /// </summary>
        private void showComplete()
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - showComplete() started");

            dlgAFterFix f = new dlgAFterFix();
            // Receives the display counts found by the scan as strings, not the fixed totals
            // collected in mTotalFixed.
            f.init(mRegistryErrors.ToString(), mJunkErrors.ToString(), mInternetErrors.ToString());
            f.ShowDialog();

            frmMain form = (frmMain)this.Parent.Parent;
            form.hideCurrentPanel();
            form.showHomePanel();

            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanResults - showComplete() ended");
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The sample texts in the count, subtitle and prompt labels are replaced
        /// by init. prgFixing and lblProgress start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInternetCount = new System.Windows.Forms.Label();
            this.lblJunkCount = new System.Windows.Forms.Label();
            this.lblRegCount = new System.Windows.Forms.Label();
            this.btnCleanAll = new System.Windows.Forms.Button();
            this.lnkInternetResults = new System.Windows.Forms.LinkLabel();
            this.lnkJunkResults = new System.Windows.Forms.LinkLabel();
            this.lnkRegistryResults = new System.Windows.Forms.LinkLabel();
            this.lblDownloadMsg = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panelHeading = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.imgSeverityReg = new System.Windows.Forms.PictureBox();
            this.imgSeverityJunk = new System.Windows.Forms.PictureBox();
            this.imgSeverityInternet = new System.Windows.Forms.PictureBox();
            this.imgRegistry = new System.Windows.Forms.PictureBox();
            this.imgJunk = new System.Windows.Forms.PictureBox();
            this.imgInternet = new System.Windows.Forms.PictureBox();
            this.lblLine1 = new System.Windows.Forms.Label();
            this.lblLine2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.prgFixing = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new System.Windows.Forms.Label();
            this.panelSubtitle = new System.Windows.Forms.Panel();
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.panelHeading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSeverityReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSeverityJunk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSeverityInternet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRegistry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJunk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInternet)).BeginInit();
            this.panelSubtitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInternetCount
            // 
            this.lblInternetCount.BackColor = System.Drawing.Color.Transparent;
            this.lblInternetCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInternetCount.ForeColor = System.Drawing.Color.White;
            this.lblInternetCount.Location = new System.Drawing.Point(402, 354);
            this.lblInternetCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInternetCount.Name = "lblInternetCount";
            this.lblInternetCount.Size = new System.Drawing.Size(121, 24);
            this.lblInternetCount.TabIndex = 5;
            this.lblInternetCount.Text = "131 Mb found";
            this.lblInternetCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblJunkCount
            // 
            this.lblJunkCount.BackColor = System.Drawing.Color.Transparent;
            this.lblJunkCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJunkCount.ForeColor = System.Drawing.Color.White;
            this.lblJunkCount.Location = new System.Drawing.Point(402, 284);
            this.lblJunkCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblJunkCount.Name = "lblJunkCount";
            this.lblJunkCount.Size = new System.Drawing.Size(121, 24);
            this.lblJunkCount.TabIndex = 4;
            this.lblJunkCount.Text = "4567 files found";
            // 
            // lblRegCount
            // 
            this.lblRegCount.BackColor = System.Drawing.Color.Transparent;
            this.lblRegCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegCount.ForeColor = System.Drawing.Color.White;
            this.lblRegCount.Location = new System.Drawing.Point(403, 220);
            this.lblRegCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRegCount.Name = "lblRegCount";
            this.lblRegCount.Size = new System.Drawing.Size(121, 24);
            this.lblRegCount.TabIndex = 3;
            this.lblRegCount.Text = "134 errors found";
            this.lblRegCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCleanAll
            // 
            this.btnCleanAll.BackColor = System.Drawing.Color.Transparent;
            this.btnCleanAll.BackgroundImage = Properties.Resources.ok_n;
            this.btnCleanAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCleanAll.FlatAppearance.BorderSize = 0;
            this.btnCleanAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCleanAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCleanAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCleanAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCleanAll.ForeColor = System.Drawing.Color.White;
            this.btnCleanAll.Location = new System.Drawing.Point(789, 504);
            this.btnCleanAll.Margin = new System.Windows.Forms.Padding(2);
            this.btnCleanAll.Name = "btnCleanAll";
            this.btnCleanAll.Size = new System.Drawing.Size(100, 40);
            this.btnCleanAll.TabIndex = 3;
            this.btnCleanAll.Text = "FIX NOW";
            this.btnCleanAll.UseVisualStyleBackColor = false;
            this.btnCleanAll.Click += new System.EventHandler(this.btnCleanAll_Click);
            // 
            // lnkInternetResults
            // 
            this.lnkInternetResults.AutoSize = true;
            this.lnkInternetResults.BackColor = System.Drawing.Color.Transparent;
            this.lnkInternetResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkInternetResults.LinkColor = System.Drawing.Color.FromArgb(42, 111, 162);
            this.lnkInternetResults.Location = new System.Drawing.Point(402, 377);
            this.lnkInternetResults.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkInternetResults.Name = "lnkInternetResults";
            this.lnkInternetResults.Size = new System.Drawing.Size(59, 17);
            this.lnkInternetResults.TabIndex = 7;
            this.lnkInternetResults.TabStop = true;
            this.lnkInternetResults.Text = "Details..";
            this.lnkInternetResults.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInternetResults_LinkClicked);
            // 
            // lnkJunkResults
            // 
            this.lnkJunkResults.AutoSize = true;
            this.lnkJunkResults.BackColor = System.Drawing.Color.Transparent;
            this.lnkJunkResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkJunkResults.LinkColor = System.Drawing.Color.FromArgb(42, 111, 162);
            this.lnkJunkResults.Location = new System.Drawing.Point(402, 308);
            this.lnkJunkResults.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkJunkResults.Name = "lnkJunkResults";
            this.lnkJunkResults.Size = new System.Drawing.Size(59, 17);
            this.lnkJunkResults.TabIndex = 6;
            this.lnkJunkResults.TabStop = true;
            this.lnkJunkResults.Text = "Details..";
            this.lnkJunkResults.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lnkRegistryResults
            // 
            this.lnkRegistryResults.AutoSize = true;
            this.lnkRegistryResults.BackColor = System.Drawing.Color.Transparent;
            this.lnkRegistryResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkRegistryResults.ForeColor = System.Drawing.Color.FromArgb(42, 111, 162);
            this.lnkRegistryResults.LinkColor = System.Drawing.Color.FromArgb(42, 111, 162);
            this.lnkRegistryResults.Location = new System.Drawing.Point(405, 244);
            this.lnkRegistryResults.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkRegistryResults.Name = "lnkRegistryResults";
            this.lnkRegistryResults.Size = new System.Drawing.Size(63, 17);
            this.lnkRegistryResults.TabIndex = 5;
            this.lnkRegistryResults.TabStop = true;
            this.lnkRegistryResults.Text = "Details...";
            this.lnkRegistryResults.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRegistryResults_LinkClicked);
            // 
            // lblDownloadMsg
            // 
            this.lblDownloadMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblDownloadMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDownloadMsg.ForeColor = System.Drawing.Color.White;
            this.lblDownloadMsg.Location = new System.Drawing.Point(70, 504);
            this.lblDownloadMsg.Name = "lblDownloadMsg";
            this.lblDownloadMsg.Size = new System.Drawing.Size(485, 41);
            this.lblDownloadMsg.TabIndex = 8;
            this.lblDownloadMsg.Text = " Upgrade to Full Version to Fix xx Issues Found on your Computer.";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(262, 109);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(421, 20);
            this.lblTitle.TabIndex = 11;
            this.lblTitle.Text = "PC Cleaner Pro has completed the System Scan";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelHeading
            // 
            this.panelHeading.BackColor = System.Drawing.Color.FromArgb(42, 111, 162);
            this.panelHeading.Controls.Add(this.label5);
            this.panelHeading.Controls.Add(this.label4);
            this.panelHeading.Controls.Add(this.label3);
            this.panelHeading.Location = new System.Drawing.Point(73, 162);
            this.panelHeading.Name = "panelHeading";
            this.panelHeading.Size = new System.Drawing.Size(818, 35);
            this.panelHeading.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(604, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(163, 21);
            this.label5.TabIndex = 14;
            this.label5.Text = "Severity";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(330, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 21);
            this.label4.TabIndex = 14;
            this.label4.Text = "Results";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(13, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(163, 21);
            this.label3.TabIndex = 13;
            this.label3.Text = "Category";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(120, 224);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(174, 20);
            this.label6.TabIndex = 13;
            this.label6.Text = "Registry Errors";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(42, 111, 162);
            this.label7.Location = new System.Drawing.Point(120, 244);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(174, 20);
            this.label7.TabIndex = 14;
            this.label7.Text = "Reduces System Stability";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(42, 111, 162);
            this.label8.Location = new System.Drawing.Point(120, 308);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(185, 20);
            this.label8.TabIndex = 16;
            this.label8.Text = "Takes up hard drive space";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(120, 288);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(174, 20);
            this.label9.TabIndex = 15;
            this.label9.Text = "Junk Files";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(42, 111, 162);
            this.label10.Location = new System.Drawing.Point(120, 377);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(228, 20);
            this.label10.TabIndex = 18;
            this.label10.Text = "Old and unused data by browsers";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(120, 357);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(174, 20);
            this.label11.TabIndex = 17;
            this.label11.Text = "Internet Junk";
            // 
            // imgSeverityReg
            // 
            this.imgSeverityReg.BackColor = System.Drawing.Color.Transparent;
            this.imgSeverityReg.Image = Properties.Resources.severity_1;
            this.imgSeverityReg.Location = new System.Drawing.Point(683, 238);
            this.imgSeverityReg.Name = "imgSeverityReg";
            this.imgSeverityReg.Size = new System.Drawing.Size(206, 6);
            this.imgSeverityReg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgSeverityReg.TabIndex = 19;
            this.imgSeverityReg.TabStop = false;
            // 
            // imgSeverityJunk
            // 
            this.imgSeverityJunk.BackColor = System.Drawing.Color.Transparent;
            this.imgSeverityJunk.Image = Properties.Resources.severity_1;
            this.imgSeverityJunk.Location = new System.Drawing.Point(683, 304);
            this.imgSeverityJunk.Name = "imgSeverityJunk";
            this.imgSeverityJunk.Size = new System.Drawing.Size(206, 6);
            this.imgSeverityJunk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgSeverityJunk.TabIndex = 20;
            this.imgSeverityJunk.TabStop = false;
            // 
            // imgSeverityInternet
            // 
            this.imgSeverityInternet.BackColor = System.Drawing.Color.Transparent;
            this.imgSeverityInternet.Image = Properties.Resources.severity_1;
            this.imgSeverityInternet.Location = new System.Drawing.Point(683, 372);
            this.imgSeverityInternet.Name = "imgSeverityInternet";
            this.imgSeverityInternet.Size = new System.Drawing.Size(206, 6);
            this.imgSeverityInternet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgSeverityInternet.TabIndex = 21;
            this.imgSeverityInternet.TabStop = false;
            // 
            // imgRegistry
            // 
            this.imgRegistry.BackColor = System.Drawing.Color.Transparent;
            this.imgRegistry.Image = Properties.Resources.registry;
            this.imgRegistry.Location = new System.Drawing.Point(78, 228);
            this.imgRegistry.Name = "imgRegistry";
            this.imgRegistry.Size = new System.Drawing.Size(30, 30);
            this.imgRegistry.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgRegistry.TabIndex = 22;
            this.imgRegistry.TabStop = false;
            // 
            // imgJunk
            // 
            this.imgJunk.BackColor = System.Drawing.Color.Transparent;
            this.imgJunk.Image = Properties.Resources.junkfiles;
            this.imgJunk.Location = new System.Drawing.Point(78, 292);
            this.imgJunk.Name = "imgJunk";
            this.imgJunk.Size = new System.Drawing.Size(30, 30);
            this.imgJunk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgJunk.TabIndex = 23;
            this.imgJunk.TabStop = false;
            // 
            // imgInternet
            // 
            this.imgInternet.BackColor = System.Drawing.Color.Transparent;
            this.imgInternet.Image = Properties.Resources.brokenshortcuts;
            this.imgInternet.Location = new System.Drawing.Point(78, 362);
            this.imgInternet.Name = "imgInternet";
            this.imgInternet.Size = new System.Drawing.Size(30, 30);
            this.imgInternet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgInternet.TabIndex = 24;
            this.imgInternet.TabStop = false;
            // 
            // lblLine1
            // 
            this.lblLine1.BackColor = System.Drawing.Color.FromArgb(42, 111, 162);
            this.lblLine1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLine1.Location = new System.Drawing.Point(73, 273);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Size = new System.Drawing.Size(818, 1);
            this.lblLine1.TabIndex = 25;
            this.lblLine1.Text = "label12";
            // 
            // lblLine2
            // 
            this.lblLine2.BackColor = System.Drawing.Color.FromArgb(42, 111, 162);
            this.lblLine2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLine2.Location = new System.Drawing.Point(71, 340);
            this.lblLine2.Name = "lblLine2";
            this.lblLine2.Size = new System.Drawing.Size(818, 1);
            this.lblLine2.TabIndex = 26;
            this.lblLine2.Text = "label12";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(42, 111, 162);
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label12.Location = new System.Drawing.Point(71, 410);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(818, 1);
            this.label12.TabIndex = 27;
            this.label12.Text = "label12";
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.BackgroundImage = Properties.Resources.ok_n;
            this.btnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.ForeColor = System.Drawing.Color.White;
            this.btnBack.Location = new System.Drawing.Point(-1, 95);
            this.btnBack.Margin = new System.Windows.Forms.Padding(2);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(46, 36);
            this.btnBack.TabIndex = 28;
            this.btnBack.Text = "<< ";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click_1);
            // 
            // prgFixing
            // 
            this.prgFixing.Location = new System.Drawing.Point(583, 459);
            this.prgFixing.Margin = new System.Windows.Forms.Padding(2);
            this.prgFixing.Name = "prgFixing";
            this.prgFixing.Size = new System.Drawing.Size(304, 19);
            this.prgFixing.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.prgFixing.TabIndex = 29;
            this.prgFixing.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.BackColor = System.Drawing.Color.Transparent;
            this.lblProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgress.ForeColor = System.Drawing.Color.White;
            this.lblProgress.Location = new System.Drawing.Point(580, 433);
            this.lblProgress.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(296, 24);
            this.lblProgress.TabIndex = 30;
            this.lblProgress.Text = "Fixing Registry Errors..";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProgress.Visible = false;
            // 
            // panelSubtitle
            // 
            this.panelSubtitle.BackColor = System.Drawing.Color.FromArgb(255, 103, 0);
            this.panelSubtitle.Controls.Add(this.lblSubtitle);
            this.panelSubtitle.Location = new System.Drawing.Point(73, 130);
            this.panelSubtitle.Name = "panelSubtitle";
            this.panelSubtitle.Size = new System.Drawing.Size(818, 30);
            this.panelSubtitle.TabIndex = 31;
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSubtitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtitle.ForeColor = System.Drawing.Color.White;
            this.lblSubtitle.Location = new System.Drawing.Point(153, 4);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = new System.Drawing.Size(485, 18);
            this.lblSubtitle.TabIndex = 32;
            this.lblSubtitle.Text = "The Recent Scan has found xxx issues in your system";
            this.lblSubtitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // subfrmScanResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.bg_allblue_noheader;
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.panelSubtitle);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.prgFixing);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblLine2);
            this.Controls.Add(this.lblLine1);
            this.Controls.Add(this.imgInternet);
            this.Controls.Add(this.imgJunk);
            this.Controls.Add(this.imgRegistry);
            this.Controls.Add(this.imgSeverityInternet);
            this.Controls.Add(this.imgSeverityJunk);
            this.Controls.Add(this.imgSeverityReg);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panelHeading);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblDownloadMsg);
            this.Controls.Add(this.lnkInternetResults);
            this.Controls.Add(this.btnCleanAll);
            this.Controls.Add(this.lnkJunkResults);
            this.Controls.Add(this.lnkRegistryResults);
            this.Controls.Add(this.lblInternetCount);
            this.Controls.Add(this.lblJunkCount);
            this.Controls.Add(this.lblRegCount);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "subfrmScanResults";
            this.Text = "subfrmScanResults";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.subfrmScanResults_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.subfrmScanResults_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.subfrmScanResults_MouseUp);
            this.panelHeading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSeverityReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSeverityJunk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSeverityInternet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRegistry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJunk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInternet)).EndInit();
            this.panelSubtitle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer component container; it stays null unless components are added to it, and
        /// Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lblInternetCount;
        private Label lblJunkCount;
        private Label lblRegCount;
        /// <summary>
        /// Serves as both the fix button and the rescan button; init sets its text, and the click
        /// handler re-checks the counts.
        /// </summary>
        private Button btnCleanAll;
        private LinkLabel lnkInternetResults;
        private LinkLabel lnkJunkResults;
        private LinkLabel lnkRegistryResults;
        /// <summary>
        /// Prompt shown only to unregistered copies when something was found; the designer text is
        /// replaced in init.
        /// </summary>
        private Label lblDownloadMsg;
        private Label lblTitle;
        private Panel panelHeading;
        private Label label3;
        private Label label5;
        private Label label4;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        /// <summary>
        /// Severity bars whose images showSeverity swaps according to the thresholds.
        /// </summary>
        private PictureBox imgSeverityReg;
        private PictureBox imgSeverityJunk;
        private PictureBox imgSeverityInternet;
        /// <summary>
        /// Category icons that also act as parents for the tick overlays from setupTickItems.
        /// </summary>
        private PictureBox imgRegistry;
        private PictureBox imgJunk;
        private PictureBox imgInternet;
        private Label lblLine1;
        private Label lblLine2;
        private Label label12;
        private Button btnBack;
        /// <summary>
        /// Marquee-style bar; toggleControls shows it while a pass runs, and each pass hides it
        /// again when it finishes.
        /// </summary>
        private ProgressBar prgFixing;
        /// <summary>
        /// Hidden from the start; each pass clears its text when it finishes.
        /// </summary>
        private Label lblProgress;
        private Panel panelSubtitle;
        private Label lblSubtitle;
    }
}
