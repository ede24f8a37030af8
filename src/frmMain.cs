/*
 * Runs the main borderless window of a desktop cleaning app and switches between its feature
 * screens. Each screen is a non-top-level Form that is created once on first use and then reused.
 * Most screens sit inside panelMain next to the side buttons, while home, scanning and results
 * fill one of three full-window overlays. mCurrentPanel records what is shown, so navigation
 * always calls hideCurrentPanel and then the target's show method. Load reads one command-line
 * parameter, starts update and license checks that report back through BeginInvoke, and closing
 * normally hides the window to the tray.
 */
using System;
using Microsoft.Win32;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Ionic.Zip;
using System.Net;

namespace ALREZO
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Values are stored as int in mCurrentPanel and compared through casts, with HOME as 0 up
        /// to ABOUT as 10; the initial -1 matches none of them, so every switch falls to its
        /// default.
        /// </summary>
        private enum PANELS { HOME, SCAN_START, SCAN_SCANNING, SCAN_RESULTS, SECURE_DELETE, MANAGE_STARTUP, PROGRAM_UNINST, WINDOWS_TOOLS, SYSTEM_INFO, SETTINGS, ABOUT };

        /// <summary>
        /// P/Invoke to GDI's CreateRoundRectRgn, which returns a handle to a rounded-rectangle
        /// region; the constructor uses it once to give the borderless window rounded corners.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);
        /// <summary>
        /// -1 means no screen has been shown yet, so the first hideCurrentPanel does nothing and
        /// the first normalizeLBButtons resets no button.
        /// </summary>
        private int mCurrentPanel = -1;

        /// <summary>
        /// Child screens are created on first visit by their show methods and kept afterwards, so
        /// their state survives switching away. The system info screen is the exception: init
        /// builds it eagerly.
        /// </summary>
        public subfrmHome mFrmHome;
        public subfrmScanStart mFrmScanStart;
        public subfrmScanScanning mFrmScanScanning;
        public subfrmScanResults mFrmScanResults;
        public subfrmSecureDelete mFrmSecureDelete;
        public subfrmManageStartup mFrmManageStartup;
        public subfrmProgramUnInst mFrmProgramUninst;
        public subfrmWindowsTools mFrmWindowsTools;
        public subfrmSystemInfo mFrmSystemInfo;
        public subfrmSettings mFrmSettings;
        public subfrmAbout mFrmAbout;

        /// <summary>
        /// Highlighted (9.75 pt bold) and normal (9.5 pt regular) fonts for side buttons; both are
        /// created in init, which has to run before any show method assigns them.
        /// </summary>
        private Font mFntLBHilite;
        private Font mFntLBNormal;

        /// <summary>
        /// Full-window overlays for the three screens that take over the whole form. init sizes
        /// each one to the form and hides it, and expandMiddlePanel later hides panelMain and shows
        /// the overlay that matches mCurrentPanel.
        /// </summary>
        private Panel mExpandPanelHome = new Panel();
        private Panel mExpandPanelScanning = new Panel();
        private Panel mExpandPanelScanResults = new Panel();

        /// <summary>
        /// Bounds of panelMain as laid out by the designer, recorded in init.
        /// </summary>
        private int mOrigXForPanel, mOrigYForPanel, mOrigWidthForPanel, mOrigHeightForPanel;
        /// <summary>
        /// True while panelMain is hidden in favour of an overlay; restoreMiddlePanel returns early
        /// while it is false.
        /// </summary>
        private bool mIsPanelMainExpanded = false;
        /// <summary>
        /// While false, every close request is refused with a wait message in FormClosing; it is
        /// changed only through toggleCloseFlag.
        /// </summary>
        private bool mCanClose = true;
        /// <summary>
        /// Mirrors the current visibility of the side buttons so showLB can skip work when asked
        /// for the state they already have; it starts true because the designer creates those
        /// buttons visible.
        /// </summary>
        private bool mIsLBShowing = true;

        /// <summary>
        /// Drag state for moving the borderless window: MouseDown sets the flag and stores the grab
        /// point in client coordinates, and MouseUp clears the flag.
        /// </summary>
        private bool mouseDown;
        private Point lastLocation;

        /// <summary>
        /// Set by processRegistration and forced to false when the license is reported disabled. It
        /// decides whether the premium button appears, whether the alert timer starts, and whether
        /// the alert parameters in Load do anything.
        /// </summary>
        private bool mIsRegd;
        /// <summary>
        /// Set to true only by getDisabledStatus when the server answers SUCCESS, and back to false
        /// when it answers ERROR.
        /// </summary>
        private bool mIsDisabled = false;
        /// <summary>
        /// One-shot timer created in Load for registered copies; its first tick disables it and
        /// runs getDisabledStatus.
        /// </summary>
        private Timer mTimDisabled;
        /// <summary>
        /// Set inside getDisabledStatus before the request is sent, so a failed request still
        /// counts as checked.
        /// </summary>
        private bool mDisabledHasBeenChecked = false;
        /// <summary>
        /// Raw command-line parameter from the constructor, compared verbatim against values such
        /// as "-firstrun", "-silentscan", "-unreg", "autostart" and "-alert1" to "-alert5".
        /// </summary>
        private string mParams = "";
        /// <summary>
        /// Guards the first-run and silent-scan branches in Load so each runs at most once per form
        /// instance.
        /// </summary>
        private bool mStartParamsRun = false;
        /// <summary>
        /// Also read by the Activated handler: while true, the first activation closes the window,
        /// and the close turns into hiding to the tray.
        /// </summary>
        private bool mSilentScanRun = false;
        private SETTINGS mSettings;
        public XLogger mLogger;
        /// <summary>
        /// Path of a downloaded update installer, set through setUpdateInstallerPath; runInstaller
        /// does nothing while it is null or empty.
        /// </summary>
        private string mUpdateInstaller = "";
        /// <summary>
        /// True turns a close request into hiding to the tray; false lets the close go through and
        /// shuts down analytics and logging.
        /// </summary>
        public bool mMinToTray = true;
        /// <summary>
        /// Alert polling timer, created at most once on activation of an unregistered copy. Once it
        /// exists, mAlertsInProgress also stops the alert methods from minimizing the main window.
        /// </summary>
        private Timer mTimAlerts = null;
        private bool mAlertsInProgress = false;

        /// <summary>
        /// par is the raw command-line parameter. mLogger is created only in Load, so nothing in
        /// the constructor may log. The static helpers receive this form here, before Load runs.
        /// </summary>
        public frmMain(string par)
        {
            InitializeComponent();
            notifyIcon1.Icon = Icon;
            mParams = par;

            // CreateRoundRectRgn takes right and bottom edges, not sizes, so passing Width and
            // Height covers the whole window; the last two arguments give 20-pixel corner
            // ellipses.
            this.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, this.Width, this.Height, 20, 20));

            Common.init(this);
            InternetCleaner.init(this);
            JunkCleaner.init(this);
            RegistryScanner.init(this);
        }

        /// <summary>
        /// Called once from Load, right after the logger is created. It prepares the tray menu, the
        /// three overlays, the fonts and side button colours, builds the system info screen, starts
        /// the update check and reads registration. The show methods rely on everything set here.
        /// </summary>
        public void init()
        {
            mLogger.logInfo("frmMain - init() started");

            lblVersion.Text = "VER " + Common.APP_VERSION;
            contextMenuStrip1.ForeColor = Color.White;
            contextMenuStrip1.BackColor = Color.FromArgb(58, 121, 184);
            this.notifyIcon1.ContextMenuStrip = contextMenuStrip1;
            // The tray icon stays hidden while the window is in use; it is shown when the window
            // goes to the tray on close or on a silent scan.
            notifyIcon1.Visible = false;

            // Parent is assigned first so each overlay becomes a child control of the form. All
            // three overlays start hidden and are sized to the full window, so they cover the side
            // buttons as well as panelMain when shown.
            mExpandPanelHome.Parent = this;
            mExpandPanelHome.Visible = false;
            mExpandPanelHome.Top = 0;
            mExpandPanelHome.Left = 0;
            mExpandPanelHome.Width = Width;
            mExpandPanelHome.Height = Height;
            mExpandPanelHome.BackColor = Color.Transparent;
            mExpandPanelHome.BorderStyle = BorderStyle.None;

            mExpandPanelScanning.Parent = this;
            mExpandPanelScanning.Visible = false;
            mExpandPanelScanning.Top = 0;
            mExpandPanelScanning.Left = 0;
            mExpandPanelScanning.Width = Width;
            mExpandPanelScanning.Height = Height;
            mExpandPanelScanning.BackColor = Color.Transparent;
            mExpandPanelScanning.BorderStyle = BorderStyle.None;

            mExpandPanelScanResults.Parent = this;
            mExpandPanelScanResults.Visible = false;
            mExpandPanelScanResults.Top = 0;
            mExpandPanelScanResults.Left = 0;
            mExpandPanelScanResults.Width = Width;
            mExpandPanelScanResults.Height = Height;
            mExpandPanelScanResults.BackColor = Color.Transparent;
            mExpandPanelScanResults.BorderStyle = BorderStyle.None;

            // These values capture panelMain's designer position and size before any screen is
            // added or the panel is hidden.
            mOrigHeightForPanel = panelMain.Height;
            mOrigWidthForPanel = panelMain.Width;
            mOrigXForPanel = panelMain.Left;
            mOrigYForPanel = panelMain.Top;

            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            mFntLBHilite = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            mFntLBNormal = new Font("Microsoft Sans Serif", 9.50f, FontStyle.Regular);

            // The runtime colours override the designer's gray backgrounds with transparent ones,
            // so the form's background image shows behind the side buttons.
            btnHome.ForeColor = Color.White;
            btnAbout.ForeColor = ColorTranslator.FromHtml("#2a6fa2");
            btnHelp.ForeColor = ColorTranslator.FromHtml("#2a6fa2");
            btnFAQ.ForeColor = ColorTranslator.FromHtml("#2a6fa2");

            btnScan.BackColor = Color.Transparent;
            btnSecureDelete.BackColor = Color.Transparent;
            btnManageStartup.BackColor = Color.Transparent;
            btnProgramUnInst.BackColor = Color.Transparent;
            btnWindowsTools.BackColor = Color.Transparent;
            btnSystemInfo.BackColor = Color.Transparent;
            btnSettings.BackColor = Color.Transparent;
            btnAbout.BackColor = Color.Transparent;
            btnHelp.BackColor = Color.Transparent;
            btnFAQ.BackColor = Color.Transparent;

            lblHorizLine.BackColor = ColorTranslator.FromHtml("#05294c");

            // Same setup that showSystemInfoPanel does in its null branch, done at startup so the
            // screen's init has already run; that later method then finds the form non-null and
            // skips the block.
            mFrmSystemInfo = new subfrmSystemInfo();
            mFrmSystemInfo.TopLevel = false;
            mFrmSystemInfo.AutoScroll = true;
            mFrmSystemInfo.setMainForm(this);
            mFrmSystemInfo.init();

            lblVersion.Focus();
            // The returned Task is not awaited, so init goes on while the request runs on a pool
            // thread, and any update prompt arrives later through BeginInvoke. processRegistration
            // runs synchronously here, so mIsRegd is set before Load tests it for alerts.
            checkUpdate();
            processRegistration();

            mLogger.logInfo("frmMain - init() ended");
        }

        public bool isAppDisabled()
        {
            return mIsDisabled;
        }

        public bool isAppRegistered()
        {
            return mIsRegd;
        }

        /// <summary>
        /// Takes down whatever screen mCurrentPanel names. Embedded screens are removed from
        /// panelMain and hidden; overlay screens only have their overlay hidden and stay inside it.
        /// mCurrentPanel is left unchanged for the next show method to overwrite, and with -1
        /// nothing happens.
        /// </summary>
        public void hideCurrentPanel()
        {
            mLogger.logInfo("frmMain - hideCurrentPanel() started");
            switch (mCurrentPanel)
            {
                case (int)PANELS.HOME:
                    mExpandPanelHome.Visible = false;
                    break;
                case (int)PANELS.SCAN_START:
                    panelMain.Controls.Remove(mFrmScanStart);
                    mFrmScanStart.Hide();
                    break;
                case (int)PANELS.SCAN_SCANNING:
                    mExpandPanelScanning.Visible = false;
                    break;
                case (int)PANELS.SCAN_RESULTS:
                    mExpandPanelScanResults.Visible = false;
                    break;
                case (int)PANELS.SECURE_DELETE:
                    panelMain.Controls.Remove(mFrmSecureDelete);
                    mFrmSecureDelete.Hide();
                    break;
                case (int)PANELS.MANAGE_STARTUP:
                    panelMain.Controls.Remove(mFrmManageStartup);
                    mFrmManageStartup.Hide();
                    break;
                case (int)PANELS.PROGRAM_UNINST:
                    panelMain.Controls.Remove(mFrmProgramUninst);
                    mFrmProgramUninst.Hide();
                    break;
                case (int)PANELS.WINDOWS_TOOLS:
                    panelMain.Controls.Remove(mFrmWindowsTools);
                    mFrmWindowsTools.Hide();
                    break;
                case (int)PANELS.SYSTEM_INFO:
                    panelMain.Controls.Remove(mFrmSystemInfo);
                    mFrmSystemInfo.Hide();
                    break;
                case (int)PANELS.SETTINGS:
                    panelMain.Controls.Remove(mFrmSettings);
                    mFrmSettings.Hide();
                    break;
                case (int)PANELS.ABOUT:
                    panelMain.Controls.Remove(mFrmAbout);
                    mFrmAbout.Hide();
                    break;
                default:
                    break;
            }
            mLogger.logInfo("frmMain - hideCurrentPanel() ended");
        }

        /// <summary>
        /// Home takes over the whole window: the form is added to the home overlay once, the header
        /// items and side buttons are hidden, and init runs on every visit after Show.
        /// normalizeLBButtons runs before mCurrentPanel changes, so it resets the button of the
        /// screen being left.
        /// </summary>
        public void showHomePanel()
        {
            mLogger.logInfo("frmMain - showHomePanel() started");
            if (mFrmHome == null)
            {
                mLogger.logInfo("frmMain - showHomePanel() mfrmhome is null");
                mFrmHome = new subfrmHome();
                mFrmHome.TopLevel = false;
                mFrmHome.AutoScroll = true;
                mExpandPanelHome.Controls.Add(mFrmHome);
            }

            btnPremium.Visible = false;
            lblVersion.Visible = false;
            lblHorizLine.Visible = false;
            showLB(false);

            normalizeLBButtons();
            // mCurrentPanel must be set before expandMiddlePanel, which chooses the overlay to
            // show from it.
            mCurrentPanel = (int)PANELS.HOME;
            expandMiddlePanel();

            mFrmHome.Show();
            mFrmHome.init();
            mLogger.logInfo("frmMain - showHomePanel() ended");
        }

        /// <summary>
        /// Embedded screen: panelMain comes back, the side buttons are shown, and the button of the
        /// previous screen is reset before mCurrentPanel changes. The form is then added to
        /// panelMain and the scan button is highlighted. The premium button is only ever shown
        /// here, for unregistered copies; hiding it is left to processRegistration and
        /// toggleControlsForRegistration.
        /// </summary>
        public void showScanStartPanel()
        {
            mLogger.logInfo("frmMain - showScanStartPanel() started");
            if (mFrmScanStart == null)
            {
                mLogger.logInfo("frmMain - showScanStartPanel() mFrmScanStart is null");
                mFrmScanStart = new subfrmScanStart();
                mFrmScanStart.TopLevel = false;
                mFrmScanStart.AutoScroll = true;
            }
            lblVersion.Visible = true;
            lblHorizLine.Visible = true;

            if (!mIsRegd)
            {
                btnPremium.Visible = true;
            }

            restoreMiddlePanel();
            showLB(true);

            normalizeLBButtons();
            mCurrentPanel = (int)PANELS.SCAN_START;
            panelMain.Controls.Add(mFrmScanStart);
            mFrmScanStart.Show();
            showBackground();

            // The highlight is applied after mCurrentPanel becomes SCAN_START, so the next
            // normalizeLBButtons call, made by whichever show method runs next, restores the
            // normal image and font.
            btnScan.Font = mFntLBHilite;
            btnScan.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnScan.Image = UI.LB_SCAN_HILITE;

            mLogger.logInfo("frmMain - showScanStartPanel() ended");
        }

        /// <summary>
        /// The scanning form is created once and kept. Later the results screen receives it by
        /// reference, and the Help button reads its error counters. Unlike the embedded screens, it
        /// goes into its own overlay rather than into panelMain.
        /// </summary>
        public void showScanScanningPanel()
        {
            mLogger.logInfo("frmMain - showScanScanningPanel() started");
            if (mFrmScanScanning == null)
            {
                mLogger.logInfo("frmMain - showScanScanningPanel() mFrmScanScanning is null");
                mFrmScanScanning = new subfrmScanScanning();
                mFrmScanScanning.TopLevel = false;
                mFrmScanScanning.AutoScroll = true;
                mExpandPanelScanning.Controls.Add(mFrmScanScanning);
            }

            lblVersion.Visible = false;
            btnPremium.Visible = false;
            lblHorizLine.Visible = false;
            showLB(false);

            // Set before expandMiddlePanel so the scanning overlay is the one made visible.
            mCurrentPanel = (int)PANELS.SCAN_SCANNING;
            expandMiddlePanel();
            mFrmScanScanning.Show();
            mFrmScanScanning.init();
            mLogger.logInfo("frmMain - showScanScanningPanel() ended");
        }

        /// <summary>
        /// Shows the results overlay and hands it the scanning screen by reference. The tray's
        /// results item calls this only when mFrmScanScanning already exists, and otherwise shows
        /// the scanning screen.
        /// </summary>
        public void showScanResultsPanel()
        {
            mLogger.logInfo("frmMain - showScanResultsPanel() started");
            if (mFrmScanResults == null)
            {
                mLogger.logInfo("frmMain - showScanResultsPanel() mFrmScanResults is null");
                mFrmScanResults = new subfrmScanResults();
                mFrmScanResults.TopLevel = false;
                mFrmScanResults.AutoScroll = true;
                mExpandPanelScanResults.Controls.Add(mFrmScanResults);
            }

            lblVersion.Visible = false;
            btnPremium.Visible = false;
            lblHorizLine.Visible = false;
            showLB(false);

            mCurrentPanel = (int)PANELS.SCAN_RESULTS;
            expandMiddlePanel();
            // Here init runs before Show, which is the reverse of the order used for the home and
            // scanning screens.
            mFrmScanResults.init(ref mFrmScanScanning);
            mFrmScanResults.Show();
            mLogger.logInfo("frmMain - showScanResultsPanel() ended");
        }

        /// <summary>
        /// Same embedded-screen sequence as the scan start screen, with the secure delete button
        /// highlighted once mCurrentPanel has been updated.
        /// </summary>
        public void showSecureDeletePanel()
        {
            mLogger.logInfo("frmMain - showSecureDeletePanel() started");
            if (mFrmSecureDelete == null)
            {
                mLogger.logInfo("frmMain - showSecureDeletePanel() mFrmSecureDelete is null");
                mFrmSecureDelete = new subfrmSecureDelete();
                mFrmSecureDelete.TopLevel = false;
                mFrmSecureDelete.AutoScroll = true;
            }

            lblVersion.Visible = true;
            lblHorizLine.Visible = true;
            if (!mIsRegd)
            {
                btnPremium.Visible = true;
            }

            restoreMiddlePanel();
            showLB(true);

            normalizeLBButtons();
            mCurrentPanel = (int)PANELS.SECURE_DELETE;
            btnSecureDelete.Font = mFntLBHilite;
            btnSecureDelete.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnSecureDelete.Image = UI.LB_SECUREDELETE_HILITE;

            panelMain.Controls.Add(mFrmSecureDelete);
            mFrmSecureDelete.Show();
            showBackground();

            mLogger.logInfo("frmMain - showSecureDeletePanel() ended");
        }

        /// <summary>
        /// Same embedded-screen sequence: restore panelMain, reset the previous button, set
        /// mCurrentPanel, highlight this button, then add and show the form.
        /// </summary>
        public void showManageStartupPanel()
        {
            mLogger.logInfo("frmMain - showManageStartupPanel() started");
            if (mFrmManageStartup == null)
            {
                mLogger.logInfo("frmMain - showManageStartupPanel() mFrmManageStartup is null");
                mFrmManageStartup = new subfrmManageStartup();
                mFrmManageStartup.TopLevel = false;
                mFrmManageStartup.AutoScroll = true;
            }
            if (!mIsRegd)
            {
                btnPremium.Visible = true;
            }

            lblHorizLine.Visible = true;
            lblVersion.Visible = true;
            restoreMiddlePanel();
            showLB(true);

            normalizeLBButtons();
            mCurrentPanel = (int)PANELS.MANAGE_STARTUP;

            btnManageStartup.Font = mFntLBHilite;
            btnManageStartup.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnManageStartup.Image = UI.LB_STARTUP_HILITE;

            panelMain.Controls.Add(mFrmManageStartup);
            mFrmManageStartup.Show();
            showBackground();
            mLogger.logInfo("frmMain - showManageStartupPanel() ended");
        }

        /// <summary>
        /// newCreated marks a first visit. loadData(true) runs only on later visits, after the form
        /// has been re-added and shown; a newly created form skips that call.
        /// </summary>
        public void showProgramUninstPanel()
        {
            mLogger.logInfo("frmMain - showProgramUninstPanel() started");
            bool newCreated = false;

            if (mFrmProgramUninst == null)
            {
                mLogger.logInfo("frmMain - showProgramUninstPanel() mFrmProgramUninst is null");
                mFrmProgramUninst = new subfrmProgramUnInst();
                mFrmProgramUninst.TopLevel = false;
                mFrmProgramUninst.AutoScroll = true;
                newCreated = true;
            }
            if (!mIsRegd)
            {
                btnPremium.Visible = true;
            }

            lblVersion.Visible = true;
            lblHorizLine.Visible = true;
            restoreMiddlePanel();
            showLB(true);

            normalizeLBButtons();
            btnProgramUnInst.Font = mFntLBHilite;
            btnProgramUnInst.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnProgramUnInst.Image = UI.LB_UNINST_HILITE;

            mCurrentPanel = (int)PANELS.PROGRAM_UNINST;

            panelMain.Controls.Add(mFrmProgramUninst);
            mFrmProgramUninst.Show();

            if (!newCreated)
            {
                mFrmProgramUninst.loadData(true);
            }
            showBackground();
            mLogger.logInfo("frmMain - showProgramUninstPanel() ended");
        }

        /// <summary>
        /// Same embedded-screen sequence; here the side buttons are shown and reset before the
        /// header labels become visible, which gives the same end state.
        /// </summary>
        public void showWindowsToolsPanel()
        {
            mLogger.logInfo("frmMain - showWindowsToolsPanel() started");
            if (mFrmWindowsTools == null)
            {
                mLogger.logInfo("frmMain - showWindowsToolsPanel() mFrmWindowsTools is null");
                mFrmWindowsTools = new subfrmWindowsTools();
                mFrmWindowsTools.TopLevel = false;
                mFrmWindowsTools.AutoScroll = true;
            }

            restoreMiddlePanel();
            showLB(true);
            normalizeLBButtons();
            lblHorizLine.Visible = true;
            lblVersion.Visible = true;
            mCurrentPanel = (int)PANELS.WINDOWS_TOOLS;

            if (!mIsRegd)
            {
                btnPremium.Visible = true;
            }

            btnWindowsTools.Font = mFntLBHilite;
            btnWindowsTools.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnWindowsTools.Image = UI.LB_WINDOWSTOOLS_HILITE;

            panelMain.Controls.Add(mFrmWindowsTools);
            mFrmWindowsTools.Show();
            showBackground();
            mLogger.logInfo("frmMain - showWindowsToolsPanel() ended");
        }

        /// <summary>
        /// The null branch repeats init's setup and only runs if init has not built the form.
        /// removeFocusFromOk is called after Show, once the form is back inside panelMain.
        /// </summary>
        public void showSystemInfoPanel()
        {
            mLogger.logInfo("frmMain - showSystemInfoPanel() started");
            if (mFrmSystemInfo == null)
            {
                mLogger.logInfo("frmMain - showSystemInfoPanel() mFrmSystemInfo is null");
                mFrmSystemInfo = new subfrmSystemInfo();
                mFrmSystemInfo.TopLevel = false;
                mFrmSystemInfo.AutoScroll = true;
                mFrmSystemInfo.setMainForm(this);
                mFrmSystemInfo.init();
            }
            lblVersion.Visible = true;
            lblHorizLine.Visible = true;
            if (!mIsRegd)
            {
                btnPremium.Visible = true;
            }

            restoreMiddlePanel();
            showLB(true);
            normalizeLBButtons();
            mCurrentPanel = (int)PANELS.SYSTEM_INFO;

            btnSystemInfo.Font = mFntLBHilite;
            btnSystemInfo.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnSystemInfo.Image = UI.LB_SYSINFO_HILITE;

            panelMain.Controls.Add(mFrmSystemInfo);
            mFrmSystemInfo.Show();
            mFrmSystemInfo.removeFocusFromOk();
            showBackground();
            mLogger.logInfo("frmMain - showSystemInfoPanel() ended");
        }

        /// <summary>
        /// On every visit the settings screen resets its own inner view to the general page,
        /// through hideCurrentPanel and then showGeneral. This path does not call showBackground,
        /// so the form's background image stays whatever was last set.
        /// </summary>
        public void showSettingsPanel()
        {
            mLogger.logInfo("frmMain - showSettingsPanel() started");
            if (mFrmSettings == null)
            {
                mLogger.logInfo("frmMain - showSettingsPanel() mFrmSettings is null");
                mFrmSettings = new subfrmSettings();
                mFrmSettings.TopLevel = false;
                mFrmSettings.AutoScroll = true;
            }
            lblVersion.Visible = true;
            lblHorizLine.Visible = true;
            if (!mIsRegd)
            {
                btnPremium.Visible = true;
            }

            restoreMiddlePanel();
            showLB(true);

            normalizeLBButtons();
            mCurrentPanel = (int)PANELS.SETTINGS;

            btnSettings.Font = mFntLBHilite;
            btnSettings.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnSettings.Image = UI.LB_SETTINGS_HILITE;

            panelMain.Controls.Add(mFrmSettings);
            mFrmSettings.Show();
            mFrmSettings.hideCurrentPanel();
            mFrmSettings.showGeneral();
            mLogger.logInfo("frmMain - showSettingsPanel() ended");
        }

        /// <summary>
        /// Nothing here calls normalizeLBButtons and no side button is highlighted; btnAbout_Click
        /// resets the previous button before calling this. The About form's init runs on every
        /// visit, before Show.
        /// </summary>
        public void showAboutPanel()
        {
            mLogger.logInfo("frmMain - showAboutPanel() started");
            if (mFrmAbout == null)
            {
                mLogger.logInfo("frmMain - showAboutPanel() mFrmAbout is null");
                mFrmAbout = new subfrmAbout();
                mFrmAbout.TopLevel = false;
                mFrmAbout.AutoScroll = true;
            }
            mCurrentPanel = (int)PANELS.ABOUT;
            lblVersion.Visible = true;
            lblHorizLine.Visible = true;
            if (!mIsRegd)
            {
                btnPremium.Visible = true;
            }

            restoreMiddlePanel();
            showLB(true);
            panelMain.Controls.Add(mFrmAbout);
            mFrmAbout.init();
            mFrmAbout.Show();
            showBackground();
            mLogger.logInfo("frmMain - showAboutPanel() ended");
        }

        /// <summary>
        /// Order matters here. The logger is created first because init and every later method
        /// write to it. init has to finish, including the registration read, before the alert
        /// branches test mIsRegd. Every path ends by showing the home screen, and some then start a
        /// scan.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            mLogger = new XLogger(Common.getLogFileName());
            mLogger.logInfo("frmMain - frmMain_load() started");
            // The window and tray icons are replaced with copies processed by
            // Common.makeIconTransparent.
            Icon = Common.makeIconTransparent(Icon);
            notifyIcon1.Icon = Common.makeIconTransparent(notifyIcon1.Icon);

            // Analytics start only after init, so registration and the update check are already
            // under way.
            init();
            Common.initAnalytics();

            // "-unreg" clears the stored registration, tells the user the app is back in trial
            // mode, and asks the form to close.
            if (mParams == "-unreg")
            {
                Common.clearRegistration();
                MessageBox.Show("App is in trial mode now. Please restart app again");
                Close();
            }

            // First run: opens the welcome page in the default browser, turns on run-at-startup,
            // and writes a fixed set of scan options ("1" on, "0" off). It then schedules the
            // startup task and the alert tasks, and zeroes the three stored error counts, so the
            // count-based alerts have nothing to show until a scan stores new counts.
            if (mParams == "-firstrun" && !mStartParamsRun)
            {
                mLogger.logInfo("frmMain - frmMain_load() firstrun and !mStartParamsRun");
                mStartParamsRun = true;

                Process.Start("https://pccleaner.example/pc-cleaner-pro/welcome-after-install/");
                mSettings = Common.getAppSettings();
                mSettings.runAtStartup = "1";
                Common.saveAppSettings(mSettings);

                SCAN_SETTINGS s = Common.getScanSettings();
                s.comActiveX = "0";
                s.uninstallEntries = "1";
                s.fonts = "1";
                s.sharedDLLs = "0";
                s.appPaths = "0";
                s.helpResources = "1";
                s.startupItems = "0";
                s.deepScan = "0";
                s.fileAssoc = "0";
                s.fileExtensions = "0";
                s.customControls = "1";
                Common.saveScanSettings(s);

                Common.createTaskForStartup();
                // Two startup tasks with delays of 5 and 20 run the app with "-randomalert".
                Common.createTaskForStartupWithDelay(5, Common.TASK_NAME_ALERT1, "-randomalert");
                Common.createTaskForStartupWithDelay(20, Common.TASK_NAME_ALERT2, "-randomalert");

                // Date and time are formatted separately from the same offset, so at 23:58 the
                // five-minute offset gives the next day's date with 00:03.
                string startdate = DateTime.Now.AddMinutes(5).ToString("yyyy-MM-dd");
                string starttime = DateTime.Now.AddMinutes(5).ToString("HH:mm");

                Common.createTaskOnceWithParams(startdate, starttime, "PCOP Alert 1 Once Only", "-randomalert");

                string startdate2 = DateTime.Now.AddMinutes(20).ToString("yyyy-MM-dd");
                string starttime2 = DateTime.Now.AddMinutes(20).ToString("HH:mm");

                Common.createTaskOnceWithParams(startdate2, starttime2, "PCOP Alert 2 Once Only", "-randomalert");

                Common.setScanInternetErrorCount("0");
                Common.setScanJunkErrorCount("0");
                Common.setScanRegistryErrorCount("0");
            }
            else if (mParams == "-silentscan" && !mSilentScanRun)
            {
                // Silent scan starts minimized with the tray icon showing; the Activated handler
                // later closes the window, and because mMinToTray is true that close hides it to
                // the tray.
                mLogger.logInfo("frmMain - frmMain_load() silentscan and !mSilentScanRun");
                mSilentScanRun = true;
                WindowState = FormWindowState.Minimized;
                notifyIcon1.Visible = true;
            }

            // Each "-alertN" parameter shows one alert for unregistered copies only, and at most
            // one can match because mParams holds a single value. showBlinkAndExit is set even
            // when the alert method returns early because its counts are zero.
            bool showBlinkAndExit = false;
            if (mParams == "-alert1" && !mIsRegd)
            {
                showBlinkAndExit = true;
                showAlert1();
            }
            if (mParams == "-alert2" && !mIsRegd)
            {
                showBlinkAndExit = true;
                showAlert2();
            }
            if (mParams == "-alert3" && !mIsRegd)
            {
                showBlinkAndExit = true;
                showAlert3();
            }
            if (mParams == "-alert4" && !mIsRegd)
            {
                showBlinkAndExit = true;
                showAlert4();
            }
            if (mParams == "-alert5" && !mIsRegd)
            {
                showBlinkAndExit = true;
                showAlert5();
            }

            // Registered copies get a single license check through a one-shot timer that fires
            // after 1000 ms. mDisabledHasBeenChecked is set inside getDisabledStatus, so later
            // Load calls on this instance skip it.
            if (mIsRegd && !mDisabledHasBeenChecked)
            {
                mLogger.logInfo("frmMain - frmMain_load() mIsRegd && !mDisabledHasBeenCheckedn");
                mTimDisabled = new Timer();
                mTimDisabled.Tick += new EventHandler(MTimDisabled_Tick);
                mTimDisabled.Interval = 1000;
                mTimDisabled.Start();
            }
            
            // Home is shown on every start path, including the ones where an alert or a silent
            // scan has minimized the window.
            showHomePanel();

            // Runs after showHomePanel, so the home screen is already built when the window is
            // minimized and the tray icon hidden, leaving the alert dialog on screen.
            if (showBlinkAndExit)
            {
                notifyIcon1.Visible = false;
                WindowState = FormWindowState.Minimized;
            }

            // "-firstrun" and "autostart" (written without a dash) start a scan straight away;
            // mFrmHome is non-null here because showHomePanel has just created it.
            if (mParams == "-firstrun" || mParams == "autostart")
            {
                mFrmHome.startScan();
            }

            mLogger.logInfo("frmMain - frmMain_load() ended");
        }

        /// <summary>
        /// The HTTP request runs on a pool thread, and every UI action goes back through
        /// BeginInvoke. The response needs at least three newline-separated lines. The second line,
        /// split on tabs, must have 4 or 6 fields, and field 1 is the server version. Field 3 of
        /// the third line is the download address. A failed request is logged and ends quietly.
        /// </summary>
        public async Task checkUpdate()
        {
            mLogger.logInfo("frmMain - checkUpdate() started");
            mUpdateInstaller = "";
            String downloadURL = "";

            await Task.Run(() =>
            {
                // ServicePointManager.SecurityProtocol is process-wide, so this forces TLS 1.2 for
                // every later HttpWebRequest in the app, not only this one.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // The address comes from the UpdateCheckURL key in the app config, with a built-in
                // fallback when the key is missing.
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["UpdateCheckURL"] ?? "https://admin.pccleaner.example/vercheck.asp?tid=std&pid=1");

                webRequest.Method = "GET";
                webRequest.Headers.Add("Authorization-Token", "YOUR_AUTH_TOKEN");

                WebResponse webResponse = null;
                try
                {
                    webResponse = (HttpWebResponse)webRequest.GetResponse();
                }
                catch (Exception e)
                {
                    mLogger.logError(e.Message);
                }

                if (webResponse != null)
                {
                    StreamReader s = new StreamReader(webResponse.GetResponseStream());
                    string responseString = s.ReadToEnd();
                    webResponse.Close();
                    string[] lines = responseString.Split('\n');
                    // Fewer than three lines counts as an invalid response; the error is logged on
                    // the UI thread and the check ends without prompting.
                    if (lines.Length < 3)
                    {
                        mLogger.logInfo("subfrmAbout - checkUpdate() lines.Length < 3");
                        this.BeginInvoke(new Action(() => {
                            mLogger.logError("frmMain - checkUpdate() - Invalid response received from server");
                        }));
                        return;
                    }

                    string secondLine = lines[1];
                    string thirdLine = lines[2];

                    string[] arrLine2 = secondLine.Split('\t');
                    string[] arrLine3 = thirdLine.Split('\t');

                    // Only the second line's field count is checked; a count of 4 or 6 is
                    // accepted.
                    if (arrLine2.Length != 4 && arrLine2.Length != 6)
                    {
                        mLogger.logInfo("subfrmAbout - checkUpdate() arrLine2.Length != 4 && arrLine2.Length != 6");
                        this.BeginInvoke(new Action(() => {
                            mLogger.logError("frmMain - checkUpdate() - Second Invalid response received from server");
                        }));
                        return;
                    }

                    String serverVersion = arrLine2[1];
                    downloadURL = arrLine3[3];

                    // System.Version compares numeric parts one by one, so a server "2.0.10"
                    // counts as newer than "2.0.9" even though plain string order would say the
                    // reverse; both strings need two to four numeric parts.
                    Version thisVersionCode = new Version(Common.APP_VERSION);
                    Version serverVersionCode = new Version(serverVersion);

                    if (serverVersionCode > thisVersionCode)
                    {
                        mLogger.logInfo("subfrmAbout - checkUpdate() serverV > appV");
                        // The prompt and the update dialog have to run on the UI thread because
                        // this lambda runs on a pool thread. The update dialog receives this form
                        // through setMainForm before init gets the download address and version.
                        this.BeginInvoke(new Action(() => {
                            DialogResult result1 = MessageBox.Show("There is a newer version available. Proceed with update?", "ixvaLin PC Cleaner Pro", MessageBoxButtons.YesNo);
                            if (result1 == DialogResult.Yes)
                            {
                                dlgUpdate dlgUpd = new dlgUpdate();
                                dlgUpd.setMainForm(this);
                                dlgUpd.init(downloadURL, serverVersion);
                                dlgUpd.ShowDialog();
                            }
                        }));
                    }
                }
            });

            mLogger.logInfo("frmMain - checkUpdate() ended");
        }

        public void setUpdateInstallerPath(string path)
        {
            mUpdateInstaller = path;
        }

        /// <summary>
        /// mMinToTray is cleared so the coming close really exits instead of hiding to the tray.
        /// Application.Exit is only queued by BeginInvoke, so when this runs on the UI thread the
        /// installer process starts before the exit is handled.
        /// </summary>
        public void runInstaller()
        {
            if (mUpdateInstaller != null && mUpdateInstaller != "")
            {
                mMinToTray = false;
                this.BeginInvoke(new Action(() => {
                    Application.Exit();
                }));
                Process.Start(mUpdateInstaller);
            }
        }

        /// <summary>
        /// Every alert method follows the same pattern: skip when the stored counts are "0", build
        /// the dialog from those counts, minimize the main window unless alert polling is running,
        /// and show the dialog modeless. This one uses only the junk count.
        /// </summary>
        public void showAlert1()
        {
            if (Common.getScanJunkErrorCount() == "0")
            {
                return;
            }

            dlgAlert1 newAlert = new dlgAlert1();
            newAlert.init(Common.getScanJunkErrorCount());
            newAlert.setMainForm(this);
            if (!mAlertsInProgress)
            {
                this.WindowState = FormWindowState.Minimized;
            }
            newAlert.Show();
        }

        /// <summary>
        /// Shown when any of the registry, junk or internet counts differs from "0"; all three are
        /// passed to the dialog as strings.
        /// </summary>
        public void showAlert2()
        {
            if (Common.getScanRegistryErrorCount() == "0" && Common.getScanJunkErrorCount() == "0" && Common.getScanInternetErrorCount() == "0")
            {
                return;
            }

            dlgAlert2 newAlert = new dlgAlert2();
            newAlert.setMainForm(this);
            newAlert.init(Common.getScanRegistryErrorCount(), Common.getScanJunkErrorCount(), Common.getScanInternetErrorCount());
            if (!mAlertsInProgress)
            {
                this.WindowState = FormWindowState.Minimized;
            }
            newAlert.Show();
        }

        /// <summary>
        /// Uses the stored startup items count and is skipped when that count is "0".
        /// </summary>
        public void showAlert3()
        {
            if (Common.getStartupItemsCount() == "0")
            {
                return;
            }
            dlgAlert3 newAlert = new dlgAlert3();
            newAlert.setMainForm(this);
            newAlert.init(Common.getStartupItemsCount());
            if (!mAlertsInProgress)
            {
                this.WindowState = FormWindowState.Minimized;
            }
            newAlert.Show();
        }

        /// <summary>
        /// Sums the three counts as integers, so stored values "12", "30" and "0" give 42, passed
        /// on as "42". Int32.Parse throws on an empty or non-numeric stored value.
        /// </summary>
        public void showAlert4()
        {
            int totalErrCnt = Int32.Parse(Common.getScanRegistryErrorCount()) + Int32.Parse(Common.getScanJunkErrorCount()) + Int32.Parse(Common.getScanInternetErrorCount());
            if (totalErrCnt == 0)
            {
                return;
            }

            dlgAlert4 newAlert = new dlgAlert4();
            newAlert.setMainForm(this);
            newAlert.init(totalErrCnt.ToString());
            if (!mAlertsInProgress)
            {
                this.WindowState = FormWindowState.Minimized;
            }
            newAlert.Show();
        }

        /// <summary>
        /// The last scan date is parsed with the pattern "d MMM yyyy" in the current culture and
        /// read as midnight. At 18:00 on the day of the scan TotalDays is 0.75, which passes the
        /// 0.1 test but truncates to 0; 3.5 days gives 3. Unlike the other alerts there is no early
        /// return.
        /// </summary>
        public void showAlert5()
        {
            dlgAlert5 newAlert = new dlgAlert5();

            DateTime lastScanDate = DateTime.ParseExact(Common.getLastScanOn(), "d MMM yyyy", null);
            TimeSpan dTimeSpan = DateTime.Now - lastScanDate;
            int days = 0;
            if (dTimeSpan.TotalDays > 0.1)
            {
                days = (int)dTimeSpan.TotalDays;
            }

            newAlert.init(days.ToString());
            newAlert.setMainForm(this);
            if (!mAlertsInProgress)
            {
                this.WindowState = FormWindowState.Minimized;
            }
            newAlert.Show();
        }

        /// <summary>
        /// Every side-button click handler has this shape: ignore a click on the screen already
        /// shown, otherwise hide the current screen and then show the target.
        /// </summary>
        public void btnHome_Click(object sender, EventArgs e)
        {
            mLogger.logInfo("frmMain - btnHome_Click()  started");
            if (mCurrentPanel == (int)PANELS.HOME)
            {
                return;
            }
            hideCurrentPanel();
            showHomePanel();

            mLogger.logInfo("frmMain - btnHome_Click()  ended");
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            mLogger.logInfo("frmMain - btnScan_Click()  started");
            if (mCurrentPanel == (int)PANELS.SCAN_START)
            {
                return;
            }
            hideCurrentPanel();
            showScanStartPanel();

            mLogger.logInfo("frmMain - btnScan_Click()  ended");
        }

        private void btnSecureDelete_Click(object sender, EventArgs e)
        {
            mLogger.logInfo("frmMain - btnSecureDelete_Click()  started");
            if (mCurrentPanel == (int)PANELS.SECURE_DELETE)
            {
                return;
            }
            hideCurrentPanel();
            showSecureDeletePanel();

            mLogger.logInfo("frmMain - btnSecureDelete_Click()  ended");
        }

        private void btnManageStartup_Click(object sender, EventArgs e)
        {
            mLogger.logInfo("frmMain - btnManageStartup_Click()  started");
            if (mCurrentPanel == (int)PANELS.MANAGE_STARTUP)
            {
                return;
            }
            hideCurrentPanel();
            showManageStartupPanel();

            mLogger.logInfo("frmMain - btnManageStartup_Click()  ended");
        }

        private void btnProgramUnInst_Click(object sender, EventArgs e)
        {
            mLogger.logInfo("frmMain - btnProgramUnInst_Click()  started");
            if (mCurrentPanel == (int)PANELS.PROGRAM_UNINST)
            {
                return;
            }
            hideCurrentPanel();
            showProgramUninstPanel();
            mLogger.logInfo("frmMain - frmMain_load()  ended");
        }

        private void btnWindowsTools_Click(object sender, EventArgs e)
        {
            mLogger.logInfo("frmMain - btnWindowsTools_Click()  started");
            if (mCurrentPanel == (int)PANELS.WINDOWS_TOOLS)
            {
                return;
            }
            hideCurrentPanel();
            showWindowsToolsPanel();
            mLogger.logInfo("frmMain - btnWindowsTools_Click()  ended");
        }

        private void btnSystemInfo_Click(object sender, EventArgs e)
        {
            mLogger.logInfo("frmMain - btnSystemInfo_Click()  started");
            if (mCurrentPanel == (int)PANELS.SYSTEM_INFO)
            {
                return;
            }
            hideCurrentPanel();
            showSystemInfoPanel();
            mLogger.logInfo("frmMain - btnSystemInfo_Click()  ended");
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            mLogger.logInfo("frmMain - btnSettings_Click()  started");
            if (mCurrentPanel == (int)PANELS.SETTINGS)
            {
                return;
            }
            hideCurrentPanel();
            showSettingsPanel();
            mLogger.logInfo("frmMain - btnSettings_Click()  ended");
        }

        /// <summary>
        /// normalizeLBButtons runs here because showAboutPanel does not call it, and it must run
        /// before showAboutPanel changes mCurrentPanel.
        /// </summary>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            mLogger.logInfo("frmMain - btnAbout_Click()  started");
            if (mCurrentPanel == (int)PANELS.ABOUT)
            {
                return;
            }

            hideCurrentPanel();
            normalizeLBButtons();
            showAboutPanel();
            mLogger.logInfo("frmMain - btnAbout_Click()  ended");
        }

        /// <summary>
        /// Sets the blue background for the embedded screens and leaves it unchanged for home,
        /// scanning and results; only show methods of embedded screens call it.
        /// </summary>
        private void showBackground()
        {
            switch (mCurrentPanel)
            {
                case (int)PANELS.HOME:
                    break;
                case (int)PANELS.SCAN_START:
                    this.BackgroundImage = UI.BG_ALLBLUE_WITH_LEFTBAR;
                    break;
                case (int)PANELS.SCAN_SCANNING:
                    break;
                case (int)PANELS.SCAN_RESULTS:
                    break;
                case (int)PANELS.SECURE_DELETE:
                    this.BackgroundImage = UI.BG_ALLBLUE_WITH_LEFTBAR;
                    break;
                case (int)PANELS.MANAGE_STARTUP:
                    this.BackgroundImage = UI.BG_ALLBLUE_WITH_LEFTBAR;
                    break;
                case (int)PANELS.PROGRAM_UNINST:
                    this.BackgroundImage = UI.BG_ALLBLUE_WITH_LEFTBAR;
                    break;
                case (int)PANELS.WINDOWS_TOOLS:
                    this.BackgroundImage = UI.BG_ALLBLUE_WITH_LEFTBAR;
                    break;
                case (int)PANELS.SYSTEM_INFO:
                    this.BackgroundImage = UI.BG_ALLBLUE_WITH_LEFTBAR;
                    break;
                case (int)PANELS.SETTINGS:
                    this.BackgroundImage = UI.BG_ALLBLUE_WITH_LEFTBAR;
                    break;
                case (int)PANELS.ABOUT:
                    this.BackgroundImage = UI.BG_ALLBLUE_WITH_LEFTBAR;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Close goes through FormClosing, so with default settings this hides the window to the
        /// tray instead of exiting.
        /// </summary>
        private void imageClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void imgMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void lnkHome_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Resets only the button of the screen mCurrentPanel names, so it must be called while
        /// mCurrentPanel still names the screen being left. All three scan states reset the scan
        /// button; Home and About have no button to reset.
        /// </summary>
        private void normalizeLBButtons()
        {
            mLogger.logInfo("frmMain - normalizeLBButtons()  started");
            if (mCurrentPanel == (int)PANELS.SCAN_SCANNING || mCurrentPanel == (int)PANELS.SCAN_START || mCurrentPanel == (int)PANELS.SCAN_RESULTS)
            {
                this.btnScan.Image = ALREZO.Properties.Resources.smartscan_b;
                this.btnScan.Font = mFntLBNormal;
            }
            if (mCurrentPanel == (int)PANELS.SECURE_DELETE)
            {
                this.btnSecureDelete.Image = ALREZO.Properties.Resources.fileshredder_b;
                this.btnSecureDelete.Font = mFntLBNormal;
            }
            if (mCurrentPanel == (int)PANELS.MANAGE_STARTUP)
            {
                this.btnManageStartup.Image = ALREZO.Properties.Resources.managestartup_b;
                this.btnManageStartup.Font = mFntLBNormal;
            }
            if (mCurrentPanel == (int)PANELS.PROGRAM_UNINST)
            {
                this.btnProgramUnInst.Image = ALREZO.Properties.Resources.programuninstaller_b;
                this.btnProgramUnInst.Font = mFntLBNormal;
            }
            if (mCurrentPanel == (int)PANELS.WINDOWS_TOOLS)
            {
                this.btnWindowsTools.Image = ALREZO.Properties.Resources.windowstools_b;
                this.btnWindowsTools.Font = mFntLBNormal;
            }
            if (mCurrentPanel == (int)PANELS.SYSTEM_INFO)
            {
                this.btnSystemInfo.Image = ALREZO.Properties.Resources.systeminfo_b;
                this.btnSystemInfo.Font = mFntLBNormal;
            }
            if (mCurrentPanel == (int)PANELS.SETTINGS)
            {
                this.btnSettings.Image = ALREZO.Properties.Resources.settings_b;
                this.btnSettings.Font = mFntLBNormal;
            }
            mLogger.logInfo("frmMain - normalizeLBButtons()  ended");
        }

        /// <summary>
        /// Three outcomes. While busy, the close is refused with a message. With mMinToTray false,
        /// analytics stop, the logger is flushed and closed, and the close goes through. Otherwise
        /// the window hides, the tray icon and balloon appear, and the close is cancelled.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            mLogger.logInfo("frmMain - frmMain_FormClosing() started");
            if (!mCanClose)
            {
                MessageBox.Show("Please wait till current process finishes!", "ixvaLin PC Cleaner Pro");
                e.Cancel = true;
                mLogger.logInfo("frmMain - frmMain_FormClosing() !mCanClose ");
            }
            else if (!mMinToTray)
            {
                Common.stopAnalytics();
                mLogger.flush();
                mLogger.close();
                mLogger.logInfo("frmMain - frmMain_FormClosing() mMinToTray == false ");
            }
            else
            {
                mLogger.logInfo("frmMain - frmMain_FormClosing() mMinToTray == true");
                this.Hide();
                this.notifyIcon1.Visible = true;
                this.balloonTip();
                e.Cancel = true;
            }

            mLogger.logInfo("frmMain - frmMain_FormClosing() ended");
        }

        /// <summary>
        /// 30000 is the requested balloon timeout in milliseconds; the title and text point the
        /// user to the tray menu.
        /// </summary>
        public void balloonTip()
        {
            notifyIcon1.BalloonTipTitle = "PC Cleaner is now running in the system tray.";
            notifyIcon1.BalloonTipText = "Use the tray menu to relaunch PC Cleaner Pro";
            notifyIcon1.ShowBalloonTip(30000);
        }

        /// <summary>
        /// While the flag is false, FormClosing refuses every close request.
        /// </summary>
        public void toggleCloseFlag(bool flag)
        {
            mCanClose = flag;
        }

        /// <summary>
        /// Enables or disables navigation without hiding anything. It covers the side buttons,
        /// Home, About, Help and FAQ, but not the premium or live support buttons.
        /// </summary>
        public void toggleLB(bool enabled)
        {
            mLogger.logInfo("frmMain - toggleLB() started ");
            btnScan.Enabled = enabled;
            btnSecureDelete.Enabled = enabled;
            btnManageStartup.Enabled = enabled;
            btnProgramUnInst.Enabled = enabled;
            btnWindowsTools.Enabled = enabled;
            btnSystemInfo.Enabled = enabled;
            btnSettings.Enabled = enabled;
            btnAbout.Enabled = enabled;
            btnHelp.Enabled = enabled;
            btnFAQ.Enabled = enabled;
            btnHome.Enabled = enabled;
            mLogger.logInfo("frmMain - toggleLB() ended ");
        }

        /// <summary>
        /// Shows or hides the side buttons and the three small icons next to About, Help and FAQ.
        /// The early return relies on mIsLBShowing matching the real state of those controls. The
        /// header label and line are set separately by each caller.
        /// </summary>
        public void showLB(bool flag)
        {
            mLogger.logInfo("frmMain - showLB() started ");
            if (mIsLBShowing == flag)
            {
                return;
            }
            btnScan.Visible = flag;
            btnSecureDelete.Visible = flag;
            btnManageStartup.Visible = flag;
            btnProgramUnInst.Visible = flag;
            btnWindowsTools.Visible = flag;
            btnSystemInfo.Visible = flag;
            btnSettings.Visible = flag;
            btnAbout.Visible = flag;
            btnHelp.Visible = flag;
            btnFAQ.Visible = flag;
            btnHome.Visible = flag;
            imageBtnAbout.Visible = flag;
            imageBtnHelp.Visible = flag;
            imageBnFAQ.Visible = flag;
            mIsLBShowing = flag;
            mLogger.logInfo("frmMain - showLB() ended ");
        }

        /// <summary>
        /// Hides panelMain and shows the overlay that matches mCurrentPanel; for any other value
        /// only panelMain is hidden. The expanded flag is set in every case.
        /// </summary>
        public void expandMiddlePanel()
        {
            mLogger.logInfo("frmMain - expandMiddlePanel() started ");
            panelMain.Visible = false;

            if (mCurrentPanel == (int)PANELS.HOME)
            {
                mExpandPanelHome.Visible = true;
            }
            else if (mCurrentPanel == (int)PANELS.SCAN_SCANNING)
            {
                mExpandPanelScanning.Visible = true;
            }
            else if (mCurrentPanel == (int)PANELS.SCAN_RESULTS)
            {
                mExpandPanelScanResults.Visible = true;
            }
            mIsPanelMainExpanded = true;
            mLogger.logInfo("frmMain - expandMiddlePanel() ended ");
        }

        /// <summary>
        /// The support page gets the sum of the scanning screen's three error counters as errcnt,
        /// for example 5 + 12 + 3 gives "&amp;errcnt=20", or 0 before any scan screen exists. The
        /// '&amp;' works because the base address already has a query string.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            mLogger.logInfo("frmMain - btnHelp_Click() started ");
            String url = "http://www.pccleaner.example/contactus/?bit=64&tid=STD";
            long totScanCount = 0;

            if (mFrmScanScanning != null)
            {
                totScanCount += mFrmScanScanning.getDisplayRegistryErrors();
                totScanCount += mFrmScanScanning.getDisplayJunkErrors();
                totScanCount += mFrmScanScanning.getDisplayInternetErrors();
            }

            Process.Start(url + "&errcnt=" + totScanCount.ToString());
            mLogger.logInfo("frmMain - btnHelp_Click() ended ");
        }

        private void panelMain_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Stores the grab point in client coordinates for the drag handled in MouseMove.
        /// </summary>
        private void frmMain_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            lastLocation = e.Location;
        }

        /// <summary>
        /// The window moves by the cursor's offset from the grab point: grabbed at (100,20) with
        /// the cursor now at (110,25), it moves 10 right and 5 down. Update repaints at once so the
        /// drag does not lag.
        /// </summary>
        private void frmMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                this.Location = new Point((this.Location.X - lastLocation.X) + e.X, (this.Location.Y - lastLocation.Y) + e.Y);
                this.Update();
            }
        }

        private void frmMain_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }

        /// <summary>
        /// Reverse of expandMiddlePanel, and a no-op unless it is expanded: hides the home overlay
        /// and shows panelMain. The scanning and results overlays are hidden by hideCurrentPanel
        /// when those screens are left.
        /// </summary>
        public void restoreMiddlePanel()
        {
            mLogger.logInfo("frmMain - restoreMiddlePanel() started ");
            if (!mIsPanelMainExpanded)
            {
                return;
            }

            mExpandPanelHome.Visible = false;
            panelMain.Visible = true;
            mIsPanelMainExpanded = false;
            mLogger.logInfo("frmMain - restoreMiddlePanel() ended ");
        }

        /// <summary>
        /// An empty or null hash means not registered. With a hash, the copy counts as registered
        /// when expiresOn, parsed as yyyy-MM-dd, is today or later, so a license that expires today
        /// still counts. An expired date leaves mIsRegd unchanged. A disabled license overrides the
        /// result to false.
        /// </summary>
        public void processRegistration()
        {
            mLogger.logInfo("frmMain - processRegistration() started ");
            REGISTRATION regn = Common.getRegistration();
            if (regn.hash == null || regn.hash == "")
            {
                mIsRegd = false;
                mLogger.logInfo("frmMain - processRegistration() regn.hash == null || regn.hash == '' ");
            }
            else
            {
                DateTime dtExpires = DateTime.ParseExact(regn.expiresOn, "yyyy-MM-dd", null);

                if (dtExpires >= DateTime.Today)
                {
                    mIsRegd = true;
                    btnPremium.Visible = false;
                    mLogger.logInfo("frmMain - processRegistration() (dtExpires >= DateTime.Today ");
                }
            }

            if (isAppDisabled())
            {
                mIsRegd = false;
                mLogger.logInfo("frmMain - processRegistration() isAppDisabled ");
            }
            mLogger.logInfo("frmMain - processRegistration() ended ");
        }

        /// <summary>
        /// The license hash is appended to an address from the DisabledCheckURL config key, and the
        /// request runs on a pool thread. Only an exact "SUCCESS" disables the license: the flag,
        /// the message, mIsRegd and the premium button are all updated on the UI thread. "ERROR"
        /// clears mIsDisabled, and any other reply changes nothing.
        /// </summary>
        public async Task getDisabledStatus()
        {
            mLogger.logInfo("frmMain - getDisabledStatus() started ");
            String hash = Common.getRegistration().hash;

            await Task.Run(() =>
            {
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["DisabledCheckURL"] ?? "https://api.admin.pccleaner.example/isdisabled.asp?pid=1&h=") + hash);

                webRequest.Method = "GET";
                webRequest.Headers.Add("Authorization-Token", "YOUR_AUTH_TOKEN");

                string responseString = "";
                WebResponse webResponse = null;

                mDisabledHasBeenChecked = true;
                try
                {
                    webResponse = (HttpWebResponse)webRequest.GetResponse();
                }
                catch (Exception e)
                {
                    mLogger.logError(e.Message);
                }

                if (webResponse != null)
                {
                    StreamReader s = new StreamReader(webResponse.GetResponseStream());
                    responseString = s.ReadToEnd();
                    webResponse.Close();

                    if (responseString == "ERROR")
                    {
                        mIsDisabled = false;
                        mLogger.logInfo("frmMain - getDisabledStatus() responseString == ERROR ");
                    }

                    if (responseString == "SUCCESS")
                    {
                        mLogger.logInfo("frmMain - getDisabledStatus() responseString == SUCCESS ");
                        this.BeginInvoke(new Action(() => {
                            mIsDisabled = true;
                            System.Windows.Forms.MessageBox.Show("Your License for ixvaLin PC Cleaner Pro has been disabled.\nKindly contact support for more information.", "ixvaLin PC Cleaner Pro");
                            mIsRegd = false;
                            toggleControlsForRegistration(mIsRegd);
                        }));
                    }
                }
            });
            mLogger.logInfo("frmMain - getDisabledStatus() ended ");
        }

        /// <summary>
        /// The timer is switched off first so the check runs once; the returned Task is not
        /// awaited.
        /// </summary>
        private void MTimDisabled_Tick(object sender, EventArgs e)
        {
            mTimDisabled.Enabled = false;
            getDisabledStatus();
        }

        /// <summary>
        /// Activated fires on every activation, but mAlertsInProgress makes sure only one 30-second
        /// alert timer is created. In silent-scan mode the first activation clears the flag and
        /// closes the window, which hides it to the tray because mMinToTray is set to true.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            if (!mIsRegd && !mAlertsInProgress)
            {
                mTimAlerts = new Timer();
                mTimAlerts.Tick += new EventHandler(MTimAlerts_Tick);
                mTimAlerts.Interval = 30000;
                mTimAlerts.Start();
                mAlertsInProgress = true;
            }

            if (mSilentScanRun)
            {
                mSilentScanRun = false;
                mMinToTray = true;
                Close();
            }
        }

        /// <summary>
        /// Checks for marker files pcopalert1 to pcopalert5 in the temp directory in that order and
        /// handles at most one per tick. Each file is deleted before its alert is shown, so one
        /// file gives one alert. If files 2 and 4 both exist, this tick shows alert 2 and the next
        /// tick, 30 seconds later, shows alert 4.
        /// </summary>
        private void MTimAlerts_Tick(object sender, EventArgs e)
        {
            String fp = System.IO.Path.GetTempPath();
            String fn = fp + "pcopalert1.pcop";
            if (File.Exists(fn))
            {
                File.Delete(fn);
                
                showAlert1();
            }
            else
            {
                fn = fp + "pcopalert2.pcop";
                if (File.Exists(fn))
                {
                    File.Delete(fn);
                    
                    showAlert2();
                }
                else
                {
                    fn = fp + "pcopalert3.pcop";
                    if (File.Exists(fn))
                    {
                        File.Delete(fn);
                        showAlert3();
                    }
                    else
                    {
                        fn = fp + "pcopalert4.pcop";
                        if (File.Exists(fn))
                        {
                            
                            File.Delete(fn);
                            showAlert4();
                        }
                        else
                        {
                            fn = fp + "pcopalert5.pcop";
                            if (File.Exists(fn))
                            {
                                File.Delete(fn);
                                showAlert5();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Restores from the tray: normal window state, tray icon hidden, form shown, and always
        /// the home screen whatever was open before.
        /// </summary>
        private void toolStripMenuItemShowApp_Click(object sender, EventArgs e)
        {
            mLogger.logInfo("frmMain - toolStripMenuItemShowApp_Click() started ");
            WindowState = FormWindowState.Normal;
            notifyIcon1.Visible = false;
            Show();
            hideCurrentPanel();
            showHomePanel();
            mLogger.logInfo("frmMain - toolStripMenuItemShowApp_Click() ended ");
        }

        private void toolStripMenuItemWebsite_Click(object sender, EventArgs e)
        {
            Process.Start("https://pccleaner.example");
        }

        /// <summary>
        /// Goes straight to the scanning overlay from the tray; unlike the Launch item it does not
        /// change WindowState.
        /// </summary>
        private void toolStripMenuItemQuickScan_Click(object sender, EventArgs e)
        {
            mLogger.logInfo("frmMain - toolStripMenuItemQuickScan_Click() started ");
            notifyIcon1.Visible = false;
            Show();
            hideCurrentPanel();
            showScanScanningPanel();
            mLogger.logInfo("frmMain - toolStripMenuItemQuickScan_Click() ended ");
        }

        /// <summary>
        /// mMinToTray is cleared before Close so FormClosing takes the exit path instead of hiding
        /// to the tray.
        /// </summary>
        private void toolStripMenuItemQuitApp_Click(object sender, EventArgs e)
        {
            mLogger.logInfo("frmMain - toolStripMenuItemQuitApp_Click() started ");
            notifyIcon1.Visible = false;
            mMinToTray = false;
            Close();
            mLogger.logInfo("frmMain - toolStripMenuItemQuitApp_Click() ended ");
        }

        private void btnPremium_Click(object sender, EventArgs e)
        {
            lblVersion.Focus();
            handleRegistration();
        }

        /// <summary>
        /// The registration dialog is modal, so processRegistration runs only after it closes; the
        /// premium button is then updated from the new state.
        /// </summary>
        public void handleRegistration()
        {
            mLogger.logInfo("frmMain - handleRegistration() started ");
            dlgRegistration regnForm = new dlgRegistration();
            regnForm.setMainForm(this);
            regnForm.ShowDialog();
            processRegistration();
            toggleControlsForRegistration(isAppRegistered());
            mLogger.logInfo("frmMain - handleRegistration() ended ");
        }

        private void btnFAQ_Click(object sender, EventArgs e)
        {
            Process.Start("https://pccleaner.example/#FAQ");
        }

        /// <summary>
        /// Results need a scanning screen to read from, so the scanning screen is shown instead
        /// until one exists.
        /// </summary>
        private void toolStripMenuItemScanResults_Click(object sender, EventArgs e)
        {
            mLogger.logInfo("frmMain - toolStripMenuItemScanResults_Click() started ");
            notifyIcon1.Visible = false;
            Show();
            hideCurrentPanel();

            if (mFrmScanScanning == null)
            {
                mLogger.logInfo("frmMain - toolStripMenuItemScanResults_Click() mFrmScanScanning == null ");
                showScanScanningPanel();
            }
            else
            {
                mLogger.logInfo("frmMain - toolStripMenuItemScanResults_Click() mFrmScanScanning != null ");
                showScanResultsPanel();
            }
            mLogger.logInfo("toolStripMenuItemScanResults_Click() ended ");
        }

        /// <summary>
        /// Hover swaps the premium button's background between two images.
        /// </summary>
        private void btnPremium_MouseEnter(object sender, EventArgs e)
        {
            btnPremium.BackgroundImage = ALREZO.Properties.Resources.version_m;
        }

        private void btnPremium_MouseLeave(object sender, EventArgs e)
        {
            btnPremium.BackgroundImage = ALREZO.Properties.Resources.version_n;
        }

        /// <summary>
        /// Hover shows the _h image. On leave, the _s image is shown when this button's screen is
        /// current and the _b image otherwise; for scan, only SCAN_START counts as current.
        /// </summary>
        private void btnScan_MouseEnter(object sender, EventArgs e)
        {
            btnScan.Image = ALREZO.Properties.Resources.smartscan_h;
        }

        private void btnScan_MouseLeave(object sender, EventArgs e)
        {
            if (mCurrentPanel != (int)PANELS.SCAN_START)
            {
                btnScan.Image = ALREZO.Properties.Resources.smartscan_b;
            }
            else
            {
                btnScan.Image = ALREZO.Properties.Resources.smartscan_s;
            }
        }


        private void btnSecureDelete_MouseEnter(object sender, EventArgs e)
        {
            btnSecureDelete.Image = ALREZO.Properties.Resources.fileshredder_h;
        }

        private void btnSecureDelete_MouseLeave(object sender, EventArgs e)
        {
            if (mCurrentPanel != (int)PANELS.SECURE_DELETE)
            {
                btnSecureDelete.Image = ALREZO.Properties.Resources.fileshredder_b;
            }
            else
            {
                btnSecureDelete.Image = ALREZO.Properties.Resources.fileshredder_s;
            }
        }

        private void btnManageStartup_MouseEnter(object sender, EventArgs e)
        {
            btnManageStartup.Image = ALREZO.Properties.Resources.managestartup_h;
        }

        private void btnManageStartup_MouseLeave(object sender, EventArgs e)
        {
            if (mCurrentPanel != (int)PANELS.MANAGE_STARTUP)
            {
                btnManageStartup.Image = ALREZO.Properties.Resources.managestartup_b;
            }
            else
            {
                btnManageStartup.Image = ALREZO.Properties.Resources.managestartup_s;
            }
        }

        private void btnProgramUnInst_MouseEnter(object sender, EventArgs e)
        {
            btnProgramUnInst.Image = ALREZO.Properties.Resources.programuninstaller_h;
        }

        private void btnProgramUnInst_MouseLeave(object sender, EventArgs e)
        {
            if (mCurrentPanel != (int)PANELS.PROGRAM_UNINST)
            {
                btnProgramUnInst.Image = ALREZO.Properties.Resources.programuninstaller_b;
            }
            else
            {
                btnProgramUnInst.Image = ALREZO.Properties.Resources.programuninstaller_s;
            }
        }

        private void btnWindowsTools_MouseEnter(object sender, EventArgs e)
        {
            btnWindowsTools.Image = ALREZO.Properties.Resources.windowstools_h;
        }

        private void btnWindowsTools_MouseLeave(object sender, EventArgs e)
        {
            if (mCurrentPanel != (int)PANELS.WINDOWS_TOOLS)
            {
                btnWindowsTools.Image = ALREZO.Properties.Resources.windowstools_b;
            }
            else
            {
                btnWindowsTools.Image = ALREZO.Properties.Resources.windowstools_s;
            }
        }

        private void btnSystemInfo_MouseEnter(object sender, EventArgs e)
        {
            btnSystemInfo.Image = ALREZO.Properties.Resources.systeminfo_h;
        }

        private void btnSystemInfo_MouseLeave(object sender, EventArgs e)
        {
            if (mCurrentPanel != (int)PANELS.SYSTEM_INFO)
            {
                btnSystemInfo.Image = ALREZO.Properties.Resources.systeminfo_b;
            }
            else
            {
                btnSystemInfo.Image = ALREZO.Properties.Resources.systeminfo_s;
            }
        }

        private void btnSettings_MouseEnter(object sender, EventArgs e)
        {
            btnSettings.Image = ALREZO.Properties.Resources.settings_h;
        }

        private void btnSettings_MouseLeave(object sender, EventArgs e)
        {
            if (mCurrentPanel != (int)PANELS.SETTINGS)
            {
                btnSettings.Image = ALREZO.Properties.Resources.settings_b;
            }
            else
            {
                btnSettings.Image = ALREZO.Properties.Resources.settings_s;
            }
        }

        /// <summary>
        /// Hover swaps the live support button's background between two images.
        /// </summary>
        private void btnLiveSupport_MouseEnter(object sender, EventArgs e)
        {
            btnLiveSupport.BackgroundImage = ALREZO.Properties.Resources.green1;
        }

        private void btnLiveSupport_MouseLeave(object sender, EventArgs e)
        {
            btnLiveSupport.BackgroundImage = ALREZO.Properties.Resources.green2;
        }

        private void btnLiveSupport_Click(object sender, EventArgs e)
        {
            Process.Start("https://pccleaner.example/contactus/");
        }

        /// <summary>
        /// The premium button is visible exactly when the flag says the copy is not registered.
        /// </summary>
        public void toggleControlsForRegistration(bool flag)
        {
            btnPremium.Visible = !flag;
        }
    }
}
