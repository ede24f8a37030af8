/*
 * Lets the user pick how a scheduled task runs (not at all, once at a date and time, or weekly on
 * chosen days at a time), and turns that choice into task create or delete calls through Common.
 * On load the form builds a gray frame behind the main panel, then loadData reads the stored
 * TASKINFO and checks the matching radio button, whose CheckedChanged handler shows the matching
 * input panel. Clicking Save runs saveData, which reads the controls back into TASKINFO strings
 * and then deletes or creates the task. Every handler logs through the logger of the frmMain four
 * Parent levels up, so the form must be hosted at that depth or each cast fails.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;
using Microsoft.Win32.TaskScheduler;

namespace ALREZO
{
    public partial class subfrmSettingsSchedule : Form
    {
        /// <summary>
        /// Gray backing panel created in the load handler to outline panelMain; it is only sized
        /// and placed there.
        /// </summary>
        Panel mPanelBox;

        public subfrmSettingsSchedule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checking Every Week shows the weekday panel and hides the one-time panel; the radio
        /// buttons share a container, so only one of these three handlers leaves a panel shown.
        /// </summary>
        private void rbFreqWeekly_CheckedChanged(object sender, EventArgs e)
        {
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -rbFreqWeekly_CheckedChanged() started " );
            toggleOnce(false);
            toggleWeekly(true);
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -rbFreqWeekly_CheckedChanged() ended " );
        }

        /// <summary>
        /// With None checked both input panels are hidden, so only the radio buttons and the
        /// schedule label stay in view.
        /// </summary>
        private void rbFreqNone_CheckedChanged(object sender, EventArgs e)
        {
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -rbFreqNone_CheckedChanged() started " );
            toggleOnce(false);
            toggleWeekly(false);
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -rbFreqNone_CheckedChanged() ended");
        }
        
        /// <summary>
        /// Shared by all three frequency handlers; it changes only the visibility of the one-time
        /// date and time panel.
        /// </summary>
        private void toggleOnce(bool visible)
        {
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -toggleOnce() started " );
            panOnce.Visible = visible;
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -toggleOnce() ended " );
        }

        private void toggleWeekly(bool visible)
        {
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -toggleWeekly() started " );
            panWeekly.Visible = visible;
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -toggleWeekly() ended");
        }

        /// <summary>
        /// Also fires when loadData checks this button, so the one-time panel appears before its
        /// pickers are filled.
        /// </summary>
        private void rbFreqOnce_CheckedChanged(object sender, EventArgs e)
        {
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -rbFreqOnce_CheckedChanged() started " );
            toggleOnce(true);
            toggleWeekly(false);
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -rbFreqOnce_CheckedChanged() ended");
        }

        private void ckSun_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ckMon_CheckedChanged(object sender, EventArgs e)
        {

        }
        
        private void ckTue_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void subfrmSettingsSchedule_Load(object sender, EventArgs e)
        {
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -subfrmSettingsSchedule_Load() started " );
            // Replaces the footer colour set at design time, so the value here is the one shown at
            // runtime.
            panelFooter.BackColor = System.Drawing.ColorTranslator.FromHtml("#051d35");

            mPanelBox = new Panel();
            // Setting Parent adds the panel to the form's Controls after panelMain, which puts it
            // behind panelMain in z-order.
            mPanelBox.Parent = this;
            // With panelMain at (13,12) sized 693x226 the box lands at (12,10) sized 695x230,
            // leaving a 1 px gray edge left and right and 2 px top and bottom.
            mPanelBox.Top = this.panelMain.Top - 2;
            mPanelBox.Left = this.panelMain.Left - 1;
            mPanelBox.Width = this.panelMain.Width + 2;
            mPanelBox.Height = this.panelMain.Height + 4;
            mPanelBox.BackColor = System.Drawing.Color.LightGray;

            // Runs after the frame is built, so checking a radio button here already has the panel
            // layout in place.
            loadData();
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -subfrmSettingsSchedule_Load() ended");
        }

        public void loadData()
        {
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -loadData() started " );
            TASKINFO _taskInfo =  Common.getTaskInfo();

            // Type codes are strings: "0", empty or null mean no schedule, "1" once, "2" weekly;
            // any other value checks no radio button and leaves both panels hidden.
            if (_taskInfo.type == "0" || _taskInfo.type == "" || _taskInfo.type == null)
            {
                rbFreqNone.Checked = true;
            }
            else if (_taskInfo.type == "1")
            {
                rbFreqOnce.Checked = true;

                if(_taskInfo.date != null && _taskInfo.date != "" )
                {
                    // Dates are stored as "yyyy-MM-dd" and times as "HH:mm", e.g. "14:30";
                    // ParseExact with a null provider uses the current culture and throws if the
                    // text does not match.
                    dtOnce.Value = System.DateTime.ParseExact(_taskInfo.date, "yyyy-MM-dd", null);

                    // The time is parsed only inside the non-empty-date check, so a stored date is
                    // expected to come with its time.
                    tmOnce.Value = System.DateTime.ParseExact(_taskInfo.time, "HH:mm", null);
                }
            }
            else if (_taskInfo.type == "2")
            {
                rbFreqWeekly.Checked = true;
                if (_taskInfo.weekTime != null && _taskInfo.weekTime != "")
                {
                    timWeekly.Value = System.DateTime.ParseExact(_taskInfo.weekTime, "HH:mm", null);
                }

                // A day counts as selected only when its flag is exactly "1"; "0", empty or null
                // all leave the box unchecked.
                ckSun.Checked = _taskInfo.sun == "1" ? true : false;
                ckMon.Checked = _taskInfo.mon == "1" ? true : false;
                ckTue.Checked = _taskInfo.tue == "1" ? true : false;
                ckWed.Checked = _taskInfo.wed == "1" ? true : false;
                ckThu.Checked = _taskInfo.thu == "1" ? true : false;
                ckFri.Checked = _taskInfo.fri == "1" ? true : false;
                ckSat.Checked = _taskInfo.sat == "1" ? true : false;
            }
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -loadData() ended");
        }

        public void saveData()
        {
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -saveData() started " );
            string _date = "";
            string _time = "";
            string _timeWeek = "";

            // Starts from the stored task info, so fields for modes other than the chosen one keep
            // their stored values.
            TASKINFO _taskInfo = Common.getTaskInfo();

            if (rbFreqNone.Checked)
            {
                _taskInfo.type = "0";
            }
            else if (rbFreqOnce.Checked)
            {
                _taskInfo.type = "1";
                // Formats mirror the ones loadData parses, so a saved value can be read back on
                // the next load.
                _date = dtOnce.Value.ToString("yyyy-MM-dd");
                _time = tmOnce.Value.ToString("HH:mm");
                _taskInfo.date = _date;
                _taskInfo.time = _time;
            }
            else if (rbFreqWeekly.Checked)
            {
                _taskInfo.type = "2";
                _timeWeek = timWeekly.Value.ToString("HH:mm");
                _taskInfo.weekTime = _timeWeek;
                // Each weekday becomes "1" or "0", the same encoding loadData checks for.
                if (ckSun.Checked)
                {
                    _taskInfo.sun = "1";
                }
                else
                {
                    _taskInfo.sun = "0";
                }

                if (ckMon.Checked)
                {
                    _taskInfo.mon = "1";
                }
                else
                {
                    _taskInfo.mon = "0";
                }

                if (ckTue.Checked)
                {
                    _taskInfo.tue = "1";
                }
                else
                {
                    _taskInfo.tue = "0";
                }

                if (ckWed.Checked)
                {
                    _taskInfo.wed = "1";
                }
                else
                {
                    _taskInfo.wed = "0";
                }

                if (ckThu.Checked)
                {
                    _taskInfo.thu = "1";
                }
                else
                {
                    _taskInfo.thu = "0";
                }

                if (ckFri.Checked)
                {
                    _taskInfo.fri = "1";
                }
                else
                {
                    _taskInfo.fri = "0";
                }

                if (ckSat.Checked)
                {
                    _taskInfo.sat = "1";
                }
                else
                {
                    _taskInfo.sat = "0";
                }


                // With no day ticked the method shows a message and returns before any task is
                // created or deleted, and no success message is shown.
                if (!ckSun.Checked && !ckMon.Checked && !ckTue.Checked && !ckWed.Checked && !ckThu.Checked && !ckFri.Checked && !ckSat.Checked)
                {
                    MessageBox.Show("At least one weekday must be selected", "ixvaLin PC Cleaner Pro");
                    return;
                }
            }

            // The branch is chosen again from the radio buttons; the strings gathered above are
            // passed on, and for None the task under Common.TASK_NAME is deleted.
            if(rbFreqNone.Checked)
            {
                Common.deleteTask(Common.TASK_NAME);
            }
            else if(rbFreqOnce.Checked)
            {
                Common.createTaskOnce(_date, _time);
            }
            else if(rbFreqWeekly.Checked)
            {
                // The day flags go to createTaskWeekly as booleans in Sunday-to-Saturday order,
                // read straight from the checkboxes.
                Common.createTaskWeekly(_timeWeek, ckSun.Checked, ckMon.Checked, ckTue.Checked, ckWed.Checked, ckThu.Checked, ckFri.Checked, ckSat.Checked);
            }

            MessageBox.Show("Schedule settings have been saved", "ixvaLin PC Cleaner Pro");
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -saveData() ended");
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -btnSave_Click() started " );
            // Focus moves to the main panel before saveData reads the controls, so no input
            // control still holds focus while its value is taken.
            panelMain.Focus();
            saveData();
            ((frmMain)this.Parent.Parent.Parent.Parent).mLogger.logInfo("subfrmSettingsSchedule -btnSave_Click() ended");
        }
    }
}
