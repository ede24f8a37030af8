/*
 * Exercises the Settings screens reached through Home's SETTINGS button and left through frmMain's
 * Home button. The General page saves switches on OK and shows stored values again on return, and
 * Send Logs zips the logs and launches explorer on the zip. Turning off a scan section in the
 * modal Scan settings dialog keeps it out of the next scan. A weekly schedule writes a task file
 * that None deletes, and starting with "autostart" runs a scan. Message boxes are answered by
 * Harness.AnswerMessageBoxes, whose collected texts are checked after the fact.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ALREZO.Tests
{
    public class SettingsTests
    {
        // Opens Settings from Home's SETTINGS button; frmMain shows General first.
        static subfrmSettings OpenSettings(frmMain main)
        {
            Harness.Get<Button>(main.mFrmHome, "btnSettings").PerformClick();
            // The General, Schedule and Scan pages are reached from the returned form.
            return main.mFrmSettings;
        }

        static void LeaveSettings(frmMain main)
        {
            // Leaving through Home drops any switch changes not saved with OK, as the General test
            // shows.
            Harness.Get<Button>(main, "btnHome").PerformClick();
        }

        [Fact]
        public void GeneralSavesOnOkAndReloadsStoredSwitchesOnReturn()
        {
            Harness.OnUiThread(() =>
            {
                List<string> texts = new List<string>();
                Timer answer = Harness.AnswerMessageBoxes("OK", texts);
                frmMain main = Harness.StartMain("");
                subfrmSettingsGeneral general = Harness.Get<subfrmSettingsGeneral>(OpenSettings(main), "mFrmGeneral");
                JCS.ToggleSwitch report = Harness.Get<JCS.ToggleSwitch>(general, "ckMonthlyReport");
                JCS.ToggleSwitch repair = Harness.Get<JCS.ToggleSwitch>(general, "ckRepairAuto");
                bool reportBefore = report.Checked;
                // The starting values are kept so the test can restore the setting it saves and
                // check the one it does not.
                bool repairStored = repair.Checked;

                report.Checked = !reportBefore;
                Harness.Get<Button>(general, "btnOk").PerformClick();
                // The stored setting is the string "1" or "0", not a bool.
                Assert.Equal(!reportBefore ? "1" : "0", Common.getAppSettings().autoMonthScanReport);
                // OK also takes the user back to Home.
                Assert.True(main.mFrmHome.Visible);

                // A switch changed without OK shows its stored value again on the next visit.
                OpenSettings(main);
                repair.Checked = !repairStored;
                LeaveSettings(main);
                OpenSettings(main);
                Assert.Equal(!reportBefore, report.Checked);
                // The report switch shows its saved change, while the repair switch, changed
                // without OK, is back to its stored value.
                Assert.Equal(repairStored, repair.Checked);

                // Puts the report setting back so later runs start from the same state.
                report.Checked = reportBefore;
                Harness.Get<Button>(general, "btnOk").PerformClick();
                answer.Stop();
                Harness.CloseMain(main);
                Assert.Contains("Application Settings Saved", texts);
            });
        }

        [Fact]
        public void SendLogsZipsTheLogsAndOpensExplorerOnTheZip()
        {
            Harness.OnUiThread(() =>
            {
                frmMain main = Harness.StartMain("");
                subfrmSettingsGeneral general = Harness.Get<subfrmSettingsGeneral>(OpenSettings(main), "mFrmGeneral");
                string downloads = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Downloads");
                string launcherLog = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "launcher.log");
                // Captured before the click so the zip's entries can be compared with exactly the
                // logs that existed then.
                string[] logs = Directory.GetFiles(downloads, "PCCleanerLog-*.log").Select(Path.GetFileName).ToArray();
                // Counting the lines first lets the pump below wait for a new launch rather than
                // an old one.
                int launched = File.Exists(launcherLog) ? File.ReadAllLines(launcherLog).Length : 0;

                Harness.Get<Button>(general, "btnSendLogs").PerformClick();
                Harness.PumpUntil(() => File.Exists(launcherLog) && File.ReadAllLines(launcherLog).Length > launched);
                Harness.CloseMain(main);

                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(Path.Combine(downloads, "PCCleanerLogs.zip")))
                {
                    Assert.Equal(logs.OrderBy(n => n), zip.EntryFileNames.OrderBy(n => n));
                }
                // The command names the zip by a Windows-style path built from USERPROFILE, not by
                // the HOME path used to read it.
                Assert.EndsWith("explorer.exe /select," + Environment.GetEnvironmentVariable("USERPROFILE") + "\\Downloads\\PCCleanerLogs.zip", File.ReadAllLines(launcherLog).Last());
            });
        }

        [Fact]
        public void ScanSectionSwitchedOffInScanSettingsIsLeftOutOfTheNextScan()
        {
            Harness.OnUiThread(() =>
            {
                // A GUID in the name keeps this temp file from clashing with others.
                string junk = Path.Combine(Path.GetTempPath(), "settings-test-" + Guid.NewGuid() + ".tmp");
                File.WriteAllText(junk, "junk");
                List<string> texts = new List<string>();
                Timer answer = Harness.AnswerMessageBoxes("OK", texts);
                frmMain main = Harness.StartMain("");
                subfrmSettings settings = OpenSettings(main);

                // Scan settings is modal: switch Temp Folder off and save while it shows.
                bool wasOn = false;
                Timer dialog = new Timer { Interval = 100 };
                dialog.Tick += (s, e) =>
                {
                    subfrmSettingsScan scan = Application.OpenForms.OfType<subfrmSettingsScan>().FirstOrDefault();
                    if (scan != null && scan.Visible)
                    {
                        dialog.Stop();
                        // Recorded so the test proves the switch was on before, and that the save
                        // really changed it.
                        wasOn = Harness.Get<JCS.ToggleSwitch>(scan, "ckTempFolder").Checked;
                        Harness.Get<JCS.ToggleSwitch>(scan, "ckTempFolder").Checked = false;
                        Harness.Get<Button>(scan, "btnOk").PerformClick();
                    }
                };
                dialog.Start();
                Harness.Get<Button>(settings, "btnScanSettings").PerformClick();
                Assert.True(wasOn);
                // Read only after the click returns, which happens once the modal dialog closes
                // after OK.
                Assert.Equal("0", Common.getJunkSettings().tempFolder);

                LeaveSettings(main);
                main.mFrmHome.startScan();
                Harness.PumpUntil(() => main.mFrmScanResults != null && main.mFrmScanResults.Visible);
                subfrmScanScanning scanning = main.mFrmScanScanning;
                // The file is still found as Windows temp junk; only the Temp Folder section is
                // empty or missing.
                Assert.Contains(scanning.mWindowsTempFiles, f => f.path.EndsWith(Path.GetFileName(junk)));
                Assert.True(scanning.mTempFolder == null || scanning.mTempFolder.Count == 0);

                JUNK_SETTINGS restore = Common.getJunkSettings();
                restore.tempFolder = "1";
                // Turns the section back on so later scans include it again.
                Common.saveJunkSettings(restore);
                answer.Stop();
                Harness.CloseMain(main);
                File.Delete(junk);
                Assert.Contains("Scan Settings Saved", texts);
            });
        }

        [Fact]
        public void WeeklyScheduleRegistersTheAutostartTaskAndNoneDeletesIt()
        {
            Harness.OnUiThread(() =>
            {
                // The file the schedule save writes and the None option deletes.
                string task = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler", "PCOP22.task");
                List<string> texts = new List<string>();
                Timer answer = Harness.AnswerMessageBoxes("OK", texts);
                frmMain main = Harness.StartMain("");
                subfrmSettings settings = OpenSettings(main);
                Harness.Get<Button>(settings, "btnSchedule").PerformClick();
                subfrmSettingsSchedule schedule = Harness.Get<subfrmSettingsSchedule>(settings, "mFrmSchedule");

                Harness.Get<RadioButton>(schedule, "rbFreqWeekly").Checked = true;
                Harness.Get<CheckBox>(schedule, "ckMon").Checked = true;
                Harness.Get<CheckBox>(schedule, "ckThu").Checked = true;
                // Today at 21:30, which shows up in the trigger line as "at 21:30".
                Harness.Get<DateTimePicker>(schedule, "timWeekly").Value = DateTime.Today.AddHours(21).AddMinutes(30);
                Harness.Get<Button>(schedule, "btnSave").PerformClick();
                string[] lines = File.ReadAllLines(task);
                // The checked days appear in weekday order, joined by ", ".
                Assert.Contains("Trigger: Weekly Monday, Thursday at 21:30 every 1 week(s)", lines);
                Assert.Contains(lines, l => l.StartsWith("Action: Exec ") && l.EndsWith("ALREZO.exe autostart"));

                // Leaving and coming back reloads the stored schedule.
                Harness.Get<CheckBox>(schedule, "ckMon").Checked = false;
                LeaveSettings(main);
                OpenSettings(main);
                Harness.Get<Button>(settings, "btnSchedule").PerformClick();
                Assert.True(Harness.Get<RadioButton>(schedule, "rbFreqWeekly").Checked);
                Assert.True(Harness.Get<CheckBox>(schedule, "ckMon").Checked);

                Harness.Get<RadioButton>(schedule, "rbFreqNone").Checked = true;
                Harness.Get<Button>(schedule, "btnSave").PerformClick();
                Assert.False(File.Exists(task));
                // The stored task type becomes "0" once the schedule is set to None.
                Assert.Equal("0", Common.getTaskInfo().type);
                answer.Stop();
                Harness.CloseMain(main);
                // Each of the two saves shows the same message, so it appears exactly twice.
                Assert.Equal(2, texts.Count(t => t == "Schedule settings have been saved"));
            });
        }

        [Fact]
        public void AutostartStartsAScan()
        {
            Harness.OnUiThread(() =>
            {
                // Built directly with the "autostart" argument instead of through
                // Harness.StartMain; the test passes only once the results screen shows.
                frmMain main = new frmMain("autostart");
                main.Show();
                Harness.PumpUntil(() => main.mFrmScanResults != null && main.mFrmScanResults.Visible);
                Harness.CloseMain(main);
            });
        }
    }
}
