/*
 * Bottom-right corner reminder that shows how many days have passed since the cleaner was last
 * used. init inserts the caller's count into the message as text. The button restores and shows
 * the main form, hands over to its registration handling, then closes the alert.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALREZO
{
	public class dlgAlert5 : Form
	{
		private frmMain mMainForm;

		private IContainer components;

		private Label lblMessage;

		
		private PictureBox imageClose;

		private Button btnGo;

		private Label label1;

		public dlgAlert5()
		{
			InitializeComponent();
		}

		public void setMainForm(frmMain f)
		{
			mMainForm = f;
		}

		private void dlgAlert5_Load(object sender, EventArgs e)
		{
			Rectangle screenSize = Screen.PrimaryScreen.Bounds;
			int x = screenSize.Width - base.Size.Width;
			int y = Screen.PrimaryScreen.WorkingArea.Bottom - base.Height;
			base.Location = new Point(x, y);
		}

		public void init(string count)
        {
			lblMessage.Text = "It's been " + count + " days since you used your PC Cleaner Pro to clear your device’s junk.";
		}

		private void imageClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Unlike the other alerts, this opens no panel; the main form's handleRegistration decides
		/// what happens next. mMainForm must be set through setMainForm first.
		/// </summary>
		private void btnGo_Click(object sender, EventArgs e)
		{
			mMainForm.WindowState = FormWindowState.Normal;
			mMainForm.Show();
			mMainForm.handleRegistration();
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			lblMessage = new System.Windows.Forms.Label();
			imageClose = new System.Windows.Forms.PictureBox();
			btnGo = new System.Windows.Forms.Button();
			label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)imageClose).BeginInit();
			SuspendLayout();
			// 
			// lblMessage
			// 
			lblMessage.BackColor = System.Drawing.Color.Transparent;
			lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblMessage.ForeColor = System.Drawing.Color.Black;
			lblMessage.Location = new System.Drawing.Point(20, 291);
			lblMessage.Name = "lblMessage";
			lblMessage.Size = new System.Drawing.Size(345, 48);
			lblMessage.TabIndex = 15;
			lblMessage.Text = "It's been [value.xx] days since you used your PC Cleaner Pro to clear your device’s junk.";
			lblMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// imageClose
			// 
			imageClose.BackColor = System.Drawing.Color.Transparent;
			imageClose.Cursor = System.Windows.Forms.Cursors.Hand;
			imageClose.Image = Properties.Resources.close;
			imageClose.Location = new System.Drawing.Point(357, 17);
			imageClose.Name = "imageClose";
			imageClose.Size = new System.Drawing.Size(25, 25);
			imageClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			imageClose.TabIndex = 16;
			imageClose.TabStop = false;
			imageClose.Click += imageClose_Click;
			// 
			// btnGo
			// 
			btnGo.BackColor = System.Drawing.Color.FromArgb(34, 177, 76);
			btnGo.Cursor = System.Windows.Forms.Cursors.Hand;
			btnGo.FlatAppearance.BorderSize = 0;
			btnGo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(34, 177, 76);
			btnGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(34, 177, 76);
			btnGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnGo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			btnGo.ForeColor = System.Drawing.Color.White;
			btnGo.Location = new System.Drawing.Point(107, 474);
			btnGo.Name = "btnGo";
			btnGo.Size = new System.Drawing.Size(183, 36);
			btnGo.TabIndex = 17;
			btnGo.Text = "Sign Up";
			btnGo.UseVisualStyleBackColor = false;
			btnGo.Click += btnGo_Click;
			// 
			// label1
			// 
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label1.ForeColor = System.Drawing.Color.Black;
			label1.Location = new System.Drawing.Point(21, 378);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(345, 62);
			label1.TabIndex = 18;
			label1.Text = "Sign in to your account to make use of all the benefits that your premium account provides you to improve your computer's speed.";
			label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// dlgAlert5
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackgroundImage = Properties.Resources.Alert1_ImportantRecom;
			BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			ClientSize = new System.Drawing.Size(392, 541);
			Controls.Add(label1);
			Controls.Add(btnGo);
			Controls.Add(imageClose);
			Controls.Add(lblMessage);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Name = "dlgAlert5";
			Load += dlgAlert5_Load;
			((System.ComponentModel.ISupportInitialize)imageClose).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
    }
}
