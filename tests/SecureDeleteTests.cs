/*
 * Checks Common.secureDelete both on its own and through the Secure Delete screen. The first test
 * hard-links a 1 MiB file of zeros, shreds it in three passes alongside a path that never existed,
 * and then uses the surviving link to see the overwritten bytes and /proc/self/io to count the
 * bytes written. The second test holds a file open with no sharing and expects the shred to return
 * false and leave the content unchanged. bytesWritten reads the process's write counter.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ALREZO.Tests
{
    public class SecureDeleteTests
    {
        [Fact]
        public void ShredOverwritesTheBytesOnEachPassBeforeDeletingAndReportsAVanishedFile()
        {
            Harness.OnUiThread(() =>
            {
                string dir = Path.Combine(Path.GetTempPath(), "shred-test");
                Directory.CreateDirectory(dir);
                string file = Path.Combine(dir, "secret.txt");
                string link = Path.Combine(dir, "secret.link");
                string vanished = Path.Combine(dir, "vanished.txt");
                // 1 << 20 is 1,048,576 zero bytes, so three passes must write at least 3,145,728
                // bytes.
                byte[] original = new byte[1 << 20];
                File.WriteAllBytes(file, original);
                // A second name for the same bytes outlives the delete and shows what was written
                // over them.
                Process.Start(new ProcessStartInfo("ln", "\"" + file + "\" \"" + link + "\"") { UseShellExecute = false }).WaitForExit();

                frmMain main = Harness.StartMain("");
                Harness.Get<Button>(main.mFrmHome, "btnSecureDelete").PerformClick();
                ListBox files = Harness.Get<ListBox>(main.mFrmSecureDelete, "lstFiles");
                files.Items.Add(file);
                // This file is never created, so the shred has to report an error for it.
                files.Items.Add(vanished);
                Harness.Get<ComboBox>(main.mFrmSecureDelete, "cmbPasses").SelectedItem = "3";
                List<string> texts = new List<string>();
                // Answers the result message box with OK and collects its text, so the click below
                // does not block.
                Timer answer = Harness.AnswerMessageBoxes("OK", texts);
                long writtenBefore = bytesWritten();
                Harness.Get<Button>(main.mFrmSecureDelete, "btnShred").PerformClick();
                // The difference covers only the shred click, since both readings bracket it.
                long writtenByShred = bytesWritten() - writtenBefore;
                answer.Stop();
                // Read before CloseMain so the error comes from the failed shred.
                string error = Common.getError();
                Harness.CloseMain(main);

                Assert.False(File.Exists(file));
                byte[] written = File.ReadAllBytes(link);
                Assert.Equal(original.Length, written.Length);
                Assert.NotEqual(original, written);
                Assert.True(writtenByShred >= 3 * original.Length, writtenByShred + " bytes written for 3 passes");
                Assert.NotEqual("", error);
                // The single message gives the count shredded, then the missing path and the same
                // error text.
                Assert.Equal(new[] { "1 file(s) shredded.\n" + vanished + ": " + error }, texts);
                // The shredded file leaves the list and the failed one stays.
                Assert.Equal(new[] { vanished }, files.Items.Cast<string>());
                Directory.Delete(dir, true);
            });
        }

        // A file another stream holds without sharing is neither shredded nor reported as such.
        [Fact]
        public void ShreddingAFileHeldOpenFails()
        {
            Harness.OnUiThread(() =>
            {
                string file = Path.Combine(Path.GetTempPath(), "held-" + System.Guid.NewGuid().ToString("N"));
                File.WriteAllText(file, "secret");
                frmMain main = Harness.StartMain("");
                try
                {
                    using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    {
                        // Called inside the using block, so the exclusive handle is held for the
                        // whole call.
                        Assert.False(Common.secureDelete(file, 1));
                    }
                    Assert.NotEqual("", Common.getError());
                    Assert.Equal("secret", File.ReadAllText(file));
                }
                finally
                {
                    Harness.CloseMain(main);
                    File.Delete(file);
                }
            });
        }

        // The bytes this process has written, from Linux's /proc/self/io.
        static long bytesWritten()
        {
            // The wchar line looks like "wchar: N"; Substring(6) drops "wchar:" and Trim drops the
            // space before the number.
            return long.Parse(File.ReadAllLines("/proc/self/io").First(l => l.StartsWith("wchar:")).Substring(6).Trim());
        }
    }
}
