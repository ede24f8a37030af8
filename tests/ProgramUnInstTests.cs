/*
 * Drives the main form's program-uninstall screen end to end. Each test seeds program entries
 * under the machine Uninstall key, opens the screen from the home page and works its grid, search
 * box and buttons on the UI thread. Results are read from three places: the grid rows, the texts
 * of message boxes the harness answers with OK, and whole lines of a launcher.log under HOME,
 * where started command lines are expected to appear. Entries that no uninstaller removes are
 * deleted by the test after the UI work ends.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ALREZO.Tests
{
    public class ProgramUnInstTests
    {
        /// <summary>
        /// Path under the LocalMachine hive; every program entry is a subkey of it, named by the
        /// test.
        /// </summary>
        const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        static string LauncherLog
        {
            // The log sits directly under the HOME variable, so HOME must be set for any test that
            // counts launches.
            get { return Path.Combine(Environment.GetEnvironmentVariable("HOME"), "launcher.log"); }
        }

        static int Logged(string line)
        {
            // Only exact whole-line matches count, so the same command with other spacing or
            // arguments is not counted. A missing log counts as zero, which lets a test take a
            // count before anything has launched.
            return File.Exists(LauncherLog) ? File.ReadAllLines(LauncherLog).Count(l => l == line) : 0;
        }

        static bool Installed(string key)
        {
            // Checks only that the program's subkey exists; its values are not read. Tests use
            // this as the done condition when the uninstaller itself is expected to delete the
            // entry.
            using (RegistryKey k = Registry.LocalMachine.OpenSubKey(UninstallKey + @"\" + key))
            {
                return k != null;
            }
        }

        // A program folder holding a link to the uninstaller stand-in, as its installer left it.
        static string InstallUninstaller(string folder)
        {
            // Walks up from the test assembly's folder one parent at a time until a folder holding
            // stubs/uninstaller is found. TrimEnd('/') matters because GetDirectoryName of a path
            // ending in a slash returns that same folder.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "uninstaller")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            Directory.CreateDirectory(folder);
            string exe = Path.Combine(folder, "uninst.exe");
            // uninst.exe becomes a symbolic link to the shared file; waiting for ln ensures the
            // link exists before its path is written to the registry.
            Process.Start("ln", "-s \"" + Path.Combine(dir, "stubs", "uninstaller") + "\" \"" + exe + "\"").WaitForExit();
            return exe;
        }

        /// <summary>
        /// Versions are stored as integers, and the tests expect the grid to show them as
        /// "major.minor", so 1 and 7 appear as "1.7".
        /// </summary>
        static void AddProgram(string key, string name, string publisher, int major, int minor, string uninstallString)
        {
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(UninstallKey + @"\" + key))
            {
                k.SetValue("DisplayName", name);
                k.SetValue("Publisher", publisher);
                k.SetValue("VersionMajor", major);
                k.SetValue("VersionMinor", minor);
                k.SetValue("UninstallString", uninstallString);
            }
        }

        static subfrmProgramUnInst OpenScreen(frmMain main)
        {
            Harness.Get<Button>(main.mFrmHome, "btnProgramUnInst").PerformClick();
            // Returns only once the main form's screen field is set and the screen is visible.
            Harness.PumpUntil(() => main.mFrmProgramUninst != null && main.mFrmProgramUninst.Visible);
            return main.mFrmProgramUninst;
        }

        static List<DataGridViewRow> Rows(subfrmProgramUnInst screen)
        {
            // Reads the live grid on each call, so the result reflects any filter or refresh since
            // the last read.
            return Harness.Get<DataGridView>(screen, "dgvProgs").Rows.Cast<DataGridViewRow>().ToList();
        }

        // Selects the program's row and clicks UNINSTALL. Like a user, the refresh question is
        // answered once done() holds (the uninstaller finished), or after 10 s.
        static void Uninstall(subfrmProgramUnInst screen, string name, Func<bool> done, List<string> texts)
        {
            DataGridView grid = Harness.Get<DataGridView>(screen, "dgvProgs");
            // Setting CurrentCell to the row's first cell selects that row; First throws if no row
            // has that name.
            grid.CurrentCell = Rows(screen).First(r => (string)r.Cells["name"].Value == name).Cells[0];
            DateTime giveUp = DateTime.Now.AddSeconds(10);
            Timer answer = null;
            Timer wait = new Timer { Interval = 50 };
            // The ticks keep firing while PerformClick is blocked in the screen's modal question.
            // Until done() holds or 10 s pass, nothing answers it, which keeps the question open
            // while the uninstaller runs. After that, the answering timer is created once.
            wait.Tick += (s, e) =>
            {
                if (answer == null && (done() || DateTime.Now > giveUp))
                {
                    answer = Harness.AnswerMessageBoxes("OK", texts);
                }
            };
            wait.Start();
            // Returns only after the click handler and its modal question finish. answer is null
            // if the handler returned before any timer answered.
            Harness.Get<Button>(screen, "btnUninstall").PerformClick();
            wait.Stop();
            answer?.Stop();
        }

        [Fact]
        public void ListsSearchesAndUninstallsThroughTheProgramsOwnUninstaller()
        {
            // A GUID without dashes makes every key, name and folder unique to this run, so
            // leftovers from other runs never match.
            string id = Guid.NewGuid().ToString("N");
            string exe = InstallUninstaller(Path.Combine(Path.GetTempPath(), "Gone Soft " + id));
            AddProgram("Gone" + id, "Gone " + id, "Gone Corp", 1, 7, "\"" + exe + "\" /S /D=keepdata");
            // This entry is never uninstalled; it shows that Clear brings back rows hidden by the
            // search. It is deleted at the end of the test.
            AddProgram("Kept" + id, "Kept " + id, "Kept Ltd", 5, 2, "MsiExec.exe /X{" + id + "}");
            List<string> texts = new List<string>();
            Harness.OnUiThread(() =>
            {
                frmMain main = Harness.StartMain("");
                subfrmProgramUnInst screen = OpenScreen(main);
                DataGridViewRow gone = Rows(screen).Single(r => (string)r.Cells["name"].Value == "Gone " + id);
                Assert.Equal(new object[] { "Gone Corp", "1.7" }, new[] { gone.Cells["publisher"].Value, gone.Cells["version"].Value });
                Assert.Contains(Rows(screen), r => (string)r.Cells["name"].Value == "Kept " + id && (string)r.Cells["version"].Value == "5.2");

                // Upper-case text still finds the mixed-case name, and exactly one row remains.
                Harness.Get<TextBox>(screen, "txtSearch").Text = "GONE " + id;
                Assert.Equal(new object[] { "Gone " + id }, Rows(screen).Select(r => r.Cells["name"].Value));

                Uninstall(screen, "Gone " + id, () => !Installed("Gone" + id), texts);
                // The search text is still applied after the refresh, and its only match is gone,
                // so the grid is empty.
                Assert.Empty(Rows(screen));
                Harness.Get<Button>(screen, "btnClear").PerformClick();
                Assert.Contains(Rows(screen), r => (string)r.Cells["name"].Value == "Kept " + id);
                Assert.DoesNotContain(Rows(screen), r => (string)r.Cells["name"].Value == "Gone " + id);
                Harness.CloseMain(main);
            });
            Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + @"\Kept" + id);
            // Exactly one message box appeared in the whole test: the refresh question.
            Assert.Equal(new[] { "Click Ok to refresh the list after the program has uninstalled." }, texts);
            // The quotes around the path are gone in the logged line, and the switches follow
            // after one space.
            Assert.Equal(1, Logged(exe + " /S /D=keepdata"));
        }

        [Fact]
        public void MsiExecAndPlainPathEntriesStartTheirUninstallers()
        {
            string id = Guid.NewGuid().ToString("N");
            string exe = InstallUninstaller(Path.Combine(Path.GetTempPath(), "Plain" + id));
            // A bare path with no quotes and no switches. The expected log line at the end is the
            // path plus a single trailing space.
            AddProgram("Plain" + id, "Plain " + id, "Plain Co", 2, 0, exe);
            AddProgram("{" + id + "}", "Msi " + id, "Msi Co", 3, 1, "MsiExec.exe /X{" + id + "}");
            List<string> texts = new List<string>();
            Harness.OnUiThread(() =>
            {
                frmMain main = Harness.StartMain("");
                subfrmProgramUnInst screen = OpenScreen(main);
                // Nothing here deletes the MsiExec entry, so the first logged launch is the done
                // condition. The key is removed after the UI work.
                Uninstall(screen, "Msi " + id, () => Logged("MsiExec.exe /X{" + id + "}") > 0, texts);
                Uninstall(screen, "Plain " + id, () => !Installed("Plain" + id), texts);
                Assert.DoesNotContain(Rows(screen), r => (string)r.Cells["name"].Value == "Plain " + id);
                Harness.CloseMain(main);
            });
            Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + @"\{" + id + "}");
            Assert.Equal(1, Logged("MsiExec.exe /X{" + id + "}"));
            Assert.Equal(1, Logged(exe + " "));
            // One refresh question for each of the two uninstalls, and no other message box.
            Assert.Equal(2, texts.Count(t => t.StartsWith("Click Ok to refresh")));
            Assert.Equal(2, texts.Count);
        }

        // Switches after an unquoted path, and MsiExec's product code after a space, reach the
        // uninstaller as its arguments.
        [Fact]
        public void UnquotedAndMsiExecEntriesPassTheirSwitches()
        {
            string id = Guid.NewGuid().ToString("N");
            string exe = InstallUninstaller(Path.Combine(Path.GetTempPath(), "Switches" + id));
            AddProgram("Switches" + id, "Switches " + id, "Switches Co", 1, 0, exe + " /S /norestart");
            AddProgram("{" + id + "}", "Spaced " + id, "Msi Co", 3, 1, "MsiExec.exe /X {" + id + "} /qn");
            List<string> texts = new List<string>();
            Harness.OnUiThread(() =>
            {
                frmMain main = Harness.StartMain("");
                subfrmProgramUnInst screen = OpenScreen(main);
                Uninstall(screen, "Switches " + id, () => !Installed("Switches" + id), texts);
                Uninstall(screen, "Spaced " + id, () => Logged("MsiExec.exe /X {" + id + "} /qn") > 0, texts);
                Harness.CloseMain(main);
            });
            // The false argument stops a missing key from throwing, since the uninstaller may
            // already have removed the Switches entry.
            Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + @"\{" + id + "}", false);
            Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + @"\Switches" + id, false);
            Assert.Equal(1, Logged(exe + " /S /norestart"));
            Assert.Equal(1, Logged("MsiExec.exe /X {" + id + "} /qn"));
        }

        [Fact]
        public void UninstallWithNothingSelectedShowsTheMessage()
        {
            List<string> texts = new List<string>();
            Harness.OnUiThread(() =>
            {
                frmMain main = Harness.StartMain("");
                subfrmProgramUnInst screen = OpenScreen(main);
                // With no row selected, the click should show only a message.
                Harness.Get<DataGridView>(screen, "dgvProgs").ClearSelection();
                // Started before the click, so the modal message is answered while PerformClick
                // blocks.
                Timer answer = Harness.AnswerMessageBoxes("OK", texts);
                Harness.Get<Button>(screen, "btnUninstall").PerformClick();
                answer.Stop();
                Harness.CloseMain(main);
            });
            Assert.Equal(new[] { "No application has been selected" }, texts);
        }

        [Fact]
        public void FooterLabelStartsAddRemoveWindowsComponents()
        {
            // A baseline is taken because earlier runs may already have logged the same line.
            int before = Logged("appwiz.cpl ");
            Harness.OnUiThread(() =>
            {
                frmMain main = Harness.StartMain("");
                Label footer = Harness.Get<Label>(OpenScreen(main), "label1");
                Assert.Equal("ADD/Remove WINDOWS COMPONENTS", footer.Text);
                // Label has no PerformClick, so its protected OnClick is invoked through
                // reflection to raise Click.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(footer, new object[] { EventArgs.Empty });
                Harness.PumpUntil(() => Logged("appwiz.cpl ") > before, 10000);
                Harness.CloseMain(main);
            });
        }
    }
}
