/*
 * Drives the main form through its home buttons, with each test running on the UI thread on a main
 * form started by Harness. The first test checks the system-info rows against values it reads
 * itself from Linux files and the framework. The second checks that every Windows-tools button
 * appends a line to a launcher log in HOME. The third checks that the Windows-tools, system-info
 * and about views each show the main panel and the left bar.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ALREZO.Tests
{
    public class SystemToolsTests
    {
        [Fact]
        public void SystemInfoShowsThisMachineAndOkGoesHome()
        {
            Harness.OnUiThread(() =>
            {
                frmMain main = Harness.StartMain("");
                Harness.Get<Button>(main.mFrmHome, "btnSystemInfo").PerformClick();
                // Returns the second column of the first row whose text equals the name; First
                // throws if no such row exists.
                Func<string, string> row = name => Harness.Get<ListView>(main.mFrmSystemInfo, "lvInfo").Items.Cast<ListViewItem>().First(i => i.Text == name).SubItems[1].Text;

                // Multiline lets ^ and $ match the PRETTY_NAME line; the lazy group with optional
                // quotes leaves surrounding quotes out of the value.
                string os = Regex.Match(File.ReadAllText("/etc/os-release"), "^PRETTY_NAME=\"?(.*?)\"?$", RegexOptions.Multiline).Groups[1].Value;
                // MemTotal is in kB, so the division below by 1048576 gives GB: 16314496 kB is
                // about 15.56, shown as "16 GB".
                double memKb = double.Parse(Regex.Match(File.ReadAllText("/proc/meminfo"), @"MemTotal:\s*(\d+)").Groups[1].Value);
                // Invariant culture parses the dot decimal in cpuinfo whatever the current locale;
                // only the first "cpu MHz" line is used.
                double mhz = double.Parse(Regex.Match(File.ReadAllText("/proc/cpuinfo"), @"cpu MHz\s*:\s*([\d.]+)").Groups[1].Value, CultureInfo.InvariantCulture);
                DriveInfo root = new DriveInfo("/");
                Assert.Equal(os, row("Operating system"));
                Assert.Equal(Math.Round(memKb / 1048576) + " GB", row("Total memory"));
                Assert.Equal(Math.Round(mhz) + " MHz", row("Processor frequency"));
                Assert.Equal(Screen.PrimaryScreen.Bounds.Width + " x " + Screen.PrimaryScreen.Bounds.Height, row("Screen size"));
                Assert.Equal(root.DriveFormat + " " + root.VolumeLabel, row("Drive /"));

                Harness.Get<Button>(main.mFrmSystemInfo, "btnOk").PerformClick();
                bool home = main.mFrmHome.Visible;
                Harness.CloseMain(main);
                Assert.True(home);
            });
        }

        [Fact]
        public void EachWindowsToolsButtonReachesTheLauncherWithItsCommand()
        {
            Harness.OnUiThread(() =>
            {
                string log = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "launcher.log");
                Func<string[]> lines = () => File.Exists(log) ? File.ReadAllLines(log) : new string[0];
                // Existing log lines are counted first so entries from earlier runs are skipped
                // when comparing.
                int before = lines().Length;
                frmMain main = Harness.StartMain("");
                Harness.Get<Button>(main.mFrmHome, "btnWindowsTools").PerformClick();
                List<Button> tools = main.mFrmWindowsTools.Controls.OfType<Button>().ToList();
                tools.ForEach(b => b.PerformClick());
                // Waits until one new log line per button has been written.
                Harness.PumpUntil(() => lines().Length >= before + tools.Count);
                Harness.CloseMain(main);

                // Each expected line is the button's Tag plus a trailing space, and both sides are
                // sorted so the order of appended lines does not matter.
                Assert.Equal(tools.Select(b => (string)b.Tag + " ").OrderBy(s => s), lines().Skip(before).OrderBy(s => s));
            });
        }

        [Fact]
        public void WindowsToolsSystemInfoAndAboutReachedFromHomeShowTheLeftBarAndPanel()
        {
            Harness.OnUiThread(() =>
            {
                frmMain main = Harness.StartMain("");
                List<string> blank = new List<string>();
                foreach (string section in new[] { "btnWindowsTools", "btnSystemInfo", "btnAbout" })
                {
                    Harness.Get<Button>(main.mFrmHome, section).PerformClick();
                    // A section counts as blank if either the main panel or the scan button is
                    // hidden after its click.
                    if (!Harness.Get<Panel>(main, "panelMain").Visible || !Harness.Get<Button>(main, "btnScan").Visible)
                    {
                        blank.Add(section);
                    }
                    // The home handler is called directly, with null sender and arguments, to
                    // return home before the next button.
                    main.btnHome_Click(null, null);
                }
                Harness.CloseMain(main);
                Assert.Empty(blank);
            });
        }
    }
}
