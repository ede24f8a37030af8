/*
 * Lists installed programs in a grid, filters them by name as the user types, and starts the
 * uninstall command of the selected row. On load the form styles the grid, puts a grey frame
 * around it and fetches the program list once through Common.getInstalledPrograms into mLstApps.
 * Later search edits rebuild the grid from that cached list without fetching it again. The
 * uninstall button splits the selected command into a program and its arguments by one of three
 * rules, starts it, and fetches the list again once the user confirms. Most steps log through the
 * parent's parent cast to frmMain, so the form only works when hosted two levels inside a frmMain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace ALREZO
{
    public class subfrmProgramUnInst : Form
    {
        /// <summary>
        /// Cached program list shared by every filter pass; loadData(true) must fill it before any
        /// loadData(false), because the filter reads it without checking for null.
        /// </summary>
        private List<UNINSTALLINFO> mLstApps;
        /// <summary>
        /// Frame panel created in the Load handler; it is set to the grid's position and size plus
        /// a small margin so a light grey edge shows around the grid.
        /// </summary>
        private Panel mPanelBox;
        private IContainer components = null;
        private Label label2;
        private Label lblAddProgramToStartup;
        private TextBox txtSearch;
        private Button btnClear;
        private Panel panelFooter;
        private Button btnUninstall;
        private PictureBox pictureBox1;
        private DataGridView dgvProgs;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn uninstallpath;
        private DataGridViewTextBoxColumn publisher;
        private DataGridViewTextBoxColumn version;
        private DataGridViewTextBoxColumn helpurl;
        private DataGridViewTextBoxColumn about;
        private DataGridViewTextBoxColumn contactinfo;
        private Label lblTitle;
        private Label label1;
        /// <summary>
        /// Current filter text; empty or null means every named program is listed.
        /// </summary>
        private string mSearch = "";

        public subfrmProgramUnInst()
        {
            InitializeComponent();
        }

        private void subfrmProgramUnInst_Load(object sender, EventArgs e)
        {
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - subfrmProgramUnInst_Load() started");

            // Replaces the Green footer colour set in InitializeComponent.
            panelFooter.BackColor = ColorTranslator.FromHtml("#051d35");
            mSearch = "";

            dgvProgs.EnableHeadersVisualStyles = false;
            dgvProgs.ColumnHeadersDefaultCellStyle.BackColor = Color.LightGray;
            dgvProgs.CellBorderStyle = DataGridViewCellBorderStyle.None;

            mPanelBox = new Panel();
            mPanelBox.Parent = this;
            // With the grid at (14,73) and 692x260, the frame lands at (13,71) and is 694x264.
            // That leaves 1 px on each side and 2 px above and below.
            mPanelBox.Top = dgvProgs.Top - 2;
            mPanelBox.Left = dgvProgs.Left - 1;
            mPanelBox.Width = dgvProgs.Width + 2;
            mPanelBox.Height = dgvProgs.Height + 4;
            mPanelBox.BackColor = Color.LightGray;

            loadData(true);

            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - subfrmProgramUnInst_Load() ended");
        }

        /// <summary>
        /// Rebuilds the grid from mLstApps, first refetching the list when loadList is true.
        /// Entries with a null or empty name are always skipped. The about column is never filled,
        /// and contactinfo is set to an empty string.
        /// </summary>
        public void loadData(bool loadList)
        {
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - loadData() started");
            if (loadList)
            {
                //load the uninstallers once..after the second time it takes a long time
                mLstApps = Common.getInstalledPrograms();
            }

            // Keeps only the designer's columns, since rows are filled by column name below.
            dgvProgs.AutoGenerateColumns = false;
            // Clearing first prevents rows from accumulating when the grid is rebuilt.
            dgvProgs.Rows.Clear();
            int intRow = 0;
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - loadData() " + mLstApps.Count.ToString() + " items");
            foreach (UNINSTALLINFO ui in mLstApps)
            {
                if (ui.name != null && ui.name != "")
                {
                    if (mSearch != null && mSearch != "")
                    {
                        // Case-insensitive substring match, so a search for "OFF" matches
                        // "Microsoft Office" through "off" found at index 10.
                        if (ui.name.ToLower().IndexOf(mSearch.ToLower()) != -1)
                        {
                            dgvProgs.Rows.Add();
                            // AllowUserToAddRows is false, so there is no trailing blank row and
                            // the new row is the last one, at Count - 1.
                            intRow = dgvProgs.Rows.Count;
                            dgvProgs.Rows[intRow - 1].Cells["name"].Value = ui.name;
                            dgvProgs.Rows[intRow - 1].Cells["uninstallpath"].Value = ui.uninstallPath;
                            dgvProgs.Rows[intRow - 1].Cells["publisher"].Value = ui.publisher;
                            dgvProgs.Rows[intRow - 1].Cells["version"].Value = ui.version;
                            dgvProgs.Rows[intRow - 1].Cells["helpurl"].Value = ui.helpURL;
                            dgvProgs.Rows[intRow - 1].Cells["contactinfo"].Value = "";
                        }
                    }
                    else
                    {
                        //search empty.. add all
                        dgvProgs.Rows.Add();
                        intRow = dgvProgs.Rows.Count;
                        dgvProgs.Rows[intRow - 1].Cells["name"].Value = ui.name;
                        dgvProgs.Rows[intRow - 1].Cells["uninstallpath"].Value = ui.uninstallPath;
                        dgvProgs.Rows[intRow - 1].Cells["publisher"].Value = ui.publisher;
                        dgvProgs.Rows[intRow - 1].Cells["version"].Value = ui.version;
                        dgvProgs.Rows[intRow - 1].Cells["helpurl"].Value = ui.helpURL;
                        dgvProgs.Rows[intRow - 1].Cells["contactinfo"].Value = "";
                    }
                }
            }
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - loadData() ended");
        }

        /// <summary>
        /// Each keystroke filters the cached list again and skips the slow fetch.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            mSearch = txtSearch.Text;
            loadData(false);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - btnClear_Click() started");
            dgvProgs.Focus();
            // Setting the text raises TextChanged, which clears mSearch and lists every program
            // again.
            txtSearch.Text = "";
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - btnClear_Click() ended");
        }

        private void btnUninstall_Click(object sender, EventArgs e)
        {
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - btnUninstall_Click() started");
            dgvProgs.Focus();
            // MultiSelect is false and rows are selected whole, so at most one row is selected; -1
            // marks no selection.
            int intIndex = dgvProgs.SelectedRows.Count > 0 ? dgvProgs.SelectedRows[0].Index : -1;
            if (intIndex > -1)
            {
                // Index 1 is the uninstallpath column by its position in the designer's AddRange
                // order, so reordering the columns changes what is read here.
                string strPath = Convert.ToString(dgvProgs.Rows[intIndex].Cells[1].Value);
                if (strPath != null && strPath != "")
                {
                    // A command that starts with a quote is split at its closing quote into the
                    // program and its arguments, and started through the shell.
                    if (strPath.StartsWith("\""))
                    {
                        ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - btnUninstall_Click() " + strPath);
                        try
                        {
                            System.Diagnostics.Process.Start(strPath.Substring(1, strPath.IndexOf('"', 1) - 1), strPath.Substring(strPath.IndexOf('"', 1) + 1));
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "ixvaLin PC Cleaner Pro");
                            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - btnUninstall_Click() - Error: " + ex.Message);
                        }
                    }
                    else if (strPath.ToLower().StartsWith("msiexec.exe "))
                    {
                        // The StartsWith check guarantees a space, so Split yields at least two
                        // fields. For "msiexec.exe /x abc", field 0 is the executable and all
                        // that follows its space, "/x abc", is the arguments.
                        string[] arrFields = strPath.Split(' ');
                        ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - btnUninstall_Click() " + arrFields[0] + "," + arrFields[1]);
                        try
                        {
                            ProcessStartInfo processStartInfo = new ProcessStartInfo();
                            processStartInfo.CreateNoWindow = false;
                            // Starts msiexec directly as a process instead of through the shell.
                            processStartInfo.UseShellExecute = false;
                            processStartInfo.FileName = arrFields[0];
                            processStartInfo.Arguments = strPath.Substring(arrFields[0].Length + 1);
                            System.Diagnostics.Process.Start(processStartInfo);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "ixvaLin PC Cleaner Pro");
                            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - btnUninstall_Click() - Error: " + ex.Message);
                        }
                    }
                    else
                    {
                        try
                        {
                            // An unquoted command is split after ".exe " into the program and its
                            // switches; without one the whole command is the program.
                            int intExeEnd = strPath.ToLower().IndexOf(".exe ");
                            if (intExeEnd > -1)
                            {
                                System.Diagnostics.Process.Start(strPath.Substring(0, intExeEnd + 4), strPath.Substring(intExeEnd + 5));
                            }
                            else
                            {
                                System.Diagnostics.Process.Start(strPath);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "ixvaLin PC Cleaner Pro");
                            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - btnUninstall_Click() - Error: " + ex.Message);
                        }
                    }
                    // The started uninstaller is not waited on. This blocking message holds the
                    // refetch until the user clicks OK, and it appears whether or not the start
                    // succeeded.
                    MessageBox.Show("Click Ok to refresh the list after the program has uninstalled.", "ixvaLin PC Cleaner Pro");
                    loadData(true);
                }
                else
                {
                    MessageBox.Show("No uninstall path has been found for selected row", "ixvaLin PC Cleaner Pro");
                }
            }
            else
            {
                MessageBox.Show("No application has been selected", "ixvaLin PC Cleaner Pro");
            }
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - btnUninstall_Click() ended");
        }


        /// <summary>
        /// Wired to label1's Click; it opens the Control Panel programs applet through the shell.
        /// </summary>
        private void btnAddRemove_Click(object sender, EventArgs e)
        {
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - btnAddRemove_Click() started");
            //start ADD/REMOVE
            System.Diagnostics.Process.Start("appwiz.cpl");
            dgvProgs.Focus();
            ((frmMain)this.Parent.Parent).mLogger.logInfo("subfrmProgramUnInst - btnAddRemove_Click() ended");
        }

        /// <summary>
        /// Draws every grid cell itself. It paints the background and content, then a 3 px white
        /// line on the right edge of each cell as a column separator. Row-header cells, those with
        /// ColumnIndex below zero, also get a left edge line. Setting Handled stops the default
        /// painting from drawing over this.
        /// </summary>
        private void dgvProgs_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);


            var rect = e.CellBounds;
            using (var pen = new Pen(Color.White, 3))
            {
                if (e.ColumnIndex < 0)
                    e.Graphics.DrawLine(pen, rect.X, rect.Y, rect.X, rect.Bottom);

                e.Graphics.DrawLine(pen, rect.Right - 1, rect.Y, rect.Right - 1, rect.Bottom);

            }

            e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the components container is released here; the controls are disposed by the
            // base Form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load, TextChanged, Click and CellPainting handlers.
        /// The grid columns are added in the order name, uninstallpath, publisher, version,
        /// helpurl, about, contactinfo, and loadData uses those names as cell keys.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.label2 = new Label();
            this.lblAddProgramToStartup = new Label();
            this.txtSearch = new TextBox();
            this.btnClear = new Button();
            this.panelFooter = new Panel();
            this.label1 = new Label();
            this.btnUninstall = new Button();
            this.pictureBox1 = new PictureBox();
            this.dgvProgs = new DataGridView();
            this.name = new DataGridViewTextBoxColumn();
            this.uninstallpath = new DataGridViewTextBoxColumn();
            this.publisher = new DataGridViewTextBoxColumn();
            this.version = new DataGridViewTextBoxColumn();
            this.helpurl = new DataGridViewTextBoxColumn();
            this.about = new DataGridViewTextBoxColumn();
            this.contactinfo = new DataGridViewTextBoxColumn();
            this.lblTitle = new Label();
            this.panelFooter.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.dgvProgs)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new Point(83, 39);
            this.label2.Name = "label2";
            this.label2.Size = new Size(561, 21);
            this.label2.TabIndex = 4;
            this.label2.Text = "So that program uninstalls are never incomplete: remove programs without any post-uninstall traces.";
            // 
            // lblAddProgramToStartup
            // 
            this.lblAddProgramToStartup.AutoSize = true;
            this.lblAddProgramToStartup.Font = new Font("Microsoft Sans Serif", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAddProgramToStartup.ForeColor = Color.FromArgb(42, 111, 162);
            this.lblAddProgramToStartup.Location = new Point(10, 357);
            this.lblAddProgramToStartup.Name = "lblAddProgramToStartup";
            this.lblAddProgramToStartup.Size = new Size(51, 16);
            this.lblAddProgramToStartup.TabIndex = 8;
            this.lblAddProgramToStartup.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = Color.White;
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Font = new Font("Microsoft Sans Serif", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new Point(75, 356);
            this.txtSearch.Margin = new Padding(2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(359, 22);
            this.txtSearch.TabIndex = 9;
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = Properties.Resources.version_n;
            this.btnClear.Cursor = Cursors.Hand;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnClear.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnClear.FlatStyle = FlatStyle.Flat;
            this.btnClear.ForeColor = Color.White;
            this.btnClear.Location = new Point(456, 351);
            this.btnClear.Margin = new Padding(2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(150, 30);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "RESET";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // panelFooter
            // 
            this.panelFooter.BackColor = Color.Green;
            this.panelFooter.Controls.Add(this.label1);
            this.panelFooter.Controls.Add(this.btnUninstall);
            this.panelFooter.Location = new Point(0, 399);
            this.panelFooter.Margin = new Padding(2);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new Size(722, 87);
            this.panelFooter.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(25, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(263, 16);
            this.label1.TabIndex = 21;
            this.label1.Text = "ADD/Remove WINDOWS COMPONENTS";
            this.label1.Click += new EventHandler(this.btnAddRemove_Click);
            // 
            // btnUninstall
            // 
            this.btnUninstall.BackgroundImage = Properties.Resources.ok_n;
            this.btnUninstall.Cursor = Cursors.Hand;
            this.btnUninstall.FlatAppearance.BorderSize = 0;
            this.btnUninstall.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnUninstall.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnUninstall.FlatStyle = FlatStyle.Flat;
            this.btnUninstall.ForeColor = Color.White;
            this.btnUninstall.Location = new Point(622, 14);
            this.btnUninstall.Margin = new Padding(2);
            this.btnUninstall.Name = "btnUninstall";
            this.btnUninstall.Size = new Size(100, 40);
            this.btnUninstall.TabIndex = 20;
            this.btnUninstall.Text = "UNINSTALL";
            this.btnUninstall.UseVisualStyleBackColor = true;
            this.btnUninstall.Click += new EventHandler(this.btnUninstall_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.Programuninstaller_big;
            this.pictureBox1.Location = new Point(14, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(50, 50);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // dgvProgs
            // 
            this.dgvProgs.AllowUserToAddRows = false;
            this.dgvProgs.AllowUserToDeleteRows = false;
            this.dgvProgs.BackgroundColor = Color.White;
            this.dgvProgs.BorderStyle = BorderStyle.None;
            this.dgvProgs.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvProgs.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.LightGray;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.Padding = new Padding(1);
            dataGridViewCellStyle1.SelectionBackColor = Color.LightGray;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvProgs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProgs.ColumnHeadersHeight = 28;
            this.dgvProgs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProgs.Columns.AddRange(new DataGridViewColumn[] {
            this.name,
            this.uninstallpath,
            this.publisher,
            this.version,
            this.helpurl,
            this.about,
            this.contactinfo});
            this.dgvProgs.GridColor = Color.White;
            this.dgvProgs.Location = new Point(14, 73);
            this.dgvProgs.Margin = new Padding(2, 4, 2, 2);
            this.dgvProgs.MultiSelect = false;
            this.dgvProgs.Name = "dgvProgs";
            this.dgvProgs.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.LightGray;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.LightGray;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvProgs.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProgs.RowHeadersVisible = false;
            this.dgvProgs.RowHeadersWidth = 51;
            dataGridViewCellStyle3.BackColor = Color.White;
            this.dgvProgs.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProgs.RowTemplate.Height = 24;
            this.dgvProgs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvProgs.ShowCellErrors = false;
            this.dgvProgs.ShowEditingIcon = false;
            this.dgvProgs.ShowRowErrors = false;
            this.dgvProgs.Size = new Size(692, 260);
            this.dgvProgs.TabIndex = 28;
            this.dgvProgs.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvProgs_CellPainting);
            // 
            // name
            // 
            this.name.DividerWidth = 2;
            this.name.HeaderText = "Program Name";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 220;
            // 
            // uninstallpath
            // 
            this.uninstallpath.DividerWidth = 2;
            this.uninstallpath.HeaderText = "Uninstall Path";
            this.uninstallpath.Name = "uninstallpath";
            this.uninstallpath.ReadOnly = true;
            this.uninstallpath.Width = 228;
            // 
            // publisher
            // 
            dataGridViewCellStyle4.BackColor = Color.White;
            this.publisher.DefaultCellStyle = dataGridViewCellStyle4;
            this.publisher.DividerWidth = 2;
            this.publisher.HeaderText = "Publisher";
            this.publisher.Name = "publisher";
            this.publisher.ReadOnly = true;
            this.publisher.Width = 230;
            // 
            // version
            // 
            this.version.DividerWidth = 2;
            this.version.HeaderText = "Version";
            this.version.Name = "version";
            this.version.ReadOnly = true;
            this.version.Width = 150;
            // 
            // helpurl
            // 
            this.helpurl.DividerWidth = 2;
            this.helpurl.HeaderText = "Help URL";
            this.helpurl.Name = "helpurl";
            this.helpurl.ReadOnly = true;
            this.helpurl.Width = 230;
            // 
            // about
            // 
            this.about.DividerWidth = 2;
            this.about.HeaderText = "About";
            this.about.Name = "about";
            this.about.ReadOnly = true;
            this.about.Width = 230;
            // 
            // contactinfo
            // 
            this.contactinfo.DividerWidth = 2;
            this.contactinfo.HeaderText = "Contact Info";
            this.contactinfo.Name = "contactinfo";
            this.contactinfo.ReadOnly = true;
            this.contactinfo.Width = 230;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new Point(81, 9);
            this.lblTitle.Margin = new Padding(2, 0, 2, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(182, 25);
            this.lblTitle.TabIndex = 29;
            this.lblTitle.Text = "Program Uninstaller";
            // 
            // subfrmProgramUnInst
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(722, 486);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dgvProgs);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panelFooter);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblAddProgramToStartup);
            this.Controls.Add(this.label2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "subfrmProgramUnInst";
            this.Text = "subfrmProgramUnInst";
            this.Load += new EventHandler(this.subfrmProgramUnInst_Load);
            this.panelFooter.ResumeLayout(false);
            this.panelFooter.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.dgvProgs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
