namespace ALREZO
{
    partial class dlgUpdate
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
            this.imageClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imageClose)).BeginInit();
            this.SuspendLayout();
            // 
            // imageClose
            // 
            this.imageClose.BackColor = System.Drawing.Color.Transparent;
            this.imageClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageClose.Image = global::ALREZO.Properties.Resources.close;
            this.imageClose.Location = new System.Drawing.Point(433, 12);
            this.imageClose.Name = "imageClose";
            this.imageClose.Size = new System.Drawing.Size(25, 25);
            this.imageClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageClose.TabIndex = 11;
            this.imageClose.TabStop = false;
            this.imageClose.Click += new System.EventHandler(this.imageClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(111)))), ((int)(((byte)(162)))));
            this.lblTitle.Location = new System.Drawing.Point(12, 13);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(400, 24);
            this.lblTitle.TabIndex = 12;
            this.lblTitle.Text = "Downloading";
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(16, 70);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(380, 20);
            this.progress.TabIndex = 13;
            // 
            // lblProgress
            // 
            this.lblProgress.BackColor = System.Drawing.Color.Transparent;
            this.lblProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(111)))), ((int)(((byte)(162)))));
            this.lblProgress.Location = new System.Drawing.Point(404, 73);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(50, 16);
            this.lblProgress.TabIndex = 14;
            this.lblProgress.Text = "0%";
            // 
            // dlgUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(470, 130);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.imageClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "dlgUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "dlgUpdate";
            ((System.ComponentModel.ISupportInitialize)(this.imageClose)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox imageClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.Label lblProgress;
    }
}
