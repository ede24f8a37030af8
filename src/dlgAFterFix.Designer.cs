namespace ALREZO
{
    partial class dlgAFterFix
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
            this.lblRegistry = new System.Windows.Forms.Label();
            this.lblJunk = new System.Windows.Forms.Label();
            this.lblInternet = new System.Windows.Forms.Label();
            this.lblRegistryCount = new System.Windows.Forms.Label();
            this.lblJunkCount = new System.Windows.Forms.Label();
            this.lblInternetCount = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imageClose)).BeginInit();
            this.SuspendLayout();
            // 
            // imageClose
            // 
            this.imageClose.BackColor = System.Drawing.Color.Transparent;
            this.imageClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageClose.Image = global::ALREZO.Properties.Resources.close;
            this.imageClose.Location = new System.Drawing.Point(412, 13);
            this.imageClose.Name = "imageClose";
            this.imageClose.Size = new System.Drawing.Size(25, 25);
            this.imageClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageClose.TabIndex = 0;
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
            this.lblTitle.Size = new System.Drawing.Size(380, 24);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Your System has been fixed";
            // 
            // lblRegistry
            // 
            this.lblRegistry.BackColor = System.Drawing.Color.Transparent;
            this.lblRegistry.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(111)))), ((int)(((byte)(162)))));
            this.lblRegistry.Location = new System.Drawing.Point(40, 60);
            this.lblRegistry.Name = "lblRegistry";
            this.lblRegistry.Size = new System.Drawing.Size(220, 24);
            this.lblRegistry.TabIndex = 2;
            this.lblRegistry.Text = "Registry Errors";
            // 
            // lblJunk
            // 
            this.lblJunk.BackColor = System.Drawing.Color.Transparent;
            this.lblJunk.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJunk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(111)))), ((int)(((byte)(162)))));
            this.lblJunk.Location = new System.Drawing.Point(40, 92);
            this.lblJunk.Name = "lblJunk";
            this.lblJunk.Size = new System.Drawing.Size(220, 24);
            this.lblJunk.TabIndex = 3;
            this.lblJunk.Text = "Junk Files";
            // 
            // lblInternet
            // 
            this.lblInternet.BackColor = System.Drawing.Color.Transparent;
            this.lblInternet.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInternet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(111)))), ((int)(((byte)(162)))));
            this.lblInternet.Location = new System.Drawing.Point(40, 124);
            this.lblInternet.Name = "lblInternet";
            this.lblInternet.Size = new System.Drawing.Size(220, 24);
            this.lblInternet.TabIndex = 4;
            this.lblInternet.Text = "Internet Junk";
            // 
            // lblRegistryCount
            // 
            this.lblRegistryCount.BackColor = System.Drawing.Color.Transparent;
            this.lblRegistryCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistryCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(111)))), ((int)(((byte)(162)))));
            this.lblRegistryCount.Location = new System.Drawing.Point(280, 60);
            this.lblRegistryCount.Name = "lblRegistryCount";
            this.lblRegistryCount.Size = new System.Drawing.Size(120, 24);
            this.lblRegistryCount.TabIndex = 5;
            this.lblRegistryCount.Text = "0";
            // 
            // lblJunkCount
            // 
            this.lblJunkCount.BackColor = System.Drawing.Color.Transparent;
            this.lblJunkCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJunkCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(111)))), ((int)(((byte)(162)))));
            this.lblJunkCount.Location = new System.Drawing.Point(280, 92);
            this.lblJunkCount.Name = "lblJunkCount";
            this.lblJunkCount.Size = new System.Drawing.Size(120, 24);
            this.lblJunkCount.TabIndex = 6;
            this.lblJunkCount.Text = "0";
            // 
            // lblInternetCount
            // 
            this.lblInternetCount.BackColor = System.Drawing.Color.Transparent;
            this.lblInternetCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInternetCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(111)))), ((int)(((byte)(162)))));
            this.lblInternetCount.Location = new System.Drawing.Point(280, 124);
            this.lblInternetCount.Name = "lblInternetCount";
            this.lblInternetCount.Size = new System.Drawing.Size(120, 24);
            this.lblInternetCount.TabIndex = 7;
            this.lblInternetCount.Text = "0";
            // 
            // btnOk
            // 
            this.btnOk.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(336, 168);
            this.btnOk.Margin = new System.Windows.Forms.Padding(2);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 40);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dlgAFterFix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(450, 224);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblInternetCount);
            this.Controls.Add(this.lblJunkCount);
            this.Controls.Add(this.lblRegistryCount);
            this.Controls.Add(this.lblInternet);
            this.Controls.Add(this.lblJunk);
            this.Controls.Add(this.lblRegistry);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.imageClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "dlgAFterFix";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "dlgAFterFix";
            ((System.ComponentModel.ISupportInitialize)(this.imageClose)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox imageClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblRegistry;
        private System.Windows.Forms.Label lblJunk;
        private System.Windows.Forms.Label lblInternet;
        private System.Windows.Forms.Label lblRegistryCount;
        private System.Windows.Forms.Label lblJunkCount;
        private System.Windows.Forms.Label lblInternetCount;
        private System.Windows.Forms.Button btnOk;
    }
}
