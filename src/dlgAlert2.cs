/*
 * Borderless popup that reports three scan totals and links back to the main window. The caller
 * creates it, passes the main form through setMainForm and fills the labels through init.
 * setMainForm must be called before the button is clicked, because btnGo_Click uses mMainForm
 * directly. On load it places itself against the bottom-right corner of the primary screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Resources;

namespace ALREZO
{
    public class dlgAlert2 : Form
    {
        #region Variables

        frmMain mMainForm;

        private System.ComponentModel.IContainer components = null;
        private PictureBox imageClose;
        private PictureBox imgInternet;
        private PictureBox imgJunk;
        private PictureBox imgRegistry;
        private Label label11;
        private Label label9;
        private Label label6;
        private Label lblInternetCount;
        private Label lblJunkCount;
        private Label lblRegCount;
        private Label label1;
        private Button btnGo;

        #endregion

        #region Code
        public dlgAlert2()
        {
            InitializeComponent();
        }

        public void setMainForm(frmMain f)
        {
            mMainForm = f;
        }

        private void imageClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dlgAlert2_Load(object sender, EventArgs e)
        {
            Rectangle screenSize = Screen.PrimaryScreen.Bounds;
            // x uses the full screen width while y uses the working-area bottom; on a 1920-wide
            // screen this 433-pixel-wide form gets x = 1487.
            int x = screenSize.Width - this.Size.Width;

            int y = Screen.PrimaryScreen.WorkingArea.Bottom - this.Height;
        
            this.Location = new Point(x, y);
        }

        /// <summary>
        /// The counts are shown exactly as passed, so "12" becomes "12 errors found", replacing the
        /// designer placeholder text.
        /// </summary>
        public void init(string registryCount, string junkCount, string internetCount)
        {
            lblRegCount.Text = registryCount + " errors found";
            lblJunkCount.Text = junkCount + " files found";
            lblInternetCount.Text = internetCount + " files found";
        }

        #endregion

        private void btnGo_Click(object sender, EventArgs e)
        {
            mMainForm.WindowState = FormWindowState.Normal;
            mMainForm.Show();

            // The current panel is hidden first, so only one panel is visible after the switch.
            mMainForm.hideCurrentPanel();
            
            // If no scanning panel exists yet, the scan view is opened; otherwise the results view
            // is shown.
            if (mMainForm.mFrmScanScanning == null)
                mMainForm.showScanScanningPanel();
            else
                mMainForm.showScanResultsPanel();
            this.Close();
        }

        #region Windows Form Designer generated code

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
            this.imageClose = new PictureBox();
            this.imgInternet = new PictureBox();
            this.imgJunk = new PictureBox();
            this.imgRegistry = new PictureBox();
            this.label11 = new Label();
            this.label9 = new Label();
            this.label6 = new Label();
            this.lblInternetCount = new Label();
            this.lblJunkCount = new Label();
            this.lblRegCount = new Label();
            this.label1 = new Label();
            this.btnGo = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.imageClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInternet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJunk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRegistry)).BeginInit();
            this.SuspendLayout();
            // 
            // imageClose
            // 
            this.imageClose.BackColor = Color.Transparent;
            this.imageClose.Cursor = Cursors.Hand;
            this.imageClose.Image = ALREZO.Properties.Resources.close;
            this.imageClose.Location = new Point(396, 12);
            this.imageClose.Name = "imageClose";
            this.imageClose.Size = new Size(25, 25);
            this.imageClose.SizeMode = PictureBoxSizeMode.AutoSize;
            this.imageClose.TabIndex = 12;
            this.imageClose.TabStop = false;
            this.imageClose.Click += new EventHandler(this.imageClose_Click);
            // 
            // imgInternet
            // 
            this.imgInternet.BackColor = Color.Transparent;
            this.imgInternet.Image = ALREZO.Properties.Resources.brokenshortcuts;
            this.imgInternet.Location = new Point(40, 297);
            this.imgInternet.Name = "imgInternet";
            this.imgInternet.Size = new Size(30, 30);
            this.imgInternet.SizeMode = PictureBoxSizeMode.AutoSize;
            this.imgInternet.TabIndex = 27;
            this.imgInternet.TabStop = false;
            // 
            // imgJunk
            // 
            this.imgJunk.BackColor = Color.Transparent;
            this.imgJunk.Image = ALREZO.Properties.Resources.junkfiles;
            this.imgJunk.Location = new Point(40, 212);
            this.imgJunk.Name = "imgJunk";
            this.imgJunk.Size = new Size(30, 30);
            this.imgJunk.SizeMode = PictureBoxSizeMode.AutoSize;
            this.imgJunk.TabIndex = 26;
            this.imgJunk.TabStop = false;
            // 
            // imgRegistry
            // 
            this.imgRegistry.BackColor = Color.Transparent;
            this.imgRegistry.Image = ALREZO.Properties.Resources.registry;
            this.imgRegistry.Location = new Point(40, 136);
            this.imgRegistry.Name = "imgRegistry";
            this.imgRegistry.Size = new Size(30, 30);
            this.imgRegistry.SizeMode = PictureBoxSizeMode.AutoSize;
            this.imgRegistry.TabIndex = 25;
            this.imgRegistry.TabStop = false;
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(95, 299);
            this.label11.Name = "label11";
            this.label11.Size = new Size(143, 20);
            this.label11.TabIndex = 30;
            this.label11.Text = "Internet Junk";
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(95, 216);
            this.label9.Name = "label9";
            this.label9.Size = new Size(142, 20);
            this.label9.TabIndex = 29;
            this.label9.Text = "Junk Files";
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(95, 141);
            this.label6.Name = "label6";
            this.label6.Size = new Size(147, 20);
            this.label6.TabIndex = 28;
            this.label6.Text = "Registry Errors";
            // 
            // lblInternetCount
            // 
            this.lblInternetCount.BackColor = Color.Transparent;
            this.lblInternetCount.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblInternetCount.ForeColor = Color.White;
            this.lblInternetCount.Location = new Point(257, 297);
            this.lblInternetCount.Margin = new Padding(2, 0, 2, 0);
            this.lblInternetCount.Name = "lblInternetCount";
            this.lblInternetCount.Size = new Size(121, 24);
            this.lblInternetCount.TabIndex = 33;
            this.lblInternetCount.Text = "131 Mb found";
            this.lblInternetCount.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblJunkCount
            // 
            this.lblJunkCount.BackColor = Color.Transparent;
            this.lblJunkCount.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblJunkCount.ForeColor = Color.White;
            this.lblJunkCount.Location = new Point(257, 217);
            this.lblJunkCount.Margin = new Padding(2, 0, 2, 0);
            this.lblJunkCount.Name = "lblJunkCount";
            this.lblJunkCount.Size = new Size(121, 24);
            this.lblJunkCount.TabIndex = 32;
            this.lblJunkCount.Text = "4567 files found";
            // 
            // lblRegCount
            // 
            this.lblRegCount.BackColor = Color.Transparent;
            this.lblRegCount.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRegCount.ForeColor = Color.White;
            this.lblRegCount.Location = new Point(258, 141);
            this.lblRegCount.Margin = new Padding(2, 0, 2, 0);
            this.lblRegCount.Name = "lblRegCount";
            this.lblRegCount.Size = new Size(121, 24);
            this.lblRegCount.TabIndex = 31;
            this.lblRegCount.Text = "134 errors found";
            this.lblRegCount.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(37, 384);
            this.label1.Name = "label1";
            this.label1.Size = new Size(356, 51);
            this.label1.TabIndex = 34;
            this.label1.Text = "Check out At what PC Cleaner Pro protection guard has come up with to boost your PC performance.";
            // 
            // btnGo
            // 
            this.btnGo.BackColor = Color.FromArgb(34, 177, 76);
            this.btnGo.Cursor = Cursors.Hand;
            this.btnGo.FlatAppearance.BorderSize = 0;
            this.btnGo.FlatAppearance.MouseDownBackColor = Color.FromArgb(34, 177, 76);
            this.btnGo.FlatAppearance.MouseOverBackColor = Color.FromArgb(34, 177, 76);
            this.btnGo.FlatStyle = FlatStyle.Flat;
            this.btnGo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnGo.ForeColor = Color.White;
            this.btnGo.Location = new Point(227, 475);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new Size(183, 36);
            this.btnGo.TabIndex = 35;
            this.btnGo.Text = "See My Results";
            this.btnGo.UseVisualStyleBackColor = false;
            this.btnGo.Click += new EventHandler(this.btnGo_Click);
            // 
            // dlgAlert2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ALREZO.Properties.Resources.Alert2_ProtectionReport;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(433, 541);
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblInternetCount);
            this.Controls.Add(this.lblJunkCount);
            this.Controls.Add(this.lblRegCount);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.imgInternet);
            this.Controls.Add(this.imgJunk);
            this.Controls.Add(this.imgRegistry);
            this.Controls.Add(this.imageClose);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "dlgAlert2";
            this.Text = "slgAlert2";
            this.Load += new EventHandler(this.dlgAlert2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgInternet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgJunk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRegistry)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
