/*
 * Small borderless alert that sits in the bottom-right corner of the primary screen and shows a
 * startup-items message that init fills in. Its button restores the main form and switches it to
 * the startup manager panel, then closes the alert. setMainForm must be called before the button
 * is clicked, because the click handler uses the stored form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using System.Management;

namespace ALREZO
{
	public class dlgAlert3 : Form
	{
		private frmMain mMainForm;

		private IContainer components;

		private PictureBox imageClose;


		private Label lblMessage;

		private Label label1;

		private Button btnGo;

		public dlgAlert3()
		{
			InitializeComponent();
		}

        public void setMainForm(frmMain f)
		{
			this.mMainForm = f;
		}

		private void imageClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void dlgAlert3_Load(object sender, EventArgs e)
		{
			// The x position uses the full screen width and the y position uses the working-area
			// bottom, so the alert sits just above the taskbar. For example, a 1920-wide screen
			// with its working area ending at 1040 puts this 529x336 form at (1391, 704).
			Rectangle screenSize = Screen.PrimaryScreen.Bounds;
			int x = screenSize.Width - base.Size.Width;
			int y = Screen.PrimaryScreen.WorkingArea.Bottom - base.Height;
			base.Location = new Point(x, y);
		}
		public void init(string count)
		{
			this.lblMessage.Text = "Facing slow PC performance? Why not deactivate the " + count + " startup items that are making your computer run slow!";
		}

        private void btnGo_Click(object sender, EventArgs e)
        {
			mMainForm.WindowState = FormWindowState.Normal;
			mMainForm.Show();
			mMainForm.hideCurrentPanel();
			mMainForm.showManageStartupPanel();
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
			imageClose.Location = new Point(495, 12);
			imageClose.Name = "imageClose";
			imageClose.Size = new Size(25, 25);
			imageClose.SizeMode = PictureBoxSizeMode.AutoSize;
			imageClose.TabIndex = 12;
			imageClose.TabStop = false;
			imageClose.Click += imageClose_Click;
			// 
			// lblMessage
			// 
			lblMessage.BackColor = Color.Transparent;
			lblMessage.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblMessage.ForeColor = Color.White;
			lblMessage.Location = new Point(157, 65);
			lblMessage.Name = "lblMessage";
			lblMessage.Size = new Size(352, 77);
			lblMessage.TabIndex = 14;
			lblMessage.Text = "Facing slow PC performance? Why not deactivate the [value.xx] startup items that are making your computer run slow!" +
    "";
			// 
			// label1
			// 
			label1.BackColor = Color.Transparent;
			label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label1.ForeColor = Color.White;
			label1.Location = new Point(24, 185);
			label1.Name = "label1";
			label1.Size = new Size(484, 77);
			label1.TabIndex = 15;
			label1.Text = "Upgrade your PC Cleaner Pro plan to fetch premium features that clear all junk data from your computer, boost the startup, optimize your browser’s performance, And make your PC run like a new one.";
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
			btnGo.Location = new Point(283, 279);
			btnGo.Name = "btnGo";
			btnGo.Size = new Size(225, 36);
			btnGo.TabIndex = 16;
			btnGo.Text = "Show Me Startup Items";
			btnGo.UseVisualStyleBackColor = false;
			btnGo.Click += btnGo_Click;
			// 
			// dlgAlert3
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImage = Properties.Resources.Alert3_JunkAlert;
			BackgroundImageLayout = ImageLayout.None;
			ClientSize = new Size(529, 336);
			Controls.Add(btnGo);
			Controls.Add(label1);
			Controls.Add(lblMessage);
			Controls.Add(imageClose);
			FormBorderStyle = FormBorderStyle.None;
			Name = "dlgAlert3";
			Load += dlgAlert3_Load;
			((System.ComponentModel.ISupportInitialize)imageClose).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
