namespace ALREZO
{
    partial class subfrmSecureDelete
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
            this.lstFiles = new System.Windows.Forms.ListBox();
            this.btnAddFiles = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblPasses = new System.Windows.Forms.Label();
            this.cmbPasses = new System.Windows.Forms.ComboBox();
            this.panelFooter = new System.Windows.Forms.Panel();
            this.btnShred = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ALREZO.Properties.Resources.fileshredder_b;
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
            this.lblTitle.Size = new System.Drawing.Size(130, 25);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Secure Delete";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(83, 39);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(600, 21);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Overwrite the selected files before deleting them, so that they cannot be recovered.";
            // 
            // lstFiles
            // 
            this.lstFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstFiles.HorizontalScrollbar = true;
            this.lstFiles.Location = new System.Drawing.Point(14, 73);
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.Size = new System.Drawing.Size(692, 262);
            this.lstFiles.TabIndex = 3;
            // 
            // btnAddFiles
            // 
            this.btnAddFiles.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnAddFiles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddFiles.FlatAppearance.BorderSize = 0;
            this.btnAddFiles.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddFiles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddFiles.ForeColor = System.Drawing.Color.White;
            this.btnAddFiles.Location = new System.Drawing.Point(14, 348);
            this.btnAddFiles.Name = "btnAddFiles";
            this.btnAddFiles.Size = new System.Drawing.Size(100, 40);
            this.btnAddFiles.TabIndex = 4;
            this.btnAddFiles.Text = "ADD FILES";
            this.btnAddFiles.UseVisualStyleBackColor = true;
            this.btnAddFiles.Click += new System.EventHandler(this.btnAddFiles_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(130, 348);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 40);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "CLEAR";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblPasses
            // 
            this.lblPasses.AutoSize = true;
            this.lblPasses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPasses.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(111)))), ((int)(((byte)(162)))));
            this.lblPasses.Location = new System.Drawing.Point(480, 359);
            this.lblPasses.Name = "lblPasses";
            this.lblPasses.Size = new System.Drawing.Size(120, 16);
            this.lblPasses.TabIndex = 6;
            this.lblPasses.Text = "Overwrite passes";
            // 
            // cmbPasses
            // 
            this.cmbPasses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPasses.Items.AddRange(new object[] {
            "1",
            "3",
            "7"});
            this.cmbPasses.Location = new System.Drawing.Point(626, 356);
            this.cmbPasses.Name = "cmbPasses";
            this.cmbPasses.Size = new System.Drawing.Size(80, 21);
            this.cmbPasses.TabIndex = 7;
            // 
            // panelFooter
            // 
            this.panelFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(29)))), ((int)(((byte)(53)))));
            this.panelFooter.Controls.Add(this.btnShred);
            this.panelFooter.Location = new System.Drawing.Point(0, 406);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(722, 87);
            this.panelFooter.TabIndex = 8;
            // 
            // btnShred
            // 
            this.btnShred.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnShred.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShred.FlatAppearance.BorderSize = 0;
            this.btnShred.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnShred.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnShred.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShred.ForeColor = System.Drawing.Color.White;
            this.btnShred.Location = new System.Drawing.Point(606, 14);
            this.btnShred.Name = "btnShred";
            this.btnShred.Size = new System.Drawing.Size(100, 40);
            this.btnShred.TabIndex = 0;
            this.btnShred.Text = "SHRED";
            this.btnShred.UseVisualStyleBackColor = true;
            this.btnShred.Click += new System.EventHandler(this.btnShred_Click);
            // 
            // subfrmSecureDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(722, 493);
            this.Controls.Add(this.panelFooter);
            this.Controls.Add(this.cmbPasses);
            this.Controls.Add(this.lblPasses);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnAddFiles);
            this.Controls.Add(this.lstFiles);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "subfrmSecureDelete";
            this.Text = "subfrmSecureDelete";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.ListBox lstFiles;
        private System.Windows.Forms.Button btnAddFiles;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblPasses;
        private System.Windows.Forms.ComboBox cmbPasses;
        private System.Windows.Forms.Panel panelFooter;
        private System.Windows.Forms.Button btnShred;
    }
}
