using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ALREZO.Tests
{
    public class ModesTests
    {
        /// <summary>
        /// HKCU key holding the saved scan counts, the last scan date and the scan schedule values.
        /// Tests write what they need here before the main window starts.
        /// </summary>
        const string PrivacyKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Privacy";

        // The counts an earlier scan saved, as the alerts read them.
        static void SaveCounts(string registry, string junk, string internet, string lastScanOn)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(PrivacyKey))
            {
                k.SetValue("ScanRegistryErrorCount", registry);
                k.SetValue("ScanJunkErrorCount", junk);
                k.SetValue("ScanInternetErrorCount", internet);
                k.SetValue("LastScanOn", lastScanOn);
            }
        }

        // Xvfb has no window manager, so a shown window is never activated: raise what activation
        // runs, as Windows does when the window comes up.
        static void Activate(frmMain main)
        {
            // The handler is private, so it is looked up by name; if it is renamed, GetMethod
            // returns null and this line throws.
            typeof(frmMain).GetMethod("frmMain_Activated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, EventArgs.Empty });
        }

        static void Close(frmMain main)
        {
            // The alert poll is stopped before closing, so its tick cannot run against a window
            // being torn down. The field is null until the timer exists.
            System.Windows.Forms.Timer poll = Harness.Get<System.Windows.Forms.Timer>(main, "mTimAlerts");
            if (poll != null)
            {
                poll.Stop();
            }
            Harness.CloseMain(main);
        }

        // Runs Program.Main as a second copy: the running copy holds the named mutex. A mutex made
        // here is closed again with Program's handle on it, so a later Program.Main runs as a first copy.
        static void RunSecondInstance(string arg)
        {
            // Program is not public, so it is reached by name through frmMain's assembly.
            Type program = typeof(frmMain).Assembly.GetType("ALREZO.Program");
            bool created;
            // Owning "PCOP22" first makes Program.Main see a running copy. If created is false,
            // something else already owns the name and this handle takes no ownership.
            using (Mutex running = new Mutex(true, "PCOP22", out created))
            {
                program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new[] { arg } });
                if (created)
                {
                    FieldInfo handle = program.GetField("mutex", BindingFlags.Static | BindingFlags.NonPublic);
                    ((Mutex)handle.GetValue(null)).Dispose();
                    handle.SetValue(null, null);
                    // ReleaseMutex has to run on the thread that took ownership in the
                    // constructor; any other thread gets an exception.
                    running.ReleaseMutex();
                }
            }
        }

        static void WaitForScanResults(frmMain main)
        {
            // The results screen is created on demand, so null is checked before Visible; pumping
            // keeps the scan's handlers running.
            Harness.PumpUntil(() => main.mFrmScanResults != null && main.mFrmScanResults.Visible);
        }

        [Fact]
        public void Alert1ShowsTheJunkCountBottomRightAndItsButtonStartsAScan()
        {
            Harness.OnUiThread(() =>
            {
                // Alert 1 reads only the junk count, here 6.
                SaveCounts("12", "6", "4", "");
                frmMain main = Harness.StartMain("-alert1");
                dlgAlert1 alert = Application.OpenForms.OfType<dlgAlert1>().Single();
                Assert.Contains(" 6 junk files", Harness.Get<Label>(alert, "lblMessage").Text);
                // X uses the full screen width and Y the working area's bottom, so the alert sits
                // above the taskbar. With a 1024-pixel screen and a 300-pixel alert, X is 724.
                Assert.Equal(new Point(Screen.PrimaryScreen.Bounds.Width - alert.Width, Screen.PrimaryScreen.WorkingArea.Bottom - alert.Height), alert.Location);

                Harness.Get<Button>(alert, "btnGo").PerformClick();
                // The Go click disposes the alert itself, before the scan's results appear.
                Assert.True(alert.IsDisposed);
                WaitForScanResults(main);
                Close(main);
            });
        }

        [Fact]
        public void Alert2ShowsTheThreeCountsAndItsButtonScansOnceThenShowsTheResults()
        {
            Harness.OnUiThread(() =>
            {
                SaveCounts("12", "6", "4", "");
                frmMain main = Harness.StartMain("-alert2");
                dlgAlert2 first = Application.OpenForms.OfType<dlgAlert2>().Single();
                Assert.Equal("12 errors found", Harness.Get<Label>(first, "lblRegCount").Text);
                Assert.Equal("6 files found", Harness.Get<Label>(first, "lblJunkCount").Text);
                Assert.Equal("4 files found", Harness.Get<Label>(first, "lblInternetCount").Text);

                Harness.Get<Button>(first, "btnGo").PerformClick();
                WaitForScanResults(main);

                // With a scan done, the next alert's button shows its results without scanning.
                main.showAlert2();
                dlgAlert2 second = Application.OpenForms.OfType<dlgAlert2>().Single();
                // Going home hides the results, so the Visible check below proves the alert's
                // button brought them back.
                main.btnHome_Click(null, EventArgs.Empty);
                Harness.Get<Button>(second, "btnGo").PerformClick();
                Assert.True(main.mFrmScanResults.Visible);
                // The scanning screen stays hidden because the earlier results are reused.
                Assert.False(main.mFrmScanScanning.Visible);
                Close(main);
            });
        }

        [Fact]
        public void Alert4ShowsTheTotalOfTheCountsAndItsButtonStartsAScan()
        {
            Harness.OnUiThread(() =>
            {
                SaveCounts("12", "6", "4", "");
                frmMain main = Harness.StartMain("-alert4");
                dlgAlert4 alert = Application.OpenForms.OfType<dlgAlert4>().Single();
                // 22 is the sum 12 + 6 + 4 of the saved counts.
                Assert.StartsWith("PC Cleaner Pro has found 22 Issues", Harness.Get<Label>(alert, "lblMessage").Text);

                Harness.Get<Button>(alert, "btnGo").PerformClick();
                WaitForScanResults(main);
                Close(main);
            });
        }

        [Fact]
        public void Alert5ShowsTheDaysSinceTheLastScanAndItsButtonOpensRegistration()
        {
            Harness.OnUiThread(() =>
            {
                // The date is saved in "d MMM yyyy" form ten days back, so the message must read
                // 10 days.
                SaveCounts("12", "6", "4", DateTime.Now.AddDays(-10).ToString("d MMM yyyy"));
                frmMain main = Harness.StartMain("-alert5");
                dlgAlert5 alert = Application.OpenForms.OfType<dlgAlert5>().Single();
                Assert.Equal("It's been 10 days since you used your PC Cleaner Pro to clear your device’s junk.", Harness.Get<Label>(alert, "lblMessage").Text);

                bool registrationShown = false;
                // The Go click opens registration modally, so PerformClick returns only after it
                // closes. This timer ticks inside that modal loop, closes the dialog and records
                // that it was shown.
                System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 100 };
                watch.Tick += (s, e) =>
                {
                    dlgRegistration registration = Application.OpenForms.OfType<dlgRegistration>().FirstOrDefault();
                    if (registration != null && registration.Visible)
                    {
                        watch.Stop();
                        registrationShown = true;
                        registration.Close();
                    }
                };
                watch.Start();
                Harness.Get<Button>(alert, "btnGo").PerformClick();
                Assert.True(registrationShown);
                Assert.True(alert.IsDisposed);
                Close(main);
            });
        }

        [Fact]
        public void RandomAlertWritesTheMarkerOfOneOfTheFiveAlerts()
        {
            Harness.OnUiThread(() =>
            {
                // Markers from earlier runs are removed first, so Assert.Single counts only the
                // one written now.
                foreach (string stale in Directory.GetFiles(Path.GetTempPath(), "pcopalert*.pcop"))
                {
                    File.Delete(stale);
                }
                RunSecondInstance("-randomalert");
                string[] markers = Directory.GetFiles(Path.GetTempPath(), "pcopalert*.pcop");
                Assert.Single(markers);
                // The marker's file name repeats the suffix of its text: text "-alert3" belongs in
                // pcopalert3.pcop.
                Assert.Equal("pcopalert" + File.ReadAllText(markers[0]).Substring("-alert".Length) + ".pcop", Path.GetFileName(markers[0]));
                File.Delete(markers[0]);
            });
        }

        [Fact]
        public void SecondAlert2InstanceExitsAndTheRunningOneShowsTheAlertWithinThePoll()
        {
            Harness.OnUiThread(() =>
            {
                SaveCounts("12", "6", "4", "");
                // An empty argument starts the normal window; activation starts the 30000 ms alert
                // poll.
                frmMain main = Harness.StartMain("");
                Activate(main);
                Assert.Equal(30000, Harness.Get<System.Windows.Forms.Timer>(main, "mTimAlerts").Interval);

                // The second copy only writes the marker and exits, leaving the one frmMain.
                RunSecondInstance("-alert2");
                string marker = Path.Combine(Path.GetTempPath(), "pcopalert2.pcop");
                Assert.Equal("-alert2", File.ReadAllText(marker));
                Assert.Equal(new[] { main }, Application.OpenForms.OfType<frmMain>());

                // 31000 ms covers one full 30 s poll plus a second; the poll deletes the marker as
                // it shows the alert.
                Harness.PumpUntil(() => Application.OpenForms.OfType<dlgAlert2>().Any(), 31000);
                Assert.False(File.Exists(marker));
                dlgAlert2 alert = Application.OpenForms.OfType<dlgAlert2>().Single();
                Assert.Equal("12 errors found", Harness.Get<Label>(alert, "lblRegCount").Text);
                alert.Close();
                Close(main);
            });
        }

        [Fact]
        public void FirstRunOpensWelcomeSavesTheProfileRegistersItsTasksAndScans()
        {
            Harness.OnUiThread(() =>
            {
                // Each external command the program starts is appended here as one line.
                string launcherLog = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "launcher.log");
                string tasks = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler");
                string[] names = { "PCOP22Startup", "PCOPAlert1", "PCOPAlert2", "PCOP Alert 1 Once Only", "PCOP Alert 2 Once Only" };

                Dictionary<string, object> before;
                // The key's values are snapshotted so the first run's writes can be checked and
                // undone.
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(PrivacyKey))
                {
                    before = k.GetValueNames().ToDictionary(n => n, n => k.GetValue(n));
                }
                frmMain main = new frmMain("-firstrun");
                main.Show();
                WaitForScanResults(main);
                Harness.PumpUntil(() => File.Exists(launcherLog) && File.ReadAllLines(launcherLog).Contains("xdg-open https://pccleaner.example/pc-cleaner-pro/welcome-after-install/"));

                Assert.Equal("1", Common.getAppSettings().runAtStartup);
                SCAN_SETTINGS profile = Common.getScanSettings();
                // The expected flags follow the order of the array on the right, comActiveX first
                // and customControls last.
                Assert.Equal(new[] { "0", "1", "1", "0", "0", "1", "0", "0", "0", "0", "1" }, new[] { profile.comActiveX, profile.uninstallEntries, profile.fonts, profile.sharedDLLs, profile.appPaths, profile.helpResources, profile.startupItems, profile.deepScan, profile.fileAssoc, profile.fileExtensions, profile.customControls });
                Assert.Contains("Action: Exec " + typeof(frmMain).Assembly.Location + " -silentscan", File.ReadAllLines(Path.Combine(tasks, "PCOP22Startup.task")));
                // Alert 2's task fires 20 minutes after logon.
                Assert.Contains("Trigger: Logon delay 00:20:00", File.ReadAllLines(Path.Combine(tasks, "PCOPAlert2.task")));
                // Skip(1) leaves the four alert tasks, each of which runs -randomalert.
                foreach (string name in names.Skip(1))
                {
                    Assert.Contains(File.ReadAllLines(Path.Combine(tasks, name + ".task")), l => l.EndsWith(" -randomalert"));
                    File.Delete(Path.Combine(tasks, name + ".task"));
                }
                File.Delete(Path.Combine(tasks, "PCOP22Startup.task"));

                Close(main);
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(PrivacyKey))
                {
                    // The alert tasks leave the scan schedule's values alone.
                    foreach (string name in new[] { "TaskType", "TaskDate", "TaskTime" })
                    {
                        // A value absent before must still be absent; GetValue returns null for
                        // it.
                        Assert.Equal(before.ContainsKey(name) ? before[name] : null, k.GetValue(name));
                    }
                    // Values this run added are deleted and every earlier value is written back,
                    // so later tests see the key unchanged.
                    foreach (string name in k.GetValueNames().Where(n => !before.ContainsKey(n)))
                    {
                        k.DeleteValue(name);
                    }
                    foreach (KeyValuePair<string, object> value in before)
                    {
                        k.SetValue(value.Key, value.Value);
                    }
                }
            });
        }

        [Fact]
        public void SilentScanEndsInTheTrayOnceTheWindowIsActivated()
        {
            Harness.OnUiThread(() =>
            {
                // -silentscan shows the tray icon straight away.
                frmMain main = Harness.StartMain("-silentscan");
                NotifyIcon tray = Harness.Get<NotifyIcon>(main, "notifyIcon1");
                Assert.True(tray.Visible);

                // Activation is what sends the window to the tray: it is hidden but not disposed,
                // and the icon stays.
                Activate(main);
                Assert.False(main.Visible);
                Assert.False(main.IsDisposed);
                Assert.True(tray.Visible);
                Close(main);
            });
        }

        [Fact]
        public void ClosingHidesToTheTrayAndEachTrayItemDoesItsJob()
        {
            Harness.OnUiThread(() =>
            {
                string launcherLog = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "launcher.log");
                // Lines already in the log are counted so the checks below skip them and see only
                // this test's launches.
                int launched = File.Exists(launcherLog) ? File.ReadAllLines(launcherLog).Length : 0;
                frmMain main = Harness.StartMain("");
                NotifyIcon tray = Harness.Get<NotifyIcon>(main, "notifyIcon1");
                // Items are keyed by their text; items without text are left out.
                Dictionary<string, ToolStripItem> items = Harness.Get<ContextMenuStrip>(main, "contextMenuStrip1").Items.Cast<ToolStripItem>().Where(i => i.Text != null).ToDictionary(i => i.Text);

                // Close hides the window to the tray instead of disposing it.
                main.Close();
                Assert.False(main.Visible);
                Assert.True(tray.Visible);

                items["Visit Website"].PerformClick();
                Harness.PumpUntil(() => File.Exists(launcherLog) && File.ReadAllLines(launcherLog).Skip(launched).Contains("xdg-open https://pccleaner.example"));

                // Without a scan yet, Last Scan Results scans first.
                items["Last Scan Results"].PerformClick();
                Assert.True(main.Visible);
                Assert.False(tray.Visible);
                // mCanClose is awaited too, so the next Close does not land while the scan is
                // still running.
                Harness.PumpUntil(() => main.mFrmScanResults != null && main.mFrmScanResults.Visible && Harness.Get<bool>(main, "mCanClose"));

                main.Close();
                items["Start Scan"].PerformClick();
                Assert.True(main.Visible && main.mFrmScanScanning.Visible);
                Harness.PumpUntil(() => main.mFrmScanResults.Visible && Harness.Get<bool>(main, "mCanClose"));

                main.Close();
                items["Launch ixvaLin PC Cleaner Pro"].PerformClick();
                Assert.True(main.Visible && main.mFrmHome.Visible);

                main.Close();
                // Only Exit disposes the window and removes the icon.
                items["Exit"].PerformClick();
                Assert.True(main.IsDisposed);
                Assert.False(tray.Visible);
            });
        }
    }
}
