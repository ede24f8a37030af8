using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;

namespace ALREZO
{
    partial class subfrmSettingsSchedule
    {

        private System.ComponentModel.IContainer components = null;

        private Panel panelFooter;
        private Button btnSave;
        private Label lblSchedule;
        private Label label1;
        private RadioButton rbFreqNone;
        private RadioButton rbFreqOnce;
        private RadioButton rbFreqWeekly;
        private Label lblScanDate;
        private DateTimePicker dtOnce;
        private DateTimePicker tmOnce;
        private CheckBox ckSun;
        private Label label2;
        private Panel panOnce;
        private Panel panWeekly;
        private CheckBox ckSat;
        private CheckBox ckFri;
        private CheckBox ckThu;
        private CheckBox ckWed;
        private CheckBox ckTue;
        private CheckBox ckMon;
        private DateTimePicker timWeekly;
        private Panel panelMain;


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
            this.panelFooter = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblSchedule = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rbFreqNone = new System.Windows.Forms.RadioButton();
            this.rbFreqOnce = new System.Windows.Forms.RadioButton();
            this.rbFreqWeekly = new System.Windows.Forms.RadioButton();
            this.lblScanDate = new System.Windows.Forms.Label();
            this.dtOnce = new System.Windows.Forms.DateTimePicker();
            this.tmOnce = new System.Windows.Forms.DateTimePicker();
            this.ckSun = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panOnce = new System.Windows.Forms.Panel();
            this.panWeekly = new System.Windows.Forms.Panel();
            this.ckSat = new System.Windows.Forms.CheckBox();
            this.ckFri = new System.Windows.Forms.CheckBox();
            this.ckTue = new System.Windows.Forms.CheckBox();
            this.timWeekly = new System.Windows.Forms.DateTimePicker();
            this.ckThu = new System.Windows.Forms.CheckBox();
            this.ckMon = new System.Windows.Forms.CheckBox();
            this.ckWed = new System.Windows.Forms.CheckBox();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelFooter.SuspendLayout();
            this.panOnce.SuspendLayout();
            this.panWeekly.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFooter
            // 
            this.panelFooter.BackColor = System.Drawing.Color.Green;
            this.panelFooter.Controls.Add(this.btnSave);
            this.panelFooter.Location = new System.Drawing.Point(0, 272);
            this.panelFooter.Margin = new System.Windows.Forms.Padding(2);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(729, 87);
            this.panelFooter.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ALREZO.Properties.Resources.ok_n;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(620, 12);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "SAVE";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblSchedule
            // 
            this.lblSchedule.AutoSize = true;
            this.lblSchedule.Location = new System.Drawing.Point(16, 13);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Size = new System.Drawing.Size(188, 13);
            this.lblSchedule.TabIndex = 10;
            this.lblSchedule.Text = "At 11 AM every Mon,Tue,Wed,Thu,Fri";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(101, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Frequency";
            // 
            // rbFreqNone
            // 
            this.rbFreqNone.AutoSize = true;
            this.rbFreqNone.Location = new System.Drawing.Point(190, 52);
            this.rbFreqNone.Name = "rbFreqNone";
            this.rbFreqNone.Size = new System.Drawing.Size(51, 17);
            this.rbFreqNone.TabIndex = 12;
            this.rbFreqNone.TabStop = true;
            this.rbFreqNone.Text = "None";
            this.rbFreqNone.UseVisualStyleBackColor = true;
            this.rbFreqNone.CheckedChanged += new System.EventHandler(this.rbFreqNone_CheckedChanged);
            // 
            // rbFreqOnce
            // 
            this.rbFreqOnce.AutoSize = true;
            this.rbFreqOnce.Location = new System.Drawing.Point(287, 52);
            this.rbFreqOnce.Name = "rbFreqOnce";
            this.rbFreqOnce.Size = new System.Drawing.Size(98, 17);
            this.rbFreqOnce.TabIndex = 13;
            this.rbFreqOnce.TabStop = true;
            this.rbFreqOnce.Text = "Run Once Only";
            this.rbFreqOnce.UseVisualStyleBackColor = true;
            this.rbFreqOnce.CheckedChanged += new System.EventHandler(this.rbFreqOnce_CheckedChanged);
            // 
            // rbFreqWeekly
            // 
            this.rbFreqWeekly.AutoSize = true;
            this.rbFreqWeekly.Location = new System.Drawing.Point(448, 52);
            this.rbFreqWeekly.Name = "rbFreqWeekly";
            this.rbFreqWeekly.Size = new System.Drawing.Size(84, 17);
            this.rbFreqWeekly.TabIndex = 14;
            this.rbFreqWeekly.TabStop = true;
            this.rbFreqWeekly.Text = "Every Week";
            this.rbFreqWeekly.UseVisualStyleBackColor = true;
            this.rbFreqWeekly.CheckedChanged += new System.EventHandler(this.rbFreqWeekly_CheckedChanged);
            // 
            // lblScanDate
            // 
            this.lblScanDate.AutoSize = true;
            this.lblScanDate.Location = new System.Drawing.Point(3, 5);
            this.lblScanDate.Name = "lblScanDate";
            this.lblScanDate.Size = new System.Drawing.Size(105, 13);
            this.lblScanDate.TabIndex = 15;
            this.lblScanDate.Text = "Scan Date and Time";
            // 
            // dtOnce
            // 
            this.dtOnce.Location = new System.Drawing.Point(4, 37);
            this.dtOnce.Name = "dtOnce";
            this.dtOnce.Size = new System.Drawing.Size(120, 20);
            this.dtOnce.TabIndex = 16;
            // 
            // tmOnce
            // 
            this.tmOnce.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.tmOnce.Location = new System.Drawing.Point(3, 63);
            this.tmOnce.Name = "tmOnce";
            this.tmOnce.ShowUpDown = true;
            this.tmOnce.Size = new System.Drawing.Size(120, 20);
            this.tmOnce.TabIndex = 17;
            // 
            // ckSun
            // 
            this.ckSun.AutoSize = true;
            this.ckSun.Location = new System.Drawing.Point(12, 30);
            this.ckSun.Name = "ckSun";
            this.ckSun.Size = new System.Drawing.Size(45, 17);
            this.ckSun.TabIndex = 18;
            this.ckSun.Text = "Sun";
            this.ckSun.UseVisualStyleBackColor = true;
            this.ckSun.CheckedChanged += new System.EventHandler(this.ckSun_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Select Weekdays";
            // 
            // panOnce
            // 
            this.panOnce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panOnce.Controls.Add(this.lblScanDate);
            this.panOnce.Controls.Add(this.dtOnce);
            this.panOnce.Controls.Add(this.tmOnce);
            this.panOnce.Location = new System.Drawing.Point(282, 72);
            this.panOnce.Name = "panOnce";
            this.panOnce.Size = new System.Drawing.Size(132, 100);
            this.panOnce.TabIndex = 20;
            this.panOnce.Visible = false;
            // 
            // panWeekly
            // 
            this.panWeekly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panWeekly.Controls.Add(this.ckSun);
            this.panWeekly.Controls.Add(this.label2);
            this.panWeekly.Controls.Add(this.ckSat);
            this.panWeekly.Controls.Add(this.ckFri);
            this.panWeekly.Controls.Add(this.ckTue);
            this.panWeekly.Controls.Add(this.timWeekly);
            this.panWeekly.Controls.Add(this.ckThu);
            this.panWeekly.Controls.Add(this.ckMon);
            this.panWeekly.Controls.Add(this.ckWed);
            this.panWeekly.Location = new System.Drawing.Point(443, 72);
            this.panWeekly.Name = "panWeekly";
            this.panWeekly.Size = new System.Drawing.Size(200, 142);
            this.panWeekly.TabIndex = 21;
            this.panWeekly.Visible = false;
            // 
            // ckSat
            // 
            this.ckSat.AutoSize = true;
            this.ckSat.Location = new System.Drawing.Point(12, 86);
            this.ckSat.Name = "ckSat";
            this.ckSat.Size = new System.Drawing.Size(42, 17);
            this.ckSat.TabIndex = 27;
            this.ckSat.Text = "Sat";
            this.ckSat.UseVisualStyleBackColor = true;
            // 
            // ckFri
            // 
            this.ckFri.AutoSize = true;
            this.ckFri.Location = new System.Drawing.Point(142, 58);
            this.ckFri.Name = "ckFri";
            this.ckFri.Size = new System.Drawing.Size(37, 17);
            this.ckFri.TabIndex = 26;
            this.ckFri.Text = "Fri";
            this.ckFri.UseVisualStyleBackColor = true;
            // 
            // ckTue
            // 
            this.ckTue.AutoSize = true;
            this.ckTue.Location = new System.Drawing.Point(142, 30);
            this.ckTue.Name = "ckTue";
            this.ckTue.Size = new System.Drawing.Size(45, 17);
            this.ckTue.TabIndex = 23;
            this.ckTue.Text = "Tue";
            this.ckTue.UseVisualStyleBackColor = true;
            this.ckTue.CheckedChanged += new System.EventHandler(this.ckTue_CheckedChanged);
            // 
            // timWeekly
            // 
            this.timWeekly.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.timWeekly.Location = new System.Drawing.Point(48, 109);
            this.timWeekly.Name = "timWeekly";
            this.timWeekly.ShowUpDown = true;
            this.timWeekly.Size = new System.Drawing.Size(120, 20);
            this.timWeekly.TabIndex = 22;
            // 
            // ckThu
            // 
            this.ckThu.AutoSize = true;
            this.ckThu.Location = new System.Drawing.Point(77, 58);
            this.ckThu.Name = "ckThu";
            this.ckThu.Size = new System.Drawing.Size(45, 17);
            this.ckThu.TabIndex = 25;
            this.ckThu.Text = "Thu";
            this.ckThu.UseVisualStyleBackColor = true;
            // 
            // ckMon
            // 
            this.ckMon.AutoSize = true;
            this.ckMon.Location = new System.Drawing.Point(77, 30);
            this.ckMon.Name = "ckMon";
            this.ckMon.Size = new System.Drawing.Size(47, 17);
            this.ckMon.TabIndex = 22;
            this.ckMon.Text = "Mon";
            this.ckMon.UseVisualStyleBackColor = true;
            this.ckMon.CheckedChanged += new System.EventHandler(this.ckMon_CheckedChanged);
            // 
            // ckWed
            // 
            this.ckWed.AutoSize = true;
            this.ckWed.Location = new System.Drawing.Point(12, 58);
            this.ckWed.Name = "ckWed";
            this.ckWed.Size = new System.Drawing.Size(49, 17);
            this.ckWed.TabIndex = 24;
            this.ckWed.Text = "Wed";
            this.ckWed.UseVisualStyleBackColor = true;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.lblSchedule);
            this.panelMain.Location = new System.Drawing.Point(13, 12);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(693, 226);
            this.panelMain.TabIndex = 22;
            // 
            // subfrmSettingsSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(729, 362);
            this.Controls.Add(this.rbFreqWeekly);
            this.Controls.Add(this.rbFreqOnce);
            this.Controls.Add(this.rbFreqNone);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelFooter);
            this.Controls.Add(this.panOnce);
            this.Controls.Add(this.panWeekly);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "subfrmSettingsSchedule";
            this.Text = "subfrmSettingsSchedule";
            this.Load += new System.EventHandler(this.subfrmSettingsSchedule_Load);
            this.panelFooter.ResumeLayout(false);
            this.panOnce.ResumeLayout(false);
            this.panOnce.PerformLayout();
            this.panWeekly.ResumeLayout(false);
            this.panWeekly.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
