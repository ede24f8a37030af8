namespace ALREZO
{
    partial class subfrmWindowsTools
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnControlPanel = new System.Windows.Forms.Button();
            this.btnTaskManager = new System.Windows.Forms.Button();
            this.btnDeviceManager = new System.Windows.Forms.Button();
            this.btnServices = new System.Windows.Forms.Button();
            this.btnDiskCleanup = new System.Windows.Forms.Button();
            this.btnDefragment = new System.Windows.Forms.Button();
            this.btnSystemRestore = new System.Windows.Forms.Button();
            this.btnSystemConfig = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ALREZO.Properties.Resources.windowstools_b;
            this.pictureBox1.Location = new System.Drawing.Point(14, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(81, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(137, 25);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Windows Tools";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(83, 39);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(600, 21);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Open the tools Windows provides to look after your PC.";
            // 
            // btnControlPanel
            // 
            this.btnControlPanel.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnControlPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnControlPanel.FlatAppearance.BorderSize = 0;
            this.btnControlPanel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnControlPanel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnControlPanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnControlPanel.ForeColor = System.Drawing.Color.White;
            this.btnControlPanel.Location = new System.Drawing.Point(60, 100);
            this.btnControlPanel.Name = "btnControlPanel";
            this.btnControlPanel.Size = new System.Drawing.Size(280, 45);
            this.btnControlPanel.TabIndex = 3;
            this.btnControlPanel.Tag = "control";
            this.btnControlPanel.Text = "CONTROL PANEL";
            this.btnControlPanel.UseVisualStyleBackColor = true;
            this.btnControlPanel.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // btnTaskManager
            // 
            this.btnTaskManager.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnTaskManager.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTaskManager.FlatAppearance.BorderSize = 0;
            this.btnTaskManager.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTaskManager.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTaskManager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTaskManager.ForeColor = System.Drawing.Color.White;
            this.btnTaskManager.Location = new System.Drawing.Point(380, 100);
            this.btnTaskManager.Name = "btnTaskManager";
            this.btnTaskManager.Size = new System.Drawing.Size(280, 45);
            this.btnTaskManager.TabIndex = 4;
            this.btnTaskManager.Tag = "taskmgr";
            this.btnTaskManager.Text = "TASK MANAGER";
            this.btnTaskManager.UseVisualStyleBackColor = true;
            this.btnTaskManager.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // btnDeviceManager
            // 
            this.btnDeviceManager.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnDeviceManager.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeviceManager.FlatAppearance.BorderSize = 0;
            this.btnDeviceManager.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDeviceManager.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDeviceManager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeviceManager.ForeColor = System.Drawing.Color.White;
            this.btnDeviceManager.Location = new System.Drawing.Point(60, 170);
            this.btnDeviceManager.Name = "btnDeviceManager";
            this.btnDeviceManager.Size = new System.Drawing.Size(280, 45);
            this.btnDeviceManager.TabIndex = 5;
            this.btnDeviceManager.Tag = "devmgmt.msc";
            this.btnDeviceManager.Text = "DEVICE MANAGER";
            this.btnDeviceManager.UseVisualStyleBackColor = true;
            this.btnDeviceManager.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // btnServices
            // 
            this.btnServices.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnServices.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnServices.FlatAppearance.BorderSize = 0;
            this.btnServices.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnServices.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnServices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnServices.ForeColor = System.Drawing.Color.White;
            this.btnServices.Location = new System.Drawing.Point(380, 170);
            this.btnServices.Name = "btnServices";
            this.btnServices.Size = new System.Drawing.Size(280, 45);
            this.btnServices.TabIndex = 6;
            this.btnServices.Tag = "services.msc";
            this.btnServices.Text = "SERVICES";
            this.btnServices.UseVisualStyleBackColor = true;
            this.btnServices.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // btnDiskCleanup
            // 
            this.btnDiskCleanup.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnDiskCleanup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDiskCleanup.FlatAppearance.BorderSize = 0;
            this.btnDiskCleanup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDiskCleanup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDiskCleanup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiskCleanup.ForeColor = System.Drawing.Color.White;
            this.btnDiskCleanup.Location = new System.Drawing.Point(60, 240);
            this.btnDiskCleanup.Name = "btnDiskCleanup";
            this.btnDiskCleanup.Size = new System.Drawing.Size(280, 45);
            this.btnDiskCleanup.TabIndex = 7;
            this.btnDiskCleanup.Tag = "cleanmgr";
            this.btnDiskCleanup.Text = "DISK CLEANUP";
            this.btnDiskCleanup.UseVisualStyleBackColor = true;
            this.btnDiskCleanup.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // btnDefragment
            // 
            this.btnDefragment.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnDefragment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDefragment.FlatAppearance.BorderSize = 0;
            this.btnDefragment.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDefragment.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDefragment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefragment.ForeColor = System.Drawing.Color.White;
            this.btnDefragment.Location = new System.Drawing.Point(380, 240);
            this.btnDefragment.Name = "btnDefragment";
            this.btnDefragment.Size = new System.Drawing.Size(280, 45);
            this.btnDefragment.TabIndex = 8;
            this.btnDefragment.Tag = "dfrgui";
            this.btnDefragment.Text = "DEFRAGMENT DRIVES";
            this.btnDefragment.UseVisualStyleBackColor = true;
            this.btnDefragment.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // btnSystemRestore
            // 
            this.btnSystemRestore.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnSystemRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSystemRestore.FlatAppearance.BorderSize = 0;
            this.btnSystemRestore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSystemRestore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSystemRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSystemRestore.ForeColor = System.Drawing.Color.White;
            this.btnSystemRestore.Location = new System.Drawing.Point(60, 310);
            this.btnSystemRestore.Name = "btnSystemRestore";
            this.btnSystemRestore.Size = new System.Drawing.Size(280, 45);
            this.btnSystemRestore.TabIndex = 9;
            this.btnSystemRestore.Tag = "rstrui";
            this.btnSystemRestore.Text = "SYSTEM RESTORE";
            this.btnSystemRestore.UseVisualStyleBackColor = true;
            this.btnSystemRestore.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // btnSystemConfig
            // 
            this.btnSystemConfig.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnSystemConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSystemConfig.FlatAppearance.BorderSize = 0;
            this.btnSystemConfig.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSystemConfig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSystemConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSystemConfig.ForeColor = System.Drawing.Color.White;
            this.btnSystemConfig.Location = new System.Drawing.Point(380, 310);
            this.btnSystemConfig.Name = "btnSystemConfig";
            this.btnSystemConfig.Size = new System.Drawing.Size(280, 45);
            this.btnSystemConfig.TabIndex = 10;
            this.btnSystemConfig.Tag = "msconfig";
            this.btnSystemConfig.Text = "SYSTEM CONFIGURATION";
            this.btnSystemConfig.UseVisualStyleBackColor = true;
            this.btnSystemConfig.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // subfrmWindowsTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(722, 493);
            this.Controls.Add(this.btnSystemConfig);
            this.Controls.Add(this.btnSystemRestore);
            this.Controls.Add(this.btnDefragment);
            this.Controls.Add(this.btnDiskCleanup);
            this.Controls.Add(this.btnServices);
            this.Controls.Add(this.btnDeviceManager);
            this.Controls.Add(this.btnTaskManager);
            this.Controls.Add(this.btnControlPanel);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "subfrmWindowsTools";
            this.Text = "subfrmWindowsTools";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Button btnControlPanel;
        private System.Windows.Forms.Button btnTaskManager;
        private System.Windows.Forms.Button btnDeviceManager;
        private System.Windows.Forms.Button btnServices;
        private System.Windows.Forms.Button btnDiskCleanup;
        private System.Windows.Forms.Button btnDefragment;
        private System.Windows.Forms.Button btnSystemRestore;
        private System.Windows.Forms.Button btnSystemConfig;
    }
}
