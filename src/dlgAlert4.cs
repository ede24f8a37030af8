/*
 * Bottom-right corner alert that reports how many issues the last scan found. Both init overloads
 * write the same message text. The button restores the main form, switches it to its scanning
 * panel and closes the alert. setMainForm has to run before the button is clicked, because the
 * click handler uses the stored main form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using System.Management;


namespace ALREZO
{
	public class dlgAlert4 : Form
	{
		private frmMain mMainForm;

		private IContainer components;

		private PictureBox imageClose;


		private Label lblMessage;

		private Label label1;

		private Button btnGo;

		public dlgAlert4()
		{
			InitializeComponent();
		}

		/// <summary>
		/// String concatenation converts the int, so 12 produces "...has found 12 Issues...", the
		/// same text the string overload produces for "12".
		/// </summary>
		public void init(int count)
        {
			this.lblMessage.Text = "PC Cleaner Pro has found "+ count + " Issues on your System in the last scan performed. It is recommended to fix these issues to improve your computer performance.";
		}

        public void setMainForm(frmMain f)
		{
			this.mMainForm = f;
		}

		private void imageClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void dlgAlert4_Load(object sender, EventArgs e)
		{
			// The alert is pinned to the right edge of the full screen width and the bottom of the
			// working area, so the taskbar does not cover it.
			Rectangle screenSize = Screen.PrimaryScreen.Bounds;
			int x = screenSize.Width - base.Size.Width;
			int y = Screen.PrimaryScreen.WorkingArea.Bottom - base.Height;
			base.Location = new Point(x, y);
		}
		public void init(string count)
		{
			this.lblMessage.Text = "PC Cleaner Pro has found "+ count + " Issues on your System in the last scan performed. It is recommended to fix these issues to improve your computer performance.";
		}

		private void btnGo_Click(object sender, EventArgs e)
        {
			mMainForm.WindowState = FormWindowState.Normal;
			mMainForm.Show();
			mMainForm.hideCurrentPanel();
			mMainForm.showScanScanningPanel();
			Close();
		}

        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			imageClose = new PictureBox();
			lblMessage = new Label();
			label1 = new Label();
			btnGo = new Button();
			((System.ComponentModel.ISupportInitialize)imageClose).BeginInit();
			SuspendLayout();
			// 
			// imageClose
			// 
			imageClose.BackColor = Color.Transparent;
			imageClose.Cursor = Cursors.Hand;
			imageClose.Image = Properties.Resources.close;
			imageClose.Location = new Point(464, 8);
			imageClose.Name = "imageClose";
			imageClose.Size = new Size(25, 25);
			imageClose.SizeMode = PictureBoxSizeMode.AutoSize;
			imageClose.TabIndex = 13;
			imageClose.TabStop = false;
			imageClose.Click += imageClose_Click;
			// 
			// lblMessage
			// 
			lblMessage.BackColor = Color.Transparent;
			lblMessage.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblMessage.ForeColor = Color.White;
			lblMessage.Location = new Point(110, 58);
			lblMessage.Name = "lblMessage";
			lblMessage.Size = new Size(371, 77);
			lblMessage.TabIndex = 14;
			lblMessage.Text = "PC Cleaner Pro has found xx Issues on your System in the last scan performed. It is recommended to fix these issues to improve your computer performance.";
			// 
			// label1
			// 
			label1.BackColor = Color.Transparent;
			label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label1.ForeColor = Color.White;
			label1.Location = new Point(24, 203);
			label1.Name = "label1";
			label1.Size = new Size(479, 43);
			label1.TabIndex = 15;
			label1.Text = "Sign in to your account to make use of all the benefits that your premium account provides you to improve your computer's speed.";
			// 
			// btnGo
			// 
			btnGo.BackColor = Color.FromArgb(34, 177, 76);
			btnGo.Cursor = Cursors.Hand;
			btnGo.FlatAppearance.BorderSize = 0;
			btnGo.FlatAppearance.MouseDownBackColor = Color.FromArgb(34, 177, 76);
			btnGo.FlatAppearance.MouseOverBackColor = Color.FromArgb(34, 177, 76);
			btnGo.FlatStyle = FlatStyle.Flat;
			btnGo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnGo.ForeColor = Color.White;
			btnGo.Location = new Point(287, 147);
			btnGo.Name = "btnGo";
			btnGo.Size = new Size(183, 36);
			btnGo.TabIndex = 16;
			btnGo.Text = "Clean Now";
			btnGo.UseVisualStyleBackColor = false;
			btnGo.Click += btnGo_Click;
			// 
			// dlgAlert4
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImage = Properties.Resources.Alert4;
			BackgroundImageLayout = ImageLayout.None;
			ClientSize = new Size(500, 200);
			Controls.Add(btnGo);
			Controls.Add(label1);
			Controls.Add(lblMessage);
			Controls.Add(imageClose);
			FormBorderStyle = FormBorderStyle.None;
			Name = "dlgAlert4";
			Load += dlgAlert4_Load;
			((System.ComponentModel.ISupportInitialize)imageClose).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
