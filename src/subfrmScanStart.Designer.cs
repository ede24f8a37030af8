namespace ALREZO
{
    partial class subfrmScanStart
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
            this.imgSmartScan = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnStartScan = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imgSmartScan)).BeginInit();
            this.SuspendLayout();
            // 
            // imgSmartScan
            // 
            this.imgSmartScan.BackColor = System.Drawing.Color.Transparent;
            this.imgSmartScan.Image = global::ALREZO.Properties.Resources.smartscan_b;
            this.imgSmartScan.Location = new System.Drawing.Point(40, 40);
            this.imgSmartScan.Name = "imgSmartScan";
            this.imgSmartScan.Size = new System.Drawing.Size(64, 64);
            this.imgSmartScan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgSmartScan.TabIndex = 0;
            this.imgSmartScan.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(111)))), ((int)(((byte)(162)))));
            this.lblTitle.Location = new System.Drawing.Point(120, 44);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(560, 30);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Smart Scan";
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(111)))), ((int)(((byte)(162)))));
            this.lblDescription.Location = new System.Drawing.Point(120, 84);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(560, 60);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Scans the registry, junk files and browser files for the items enabled in the scan settings.";
            // 
            // btnStartScan
            // 
            this.btnStartScan.BackColor = System.Drawing.Color.Transparent;
            this.btnStartScan.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnStartScan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStartScan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStartScan.FlatAppearance.BorderSize = 0;
            this.btnStartScan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStartScan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStartScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartScan.ForeColor = System.Drawing.Color.White;
            this.btnStartScan.Location = new System.Drawing.Point(120, 170);
            this.btnStartScan.Name = "btnStartScan";
            this.btnStartScan.Size = new System.Drawing.Size(200, 50);
            this.btnStartScan.TabIndex = 3;
            this.btnStartScan.Text = "START SCAN";
            this.btnStartScan.UseVisualStyleBackColor = false;
            this.btnStartScan.Click += new System.EventHandler(this.btnStartScan_Click);
            // 
            // subfrmScanStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(722, 493);
            this.Controls.Add(this.btnStartScan);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.imgSmartScan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "subfrmScanStart";
            this.Text = "subfrmScanStart";
            ((System.ComponentModel.ISupportInitialize)(this.imgSmartScan)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox imgSmartScan;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Button btnStartScan;
    }
}
