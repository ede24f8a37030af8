using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ALREZO.Tests
{
    public class ManageStartupTests
    {
        const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        static subfrmManageStartup OpenScreen(frmMain main)
        {
            Harness.Get<Button>(main.mFrmHome, "btnManageStartup").PerformClick();
            Harness.PumpUntil(() => main.mFrmManageStartup != null && main.mFrmManageStartup.Visible);
            return main.mFrmManageStartup;
        }

        static DataGridViewRow Row(subfrmManageStartup screen, string name)
        {
            return Harness.Get<DataGridView>(screen, "dgvApps").Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells[0].Value == name);
        }

        static void Click(subfrmManageStartup screen, string name, string button)
        {
            DataGridView grid = Harness.Get<DataGridView>(screen, "dgvApps");
            grid.CurrentCell = Row(screen, name).Cells[0];
            Harness.Get<Button>(screen, button).PerformClick();
        }

        static int EnabledRows(subfrmManageStartup screen)
        {
            return Harness.Get<DataGridView>(screen, "dgvApps").Rows.Cast<DataGridViewRow>().Count(r => (string)r.Cells[3].Value == "Enabled");
        }

        static object RunValue(string name)
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(RunKey))
            {
                return k.GetValue(name);
            }
        }

        [Fact]
        public void DisabledEntryLeavesRegistrySurvivesRestartAndEnableWritesItBack()
        {
            string name = "RoundTrip" + Guid.NewGuid().ToString("N");
            string command = "\"" + Environment.GetEnvironmentVariable("HOME") + "/Programs/Round Trip/rt.exe\" /tray";
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(RunKey, true))
            {
                k.SetValue(name, command);
            }
            Harness.OnUiThread(() =>
            {
                frmMain main = Harness.StartMain("");
                subfrmManageStartup screen = OpenScreen(main);
                Assert.Equal("Enabled", Row(screen, name).Cells[3].Value);

                Click(screen, name, "btnDisable");
                Assert.Null(RunValue(name));
                Assert.Equal("Disabled", Row(screen, name).Cells[3].Value);
                Assert.Equal(EnabledRows(screen).ToString(), Common.getStartupItemsCount());
                Harness.CloseMain(main);

                main = Harness.StartMain("");
                screen = OpenScreen(main);
                Assert.Equal("Disabled", Row(screen, name).Cells[3].Value);
                Click(screen, name, "btnEnable");
                Assert.Equal(command, RunValue(name));
                Assert.Equal("Enabled", Row(screen, name).Cells[3].Value);
                Assert.Equal(EnabledRows(screen).ToString(), Common.getStartupItemsCount());
                Harness.CloseMain(main);
            });
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(RunKey, true))
            {
                k.DeleteValue(name, false);
            }
        }

        [Fact]
        public void Alert3OnAnUnregisteredCopyShowsTheEnabledCountAndItsButtonOpensTheScreen()
        {
            string name = "Alert3" + Guid.NewGuid().ToString("N");
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(RunKey, true))
            {
                k.SetValue(name, "/opt/alert3");
            }
            Harness.OnUiThread(() =>
            {
                frmMain main = Harness.StartMain("");
                int enabled = EnabledRows(OpenScreen(main));
                Harness.CloseMain(main);

                main = Harness.StartMain("-alert3");
                dlgAlert3 alert = Application.OpenForms.OfType<dlgAlert3>().Single();
                Assert.Contains("deactivate the " + enabled + " startup items", Harness.Get<Label>(alert, "lblMessage").Text);
                Harness.Get<Button>(alert, "btnGo").PerformClick();
                Assert.True(main.mFrmManageStartup.Visible);
                Harness.CloseMain(main);
            });
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(RunKey, true))
            {
                k.DeleteValue(name, false);
            }
        }

        // A user without a RunOnce key still gets the Run entries listed.
        [Fact]
        public void RunEntriesAreListedWithoutARunOnceKey()
        {
            string name = "NoRunOnce" + Guid.NewGuid().ToString("N");
            string runOnceKey = RunKey + "Once";
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(RunKey, true))
            {
                k.SetValue(name, "/opt/norunonce");
            }
            Registry.CurrentUser.DeleteSubKeyTree(runOnceKey);
            Harness.OnUiThread(() =>
            {
                frmMain main = Harness.StartMain("");
                try
                {
                    Assert.Equal("Enabled", Row(OpenScreen(main), name).Cells[3].Value);
                }
                finally
                {
                    Harness.CloseMain(main);
                    Registry.CurrentUser.CreateSubKey(runOnceKey);
                    Registry.CurrentUser.OpenSubKey(RunKey, true).DeleteValue(name);
                }
            });
        }

        [Fact]
        public void DisablingAValueGoneFromTheRegistryShowsTheErrorAndDoesNotListItDisabled()
        {
            string name = "Vanished" + Guid.NewGuid().ToString("N");
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(RunKey, true))
            {
                k.SetValue(name, "/opt/vanished");
            }
            List<string> texts = new List<string>();
            Harness.OnUiThread(() =>
            {
                frmMain main = Harness.StartMain("");
                subfrmManageStartup screen = OpenScreen(main);
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(RunKey, true))
                {
                    k.DeleteValue(name);
                }
                Timer answer = Harness.AnswerMessageBoxes("OK", texts);
                Click(screen, name, "btnDisable");
                answer.Stop();
                Assert.Null(Row(screen, name));
                Harness.CloseMain(main);
            });
            Assert.Single(texts);
            string file = Common.getDownloadsFolder() + @"\" + Common.DISABLED_STARTUP_APPS;
            Assert.True(!System.IO.File.Exists(file) || !System.IO.File.ReadAllText(file).Contains(name));
        }
    }
}
