namespace ALREZO
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnFAQ = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnSystemInfo = new System.Windows.Forms.Button();
            this.btnWindowsTools = new System.Windows.Forms.Button();
            this.btnProgramUnInst = new System.Windows.Forms.Button();
            this.btnManageStartup = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnScan = new System.Windows.Forms.Button();
            this.lblHorizLine = new System.Windows.Forms.Label();
            this.btnSecureDelete = new System.Windows.Forms.Button();
            this.imageBnFAQ = new System.Windows.Forms.PictureBox();
            this.imageBtnHelp = new System.Windows.Forms.PictureBox();
            this.imageBtnAbout = new System.Windows.Forms.PictureBox();
            this.imageClose = new System.Windows.Forms.PictureBox();
            this.imgMinimize = new System.Windows.Forms.PictureBox();
            this.panelMain = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemShowApp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSpacer1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemQuickScan = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemScanResults = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemWebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSpacer2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemQuitApp = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.btnPremium = new System.Windows.Forms.Button();
            this.btnLiveSupport = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imageBnFAQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBtnHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBtnAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMinimize)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.Gray;
            this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.ForeColor = System.Drawing.Color.White;
            this.btnHelp.Location = new System.Drawing.Point(39, 524);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(154, 32);
            this.btnHelp.TabIndex = 8;
            this.btnHelp.Text = "Help";
            this.btnHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.BackColor = System.Drawing.Color.Gray;
            this.btnAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAbout.FlatAppearance.BorderSize = 0;
            this.btnAbout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAbout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbout.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbout.ForeColor = System.Drawing.Color.White;
            this.btnAbout.Location = new System.Drawing.Point(39, 486);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(154, 32);
            this.btnAbout.TabIndex = 7;
            this.btnAbout.Text = "About";
            this.btnAbout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAbout.UseVisualStyleBackColor = false;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnFAQ
            // 
            this.btnFAQ.BackColor = System.Drawing.Color.Gray;
            this.btnFAQ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFAQ.FlatAppearance.BorderSize = 0;
            this.btnFAQ.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnFAQ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFAQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFAQ.ForeColor = System.Drawing.Color.White;
            this.btnFAQ.Location = new System.Drawing.Point(39, 562);
            this.btnFAQ.Name = "btnFAQ";
            this.btnFAQ.Size = new System.Drawing.Size(154, 32);
            this.btnFAQ.TabIndex = 6;
            this.btnFAQ.Text = "FAQs";
            this.btnFAQ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFAQ.UseVisualStyleBackColor = false;
            this.btnFAQ.Click += new System.EventHandler(this.btnFAQ_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettings.FlatAppearance.BorderSize = 0;
            this.btnSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettings.ForeColor = System.Drawing.Color.White;
            this.btnSettings.Image = global::ALREZO.Properties.Resources.settings_b;
            this.btnSettings.Location = new System.Drawing.Point(-2, 423);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(194, 43);
            this.btnSettings.TabIndex = 5;
            this.btnSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSettings.UseVisualStyleBackColor = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            this.btnSettings.MouseEnter += new System.EventHandler(this.btnSettings_MouseEnter);
            this.btnSettings.MouseLeave += new System.EventHandler(this.btnSettings_MouseLeave);
            // 
            // btnSystemInfo
            // 
            this.btnSystemInfo.BackColor = System.Drawing.Color.Transparent;
            this.btnSystemInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSystemInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSystemInfo.FlatAppearance.BorderSize = 0;
            this.btnSystemInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSystemInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSystemInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSystemInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSystemInfo.ForeColor = System.Drawing.Color.White;
            this.btnSystemInfo.Image = global::ALREZO.Properties.Resources.systeminfo_b;
            this.btnSystemInfo.Location = new System.Drawing.Point(-2, 375);
            this.btnSystemInfo.Name = "btnSystemInfo";
            this.btnSystemInfo.Size = new System.Drawing.Size(194, 43);
            this.btnSystemInfo.TabIndex = 4;
            this.btnSystemInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSystemInfo.UseVisualStyleBackColor = false;
            this.btnSystemInfo.Click += new System.EventHandler(this.btnSystemInfo_Click);
            this.btnSystemInfo.MouseEnter += new System.EventHandler(this.btnSystemInfo_MouseEnter);
            this.btnSystemInfo.MouseLeave += new System.EventHandler(this.btnSystemInfo_MouseLeave);
            // 
            // btnWindowsTools
            // 
            this.btnWindowsTools.BackColor = System.Drawing.Color.Transparent;
            this.btnWindowsTools.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWindowsTools.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWindowsTools.FlatAppearance.BorderSize = 0;
            this.btnWindowsTools.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnWindowsTools.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnWindowsTools.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWindowsTools.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWindowsTools.ForeColor = System.Drawing.Color.White;
            this.btnWindowsTools.Image = global::ALREZO.Properties.Resources.windowstools_b;
            this.btnWindowsTools.Location = new System.Drawing.Point(-2, 327);
            this.btnWindowsTools.Name = "btnWindowsTools";
            this.btnWindowsTools.Size = new System.Drawing.Size(194, 43);
            this.btnWindowsTools.TabIndex = 2;
            this.btnWindowsTools.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWindowsTools.UseVisualStyleBackColor = false;
            this.btnWindowsTools.Click += new System.EventHandler(this.btnWindowsTools_Click);
            this.btnWindowsTools.MouseEnter += new System.EventHandler(this.btnWindowsTools_MouseEnter);
            this.btnWindowsTools.MouseLeave += new System.EventHandler(this.btnWindowsTools_MouseLeave);
            // 
            // btnProgramUnInst
            // 
            this.btnProgramUnInst.BackColor = System.Drawing.Color.Transparent;
            this.btnProgramUnInst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnProgramUnInst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProgramUnInst.FlatAppearance.BorderSize = 0;
            this.btnProgramUnInst.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnProgramUnInst.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnProgramUnInst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProgramUnInst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProgramUnInst.ForeColor = System.Drawing.Color.White;
            this.btnProgramUnInst.Image = global::ALREZO.Properties.Resources.programuninstaller_b;
            this.btnProgramUnInst.Location = new System.Drawing.Point(-2, 278);
            this.btnProgramUnInst.Name = "btnProgramUnInst";
            this.btnProgramUnInst.Size = new System.Drawing.Size(194, 43);
            this.btnProgramUnInst.TabIndex = 2;
            this.btnProgramUnInst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProgramUnInst.UseVisualStyleBackColor = false;
            this.btnProgramUnInst.Click += new System.EventHandler(this.btnProgramUnInst_Click);
            this.btnProgramUnInst.MouseEnter += new System.EventHandler(this.btnProgramUnInst_MouseEnter);
            this.btnProgramUnInst.MouseLeave += new System.EventHandler(this.btnProgramUnInst_MouseLeave);
            // 
            // btnManageStartup
            // 
            this.btnManageStartup.BackColor = System.Drawing.Color.Transparent;
            this.btnManageStartup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnManageStartup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnManageStartup.FlatAppearance.BorderSize = 0;
            this.btnManageStartup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnManageStartup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnManageStartup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnManageStartup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManageStartup.ForeColor = System.Drawing.Color.White;
            this.btnManageStartup.Image = global::ALREZO.Properties.Resources.managestartup_b;
            this.btnManageStartup.Location = new System.Drawing.Point(-2, 229);
            this.btnManageStartup.Name = "btnManageStartup";
            this.btnManageStartup.Size = new System.Drawing.Size(194, 43);
            this.btnManageStartup.TabIndex = 3;
            this.btnManageStartup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnManageStartup.UseVisualStyleBackColor = false;
            this.btnManageStartup.Click += new System.EventHandler(this.btnManageStartup_Click);
            this.btnManageStartup.MouseEnter += new System.EventHandler(this.btnManageStartup_MouseEnter);
            this.btnManageStartup.MouseLeave += new System.EventHandler(this.btnManageStartup_MouseLeave);
            // 
            // btnHome
            // 
            this.btnHome.BackColor = System.Drawing.Color.Transparent;
            this.btnHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHome.FlatAppearance.BorderSize = 0;
            this.btnHome.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHome.ForeColor = System.Drawing.Color.White;
            this.btnHome.Location = new System.Drawing.Point(1, 105);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(192, 25);
            this.btnHome.TabIndex = 0;
            this.btnHome.Text = "<< BACK TO HOME";
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnScan
            // 
            this.btnScan.BackColor = System.Drawing.Color.Transparent;
            this.btnScan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnScan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnScan.FlatAppearance.BorderSize = 0;
            this.btnScan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnScan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScan.ForeColor = System.Drawing.Color.White;
            this.btnScan.Image = global::ALREZO.Properties.Resources.smartscan_b;
            this.btnScan.Location = new System.Drawing.Point(-2, 133);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(194, 43);
            this.btnScan.TabIndex = 1;
            this.btnScan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnScan.UseVisualStyleBackColor = false;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            this.btnScan.MouseEnter += new System.EventHandler(this.btnScan_MouseEnter);
            this.btnScan.MouseLeave += new System.EventHandler(this.btnScan_MouseLeave);
            // 
            // lblHorizLine
            // 
            this.lblHorizLine.BackColor = System.Drawing.Color.Red;
            this.lblHorizLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblHorizLine.ForeColor = System.Drawing.Color.Red;
            this.lblHorizLine.Location = new System.Drawing.Point(20, 476);
            this.lblHorizLine.Name = "lblHorizLine";
            this.lblHorizLine.Size = new System.Drawing.Size(170, 2);
            this.lblHorizLine.TabIndex = 16;
            // 
            // btnSecureDelete
            // 
            this.btnSecureDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnSecureDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSecureDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSecureDelete.FlatAppearance.BorderSize = 0;
            this.btnSecureDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSecureDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSecureDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSecureDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSecureDelete.ForeColor = System.Drawing.Color.White;
            this.btnSecureDelete.Image = global::ALREZO.Properties.Resources.fileshredder_b;
            this.btnSecureDelete.Location = new System.Drawing.Point(-2, 181);
            this.btnSecureDelete.Name = "btnSecureDelete";
            this.btnSecureDelete.Size = new System.Drawing.Size(194, 43);
            this.btnSecureDelete.TabIndex = 2;
            this.btnSecureDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSecureDelete.UseVisualStyleBackColor = false;
            this.btnSecureDelete.Click += new System.EventHandler(this.btnSecureDelete_Click);
            this.btnSecureDelete.MouseEnter += new System.EventHandler(this.btnSecureDelete_MouseEnter);
            this.btnSecureDelete.MouseLeave += new System.EventHandler(this.btnSecureDelete_MouseLeave);
            // 
            // imageBnFAQ
            // 
            this.imageBnFAQ.BackColor = System.Drawing.Color.Transparent;
            this.imageBnFAQ.Image = global::ALREZO.Properties.Resources.FAQ;
            this.imageBnFAQ.Location = new System.Drawing.Point(19, 571);
            this.imageBnFAQ.Name = "imageBnFAQ";
            this.imageBnFAQ.Size = new System.Drawing.Size(15, 15);
            this.imageBnFAQ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageBnFAQ.TabIndex = 13;
            this.imageBnFAQ.TabStop = false;
            // 
            // imageBtnHelp
            // 
            this.imageBtnHelp.BackColor = System.Drawing.Color.Transparent;
            this.imageBtnHelp.Image = global::ALREZO.Properties.Resources.help;
            this.imageBtnHelp.Location = new System.Drawing.Point(19, 531);
            this.imageBtnHelp.Name = "imageBtnHelp";
            this.imageBtnHelp.Size = new System.Drawing.Size(15, 15);
            this.imageBtnHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageBtnHelp.TabIndex = 13;
            this.imageBtnHelp.TabStop = false;
            // 
            // imageBtnAbout
            // 
            this.imageBtnAbout.BackColor = System.Drawing.Color.Transparent;
            this.imageBtnAbout.Image = global::ALREZO.Properties.Resources.about;
            this.imageBtnAbout.Location = new System.Drawing.Point(19, 495);
            this.imageBtnAbout.Name = "imageBtnAbout";
            this.imageBtnAbout.Size = new System.Drawing.Size(15, 15);
            this.imageBtnAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageBtnAbout.TabIndex = 15;
            this.imageBtnAbout.TabStop = false;
            // 
            // imageClose
            // 
            this.imageClose.BackColor = System.Drawing.Color.Transparent;
            this.imageClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageClose.Image = global::ALREZO.Properties.Resources.close;
            this.imageClose.Location = new System.Drawing.Point(916, 12);
            this.imageClose.Name = "imageClose";
            this.imageClose.Size = new System.Drawing.Size(25, 25);
            this.imageClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageClose.TabIndex = 10;
            this.imageClose.TabStop = false;
            this.imageClose.Click += new System.EventHandler(this.imageClose_Click);
            // 
            // imgMinimize
            // 
            this.imgMinimize.BackColor = System.Drawing.Color.Transparent;
            this.imgMinimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgMinimize.Image = global::ALREZO.Properties.Resources.minimize;
            this.imgMinimize.Location = new System.Drawing.Point(876, 12);
            this.imgMinimize.Name = "imgMinimize";
            this.imgMinimize.Size = new System.Drawing.Size(25, 25);
            this.imgMinimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgMinimize.TabIndex = 9;
            this.imgMinimize.TabStop = false;
            this.imgMinimize.Click += new System.EventHandler(this.imgMinimize_Click);
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.Transparent;
            this.panelMain.Location = new System.Drawing.Point(213, 101);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(722, 493);
            this.panelMain.TabIndex = 1;
            this.panelMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(42, 111, 162);
            this.lblVersion.Location = new System.Drawing.Point(310, 50);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(76, 13);
            this.lblVersion.TabIndex = 24;
            this.lblVersion.Text = "VER 2.0.0.1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemShowApp,
            this.toolStripMenuItemSpacer1,
            this.toolStripMenuItemQuickScan,
            this.toolStripMenuItemScanResults,
            this.toolStripMenuItemWebsite,
            this.toolStripMenuItemSpacer2,
            this.toolStripMenuItemQuitApp});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(223, 158);
            // 
            // toolStripMenuItemShowApp
            // 
            this.toolStripMenuItemShowApp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemShowApp.ImageTransparentColor = System.Drawing.Color.Red;
            this.toolStripMenuItemShowApp.Name = "toolStripMenuItemShowApp";
            this.toolStripMenuItemShowApp.Size = new System.Drawing.Size(222, 22);
            this.toolStripMenuItemShowApp.Text = "Launch ixvaLin PC Cleaner Pro";
            this.toolStripMenuItemShowApp.Click += new System.EventHandler(this.toolStripMenuItemShowApp_Click);
            // 
            // toolStripMenuItemSpacer1
            // 
            this.toolStripMenuItemSpacer1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripMenuItemSpacer1.Name = "toolStripMenuItemSpacer1";
            this.toolStripMenuItemSpacer1.Size = new System.Drawing.Size(222, 22);
            // 
            // toolStripMenuItemQuickScan
            // 
            this.toolStripMenuItemQuickScan.Name = "toolStripMenuItemQuickScan";
            this.toolStripMenuItemQuickScan.Size = new System.Drawing.Size(222, 22);
            this.toolStripMenuItemQuickScan.Text = "Start Scan";
            this.toolStripMenuItemQuickScan.Click += new System.EventHandler(this.toolStripMenuItemQuickScan_Click);
            // 
            // toolStripMenuItemScanResults
            // 
            this.toolStripMenuItemScanResults.Name = "toolStripMenuItemScanResults";
            this.toolStripMenuItemScanResults.Size = new System.Drawing.Size(222, 22);
            this.toolStripMenuItemScanResults.Text = "Last Scan Results";
            this.toolStripMenuItemScanResults.Click += new System.EventHandler(this.toolStripMenuItemScanResults_Click);
            // 
            // toolStripMenuItemWebsite
            // 
            this.toolStripMenuItemWebsite.Name = "toolStripMenuItemWebsite";
            this.toolStripMenuItemWebsite.Size = new System.Drawing.Size(222, 22);
            this.toolStripMenuItemWebsite.Text = "Visit Website";
            this.toolStripMenuItemWebsite.Click += new System.EventHandler(this.toolStripMenuItemWebsite_Click);
            // 
            // toolStripMenuItemSpacer2
            // 
            this.toolStripMenuItemSpacer2.Name = "toolStripMenuItemSpacer2";
            this.toolStripMenuItemSpacer2.Size = new System.Drawing.Size(222, 22);
            // 
            // toolStripMenuItemQuitApp
            // 
            this.toolStripMenuItemQuitApp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemQuitApp.ImageTransparentColor = System.Drawing.Color.Red;
            this.toolStripMenuItemQuitApp.Name = "toolStripMenuItemQuitApp";
            this.toolStripMenuItemQuitApp.Size = new System.Drawing.Size(222, 22);
            this.toolStripMenuItemQuitApp.Text = "Exit";
            this.toolStripMenuItemQuitApp.Click += new System.EventHandler(this.toolStripMenuItemQuitApp_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "ixvaLin PC Cleaner Pro";
            this.notifyIcon1.Visible = true;
            // 
            // btnPremium
            // 
            this.btnPremium.BackColor = System.Drawing.Color.Transparent;
            this.btnPremium.BackgroundImage = global::ALREZO.Properties.Resources.version_n;
            this.btnPremium.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPremium.FlatAppearance.BorderSize = 0;
            this.btnPremium.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPremium.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPremium.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPremium.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPremium.ForeColor = System.Drawing.Color.White;
            this.btnPremium.Location = new System.Drawing.Point(557, 10);
            this.btnPremium.Margin = new System.Windows.Forms.Padding(2);
            this.btnPremium.Name = "btnPremium";
            this.btnPremium.Size = new System.Drawing.Size(150, 30);
            this.btnPremium.TabIndex = 25;
            this.btnPremium.Text = "GO PREMIUM";
            this.btnPremium.UseVisualStyleBackColor = false;
            this.btnPremium.Click += new System.EventHandler(this.btnPremium_Click);
            this.btnPremium.MouseEnter += new System.EventHandler(this.btnPremium_MouseEnter);
            this.btnPremium.MouseLeave += new System.EventHandler(this.btnPremium_MouseLeave);
            // 
            // btnLiveSupport
            // 
            this.btnLiveSupport.BackColor = System.Drawing.Color.Transparent;
            this.btnLiveSupport.BackgroundImage = global::ALREZO.Properties.Resources.green2;
            this.btnLiveSupport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLiveSupport.FlatAppearance.BorderSize = 0;
            this.btnLiveSupport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLiveSupport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLiveSupport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLiveSupport.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLiveSupport.ForeColor = System.Drawing.Color.White;
            this.btnLiveSupport.Location = new System.Drawing.Point(715, 10);
            this.btnLiveSupport.Margin = new System.Windows.Forms.Padding(2);
            this.btnLiveSupport.Name = "btnLiveSupport";
            this.btnLiveSupport.Size = new System.Drawing.Size(150, 30);
            this.btnLiveSupport.TabIndex = 26;
            this.btnLiveSupport.Text = "LIVE SUPPORT";
            this.btnLiveSupport.UseVisualStyleBackColor = false;
            this.btnLiveSupport.Click += new System.EventHandler(this.btnLiveSupport_Click);
            this.btnLiveSupport.MouseEnter += new System.EventHandler(this.btnLiveSupport_MouseEnter);
            this.btnLiveSupport.MouseLeave += new System.EventHandler(this.btnLiveSupport_MouseLeave);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::ALREZO.Properties.Resources.bg_with_leftbar;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.btnLiveSupport);
            this.Controls.Add(this.btnPremium);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblHorizLine);
            this.Controls.Add(this.imageBnFAQ);
            this.Controls.Add(this.imageBtnHelp);
            this.Controls.Add(this.imageBtnAbout);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.imageClose);
            this.Controls.Add(this.imgMinimize);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.btnFAQ);
            this.Controls.Add(this.btnHome);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.btnSystemInfo);
            this.Controls.Add(this.btnSecureDelete);
            this.Controls.Add(this.btnWindowsTools);
            this.Controls.Add(this.btnManageStartup);
            this.Controls.Add(this.btnProgramUnInst);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ixvaLin PC Cleaner Pro";
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.imageBnFAQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBtnHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBtnAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMinimize)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Button btnSystemInfo;
        private System.Windows.Forms.Button btnWindowsTools;
        private System.Windows.Forms.Button btnProgramUnInst;
        private System.Windows.Forms.Button btnManageStartup;
        private System.Windows.Forms.Button btnSecureDelete;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Button btnFAQ;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.PictureBox imgMinimize;
        private System.Windows.Forms.PictureBox imageClose;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.PictureBox imageBtnAbout;
        private System.Windows.Forms.PictureBox imageBtnHelp;
        private System.Windows.Forms.PictureBox imageBnFAQ;
        private System.Windows.Forms.Label lblHorizLine;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemShowApp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemQuitApp;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSpacer1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemQuickScan;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemScanResults;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSpacer2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemWebsite;
        private System.Windows.Forms.Button btnPremium;
        private System.Windows.Forms.Button btnLiveSupport;
    }
}
