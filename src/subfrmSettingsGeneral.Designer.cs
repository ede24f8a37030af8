namespace ALREZO
{
    partial class subfrmSettingsGeneral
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
            this.panelFooter = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnSendLogs = new System.Windows.Forms.Button();
            this.ckRunOnStartup = new JCS.ToggleSwitch();
            this.ckSetRestorePoint = new JCS.ToggleSwitch();
            this.ckAutoUpdateApp = new JCS.ToggleSwitch();
            this.ckSecureDeleteMenu = new JCS.ToggleSwitch();
            this.ckMonthlyReport = new JCS.ToggleSwitch();
            this.ckRepairAuto = new JCS.ToggleSwitch();
            this.lblRunOnStartup = new System.Windows.Forms.Label();
            this.lblSetRestorePoint = new System.Windows.Forms.Label();
            this.lblAutoUpdateApp = new System.Windows.Forms.Label();
            this.lblAddSecureDeleteToMEnu = new System.Windows.Forms.Label();
            this.lblMonthlyReport = new System.Windows.Forms.Label();
            this.lblAutoRepair = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFooter
            // 
            this.panelFooter.Controls.Add(this.btnOk);
            this.panelFooter.Controls.Add(this.btnSendLogs);
            this.panelFooter.Location = new System.Drawing.Point(0, 272);
            this.panelFooter.Margin = new System.Windows.Forms.Padding(2);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(729, 87);
            this.panelFooter.TabIndex = 6;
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
            this.btnOk.Location = new System.Drawing.Point(620, 12);
            this.btnOk.Margin = new System.Windows.Forms.Padding(2);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 40);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSendLogs
            // 
            this.btnSendLogs.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnSendLogs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendLogs.FlatAppearance.BorderSize = 0;
            this.btnSendLogs.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSendLogs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSendLogs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendLogs.ForeColor = System.Drawing.Color.White;
            this.btnSendLogs.Location = new System.Drawing.Point(500, 12);
            this.btnSendLogs.Margin = new System.Windows.Forms.Padding(2);
            this.btnSendLogs.Name = "btnSendLogs";
            this.btnSendLogs.Size = new System.Drawing.Size(100, 40);
            this.btnSendLogs.TabIndex = 0;
            this.btnSendLogs.Text = "SEND LOGS";
            this.btnSendLogs.UseVisualStyleBackColor = true;
            this.btnSendLogs.Click += new System.EventHandler(this.btnSendLogs_Click);
            // 
            // ckRunOnStartup
            // 
            this.ckRunOnStartup.Location = new System.Drawing.Point(37, 28);
            this.ckRunOnStartup.Name = "ckRunOnStartup";
            this.ckRunOnStartup.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckRunOnStartup.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckRunOnStartup.Size = new System.Drawing.Size(50, 19);
            this.ckRunOnStartup.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckRunOnStartup.TabIndex = 7;
            // 
            // ckSetRestorePoint
            // 
            this.ckSetRestorePoint.Location = new System.Drawing.Point(37, 59);
            this.ckSetRestorePoint.Name = "ckSetRestorePoint";
            this.ckSetRestorePoint.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSetRestorePoint.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSetRestorePoint.Size = new System.Drawing.Size(50, 19);
            this.ckSetRestorePoint.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckSetRestorePoint.TabIndex = 8;
            // 
            // ckAutoUpdateApp
            // 
            this.ckAutoUpdateApp.Location = new System.Drawing.Point(37, 91);
            this.ckAutoUpdateApp.Name = "ckAutoUpdateApp";
            this.ckAutoUpdateApp.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAutoUpdateApp.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAutoUpdateApp.Size = new System.Drawing.Size(50, 19);
            this.ckAutoUpdateApp.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckAutoUpdateApp.TabIndex = 9;
            // 
            // ckSecureDeleteMenu
            // 
            this.ckSecureDeleteMenu.Location = new System.Drawing.Point(37, 127);
            this.ckSecureDeleteMenu.Name = "ckSecureDeleteMenu";
            this.ckSecureDeleteMenu.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSecureDeleteMenu.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSecureDeleteMenu.Size = new System.Drawing.Size(50, 19);
            this.ckSecureDeleteMenu.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckSecureDeleteMenu.TabIndex = 10;
            // 
            // ckMonthlyReport
            // 
            this.ckMonthlyReport.Location = new System.Drawing.Point(37, 162);
            this.ckMonthlyReport.Name = "ckMonthlyReport";
            this.ckMonthlyReport.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMonthlyReport.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMonthlyReport.Size = new System.Drawing.Size(50, 19);
            this.ckMonthlyReport.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckMonthlyReport.TabIndex = 11;
            // 
            // ckRepairAuto
            // 
            this.ckRepairAuto.Location = new System.Drawing.Point(37, 192);
            this.ckRepairAuto.Name = "ckRepairAuto";
            this.ckRepairAuto.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckRepairAuto.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckRepairAuto.Size = new System.Drawing.Size(50, 19);
            this.ckRepairAuto.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.ckRepairAuto.TabIndex = 12;
            // 
            // lblRunOnStartup
            // 
            this.lblRunOnStartup.AutoSize = true;
            this.lblRunOnStartup.Location = new System.Drawing.Point(103, 28);
            this.lblRunOnStartup.Name = "lblRunOnStartup";
            this.lblRunOnStartup.Size = new System.Drawing.Size(126, 13);
            this.lblRunOnStartup.TabIndex = 13;
            this.lblRunOnStartup.Text = "Run on Windows Startup";
            // 
            // lblSetRestorePoint
            // 
            this.lblSetRestorePoint.AutoSize = true;
            this.lblSetRestorePoint.Location = new System.Drawing.Point(103, 59);
            this.lblSetRestorePoint.Name = "lblSetRestorePoint";
            this.lblSetRestorePoint.Size = new System.Drawing.Size(265, 13);
            this.lblSetRestorePoint.TabIndex = 14;
            this.lblSetRestorePoint.Text = "Set Windows Restore Point before any registry change";
            // 
            // lblAutoUpdateApp
            // 
            this.lblAutoUpdateApp.AutoSize = true;
            this.lblAutoUpdateApp.Location = new System.Drawing.Point(103, 91);
            this.lblAutoUpdateApp.Name = "lblAutoUpdateApp";
            this.lblAutoUpdateApp.Size = new System.Drawing.Size(162, 13);
            this.lblAutoUpdateApp.TabIndex = 15;
            this.lblAutoUpdateApp.Text = "Automatically Update Application";
            // 
            // lblAddSecureDeleteToMEnu
            // 
            this.lblAddSecureDeleteToMEnu.AutoSize = true;
            this.lblAddSecureDeleteToMEnu.Location = new System.Drawing.Point(103, 127);
            this.lblAddSecureDeleteToMEnu.Name = "lblAddSecureDeleteToMEnu";
            this.lblAddSecureDeleteToMEnu.Size = new System.Drawing.Size(214, 13);
            this.lblAddSecureDeleteToMEnu.TabIndex = 16;
            this.lblAddSecureDeleteToMEnu.Text = "Add Secure Delete to Explore context menu";
            // 
            // lblMonthlyReport
            // 
            this.lblMonthlyReport.AutoSize = true;
            this.lblMonthlyReport.Location = new System.Drawing.Point(103, 162);
            this.lblMonthlyReport.Name = "lblMonthlyReport";
            this.lblMonthlyReport.Size = new System.Drawing.Size(208, 13);
            this.lblMonthlyReport.TabIndex = 17;
            this.lblMonthlyReport.Text = "Display Monthly Scan Report automatically";
            // 
            // lblAutoRepair
            // 
            this.lblAutoRepair.AutoSize = true;
            this.lblAutoRepair.Location = new System.Drawing.Point(103, 192);
            this.lblAutoRepair.Name = "lblAutoRepair";
            this.lblAutoRepair.Size = new System.Drawing.Size(179, 13);
            this.lblAutoRepair.TabIndex = 18;
            this.lblAutoRepair.Text = "Repair items automatically after scan";
            // 
            // panelMain
            // 
            this.panelMain.Location = new System.Drawing.Point(13, 13);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(695, 233);
            this.panelMain.TabIndex = 19;
            // 
            // subfrmSettingsGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(729, 362);
            this.Controls.Add(this.lblAutoRepair);
            this.Controls.Add(this.lblMonthlyReport);
            this.Controls.Add(this.lblAddSecureDeleteToMEnu);
            this.Controls.Add(this.lblAutoUpdateApp);
            this.Controls.Add(this.lblSetRestorePoint);
            this.Controls.Add(this.lblRunOnStartup);
            this.Controls.Add(this.ckRepairAuto);
            this.Controls.Add(this.ckMonthlyReport);
            this.Controls.Add(this.ckSecureDeleteMenu);
            this.Controls.Add(this.ckAutoUpdateApp);
            this.Controls.Add(this.ckSetRestorePoint);
            this.Controls.Add(this.ckRunOnStartup);
            this.Controls.Add(this.panelFooter);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "subfrmSettingsGeneral";
            this.Text = "subfrmSettingsGeneral";
            this.Load += new System.EventHandler(this.subfrmSettingsGeneral_Load);
            this.panelFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelFooter;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnSendLogs;
        private JCS.ToggleSwitch ckRunOnStartup;
        private JCS.ToggleSwitch ckSetRestorePoint;
        private JCS.ToggleSwitch ckAutoUpdateApp;
        private JCS.ToggleSwitch ckSecureDeleteMenu;
        private JCS.ToggleSwitch ckMonthlyReport;
        private JCS.ToggleSwitch ckRepairAuto;
        private System.Windows.Forms.Label lblRunOnStartup;
        private System.Windows.Forms.Label lblSetRestorePoint;
        private System.Windows.Forms.Label lblAutoUpdateApp;
        private System.Windows.Forms.Label lblAddSecureDeleteToMEnu;
        private System.Windows.Forms.Label lblMonthlyReport;
        private System.Windows.Forms.Label lblAutoRepair;
        private System.Windows.Forms.Panel panelMain;
    }
}
