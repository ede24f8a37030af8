/*
 * License activation dialog: btnActivate_Click checks the email and key, then doRegister sends a
 * hash of both to the authentication endpoint on a worker thread. A reply containing SUCCESS
 * stores the registration through Common and closes the dialog. A reply containing ERROR shows an
 * invalid-key message, and any other reply just re-enables the form. The in-flight state
 * (mInProcess, the progress bar and the disabled button) is set on the UI thread and reset through
 * BeginInvoke; while it is set, the close image will not close the dialog.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace ALREZO
{
	public class dlgRegistration : Form
	{
		private frmMain mMainForm;

		private IContainer components;

		private Button btnPurchase;

		private Button btnActivate;

		private TextBox txtEmail;

		private TextBox txtKey;

		private PictureBox imageClose;

		private const string URL_DISABLE = "https://api.cleaner-vendor.example/isdisabled.asp?h=jk";

		/// <summary>
		/// Read once, when the type is first used. The ActivationURL app setting wins, and the
		/// built-in address is used only when that key is absent. The hash is appended directly as
		/// the query value.
		/// </summary>
		private static readonly string URL_AUTHENTI = System.Configuration.ConfigurationManager.AppSettings["ActivationURL"] ?? "https://api.cleaner-vendor.example/authenticate.asp?h=";

		private bool mInProcess;

		private ProgressBar progress;

		public dlgRegistration()
		{
			InitializeComponent();
		}

		public void setMainForm(frmMain f)
		{
			this.mMainForm = f;
		}

		private void imageClose_Click(object sender, EventArgs e)
		{
			mMainForm.mLogger.logInfo("dlgRegistration - imageClose_Click() started");
			if (this.mInProcess)
			{
				mMainForm.mLogger.logInfo("dlgRegistration - mInProcess");
				MessageBox.Show("Registration is in progress. Please wait..", "ixvaLin PC Cleaner Pro");
				return;
			}
			this.Close();
			mMainForm.mLogger.logInfo("dlgRegistration - imageClose_Click() ended");
		}
		
		public async Task doRegister(string email, string license)
		{
			mMainForm.mLogger.logInfo("dlgRegistration - doRegister() started");
			this.progress.Visible = true;
			this.btnActivate.Enabled = false;
			this.mInProcess = true;
			await Task.Run(delegate
			{
				// This setting is process-wide, so later connections in the process also use TLS
				// 1.2.
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
				string text3 = getRegHashKey(email, license);
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(URL_AUTHENTI + text3);
				httpWebRequest.Method = "GET";
				httpWebRequest.Headers.Add("Authorization-Token", "<AUTHORIZATION_TOKEN>");
				string text4 = "";
				WebResponse response = null;
				try
				{
					response = httpWebRequest.GetResponse();
				}
				catch (Exception e)
				{
					mMainForm.mLogger.logError(e.Message);
				}
				if (response != null)
				{
					text4 = new StreamReader(response.GetResponseStream()).ReadToEnd();
					response.Close();
				}
				// SUCCESS is tested first, so a reply containing both markers counts as a success.
				// Control updates go through BeginInvoke because this code runs on a thread-pool
				// thread.
				if (text4.Contains("SUCCESS"))
				{
					mMainForm.mLogger.logInfo("dlgRegistration - (responseString.Contains(SUCCESS)");
					this.BeginInvoke(new Action(delegate
					{
						Common.setRegistration(email, license);
						MessageBox.Show("Registration was successful!", "ixvaLin PC Cleaner Pro");
						this.progress.Visible = false;
						this.btnActivate.Enabled = true;
						this.mInProcess = false;
						Close();
					}));
					return;
				}
				if (text4.Contains("ERROR"))
				{
					mMainForm.mLogger.logInfo("dlgRegistration - (responseString.Contains(ERROR)");
					this.BeginInvoke(new Action(delegate
					{
						MessageBox.Show("The license key is invalid. Please try again.", "ixvaLin PC Cleaner Pro");
						this.progress.Visible = false;
						this.btnActivate.Enabled = true;
						this.mInProcess = false;
					}));
					return;
				}
				this.BeginInvoke(new Action(delegate
				{
					this.progress.Visible = false;
					this.btnActivate.Enabled = true;
					this.mInProcess = false;
				}));
			});
			mMainForm.mLogger.logInfo("dlgRegistration - doRegister() ended");
		}

        private string getRegHashKey(string email, string key)
		{
			mMainForm.mLogger.logInfo("dlgRegistration -getRegHashKey() started");
			string result =Common.sha256_hash(email + key);
			mMainForm.mLogger.logInfo("dlgRegistration -getRegHashKey() ended");
			return result;
		}

		private void btnActivate_Click(object sender, EventArgs e)
		{
			mMainForm.mLogger.logInfo("dlgRegistration -btnActivate_Click() started");
			string text = txtEmail.Text.Trim();
			string text2 = txtKey.Text.Trim();
			if (text.Trim().Length < 5 || text.IndexOf("@") == -1 || text.IndexOf(".") == -1)
			{
				MessageBox.Show("Email looks invalid.", "ixvaLin PC Cleaner Pro");
				return;
			}
			if (text2.Trim() == "")
			{
				MessageBox.Show("No Activation Key has been entered.", "ixvaLin PC Cleaner Pro");
				return;
			}
			// doRegister is not awaited and returns at its first await, so the "ended" log line is
			// written while the request may still be running.
			doRegister(text, text2);
			mMainForm.mLogger.logInfo("dlgRegistration -btnActivate_Click() ended");
		}

		private void btnPurchase_Click(object sender, EventArgs e)
		{
			Process.Start("https://cleaner-vendor.example/order/?pid=1&tid=std");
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
			btnPurchase = new Button();
			btnActivate = new Button();
			txtEmail = new TextBox();
			txtKey = new TextBox();
			imageClose = new PictureBox();
			progress = new ProgressBar();
			((System.ComponentModel.ISupportInitialize)imageClose).BeginInit();
			SuspendLayout();
			// 
			// btnPurchase
			// 
			btnPurchase.BackColor = Color.FromArgb(34, 177, 76);
			btnPurchase.Cursor = Cursors.Hand;
			btnPurchase.FlatAppearance.BorderSize = 0;
			btnPurchase.FlatAppearance.MouseDownBackColor = Color.FromArgb(34, 177, 76);
			btnPurchase.FlatAppearance.MouseOverBackColor = Color.FromArgb(34, 177, 76);
			btnPurchase.FlatStyle = FlatStyle.Flat;
			btnPurchase.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnPurchase.ForeColor = Color.White;
			btnPurchase.Location = new Point(535, 379);
			btnPurchase.Name = "btnPurchase";
			btnPurchase.Size = new Size(183, 36);
			btnPurchase.TabIndex = 0;
			btnPurchase.Text = "Purchase Now";
			btnPurchase.UseVisualStyleBackColor = false;
			btnPurchase.Click += btnPurchase_Click;
			// 
			// btnActivate
			// 
			btnActivate.BackColor = Color.FromArgb(255, 127, 39);
			btnActivate.Cursor = Cursors.Hand;
			btnActivate.FlatAppearance.BorderSize = 0;
			btnActivate.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 127, 39);
			btnActivate.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 127, 39);
			btnActivate.FlatStyle = FlatStyle.Flat;
			btnActivate.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnActivate.ForeColor = Color.White;
			btnActivate.Location = new Point(497, 521);
			btnActivate.Name = "btnActivate";
			btnActivate.Size = new Size(183, 36);
			btnActivate.TabIndex = 1;
			btnActivate.Text = "Activate Now";
			btnActivate.UseVisualStyleBackColor = false;
			btnActivate.Click += btnActivate_Click;
			// 
			// txtEmail
			// 
			txtEmail.Location = new Point(173, 490);
			txtEmail.MaxLength = 100;
			txtEmail.Name = "txtEmail";
			txtEmail.Size = new Size(307, 20);
			txtEmail.TabIndex = 2;
			// 
			// txtKey
			// 
			txtKey.Location = new Point(173, 529);
			txtKey.MaxLength = 100;
			txtKey.Name = "txtKey";
			txtKey.Size = new Size(307, 20);
			txtKey.TabIndex = 3;
			// 
			// imageClose
			// 
			imageClose.BackColor = Color.Transparent;
			imageClose.Cursor = Cursors.Hand;
			imageClose.Image = Properties.Resources.close;
			imageClose.Location = new Point(724, 12);
			imageClose.Name = "imageClose";
			imageClose.Size = new Size(25, 25);
			imageClose.SizeMode = PictureBoxSizeMode.AutoSize;
			imageClose.TabIndex = 11;
			imageClose.TabStop = false;
			imageClose.Click += imageClose_Click;
			// 
			// progress
			// 
			progress.ForeColor = Color.FromArgb(193, 82, 88);
			progress.Location = new Point(499, 499);
			progress.Name = "progress";
			progress.Size = new Size(181, 11);
			progress.Style = ProgressBarStyle.Marquee;
			progress.TabIndex = 59;
			progress.Value = 20;
			progress.Visible = false;
			// 
			// dlgRegistration
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImage = Properties.Resources.registration_base;
			BackgroundImageLayout = ImageLayout.None;
			ClientSize = new Size(761, 572);
			Controls.Add(progress);
			Controls.Add(imageClose);
			Controls.Add(txtKey);
			Controls.Add(txtEmail);
			Controls.Add(btnActivate);
			Controls.Add(btnPurchase);
			DoubleBuffered = true;
			FormBorderStyle = FormBorderStyle.None;
			Name = "dlgRegistration";
			StartPosition = FormStartPosition.CenterParent;
			Text = "dlgRegistration";
			((System.ComponentModel.ISupportInitialize)imageClose).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
