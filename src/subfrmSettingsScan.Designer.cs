namespace ALREZO
{
    partial class subfrmSettingsScan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabSettingsForScan = new System.Windows.Forms.TabControl();
            this.tabRegistry = new System.Windows.Forms.TabPage();
            this.lblCustomControls = new System.Windows.Forms.Label();
            this.lblFileExt = new System.Windows.Forms.Label();
            this.lblFileAssoc = new System.Windows.Forms.Label();
            this.lblDeepScan = new System.Windows.Forms.Label();
            this.lblWindowStartup = new System.Windows.Forms.Label();
            this.lblHelp = new System.Windows.Forms.Label();
            this.lblAppPaths = new System.Windows.Forms.Label();
            this.lblSharedDLL = new System.Windows.Forms.Label();
            this.lblFonts = new System.Windows.Forms.Label();
            this.lblUninst = new System.Windows.Forms.Label();
            this.lblCOMActivex = new System.Windows.Forms.Label();
            this.ckCustomControls = new JCS.ToggleSwitch();
            this.ckFileExt = new JCS.ToggleSwitch();
            this.ckFileAssoc = new JCS.ToggleSwitch();
            this.ckDeepScan = new JCS.ToggleSwitch();
            this.ckStartup = new JCS.ToggleSwitch();
            this.ckHelp = new JCS.ToggleSwitch();
            this.ckAppPaths = new JCS.ToggleSwitch();
            this.ckSharedDLLs = new JCS.ToggleSwitch();
            this.ckFonts = new JCS.ToggleSwitch();
            this.ckUninstall = new JCS.ToggleSwitch();
            this.ckCOM = new JCS.ToggleSwitch();
            this.tabJunk = new System.Windows.Forms.TabPage();
            this.lblTempWindowsUpdatesFolder = new System.Windows.Forms.Label();
            this.lblDownloadsTempFolder = new System.Windows.Forms.Label();
            this.lblDiskErrorLog = new System.Windows.Forms.Label();
            this.lblTempFolder = new System.Windows.Forms.Label();
            this.lblPagingFiles = new System.Windows.Forms.Label();
            this.lblLogFiles = new System.Windows.Forms.Label();
            this.lblMenuOrderHistory = new System.Windows.Forms.Label();
            this.lblMenuClickHistory = new System.Windows.Forms.Label();
            this.lblProgShortcuts = new System.Windows.Forms.Label();
            this.lblDocHistory = new System.Windows.Forms.Label();
            this.lblRunCommandHistory = new System.Windows.Forms.Label();
            this.lblFlushRecycle = new System.Windows.Forms.Label();
            this.lblFileSearchHistory = new System.Windows.Forms.Label();
            this.lblWindowsTempFiles = new System.Windows.Forms.Label();
            this.ckWindowsUpdateTemp = new JCS.ToggleSwitch();
            this.ckDownloadsTempFolder = new JCS.ToggleSwitch();
            this.ckDiskError = new JCS.ToggleSwitch();
            this.ckTempFolder = new JCS.ToggleSwitch();
            this.ckPagingFiles = new JCS.ToggleSwitch();
            this.ckLogFiles = new JCS.ToggleSwitch();
            this.ckStartMenuOrders = new JCS.ToggleSwitch();
            this.ckStartMenuClicks = new JCS.ToggleSwitch();
            this.ckProgramShortcuts = new JCS.ToggleSwitch();
            this.ckDocumentsHistory = new JCS.ToggleSwitch();
            this.ckRunCommand = new JCS.ToggleSwitch();
            this.ckRecycleBin = new JCS.ToggleSwitch();
            this.ckFileSearch = new JCS.ToggleSwitch();
            this.ckWindowsTemp = new JCS.ToggleSwitch();
            this.tabInternet = new System.Windows.Forms.TabPage();
            this.lblEdgeCookies = new System.Windows.Forms.Label();
            this.lblEdgeAutocomplete = new System.Windows.Forms.Label();
            this.lblEdgeCache = new System.Windows.Forms.Label();
            this.lblEdge = new System.Windows.Forms.Label();
            this.lblChromeCookies = new System.Windows.Forms.Label();
            this.lblChromeAutocomplete = new System.Windows.Forms.Label();
            this.lblChromeCache = new System.Windows.Forms.Label();
            this.lblChrome = new System.Windows.Forms.Label();
            this.lblFFCache = new System.Windows.Forms.Label();
            this.lblFFCookies = new System.Windows.Forms.Label();
            this.lblFFAutocomplete = new System.Windows.Forms.Label();
            this.lblFF = new System.Windows.Forms.Label();
            this.lblIECookies = new System.Windows.Forms.Label();
            this.lblIEAutocomplete = new System.Windows.Forms.Label();
            this.lblIECache = new System.Windows.Forms.Label();
            this.lblIE = new System.Windows.Forms.Label();
            this.ckEdgeCookies = new JCS.ToggleSwitch();
            this.ckEdgeAutoComplete = new JCS.ToggleSwitch();
            this.ckEdgeCache = new JCS.ToggleSwitch();
            this.ckEdge = new JCS.ToggleSwitch();
            this.ckChromeCookies = new JCS.ToggleSwitch();
            this.ckChromeAutoComplete = new JCS.ToggleSwitch();
            this.ckChromeCache = new JCS.ToggleSwitch();
            this.ckChrome = new JCS.ToggleSwitch();
            this.ckFFCookies = new JCS.ToggleSwitch();
            this.ckFFAutoComplete = new JCS.ToggleSwitch();
            this.ckFFCache = new JCS.ToggleSwitch();
            this.ckFF = new JCS.ToggleSwitch();
            this.ckIECookies = new JCS.ToggleSwitch();
            this.ckIEAutoComplete = new JCS.ToggleSwitch();
            this.ckIECache = new JCS.ToggleSwitch();
            this.ckIE = new JCS.ToggleSwitch();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.ckAll = new JCS.ToggleSwitch();
            this.label2 = new System.Windows.Forms.Label();
            this.tabSettingsForScan.SuspendLayout();
            this.tabRegistry.SuspendLayout();
            this.tabJunk.SuspendLayout();
            this.tabInternet.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSettingsForScan
            // 
            this.tabSettingsForScan.Controls.Add(this.tabRegistry);
            this.tabSettingsForScan.Controls.Add(this.tabJunk);
            this.tabSettingsForScan.Controls.Add(this.tabInternet);
            this.tabSettingsForScan.Location = new System.Drawing.Point(51, 10);
            this.tabSettingsForScan.Margin = new System.Windows.Forms.Padding(2);
            this.tabSettingsForScan.Name = "tabSettingsForScan";
            this.tabSettingsForScan.SelectedIndex = 0;
            this.tabSettingsForScan.Size = new System.Drawing.Size(472, 358);
            this.tabSettingsForScan.TabIndex = 0;
            // 
            // tabRegistry
            // 
            this.tabRegistry.Controls.Add(this.lblCustomControls);
            this.tabRegistry.Controls.Add(this.lblFileExt);
            this.tabRegistry.Controls.Add(this.lblFileAssoc);
            this.tabRegistry.Controls.Add(this.lblDeepScan);
            this.tabRegistry.Controls.Add(this.lblWindowStartup);
            this.tabRegistry.Controls.Add(this.lblHelp);
            this.tabRegistry.Controls.Add(this.lblAppPaths);
            this.tabRegistry.Controls.Add(this.lblSharedDLL);
            this.tabRegistry.Controls.Add(this.lblFonts);
            this.tabRegistry.Controls.Add(this.lblUninst);
            this.tabRegistry.Controls.Add(this.lblCOMActivex);
            this.tabRegistry.Controls.Add(this.ckCustomControls);
            this.tabRegistry.Controls.Add(this.ckFileExt);
            this.tabRegistry.Controls.Add(this.ckFileAssoc);
            this.tabRegistry.Controls.Add(this.ckDeepScan);
            this.tabRegistry.Controls.Add(this.ckStartup);
            this.tabRegistry.Controls.Add(this.ckHelp);
            this.tabRegistry.Controls.Add(this.ckAppPaths);
            this.tabRegistry.Controls.Add(this.ckSharedDLLs);
            this.tabRegistry.Controls.Add(this.ckFonts);
            this.tabRegistry.Controls.Add(this.ckUninstall);
            this.tabRegistry.Controls.Add(this.ckCOM);
            this.tabRegistry.Location = new System.Drawing.Point(4, 22);
            this.tabRegistry.Margin = new System.Windows.Forms.Padding(2);
            this.tabRegistry.Name = "tabRegistry";
            this.tabRegistry.Padding = new System.Windows.Forms.Padding(2);
            this.tabRegistry.Size = new System.Drawing.Size(464, 332);
            this.tabRegistry.TabIndex = 0;
            this.tabRegistry.Text = "Invalid Registry Entries";
            this.tabRegistry.UseVisualStyleBackColor = true;
            // 
            // lblCustomControls
            // 
            this.lblCustomControls.AutoSize = true;
            this.lblCustomControls.Location = new System.Drawing.Point(306, 59);
            this.lblCustomControls.Name = "lblCustomControls";
            this.lblCustomControls.Size = new System.Drawing.Size(83, 13);
            this.lblCustomControls.TabIndex = 32;
            this.lblCustomControls.Text = "Custom Controls";
            // 
            // lblFileExt
            // 
            this.lblFileExt.AutoSize = true;
            this.lblFileExt.Location = new System.Drawing.Point(306, 18);
            this.lblFileExt.Name = "lblFileExt";
            this.lblFileExt.Size = new System.Drawing.Size(77, 13);
            this.lblFileExt.TabIndex = 31;
            this.lblFileExt.Text = "File Extensions";
            // 
            // lblFileAssoc
            // 
            this.lblFileAssoc.AutoSize = true;
            this.lblFileAssoc.Location = new System.Drawing.Point(76, 294);
            this.lblFileAssoc.Name = "lblFileAssoc";
            this.lblFileAssoc.Size = new System.Drawing.Size(85, 13);
            this.lblFileAssoc.TabIndex = 30;
            this.lblFileAssoc.Text = "File Associations";
            // 
            // lblDeepScan
            // 
            this.lblDeepScan.AutoSize = true;
            this.lblDeepScan.Location = new System.Drawing.Point(76, 257);
            this.lblDeepScan.Name = "lblDeepScan";
            this.lblDeepScan.Size = new System.Drawing.Size(61, 13);
            this.lblDeepScan.TabIndex = 29;
            this.lblDeepScan.Text = "Deep Scan";
            // 
            // lblWindowStartup
            // 
            this.lblWindowStartup.AutoSize = true;
            this.lblWindowStartup.Location = new System.Drawing.Point(76, 223);
            this.lblWindowStartup.Name = "lblWindowStartup";
            this.lblWindowStartup.Size = new System.Drawing.Size(116, 13);
            this.lblWindowStartup.TabIndex = 28;
            this.lblWindowStartup.Text = "Windows Startup Items";
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.Location = new System.Drawing.Point(76, 189);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(105, 13);
            this.lblHelp.TabIndex = 27;
            this.lblHelp.Text = "Help And Resources";
            // 
            // lblAppPaths
            // 
            this.lblAppPaths.AutoSize = true;
            this.lblAppPaths.Location = new System.Drawing.Point(76, 154);
            this.lblAppPaths.Name = "lblAppPaths";
            this.lblAppPaths.Size = new System.Drawing.Size(89, 13);
            this.lblAppPaths.TabIndex = 26;
            this.lblAppPaths.Text = "Application Paths";
            // 
            // lblSharedDLL
            // 
            this.lblSharedDLL.AutoSize = true;
            this.lblSharedDLL.Location = new System.Drawing.Point(76, 118);
            this.lblSharedDLL.Name = "lblSharedDLL";
            this.lblSharedDLL.Size = new System.Drawing.Size(69, 13);
            this.lblSharedDLL.TabIndex = 25;
            this.lblSharedDLL.Text = "Shared DLLs";
            // 
            // lblFonts
            // 
            this.lblFonts.AutoSize = true;
            this.lblFonts.Location = new System.Drawing.Point(76, 83);
            this.lblFonts.Name = "lblFonts";
            this.lblFonts.Size = new System.Drawing.Size(80, 13);
            this.lblFonts.TabIndex = 24;
            this.lblFonts.Text = "Windows Fonts";
            // 
            // lblUninst
            // 
            this.lblUninst.AutoSize = true;
            this.lblUninst.Location = new System.Drawing.Point(76, 49);
            this.lblUninst.Name = "lblUninst";
            this.lblUninst.Size = new System.Drawing.Size(82, 13);
            this.lblUninst.TabIndex = 23;
            this.lblUninst.Text = "Uninstall Entries";
            // 
            // lblCOMActivex
            // 
            this.lblCOMActivex.AutoSize = true;
            this.lblCOMActivex.Location = new System.Drawing.Point(76, 16);
            this.lblCOMActivex.Name = "lblCOMActivex";
            this.lblCOMActivex.Size = new System.Drawing.Size(73, 13);
            this.lblCOMActivex.TabIndex = 22;
            this.lblCOMActivex.Text = "COM/ActiveX";
            // 
            // ckCustomControls
            // 
            this.ckCustomControls.Location = new System.Drawing.Point(227, 55);
            this.ckCustomControls.Name = "ckCustomControls";
            this.ckCustomControls.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCustomControls.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCustomControls.Size = new System.Drawing.Size(50, 19);
            this.ckCustomControls.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckCustomControls.TabIndex = 21;
            // 
            // ckFileExt
            // 
            this.ckFileExt.Location = new System.Drawing.Point(227, 18);
            this.ckFileExt.Name = "ckFileExt";
            this.ckFileExt.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFileExt.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFileExt.Size = new System.Drawing.Size(50, 19);
            this.ckFileExt.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckFileExt.TabIndex = 20;
            // 
            // ckFileAssoc
            // 
            this.ckFileAssoc.Location = new System.Drawing.Point(9, 294);
            this.ckFileAssoc.Name = "ckFileAssoc";
            this.ckFileAssoc.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFileAssoc.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFileAssoc.Size = new System.Drawing.Size(50, 19);
            this.ckFileAssoc.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckFileAssoc.TabIndex = 19;
            // 
            // ckDeepScan
            // 
            this.ckDeepScan.Location = new System.Drawing.Point(10, 256);
            this.ckDeepScan.Name = "ckDeepScan";
            this.ckDeepScan.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDeepScan.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDeepScan.Size = new System.Drawing.Size(50, 19);
            this.ckDeepScan.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckDeepScan.TabIndex = 18;
            // 
            // ckStartup
            // 
            this.ckStartup.Location = new System.Drawing.Point(10, 221);
            this.ckStartup.Name = "ckStartup";
            this.ckStartup.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckStartup.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckStartup.Size = new System.Drawing.Size(50, 19);
            this.ckStartup.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckStartup.TabIndex = 17;
            // 
            // ckHelp
            // 
            this.ckHelp.Location = new System.Drawing.Point(10, 187);
            this.ckHelp.Name = "ckHelp";
            this.ckHelp.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckHelp.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckHelp.Size = new System.Drawing.Size(50, 19);
            this.ckHelp.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckHelp.TabIndex = 16;
            // 
            // ckAppPaths
            // 
            this.ckAppPaths.Location = new System.Drawing.Point(10, 154);
            this.ckAppPaths.Name = "ckAppPaths";
            this.ckAppPaths.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAppPaths.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAppPaths.Size = new System.Drawing.Size(50, 19);
            this.ckAppPaths.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckAppPaths.TabIndex = 15;
            // 
            // ckSharedDLLs
            // 
            this.ckSharedDLLs.Location = new System.Drawing.Point(10, 117);
            this.ckSharedDLLs.Name = "ckSharedDLLs";
            this.ckSharedDLLs.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSharedDLLs.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSharedDLLs.Size = new System.Drawing.Size(50, 19);
            this.ckSharedDLLs.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckSharedDLLs.TabIndex = 14;
            // 
            // ckFonts
            // 
            this.ckFonts.Location = new System.Drawing.Point(10, 82);
            this.ckFonts.Name = "ckFonts";
            this.ckFonts.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFonts.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFonts.Size = new System.Drawing.Size(50, 19);
            this.ckFonts.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckFonts.TabIndex = 13;
            // 
            // ckUninstall
            // 
            this.ckUninstall.Location = new System.Drawing.Point(10, 48);
            this.ckUninstall.Name = "ckUninstall";
            this.ckUninstall.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckUninstall.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckUninstall.Size = new System.Drawing.Size(50, 19);
            this.ckUninstall.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckUninstall.TabIndex = 12;
            // 
            // ckCOM
            // 
            this.ckCOM.Location = new System.Drawing.Point(10, 14);
            this.ckCOM.Name = "ckCOM";
            this.ckCOM.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCOM.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCOM.Size = new System.Drawing.Size(50, 19);
            this.ckCOM.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckCOM.TabIndex = 11;
            // 
            // tabJunk
            // 
            this.tabJunk.Controls.Add(this.lblTempWindowsUpdatesFolder);
            this.tabJunk.Controls.Add(this.lblDownloadsTempFolder);
            this.tabJunk.Controls.Add(this.lblDiskErrorLog);
            this.tabJunk.Controls.Add(this.lblTempFolder);
            this.tabJunk.Controls.Add(this.lblPagingFiles);
            this.tabJunk.Controls.Add(this.lblLogFiles);
            this.tabJunk.Controls.Add(this.lblMenuOrderHistory);
            this.tabJunk.Controls.Add(this.lblMenuClickHistory);
            this.tabJunk.Controls.Add(this.lblProgShortcuts);
            this.tabJunk.Controls.Add(this.lblDocHistory);
            this.tabJunk.Controls.Add(this.lblRunCommandHistory);
            this.tabJunk.Controls.Add(this.lblFlushRecycle);
            this.tabJunk.Controls.Add(this.lblFileSearchHistory);
            this.tabJunk.Controls.Add(this.lblWindowsTempFiles);
            this.tabJunk.Controls.Add(this.ckWindowsUpdateTemp);
            this.tabJunk.Controls.Add(this.ckDownloadsTempFolder);
            this.tabJunk.Controls.Add(this.ckDiskError);
            this.tabJunk.Controls.Add(this.ckTempFolder);
            this.tabJunk.Controls.Add(this.ckPagingFiles);
            this.tabJunk.Controls.Add(this.ckLogFiles);
            this.tabJunk.Controls.Add(this.ckStartMenuOrders);
            this.tabJunk.Controls.Add(this.ckStartMenuClicks);
            this.tabJunk.Controls.Add(this.ckProgramShortcuts);
            this.tabJunk.Controls.Add(this.ckDocumentsHistory);
            this.tabJunk.Controls.Add(this.ckRunCommand);
            this.tabJunk.Controls.Add(this.ckRecycleBin);
            this.tabJunk.Controls.Add(this.ckFileSearch);
            this.tabJunk.Controls.Add(this.ckWindowsTemp);
            this.tabJunk.Location = new System.Drawing.Point(4, 22);
            this.tabJunk.Margin = new System.Windows.Forms.Padding(2);
            this.tabJunk.Name = "tabJunk";
            this.tabJunk.Padding = new System.Windows.Forms.Padding(2);
            this.tabJunk.Size = new System.Drawing.Size(464, 332);
            this.tabJunk.TabIndex = 1;
            this.tabJunk.Text = "Junk Files";
            this.tabJunk.UseVisualStyleBackColor = true;
            this.tabJunk.Click += new System.EventHandler(this.tabJunk_Click);
            // 
            // lblTempWindowsUpdatesFolder
            // 
            this.lblTempWindowsUpdatesFolder.AutoSize = true;
            this.lblTempWindowsUpdatesFolder.Location = new System.Drawing.Point(293, 146);
            this.lblTempWindowsUpdatesFolder.Name = "lblTempWindowsUpdatesFolder";
            this.lblTempWindowsUpdatesFolder.Size = new System.Drawing.Size(156, 13);
            this.lblTempWindowsUpdatesFolder.TabIndex = 52;
            this.lblTempWindowsUpdatesFolder.Text = "Temp Windows Updates Folder";
            // 
            // lblDownloadsTempFolder
            // 
            this.lblDownloadsTempFolder.AutoSize = true;
            this.lblDownloadsTempFolder.Location = new System.Drawing.Point(293, 112);
            this.lblDownloadsTempFolder.Name = "lblDownloadsTempFolder";
            this.lblDownloadsTempFolder.Size = new System.Drawing.Size(122, 13);
            this.lblDownloadsTempFolder.TabIndex = 51;
            this.lblDownloadsTempFolder.Text = "Downloads Temp Folder";
            // 
            // lblDiskErrorLog
            // 
            this.lblDiskErrorLog.AutoSize = true;
            this.lblDiskErrorLog.Location = new System.Drawing.Point(293, 80);
            this.lblDiskErrorLog.Name = "lblDiskErrorLog";
            this.lblDiskErrorLog.Size = new System.Drawing.Size(98, 13);
            this.lblDiskErrorLog.TabIndex = 50;
            this.lblDiskErrorLog.Text = "Disk Error Log Files";
            // 
            // lblTempFolder
            // 
            this.lblTempFolder.AutoSize = true;
            this.lblTempFolder.Location = new System.Drawing.Point(293, 46);
            this.lblTempFolder.Name = "lblTempFolder";
            this.lblTempFolder.Size = new System.Drawing.Size(66, 13);
            this.lblTempFolder.TabIndex = 49;
            this.lblTempFolder.Text = "Temp Folder";
            // 
            // lblPagingFiles
            // 
            this.lblPagingFiles.AutoSize = true;
            this.lblPagingFiles.Location = new System.Drawing.Point(293, 16);
            this.lblPagingFiles.Name = "lblPagingFiles";
            this.lblPagingFiles.Size = new System.Drawing.Size(64, 13);
            this.lblPagingFiles.TabIndex = 48;
            this.lblPagingFiles.Text = "Paging Files";
            // 
            // lblLogFiles
            // 
            this.lblLogFiles.AutoSize = true;
            this.lblLogFiles.Location = new System.Drawing.Point(76, 290);
            this.lblLogFiles.Name = "lblLogFiles";
            this.lblLogFiles.Size = new System.Drawing.Size(49, 13);
            this.lblLogFiles.TabIndex = 47;
            this.lblLogFiles.Text = "Log Files";
            // 
            // lblMenuOrderHistory
            // 
            this.lblMenuOrderHistory.AutoSize = true;
            this.lblMenuOrderHistory.Location = new System.Drawing.Point(76, 256);
            this.lblMenuOrderHistory.Name = "lblMenuOrderHistory";
            this.lblMenuOrderHistory.Size = new System.Drawing.Size(123, 13);
            this.lblMenuOrderHistory.TabIndex = 46;
            this.lblMenuOrderHistory.Text = "Start Menu Order History";
            // 
            // lblMenuClickHistory
            // 
            this.lblMenuClickHistory.AutoSize = true;
            this.lblMenuClickHistory.Location = new System.Drawing.Point(76, 220);
            this.lblMenuClickHistory.Name = "lblMenuClickHistory";
            this.lblMenuClickHistory.Size = new System.Drawing.Size(120, 13);
            this.lblMenuClickHistory.TabIndex = 45;
            this.lblMenuClickHistory.Text = "Start Menu Click History";
            // 
            // lblProgShortcuts
            // 
            this.lblProgShortcuts.AutoSize = true;
            this.lblProgShortcuts.Location = new System.Drawing.Point(76, 184);
            this.lblProgShortcuts.Name = "lblProgShortcuts";
            this.lblProgShortcuts.Size = new System.Drawing.Size(94, 13);
            this.lblProgShortcuts.TabIndex = 44;
            this.lblProgShortcuts.Text = "Program Shortcuts";
            // 
            // lblDocHistory
            // 
            this.lblDocHistory.AutoSize = true;
            this.lblDocHistory.Location = new System.Drawing.Point(76, 149);
            this.lblDocHistory.Name = "lblDocHistory";
            this.lblDocHistory.Size = new System.Drawing.Size(96, 13);
            this.lblDocHistory.TabIndex = 43;
            this.lblDocHistory.Text = "Documents History";
            // 
            // lblRunCommandHistory
            // 
            this.lblRunCommandHistory.AutoSize = true;
            this.lblRunCommandHistory.Location = new System.Drawing.Point(76, 115);
            this.lblRunCommandHistory.Name = "lblRunCommandHistory";
            this.lblRunCommandHistory.Size = new System.Drawing.Size(112, 13);
            this.lblRunCommandHistory.TabIndex = 42;
            this.lblRunCommandHistory.Text = "Run Command History";
            // 
            // lblFlushRecycle
            // 
            this.lblFlushRecycle.AutoSize = true;
            this.lblFlushRecycle.Location = new System.Drawing.Point(76, 83);
            this.lblFlushRecycle.Name = "lblFlushRecycle";
            this.lblFlushRecycle.Size = new System.Drawing.Size(92, 13);
            this.lblFlushRecycle.TabIndex = 41;
            this.lblFlushRecycle.Text = "Flush Recycle Bin";
            // 
            // lblFileSearchHistory
            // 
            this.lblFileSearchHistory.AutoSize = true;
            this.lblFileSearchHistory.Location = new System.Drawing.Point(76, 46);
            this.lblFileSearchHistory.Name = "lblFileSearchHistory";
            this.lblFileSearchHistory.Size = new System.Drawing.Size(95, 13);
            this.lblFileSearchHistory.TabIndex = 40;
            this.lblFileSearchHistory.Text = "File Search History";
            // 
            // lblWindowsTempFiles
            // 
            this.lblWindowsTempFiles.AutoSize = true;
            this.lblWindowsTempFiles.Location = new System.Drawing.Point(76, 16);
            this.lblWindowsTempFiles.Name = "lblWindowsTempFiles";
            this.lblWindowsTempFiles.Size = new System.Drawing.Size(105, 13);
            this.lblWindowsTempFiles.TabIndex = 39;
            this.lblWindowsTempFiles.Text = "Windows Temp Files";
            // 
            // ckWindowsUpdateTemp
            // 
            this.ckWindowsUpdateTemp.Location = new System.Drawing.Point(218, 146);
            this.ckWindowsUpdateTemp.Name = "ckWindowsUpdateTemp";
            this.ckWindowsUpdateTemp.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckWindowsUpdateTemp.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckWindowsUpdateTemp.Size = new System.Drawing.Size(50, 19);
            this.ckWindowsUpdateTemp.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckWindowsUpdateTemp.TabIndex = 38;
            // 
            // ckDownloadsTempFolder
            // 
            this.ckDownloadsTempFolder.Location = new System.Drawing.Point(218, 113);
            this.ckDownloadsTempFolder.Name = "ckDownloadsTempFolder";
            this.ckDownloadsTempFolder.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDownloadsTempFolder.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDownloadsTempFolder.Size = new System.Drawing.Size(50, 19);
            this.ckDownloadsTempFolder.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckDownloadsTempFolder.TabIndex = 37;
            // 
            // ckDiskError
            // 
            this.ckDiskError.Location = new System.Drawing.Point(218, 80);
            this.ckDiskError.Name = "ckDiskError";
            this.ckDiskError.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDiskError.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDiskError.Size = new System.Drawing.Size(50, 19);
            this.ckDiskError.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckDiskError.TabIndex = 36;
            // 
            // ckTempFolder
            // 
            this.ckTempFolder.Location = new System.Drawing.Point(218, 46);
            this.ckTempFolder.Name = "ckTempFolder";
            this.ckTempFolder.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckTempFolder.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckTempFolder.Size = new System.Drawing.Size(50, 19);
            this.ckTempFolder.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckTempFolder.TabIndex = 35;
            // 
            // ckPagingFiles
            // 
            this.ckPagingFiles.Location = new System.Drawing.Point(218, 14);
            this.ckPagingFiles.Name = "ckPagingFiles";
            this.ckPagingFiles.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckPagingFiles.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckPagingFiles.Size = new System.Drawing.Size(50, 19);
            this.ckPagingFiles.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckPagingFiles.TabIndex = 34;
            // 
            // ckLogFiles
            // 
            this.ckLogFiles.Location = new System.Drawing.Point(5, 289);
            this.ckLogFiles.Name = "ckLogFiles";
            this.ckLogFiles.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckLogFiles.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckLogFiles.Size = new System.Drawing.Size(50, 19);
            this.ckLogFiles.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckLogFiles.TabIndex = 33;
            // 
            // ckStartMenuOrders
            // 
            this.ckStartMenuOrders.Location = new System.Drawing.Point(5, 256);
            this.ckStartMenuOrders.Name = "ckStartMenuOrders";
            this.ckStartMenuOrders.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckStartMenuOrders.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckStartMenuOrders.Size = new System.Drawing.Size(50, 19);
            this.ckStartMenuOrders.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckStartMenuOrders.TabIndex = 32;
            // 
            // ckStartMenuClicks
            // 
            this.ckStartMenuClicks.Location = new System.Drawing.Point(5, 221);
            this.ckStartMenuClicks.Name = "ckStartMenuClicks";
            this.ckStartMenuClicks.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckStartMenuClicks.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckStartMenuClicks.Size = new System.Drawing.Size(50, 19);
            this.ckStartMenuClicks.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckStartMenuClicks.TabIndex = 31;
            // 
            // ckProgramShortcuts
            // 
            this.ckProgramShortcuts.Location = new System.Drawing.Point(5, 186);
            this.ckProgramShortcuts.Name = "ckProgramShortcuts";
            this.ckProgramShortcuts.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckProgramShortcuts.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckProgramShortcuts.Size = new System.Drawing.Size(50, 19);
            this.ckProgramShortcuts.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckProgramShortcuts.TabIndex = 30;
            // 
            // ckDocumentsHistory
            // 
            this.ckDocumentsHistory.Location = new System.Drawing.Point(5, 150);
            this.ckDocumentsHistory.Name = "ckDocumentsHistory";
            this.ckDocumentsHistory.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDocumentsHistory.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDocumentsHistory.Size = new System.Drawing.Size(50, 19);
            this.ckDocumentsHistory.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckDocumentsHistory.TabIndex = 29;
            // 
            // ckRunCommand
            // 
            this.ckRunCommand.Location = new System.Drawing.Point(5, 115);
            this.ckRunCommand.Name = "ckRunCommand";
            this.ckRunCommand.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckRunCommand.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckRunCommand.Size = new System.Drawing.Size(50, 19);
            this.ckRunCommand.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckRunCommand.TabIndex = 28;
            // 
            // ckRecycleBin
            // 
            this.ckRecycleBin.Location = new System.Drawing.Point(5, 81);
            this.ckRecycleBin.Name = "ckRecycleBin";
            this.ckRecycleBin.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckRecycleBin.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckRecycleBin.Size = new System.Drawing.Size(50, 19);
            this.ckRecycleBin.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckRecycleBin.TabIndex = 27;
            // 
            // ckFileSearch
            // 
            this.ckFileSearch.Location = new System.Drawing.Point(5, 47);
            this.ckFileSearch.Name = "ckFileSearch";
            this.ckFileSearch.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFileSearch.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFileSearch.Size = new System.Drawing.Size(50, 19);
            this.ckFileSearch.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckFileSearch.TabIndex = 26;
            // 
            // ckWindowsTemp
            // 
            this.ckWindowsTemp.Location = new System.Drawing.Point(5, 12);
            this.ckWindowsTemp.Name = "ckWindowsTemp";
            this.ckWindowsTemp.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckWindowsTemp.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckWindowsTemp.Size = new System.Drawing.Size(50, 19);
            this.ckWindowsTemp.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckWindowsTemp.TabIndex = 25;
            // 
            // tabInternet
            // 
            this.tabInternet.Controls.Add(this.lblEdgeCookies);
            this.tabInternet.Controls.Add(this.lblEdgeAutocomplete);
            this.tabInternet.Controls.Add(this.lblEdgeCache);
            this.tabInternet.Controls.Add(this.lblEdge);
            this.tabInternet.Controls.Add(this.lblChromeCookies);
            this.tabInternet.Controls.Add(this.lblChromeAutocomplete);
            this.tabInternet.Controls.Add(this.lblChromeCache);
            this.tabInternet.Controls.Add(this.lblChrome);
            this.tabInternet.Controls.Add(this.lblFFCache);
            this.tabInternet.Controls.Add(this.lblFFCookies);
            this.tabInternet.Controls.Add(this.lblFFAutocomplete);
            this.tabInternet.Controls.Add(this.lblFF);
            this.tabInternet.Controls.Add(this.lblIECookies);
            this.tabInternet.Controls.Add(this.lblIEAutocomplete);
            this.tabInternet.Controls.Add(this.lblIECache);
            this.tabInternet.Controls.Add(this.lblIE);
            this.tabInternet.Controls.Add(this.ckEdgeCookies);
            this.tabInternet.Controls.Add(this.ckEdgeAutoComplete);
            this.tabInternet.Controls.Add(this.ckEdgeCache);
            this.tabInternet.Controls.Add(this.ckEdge);
            this.tabInternet.Controls.Add(this.ckChromeCookies);
            this.tabInternet.Controls.Add(this.ckChromeAutoComplete);
            this.tabInternet.Controls.Add(this.ckChromeCache);
            this.tabInternet.Controls.Add(this.ckChrome);
            this.tabInternet.Controls.Add(this.ckFFCookies);
            this.tabInternet.Controls.Add(this.ckFFAutoComplete);
            this.tabInternet.Controls.Add(this.ckFFCache);
            this.tabInternet.Controls.Add(this.ckFF);
            this.tabInternet.Controls.Add(this.ckIECookies);
            this.tabInternet.Controls.Add(this.ckIEAutoComplete);
            this.tabInternet.Controls.Add(this.ckIECache);
            this.tabInternet.Controls.Add(this.ckIE);
            this.tabInternet.Location = new System.Drawing.Point(4, 22);
            this.tabInternet.Margin = new System.Windows.Forms.Padding(2);
            this.tabInternet.Name = "tabInternet";
            this.tabInternet.Size = new System.Drawing.Size(464, 332);
            this.tabInternet.TabIndex = 2;
            this.tabInternet.Text = "Internet Junk";
            this.tabInternet.UseVisualStyleBackColor = true;
            // 
            // lblEdgeCookies
            // 
            this.lblEdgeCookies.AutoSize = true;
            this.lblEdgeCookies.Location = new System.Drawing.Point(337, 253);
            this.lblEdgeCookies.Name = "lblEdgeCookies";
            this.lblEdgeCookies.Size = new System.Drawing.Size(45, 13);
            this.lblEdgeCookies.TabIndex = 47;
            this.lblEdgeCookies.Text = "Cookies";
            // 
            // lblEdgeAutocomplete
            // 
            this.lblEdgeAutocomplete.AutoSize = true;
            this.lblEdgeAutocomplete.Location = new System.Drawing.Point(337, 225);
            this.lblEdgeAutocomplete.Name = "lblEdgeAutocomplete";
            this.lblEdgeAutocomplete.Size = new System.Drawing.Size(76, 13);
            this.lblEdgeAutocomplete.TabIndex = 46;
            this.lblEdgeAutocomplete.Text = "Auto Complete";
            // 
            // lblEdgeCache
            // 
            this.lblEdgeCache.AutoSize = true;
            this.lblEdgeCache.Location = new System.Drawing.Point(337, 201);
            this.lblEdgeCache.Name = "lblEdgeCache";
            this.lblEdgeCache.Size = new System.Drawing.Size(38, 13);
            this.lblEdgeCache.TabIndex = 45;
            this.lblEdgeCache.Text = "Cache";
            // 
            // lblEdge
            // 
            this.lblEdge.AutoSize = true;
            this.lblEdge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEdge.Location = new System.Drawing.Point(297, 175);
            this.lblEdge.Name = "lblEdge";
            this.lblEdge.Size = new System.Drawing.Size(92, 13);
            this.lblEdge.TabIndex = 44;
            this.lblEdge.Text = "Microsoft Edge";
            // 
            // lblChromeCookies
            // 
            this.lblChromeCookies.AutoSize = true;
            this.lblChromeCookies.Location = new System.Drawing.Point(337, 95);
            this.lblChromeCookies.Name = "lblChromeCookies";
            this.lblChromeCookies.Size = new System.Drawing.Size(45, 13);
            this.lblChromeCookies.TabIndex = 43;
            this.lblChromeCookies.Text = "Cookies";
            // 
            // lblChromeAutocomplete
            // 
            this.lblChromeAutocomplete.AutoSize = true;
            this.lblChromeAutocomplete.Location = new System.Drawing.Point(337, 70);
            this.lblChromeAutocomplete.Name = "lblChromeAutocomplete";
            this.lblChromeAutocomplete.Size = new System.Drawing.Size(76, 13);
            this.lblChromeAutocomplete.TabIndex = 42;
            this.lblChromeAutocomplete.Text = "Auto Complete";
            // 
            // lblChromeCache
            // 
            this.lblChromeCache.AutoSize = true;
            this.lblChromeCache.Location = new System.Drawing.Point(337, 46);
            this.lblChromeCache.Name = "lblChromeCache";
            this.lblChromeCache.Size = new System.Drawing.Size(38, 13);
            this.lblChromeCache.TabIndex = 41;
            this.lblChromeCache.Text = "Cache";
            // 
            // lblChrome
            // 
            this.lblChrome.AutoSize = true;
            this.lblChrome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChrome.Location = new System.Drawing.Point(301, 19);
            this.lblChrome.Name = "lblChrome";
            this.lblChrome.Size = new System.Drawing.Size(93, 13);
            this.lblChrome.TabIndex = 40;
            this.lblChrome.Text = "Google Chrome";
            // 
            // lblFFCache
            // 
            this.lblFFCache.AutoSize = true;
            this.lblFFCache.Location = new System.Drawing.Point(111, 201);
            this.lblFFCache.Name = "lblFFCache";
            this.lblFFCache.Size = new System.Drawing.Size(38, 13);
            this.lblFFCache.TabIndex = 39;
            this.lblFFCache.Text = "Cache";
            // 
            // lblFFCookies
            // 
            this.lblFFCookies.AutoSize = true;
            this.lblFFCookies.Location = new System.Drawing.Point(111, 253);
            this.lblFFCookies.Name = "lblFFCookies";
            this.lblFFCookies.Size = new System.Drawing.Size(45, 13);
            this.lblFFCookies.TabIndex = 38;
            this.lblFFCookies.Text = "Cookies";
            // 
            // lblFFAutocomplete
            // 
            this.lblFFAutocomplete.AutoSize = true;
            this.lblFFAutocomplete.Location = new System.Drawing.Point(111, 228);
            this.lblFFAutocomplete.Name = "lblFFAutocomplete";
            this.lblFFAutocomplete.Size = new System.Drawing.Size(76, 13);
            this.lblFFAutocomplete.TabIndex = 37;
            this.lblFFAutocomplete.Text = "Auto Complete";
            // 
            // lblFF
            // 
            this.lblFF.AutoSize = true;
            this.lblFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFF.Location = new System.Drawing.Point(76, 175);
            this.lblFF.Name = "lblFF";
            this.lblFF.Size = new System.Drawing.Size(88, 13);
            this.lblFF.TabIndex = 36;
            this.lblFF.Text = "Mozilla Firefox";
            // 
            // lblIECookies
            // 
            this.lblIECookies.AutoSize = true;
            this.lblIECookies.Location = new System.Drawing.Point(111, 96);
            this.lblIECookies.Name = "lblIECookies";
            this.lblIECookies.Size = new System.Drawing.Size(45, 13);
            this.lblIECookies.TabIndex = 35;
            this.lblIECookies.Text = "Cookies";
            // 
            // lblIEAutocomplete
            // 
            this.lblIEAutocomplete.AutoSize = true;
            this.lblIEAutocomplete.Location = new System.Drawing.Point(111, 70);
            this.lblIEAutocomplete.Name = "lblIEAutocomplete";
            this.lblIEAutocomplete.Size = new System.Drawing.Size(76, 13);
            this.lblIEAutocomplete.TabIndex = 34;
            this.lblIEAutocomplete.Text = "Auto Complete";
            // 
            // lblIECache
            // 
            this.lblIECache.AutoSize = true;
            this.lblIECache.Location = new System.Drawing.Point(111, 45);
            this.lblIECache.Name = "lblIECache";
            this.lblIECache.Size = new System.Drawing.Size(38, 13);
            this.lblIECache.TabIndex = 33;
            this.lblIECache.Text = "Cache";
            // 
            // lblIE
            // 
            this.lblIE.AutoSize = true;
            this.lblIE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIE.Location = new System.Drawing.Point(76, 17);
            this.lblIE.Name = "lblIE";
            this.lblIE.Size = new System.Drawing.Size(101, 13);
            this.lblIE.TabIndex = 32;
            this.lblIE.Text = "Internet Explorer";
            // 
            // ckEdgeCookies
            // 
            this.ckEdgeCookies.Location = new System.Drawing.Point(270, 250);
            this.ckEdgeCookies.Name = "ckEdgeCookies";
            this.ckEdgeCookies.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckEdgeCookies.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckEdgeCookies.Size = new System.Drawing.Size(50, 19);
            this.ckEdgeCookies.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckEdgeCookies.TabIndex = 31;
            // 
            // ckEdgeAutoComplete
            // 
            this.ckEdgeAutoComplete.Location = new System.Drawing.Point(270, 225);
            this.ckEdgeAutoComplete.Name = "ckEdgeAutoComplete";
            this.ckEdgeAutoComplete.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckEdgeAutoComplete.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckEdgeAutoComplete.Size = new System.Drawing.Size(50, 19);
            this.ckEdgeAutoComplete.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckEdgeAutoComplete.TabIndex = 30;
            // 
            // ckEdgeCache
            // 
            this.ckEdgeCache.Location = new System.Drawing.Point(270, 200);
            this.ckEdgeCache.Name = "ckEdgeCache";
            this.ckEdgeCache.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckEdgeCache.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckEdgeCache.Size = new System.Drawing.Size(50, 19);
            this.ckEdgeCache.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckEdgeCache.TabIndex = 29;
            // 
            // ckEdge
            // 
            this.ckEdge.Location = new System.Drawing.Point(233, 177);
            this.ckEdge.Name = "ckEdge";
            this.ckEdge.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckEdge.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckEdge.Size = new System.Drawing.Size(50, 19);
            this.ckEdge.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckEdge.TabIndex = 28;
            // 
            // ckChromeCookies
            // 
            this.ckChromeCookies.Location = new System.Drawing.Point(270, 92);
            this.ckChromeCookies.Name = "ckChromeCookies";
            this.ckChromeCookies.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckChromeCookies.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckChromeCookies.Size = new System.Drawing.Size(50, 19);
            this.ckChromeCookies.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckChromeCookies.TabIndex = 27;
            // 
            // ckChromeAutoComplete
            // 
            this.ckChromeAutoComplete.Location = new System.Drawing.Point(270, 67);
            this.ckChromeAutoComplete.Name = "ckChromeAutoComplete";
            this.ckChromeAutoComplete.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckChromeAutoComplete.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckChromeAutoComplete.Size = new System.Drawing.Size(50, 19);
            this.ckChromeAutoComplete.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckChromeAutoComplete.TabIndex = 26;
            // 
            // ckChromeCache
            // 
            this.ckChromeCache.Location = new System.Drawing.Point(270, 42);
            this.ckChromeCache.Name = "ckChromeCache";
            this.ckChromeCache.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckChromeCache.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckChromeCache.Size = new System.Drawing.Size(50, 19);
            this.ckChromeCache.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckChromeCache.TabIndex = 25;
            // 
            // ckChrome
            // 
            this.ckChrome.Location = new System.Drawing.Point(233, 17);
            this.ckChrome.Name = "ckChrome";
            this.ckChrome.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckChrome.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckChrome.Size = new System.Drawing.Size(50, 19);
            this.ckChrome.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckChrome.TabIndex = 24;
            // 
            // ckFFCookies
            // 
            this.ckFFCookies.Location = new System.Drawing.Point(48, 250);
            this.ckFFCookies.Name = "ckFFCookies";
            this.ckFFCookies.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFFCookies.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFFCookies.Size = new System.Drawing.Size(50, 19);
            this.ckFFCookies.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckFFCookies.TabIndex = 23;
            // 
            // ckFFAutoComplete
            // 
            this.ckFFAutoComplete.Location = new System.Drawing.Point(48, 225);
            this.ckFFAutoComplete.Name = "ckFFAutoComplete";
            this.ckFFAutoComplete.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFFAutoComplete.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFFAutoComplete.Size = new System.Drawing.Size(50, 19);
            this.ckFFAutoComplete.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckFFAutoComplete.TabIndex = 22;
            // 
            // ckFFCache
            // 
            this.ckFFCache.Location = new System.Drawing.Point(48, 200);
            this.ckFFCache.Name = "ckFFCache";
            this.ckFFCache.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFFCache.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFFCache.Size = new System.Drawing.Size(50, 19);
            this.ckFFCache.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckFFCache.TabIndex = 21;
            // 
            // ckFF
            // 
            this.ckFF.Location = new System.Drawing.Point(11, 175);
            this.ckFF.Name = "ckFF";
            this.ckFF.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFF.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFF.Size = new System.Drawing.Size(50, 19);
            this.ckFF.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckFF.TabIndex = 20;
            // 
            // ckIECookies
            // 
            this.ckIECookies.Location = new System.Drawing.Point(48, 92);
            this.ckIECookies.Name = "ckIECookies";
            this.ckIECookies.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckIECookies.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckIECookies.Size = new System.Drawing.Size(50, 19);
            this.ckIECookies.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckIECookies.TabIndex = 19;
            // 
            // ckIEAutoComplete
            // 
            this.ckIEAutoComplete.Location = new System.Drawing.Point(48, 67);
            this.ckIEAutoComplete.Name = "ckIEAutoComplete";
            this.ckIEAutoComplete.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckIEAutoComplete.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckIEAutoComplete.Size = new System.Drawing.Size(50, 19);
            this.ckIEAutoComplete.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckIEAutoComplete.TabIndex = 18;
            // 
            // ckIECache
            // 
            this.ckIECache.Location = new System.Drawing.Point(48, 42);
            this.ckIECache.Name = "ckIECache";
            this.ckIECache.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckIECache.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckIECache.Size = new System.Drawing.Size(50, 19);
            this.ckIECache.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckIECache.TabIndex = 17;
            // 
            // ckIE
            // 
            this.ckIE.Location = new System.Drawing.Point(11, 17);
            this.ckIE.Name = "ckIE";
            this.ckIE.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckIE.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckIE.Size = new System.Drawing.Size(50, 19);
            this.ckIE.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckIE.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(52, 370);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Description";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(52, 391);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(234, 13);
            this.lblDescription.TabIndex = 3;
            this.lblDescription.Text = "Mouseover any item above to see its description";
            this.lblDescription.Click += new System.EventHandler(this.lblDescription_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(419, 425);
            this.btnOk.Margin = new System.Windows.Forms.Padding(2);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 40);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "SAVE";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ckAll
            // 
            this.ckAll.Location = new System.Drawing.Point(355, 372);
            this.ckAll.Name = "ckAll";
            this.ckAll.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAll.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAll.Size = new System.Drawing.Size(50, 19);
            this.ckAll.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckAll.TabIndex = 19;
            this.ckAll.CheckedChanged += new JCS.ToggleSwitch.CheckedChangedDelegate(this.ckAll_CheckedChanged_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(419, 376);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Select/Unselect All";
            // 
            // subfrmSettingsScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(576, 487);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ckAll);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabSettingsForScan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "subfrmSettingsScan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scan Settings";
            this.tabSettingsForScan.ResumeLayout(false);
            this.tabRegistry.ResumeLayout(false);
            this.tabRegistry.PerformLayout();
            this.tabJunk.ResumeLayout(false);
            this.tabJunk.PerformLayout();
            this.tabInternet.ResumeLayout(false);
            this.tabInternet.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabSettingsForScan;
        private System.Windows.Forms.TabPage tabRegistry;
        private System.Windows.Forms.TabPage tabInternet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Button btnOk;
        private JCS.ToggleSwitch ckCOM;
        private JCS.ToggleSwitch ckCustomControls;
        private JCS.ToggleSwitch ckFileExt;
        private JCS.ToggleSwitch ckFileAssoc;
        private JCS.ToggleSwitch ckDeepScan;
        private JCS.ToggleSwitch ckStartup;
        private JCS.ToggleSwitch ckHelp;
        private JCS.ToggleSwitch ckAppPaths;
        private JCS.ToggleSwitch ckSharedDLLs;
        private JCS.ToggleSwitch ckFonts;
        private JCS.ToggleSwitch ckUninstall;
        private JCS.ToggleSwitch ckAll;
        private System.Windows.Forms.Label lblCustomControls;
        private System.Windows.Forms.Label lblFileExt;
        private System.Windows.Forms.Label lblFileAssoc;
        private System.Windows.Forms.Label lblDeepScan;
        private System.Windows.Forms.Label lblWindowStartup;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.Label lblAppPaths;
        private System.Windows.Forms.Label lblSharedDLL;
        private System.Windows.Forms.Label lblFonts;
        private System.Windows.Forms.Label lblUninst;
        private System.Windows.Forms.Label lblCOMActivex;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabJunk;
        private System.Windows.Forms.Label lblTempWindowsUpdatesFolder;
        private System.Windows.Forms.Label lblDownloadsTempFolder;
        private System.Windows.Forms.Label lblDiskErrorLog;
        private System.Windows.Forms.Label lblTempFolder;
        private System.Windows.Forms.Label lblPagingFiles;
        private System.Windows.Forms.Label lblLogFiles;
        private System.Windows.Forms.Label lblMenuOrderHistory;
        private System.Windows.Forms.Label lblMenuClickHistory;
        private System.Windows.Forms.Label lblProgShortcuts;
        private System.Windows.Forms.Label lblDocHistory;
        private System.Windows.Forms.Label lblRunCommandHistory;
        private System.Windows.Forms.Label lblFlushRecycle;
        private System.Windows.Forms.Label lblFileSearchHistory;
        private System.Windows.Forms.Label lblWindowsTempFiles;
        private JCS.ToggleSwitch ckWindowsUpdateTemp;
        private JCS.ToggleSwitch ckDownloadsTempFolder;
        private JCS.ToggleSwitch ckDiskError;
        private JCS.ToggleSwitch ckTempFolder;
        private JCS.ToggleSwitch ckPagingFiles;
        private JCS.ToggleSwitch ckLogFiles;
        private JCS.ToggleSwitch ckStartMenuOrders;
        private JCS.ToggleSwitch ckStartMenuClicks;
        private JCS.ToggleSwitch ckProgramShortcuts;
        private JCS.ToggleSwitch ckDocumentsHistory;
        private JCS.ToggleSwitch ckRunCommand;
        private JCS.ToggleSwitch ckRecycleBin;
        private JCS.ToggleSwitch ckFileSearch;
        private JCS.ToggleSwitch ckWindowsTemp;
        private JCS.ToggleSwitch ckEdgeCookies;
        private JCS.ToggleSwitch ckEdgeAutoComplete;
        private JCS.ToggleSwitch ckEdgeCache;
        private JCS.ToggleSwitch ckEdge;
        private JCS.ToggleSwitch ckChromeCookies;
        private JCS.ToggleSwitch ckChromeAutoComplete;
        private JCS.ToggleSwitch ckChromeCache;
        private JCS.ToggleSwitch ckChrome;
        private JCS.ToggleSwitch ckFFCookies;
        private JCS.ToggleSwitch ckFFAutoComplete;
        private JCS.ToggleSwitch ckFFCache;
        private JCS.ToggleSwitch ckFF;
        private JCS.ToggleSwitch ckIECookies;
        private JCS.ToggleSwitch ckIEAutoComplete;
        private JCS.ToggleSwitch ckIECache;
        private JCS.ToggleSwitch ckIE;
        private System.Windows.Forms.Label lblEdgeCookies;
        private System.Windows.Forms.Label lblEdgeAutocomplete;
        private System.Windows.Forms.Label lblEdgeCache;
        private System.Windows.Forms.Label lblEdge;
        private System.Windows.Forms.Label lblChromeCookies;
        private System.Windows.Forms.Label lblChromeAutocomplete;
        private System.Windows.Forms.Label lblChromeCache;
        private System.Windows.Forms.Label lblChrome;
        private System.Windows.Forms.Label lblFFCache;
        private System.Windows.Forms.Label lblFFCookies;
        private System.Windows.Forms.Label lblFFAutocomplete;
        private System.Windows.Forms.Label lblFF;
        private System.Windows.Forms.Label lblIECookies;
        private System.Windows.Forms.Label lblIEAutocomplete;
        private System.Windows.Forms.Label lblIECache;
        private System.Windows.Forms.Label lblIE;
    }
}
