namespace ALREZO
{
    partial class subfrmSettings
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
            this.btnGeneral = new System.Windows.Forms.Button();
            this.btnScanSettings = new System.Windows.Forms.Button();
            this.btnSchedule = new System.Windows.Forms.Button();
            this.panelPage = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btnGeneral
            // 
            this.btnGeneral.BackColor = System.Drawing.Color.Transparent;
            this.btnGeneral.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnGeneral.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGeneral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGeneral.FlatAppearance.BorderSize = 0;
            this.btnGeneral.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnGeneral.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnGeneral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeneral.ForeColor = System.Drawing.Color.White;
            this.btnGeneral.Location = new System.Drawing.Point(13, 20);
            this.btnGeneral.Name = "btnGeneral";
            this.btnGeneral.Size = new System.Drawing.Size(140, 40);
            this.btnGeneral.TabIndex = 0;
            this.btnGeneral.Text = "GENERAL";
            this.btnGeneral.UseVisualStyleBackColor = false;
            this.btnGeneral.Click += new System.EventHandler(this.btnGeneral_Click);
            // 
            // btnScanSettings
            // 
            this.btnScanSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnScanSettings.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnScanSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnScanSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnScanSettings.FlatAppearance.BorderSize = 0;
            this.btnScanSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnScanSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnScanSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScanSettings.ForeColor = System.Drawing.Color.White;
            this.btnScanSettings.Location = new System.Drawing.Point(163, 20);
            this.btnScanSettings.Name = "btnScanSettings";
            this.btnScanSettings.Size = new System.Drawing.Size(140, 40);
            this.btnScanSettings.TabIndex = 1;
            this.btnScanSettings.Text = "SCAN SETTINGS";
            this.btnScanSettings.UseVisualStyleBackColor = false;
            this.btnScanSettings.Click += new System.EventHandler(this.btnScanSettings_Click);
            // 
            // btnSchedule
            // 
            this.btnSchedule.BackColor = System.Drawing.Color.Transparent;
            this.btnSchedule.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnSchedule.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSchedule.FlatAppearance.BorderSize = 0;
            this.btnSchedule.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSchedule.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSchedule.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSchedule.ForeColor = System.Drawing.Color.White;
            this.btnSchedule.Location = new System.Drawing.Point(313, 20);
            this.btnSchedule.Name = "btnSchedule";
            this.btnSchedule.Size = new System.Drawing.Size(140, 40);
            this.btnSchedule.TabIndex = 2;
            this.btnSchedule.Text = "SCHEDULE";
            this.btnSchedule.UseVisualStyleBackColor = false;
            this.btnSchedule.Click += new System.EventHandler(this.btnSchedule_Click);
            // 
            // panelPage
            // 
            this.panelPage.Location = new System.Drawing.Point(0, 80);
            this.panelPage.Name = "panelPage";
            this.panelPage.Size = new System.Drawing.Size(722, 362);
            this.panelPage.TabIndex = 3;
            // 
            // subfrmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(722, 493);
            this.Controls.Add(this.panelPage);
            this.Controls.Add(this.btnSchedule);
            this.Controls.Add(this.btnScanSettings);
            this.Controls.Add(this.btnGeneral);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "subfrmSettings";
            this.Text = "subfrmSettings";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnGeneral;
        private System.Windows.Forms.Button btnScanSettings;
        private System.Windows.Forms.Button btnSchedule;
        private System.Windows.Forms.Panel panelPage;
    }
}
