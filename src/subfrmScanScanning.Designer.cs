namespace ALREZO
{
    partial class subfrmScanScanning
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRegCount = new System.Windows.Forms.Label();
            this.lblJunkCount = new System.Windows.Forms.Label();
            this.lblInternetCount = new System.Windows.Forms.Label();
            this.lblScanKey = new System.Windows.Forms.Label();
            this.lblScanArea = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnStopScan = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.prgScanning = new System.Windows.Forms.ProgressBar();
            this.imgAnimation = new System.Windows.Forms.PictureBox();
            this.imgRegistry = new System.Windows.Forms.PictureBox();
            this.imgJunk = new System.Windows.Forms.PictureBox();
            this.imgInternet = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnimation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRegistry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJunk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInternet)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRegCount
            // 
            this.lblRegCount.AutoSize = true;
            this.lblRegCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblRegCount.Location = new System.Drawing.Point(877, 21);
            this.lblRegCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRegCount.Name = "lblRegCount";
            this.lblRegCount.Size = new System.Drawing.Size(40, 24);
            this.lblRegCount.TabIndex = 3;
            this.lblRegCount.Text = "134";
            this.lblRegCount.Visible = false;
            // 
            // lblJunkCount
            // 
            this.lblJunkCount.AutoSize = true;
            this.lblJunkCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJunkCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblJunkCount.Location = new System.Drawing.Point(877, 60);
            this.lblJunkCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblJunkCount.Name = "lblJunkCount";
            this.lblJunkCount.Size = new System.Drawing.Size(50, 24);
            this.lblJunkCount.TabIndex = 4;
            this.lblJunkCount.Text = "4567";
            this.lblJunkCount.Visible = false;
            // 
            // lblInternetCount
            // 
            this.lblInternetCount.AutoSize = true;
            this.lblInternetCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInternetCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblInternetCount.Location = new System.Drawing.Point(887, 101);
            this.lblInternetCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInternetCount.Name = "lblInternetCount";
            this.lblInternetCount.Size = new System.Drawing.Size(40, 24);
            this.lblInternetCount.TabIndex = 5;
            this.lblInternetCount.Text = "131";
            this.lblInternetCount.Visible = false;
            // 
            // lblScanKey
            // 
            this.lblScanKey.BackColor = System.Drawing.Color.Transparent;
            this.lblScanKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanKey.ForeColor = System.Drawing.Color.White;
            this.lblScanKey.Location = new System.Drawing.Point(542, 116);
            this.lblScanKey.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblScanKey.Name = "lblScanKey";
            this.lblScanKey.Size = new System.Drawing.Size(100, 29);
            this.lblScanKey.TabIndex = 6;
            this.lblScanKey.Text = "0%";
            // 
            // lblScanArea
            // 
            this.lblScanArea.AutoSize = true;
            this.lblScanArea.BackColor = System.Drawing.Color.Transparent;
            this.lblScanArea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblScanArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanArea.ForeColor = System.Drawing.Color.White;
            this.lblScanArea.Location = new System.Drawing.Point(472, 253);
            this.lblScanArea.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblScanArea.Name = "lblScanArea";
            this.lblScanArea.Size = new System.Drawing.Size(68, 15);
            this.lblScanArea.TabIndex = 5;
            this.lblScanArea.Text = "Deep Scan";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(349, 116);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(193, 24);
            this.label9.TabIndex = 4;
            this.label9.Text = "Scanning Computer...";
            // 
            // btnStopScan
            // 
            this.btnStopScan.BackColor = System.Drawing.Color.Transparent;
            this.btnStopScan.BackgroundImage = global::ALREZO.Properties.Resources.smartscan_n;
            this.btnStopScan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStopScan.FlatAppearance.BorderSize = 0;
            this.btnStopScan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStopScan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStopScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStopScan.ForeColor = System.Drawing.Color.White;
            this.btnStopScan.Location = new System.Drawing.Point(387, 506);
            this.btnStopScan.Margin = new System.Windows.Forms.Padding(2);
            this.btnStopScan.Name = "btnStopScan";
            this.btnStopScan.Size = new System.Drawing.Size(180, 50);
            this.btnStopScan.TabIndex = 3;
            this.btnStopScan.Text = "STOP SCAN";
            this.btnStopScan.UseVisualStyleBackColor = false;
            this.btnStopScan.Click += new System.EventHandler(this.btnStopScan_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(395, 253);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 15);
            this.label8.TabIndex = 2;
            this.label8.Text = "Scan Area:";
            // 
            // prgScanning
            // 
            this.prgScanning.Location = new System.Drawing.Point(37, 116);
            this.prgScanning.Margin = new System.Windows.Forms.Padding(2);
            this.prgScanning.Name = "prgScanning";
            this.prgScanning.Size = new System.Drawing.Size(98, 19);
            this.prgScanning.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.prgScanning.TabIndex = 11;
            this.prgScanning.Visible = false;
            // 
            // imgAnimation
            // 
            this.imgAnimation.BackColor = System.Drawing.Color.Transparent;
            this.imgAnimation.Image = global::ALREZO.Properties.Resources.Untitled_design;
            this.imgAnimation.Location = new System.Drawing.Point(366, 274);
            this.imgAnimation.Name = "imgAnimation";
            this.imgAnimation.Size = new System.Drawing.Size(225, 225);
            this.imgAnimation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgAnimation.TabIndex = 12;
            this.imgAnimation.TabStop = false;
            // 
            // imgRegistry
            // 
            this.imgRegistry.BackColor = System.Drawing.Color.Transparent;
            this.imgRegistry.Image = global::ALREZO.Properties.Resources.greentick_1;
            this.imgRegistry.Location = new System.Drawing.Point(235, 161);
            this.imgRegistry.Name = "imgRegistry";
            this.imgRegistry.Size = new System.Drawing.Size(31, 31);
            this.imgRegistry.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgRegistry.TabIndex = 13;
            this.imgRegistry.TabStop = false;
            this.imgRegistry.Visible = false;
            // 
            // imgJunk
            // 
            this.imgJunk.BackColor = System.Drawing.Color.Transparent;
            this.imgJunk.Image = global::ALREZO.Properties.Resources.greentick_1;
            this.imgJunk.Location = new System.Drawing.Point(465, 161);
            this.imgJunk.Name = "imgJunk";
            this.imgJunk.Size = new System.Drawing.Size(31, 31);
            this.imgJunk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgJunk.TabIndex = 14;
            this.imgJunk.TabStop = false;
            this.imgJunk.Visible = false;
            // 
            // imgInternet
            // 
            this.imgInternet.BackColor = System.Drawing.Color.Transparent;
            this.imgInternet.Image = global::ALREZO.Properties.Resources.greentick_1;
            this.imgInternet.Location = new System.Drawing.Point(695, 161);
            this.imgInternet.Name = "imgInternet";
            this.imgInternet.Size = new System.Drawing.Size(31, 31);
            this.imgInternet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgInternet.TabIndex = 15;
            this.imgInternet.TabStop = false;
            this.imgInternet.Visible = false;
            // 
            // subfrmScanScanning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImage = global::ALREZO.Properties.Resources.bg_scanning;
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.imgInternet);
            this.Controls.Add(this.imgJunk);
            this.Controls.Add(this.imgRegistry);
            this.Controls.Add(this.lblScanKey);
            this.Controls.Add(this.lblScanArea);
            this.Controls.Add(this.lblInternetCount);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblJunkCount);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblRegCount);
            this.Controls.Add(this.btnStopScan);
            this.Controls.Add(this.prgScanning);
            this.Controls.Add(this.imgAnimation);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "subfrmScanScanning";
            this.Text = "pain";
            this.Load += new System.EventHandler(this.subfrmScanScanning_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.subfrmScanScanning_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.subfrmScanScanning_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.subfrmScanScanning_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.imgAnimation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRegistry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJunk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInternet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnStopScan;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ProgressBar prgScanning;
        private System.Windows.Forms.Label lblInternetCount;
        private System.Windows.Forms.Label lblScanArea;
        private System.Windows.Forms.Label lblRegCount;
        private System.Windows.Forms.Label lblJunkCount;
        private System.Windows.Forms.Label lblScanKey;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox imgAnimation;
        private System.Windows.Forms.PictureBox imgRegistry;
        private System.Windows.Forms.PictureBox imgJunk;
        private System.Windows.Forms.PictureBox imgInternet;
    }
}
