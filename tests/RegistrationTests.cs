/*
 * Checks license activation and unregistration through the main form and the registration dialog.
 * Two tests run a StandInServer built with a version string, and its recorded requests show what
 * the app asked of the license server. In the activation test, a timer plays the user and fills in
 * the modal dialog. Registration state is read back through Common and the main form. Tests that
 * set a registration clear it in finally, so later tests start unregistered.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ALREZO.Tests
{
    public class RegistrationTests
    {
        [Fact]
        public void ActivationChecksEmailAndKeyThenServerRefusesKey()
        {
            using (StandInServer server = new StandInServer("2.0.1.7"))
            {
                Harness.OnUiThread(() =>
                {
                    frmMain main = Harness.StartMain("");
                    Harness.Get<Button>(main.mFrmHome, "btnAbout").PerformClick();
                    List<string> texts = new List<string>();
                    Timer answer = Harness.AnswerMessageBoxes("OK", texts);
                    int tries = 0;
                    // PerformClick on Premium blocks until the dialog closes, so every try happens
                    // inside this timer.
                    Timer user = new Timer { Interval = 100 };
                    user.Tick += (s, e) =>
                    {
                        // Like a user: a try whenever Activate is enabled, then the close image.
                        dlgRegistration dlg = Application.OpenForms.OfType<dlgRegistration>().FirstOrDefault(f => f.Visible);
                        // A tick does nothing until a visible dialog has Activate enabled, so a
                        // new try is never typed over one still being handled.
                        if (dlg == null || !Harness.Get<Button>(dlg, "btnActivate").Enabled)
                        {
                            return;
                        }
                        if (tries == 3)
                        {
                            user.Stop();
                            // After the third try, the dialog is closed through its private
                            // close-image handler, invoked by reflection.
                            typeof(dlgRegistration).GetMethod("imageClose_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { null, null });
                            return;
                        }
                        // tries indexes both arrays. First an email without @, then a key of one
                        // space, which counts as not entered, and last a well-formed pair that
                        // reaches the server.
                        string[] emails = { "user.example.com", "user@example.com", "user@example.com" };
                        string[] keys = { "ABCD-1234", " ", "ABCD-1234" };
                        Harness.Get<TextBox>(dlg, "txtEmail").Text = emails[tries];
                        Harness.Get<TextBox>(dlg, "txtKey").Text = keys[tries];
                        tries++;
                        Harness.Get<Button>(dlg, "btnActivate").PerformClick();
                    };
                    user.Start();
                    Harness.Get<Button>(main, "btnPremium").PerformClick();
                    answer.Stop();

                    Assert.Equal(new[] { "Email looks invalid.", "No Activation Key has been entered.", "The license key is invalid. Please try again." }, texts);
                    // The request carries the SHA-256 of email and key joined with no separator,
                    // and it must be sent exactly once.
                    Assert.Equal(1, server.Requests.Count(r => r != null && r.Contains("GET /authenticate.asp?h=" + Common.sha256_hash("user@example.comABCD-1234"))));
                    // A refused key leaves the app unregistered, Premium still offered and no
                    // stored hash.
                    Assert.False(main.isAppRegistered());
                    Assert.True(Harness.Get<Button>(main, "btnPremium").Visible);
                    Assert.Null(Common.getRegistration().hash);
                    Harness.CloseMain(main);
                });
            }
        }

        [Fact]
        public void UnregClearsTheRegistration()
        {
            Harness.OnUiThread(() =>
            {
                frmMain main = Harness.StartMain("");
                Common.setRegistration("user@example.com", "TEST-KEY");
                // The registration is written while one instance runs, then that instance is
                // closed so the next start reads it.
                Harness.CloseMain(main);
                try
                {
                    Assert.NotNull(Common.getRegistration().hash);
                    List<string> texts = new List<string>();
                    Timer answer = Harness.AnswerMessageBoxes("OK", texts);
                    // Starting with -unreg clears the stored registration and shows one message.
                    main = Harness.StartMain("-unreg");
                    answer.Stop();

                    Assert.Equal(new[] { "App is in trial mode now. Please restart app again" }, texts);
                    Assert.Null(Common.getRegistration().hash);
                }
                finally
                {
                    // Runs even if an assertion fails, so no registration leaks into other tests.
                    Common.clearRegistration();
                    Harness.CloseMain(main);
                }
            });
        }

        [Fact]
        public void DisabledCheckUnregistersARegisteredStart()
        {
            using (StandInServer server = new StandInServer("2.0.1.7"))
            {
                Harness.OnUiThread(() =>
                {
                    frmMain main = Harness.StartMain("");
                    Common.setRegistration("user@example.com", "TEST-KEY");
                    Harness.CloseMain(main);
                    try
                    {
                        List<string> texts = new List<string>();
                        Timer answer = Harness.AnswerMessageBoxes("OK", texts);
                        main = Harness.StartMain("");
                        // The app counts as registered right after start; the disabled check's
                        // answer arrives later, so the test waits for the message.
                        Assert.True(main.isAppRegistered());
                        Harness.PumpUntil(() => texts.Count > 0);
                        answer.Stop();

                        Assert.Equal(new[] { "Your License for ixvaLin PC Cleaner Pro has been disabled.\nKindly contact support for more information." }, texts);
                        // The check sends pid=1 and the hash of email and key joined.
                        Assert.True(server.Served("/isdisabled.asp?pid=1&h=" + Common.sha256_hash("user@example.comTEST-KEY")));
                        // After the message, the app is both unregistered and marked disabled.
                        Assert.False(main.isAppRegistered());
                        Assert.True(main.isAppDisabled());
                    }
                    finally
                    {
                        Common.clearRegistration();
                        Harness.CloseMain(main);
                    }
                });
            }
        }
    }
}
