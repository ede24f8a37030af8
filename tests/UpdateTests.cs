using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ALREZO.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void StartAsksOnlyForANewerVersionThenDownloadsExitsAndRunsInstaller()
        {
            string installer = Path.Combine(Path.GetTempPath(), "setup.exe");
            string launcherLog = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "launcher.log");
            // The installer counts as run when a launcher log line equals its path plus a trailing
            // space.
            Func<bool> installerRan = () => File.Exists(launcherLog) && File.ReadAllLines(launcherLog).Contains(installer + " ");
            File.Delete(installer);
            Harness.OnUiThread(() =>
            {
                List<string> texts = new List<string>();
                Timer answer = Harness.AnswerMessageBoxes("Yes", texts);
                using (StandInServer server = new StandInServer(Common.APP_VERSION))
                {
                    frmMain main = Harness.StartMain("");
                    Harness.PumpUntil(() => server.Served("/vercheck.asp"));
                    // After the version request is served, one more second is pumped so a prompt
                    // would have time to appear before asserting that none did.
                    DateTime answered = DateTime.Now.AddSeconds(1);
                    Harness.PumpUntil(() => DateTime.Now > answered);
                    Assert.Empty(texts);
                    Harness.CloseMain(main);
                }
                using (StandInServer server = new StandInServer("2.0.1.8"))
                {
                    frmMain main = Harness.StartMain("");
                    // Waits until the main form is disposed and the launcher log shows the
                    // installer.
                    Harness.PumpUntil(() => main.IsDisposed && installerRan());
                    answer.Stop();
                    Assert.Equal(new[] { "There is a newer version available. Proceed with update?" }, texts);
                    Assert.True(server.Served("/setup.exe"));
                }
            });
        }

        [Fact]
        public void AboutShowsTheVersionAndItsButtonChecksForUpdates()
        {
            using (StandInServer server = new StandInServer("2.0.1.8"))
            {
                Harness.OnUiThread(() =>
                {
                    List<string> texts = new List<string>();
                    Timer answer = Harness.AnswerMessageBoxes("No", texts);
                    frmMain main = Harness.StartMain("");
                    Harness.PumpUntil(() => texts.Count == 1);
                    Harness.Get<Button>(main.mFrmHome, "btnAbout").PerformClick();
                    Assert.True(main.mFrmAbout.Visible);
                    Assert.Equal("Version 2.0.1.7", Harness.Get<Label>(main.mFrmAbout, "lblVersion").Text);

                    Harness.Get<Button>(main.mFrmAbout, "btnCheckUpdate").PerformClick();
                    // The second recorded text comes from the check started by the about button.
                    Harness.PumpUntil(() => texts.Count == 2);
                    answer.Stop();
                    Assert.Equal("There is a newer version available. Proceed with update?", texts[1]);
                    Harness.CloseMain(main);
                });
            }
        }
    }
}
