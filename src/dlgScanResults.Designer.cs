namespace ALREZO
{
    partial class dlgScanResults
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
            this.label2 = new System.Windows.Forms.Label();
            this.lblScanType = new System.Windows.Forms.Label();
            this.dgvResults = new System.Windows.Forms.DataGridView();
            this.section = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keyvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkopen = new System.Windows.Forms.DataGridViewLinkColumn();
            this.linkignore = new System.Windows.Forms.DataGridViewLinkColumn();
            this.scansection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.dgvJunkResults = new System.Windows.Forms.DataGridView();
            this.junksection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.junkpath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.junksize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.junkopen = new System.Windows.Forms.DataGridViewLinkColumn();
            this.junkignore = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dgvInternetResults = new System.Windows.Forms.DataGridView();
            this.internetsection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.internetpath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.internetsize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.internetopen = new System.Windows.Forms.DataGridViewLinkColumn();
            this.internetignore = new System.Windows.Forms.DataGridViewLinkColumn();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imageClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJunkResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInternetResults)).BeginInit();
            this.SuspendLayout();
            // 
            // imageClose
            // 
            this.imageClose.BackColor = System.Drawing.Color.Transparent;
            this.imageClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageClose.Image = global::ALREZO.Properties.Resources.close;
            this.imageClose.Location = new System.Drawing.Point(910, 13);
            this.imageClose.Name = "imageClose";
            this.imageClose.Size = new System.Drawing.Size(25, 25);
            this.imageClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageClose.TabIndex = 11;
            this.imageClose.TabStop = false;
            this.imageClose.Click += new System.EventHandler(this.imageClose_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(111)))), ((int)(((byte)(162)))));
            this.label2.Location = new System.Drawing.Point(12, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 24);
            this.label2.TabIndex = 12;
            this.label2.Text = "Scan Results";
            // 
            // lblScanType
            // 
            this.lblScanType.AutoSize = true;
            this.lblScanType.BackColor = System.Drawing.Color.Transparent;
            this.lblScanType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(111)))), ((int)(((byte)(162)))));
            this.lblScanType.Location = new System.Drawing.Point(191, 16);
            this.lblScanType.Name = "lblScanType";
            this.lblScanType.Size = new System.Drawing.Size(118, 18);
            this.lblScanType.TabIndex = 13;
            this.lblScanType.Text = "Registry Scan ";
            // 
            // dgvResults
            // 
            this.dgvResults.AllowUserToAddRows = false;
            this.dgvResults.AllowUserToDeleteRows = false;
            this.dgvResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.section,
            this.path,
            this.keyname,
            this.keyvalue,
            this.linkopen,
            this.linkignore,
            this.scansection});
            this.dgvResults.Location = new System.Drawing.Point(14, 55);
            this.dgvResults.Margin = new System.Windows.Forms.Padding(2);
            this.dgvResults.MultiSelect = false;
            this.dgvResults.Name = "dgvResults";
            this.dgvResults.RowHeadersVisible = false;
            this.dgvResults.RowHeadersWidth = 51;
            this.dgvResults.RowTemplate.Height = 24;
            this.dgvResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResults.ShowCellErrors = false;
            this.dgvResults.ShowEditingIcon = false;
            this.dgvResults.ShowRowErrors = false;
            this.dgvResults.Size = new System.Drawing.Size(908, 76);
            this.dgvResults.TabIndex = 23;
            this.dgvResults.Visible = false;
            this.dgvResults.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResults_CellContentClick);
            // 
            // section
            // 
            this.section.HeaderText = "Section";
            this.section.Name = "section";
            this.section.ReadOnly = true;
            this.section.Width = 50;
            // 
            // path
            // 
            this.path.HeaderText = "Path";
            this.path.Name = "path";
            this.path.ReadOnly = true;
            this.path.Width = 350;
            // 
            // keyname
            // 
            this.keyname.HeaderText = "Name";
            this.keyname.Name = "keyname";
            this.keyname.ReadOnly = true;
            this.keyname.Width = 200;
            // 
            // keyvalue
            // 
            this.keyvalue.HeaderText = "Value";
            this.keyvalue.Name = "keyvalue";
            this.keyvalue.ReadOnly = true;
            this.keyvalue.Width = 150;
            // 
            // linkopen
            // 
            this.linkopen.HeaderText = "Open";
            this.linkopen.Name = "linkopen";
            this.linkopen.Text = "Open";
            this.linkopen.UseColumnTextForLinkValue = true;
            // 
            // linkignore
            // 
            this.linkignore.HeaderText = "Ignore";
            this.linkignore.Name = "linkignore";
            this.linkignore.Text = "Ignore";
            this.linkignore.UseColumnTextForLinkValue = true;
            // 
            // scansection
            // 
            this.scansection.HeaderText = "Scan Section";
            this.scansection.Name = "scansection";
            this.scansection.ReadOnly = true;
            this.scansection.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(824, 398);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 40);
            this.btnClose.TabIndex = 24;
            this.btnClose.Text = "CLOSE";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(29, 398);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(220, 23);
            this.progress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progress.TabIndex = 25;
            this.progress.Visible = false;
            // 
            // dgvJunkResults
            // 
            this.dgvJunkResults.AllowUserToAddRows = false;
            this.dgvJunkResults.AllowUserToDeleteRows = false;
            this.dgvJunkResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvJunkResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvJunkResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.junksection,
            this.junkpath,
            this.junksize,
            this.junkopen,
            this.junkignore});
            this.dgvJunkResults.Location = new System.Drawing.Point(14, 149);
            this.dgvJunkResults.Margin = new System.Windows.Forms.Padding(2);
            this.dgvJunkResults.MultiSelect = false;
            this.dgvJunkResults.Name = "dgvJunkResults";
            this.dgvJunkResults.RowHeadersVisible = false;
            this.dgvJunkResults.RowHeadersWidth = 51;
            this.dgvJunkResults.RowTemplate.Height = 24;
            this.dgvJunkResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvJunkResults.ShowCellErrors = false;
            this.dgvJunkResults.ShowEditingIcon = false;
            this.dgvJunkResults.ShowRowErrors = false;
            this.dgvJunkResults.Size = new System.Drawing.Size(908, 76);
            this.dgvJunkResults.TabIndex = 26;
            this.dgvJunkResults.Visible = false;
            this.dgvJunkResults.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvJunkResults_CellContentClick);
            // 
            // junksection
            // 
            this.junksection.HeaderText = "Section";
            this.junksection.Name = "junksection";
            this.junksection.ReadOnly = true;
            this.junksection.Width = 150;
            // 
            // junkpath
            // 
            this.junkpath.HeaderText = "Path";
            this.junkpath.Name = "junkpath";
            this.junkpath.ReadOnly = true;
            this.junkpath.Width = 465;
            // 
            // junksize
            // 
            this.junksize.HeaderText = "Size";
            this.junksize.Name = "junksize";
            this.junksize.ReadOnly = true;
            this.junksize.Width = 200;
            // 
            // junkopen
            // 
            this.junkopen.HeaderText = "Open";
            this.junkopen.Name = "junkopen";
            this.junkopen.Text = "Open";
            this.junkopen.UseColumnTextForLinkValue = true;
            // 
            // junkignore
            // 
            this.junkignore.HeaderText = "Ignore";
            this.junkignore.Name = "junkignore";
            this.junkignore.Text = "Ignore";
            this.junkignore.UseColumnTextForLinkValue = true;
            this.junkignore.Visible = false;
            // 
            // dgvInternetResults
            // 
            this.dgvInternetResults.AllowUserToAddRows = false;
            this.dgvInternetResults.AllowUserToDeleteRows = false;
            this.dgvInternetResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInternetResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInternetResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.internetsection,
            this.internetpath,
            this.internetsize,
            this.internetopen,
            this.internetignore});
            this.dgvInternetResults.Location = new System.Drawing.Point(14, 263);
            this.dgvInternetResults.Margin = new System.Windows.Forms.Padding(2);
            this.dgvInternetResults.MultiSelect = false;
            this.dgvInternetResults.Name = "dgvInternetResults";
            this.dgvInternetResults.RowHeadersVisible = false;
            this.dgvInternetResults.RowHeadersWidth = 51;
            this.dgvInternetResults.RowTemplate.Height = 24;
            this.dgvInternetResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInternetResults.ShowCellErrors = false;
            this.dgvInternetResults.ShowEditingIcon = false;
            this.dgvInternetResults.ShowRowErrors = false;
            this.dgvInternetResults.Size = new System.Drawing.Size(908, 76);
            this.dgvInternetResults.TabIndex = 27;
            this.dgvInternetResults.Visible = false;
            this.dgvInternetResults.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInternetResults_CellContentClick);
            // 
            // internetsection
            // 
            this.internetsection.HeaderText = "Section";
            this.internetsection.Name = "internetsection";
            this.internetsection.ReadOnly = true;
            this.internetsection.Width = 150;
            // 
            // internetpath
            // 
            this.internetpath.HeaderText = "Path";
            this.internetpath.Name = "internetpath";
            this.internetpath.ReadOnly = true;
            this.internetpath.Width = 465;
            // 
            // internetsize
            // 
            this.internetsize.HeaderText = "Size";
            this.internetsize.Name = "internetsize";
            this.internetsize.ReadOnly = true;
            this.internetsize.Width = 200;
            // 
            // internetopen
            // 
            this.internetopen.HeaderText = "Open";
            this.internetopen.Name = "internetopen";
            this.internetopen.Text = "Open";
            this.internetopen.UseColumnTextForLinkValue = true;
            // 
            // internetignore
            // 
            this.internetignore.HeaderText = "Ignore";
            this.internetignore.Name = "internetignore";
            this.internetignore.Text = "Ignore";
            this.internetignore.UseColumnTextForLinkValue = true;
            this.internetignore.Visible = false;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNext.Enabled = false;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.ForeColor = System.Drawing.Color.White;
            this.btnNext.Location = new System.Drawing.Point(680, 398);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(102, 42);
            this.btnNext.TabIndex = 28;
            this.btnNext.Text = "NEXT >>";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.BackgroundImage = global::ALREZO.Properties.Resources.ok_n;
            this.btnPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPrev.Enabled = false;
            this.btnPrev.FlatAppearance.BorderSize = 0;
            this.btnPrev.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPrev.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPrev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrev.ForeColor = System.Drawing.Color.White;
            this.btnPrev.Location = new System.Drawing.Point(567, 397);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(101, 41);
            this.btnPrev.TabIndex = 29;
            this.btnPrev.Text = "<< PREV";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // dlgScanResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(943, 450);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.dgvInternetResults);
            this.Controls.Add(this.dgvJunkResults);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvResults);
            this.Controls.Add(this.lblScanType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.imageClose);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "dlgScanResults";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "dlgScanResults";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgScanResults_FormClosing);
            this.Load += new System.EventHandler(this.dlgScanResults_Load);
            this.Shown += new System.EventHandler(this.dlgScanResults_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.imageClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJunkResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInternetResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox imageClose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblScanType;
        private System.Windows.Forms.DataGridView dgvResults;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.DataGridView dgvJunkResults;
        private System.Windows.Forms.DataGridView dgvInternetResults;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.DataGridViewTextBoxColumn section;
        private System.Windows.Forms.DataGridViewTextBoxColumn path;
        private System.Windows.Forms.DataGridViewTextBoxColumn keyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn keyvalue;
        private System.Windows.Forms.DataGridViewLinkColumn linkopen;
        private System.Windows.Forms.DataGridViewLinkColumn linkignore;
        private System.Windows.Forms.DataGridViewTextBoxColumn scansection;
        private System.Windows.Forms.DataGridViewTextBoxColumn junksection;
        private System.Windows.Forms.DataGridViewTextBoxColumn junkpath;
        private System.Windows.Forms.DataGridViewTextBoxColumn junksize;
        private System.Windows.Forms.DataGridViewLinkColumn junkopen;
        private System.Windows.Forms.DataGridViewLinkColumn junkignore;
        private System.Windows.Forms.DataGridViewTextBoxColumn internetsection;
        private System.Windows.Forms.DataGridViewTextBoxColumn internetpath;
        private System.Windows.Forms.DataGridViewTextBoxColumn internetsize;
        private System.Windows.Forms.DataGridViewLinkColumn internetopen;
        private System.Windows.Forms.DataGridViewLinkColumn internetignore;
    }
}
