/*
 * Runs the program's real entry point on the UI thread, with a 50 ms timer polling the open forms.
 * The checks are that the splash form appeared and that the main form then showed its home view
 * with the left-bar scan button hidden. The timer closes the main form once home is visible, and
 * the assertions follow the call to Main.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ALREZO.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainShowsSplashThenHomeWithLeftBarHidden()
        {
            Harness.OnUiThread(() =>
            {
                bool splashSeen = false;
                bool homeSeen = false;
                bool leftBarShown = true;
                Timer watch = new Timer { Interval = 50 };
                watch.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        // The |= keeps the flag set once the splash is seen on any tick, even
                        // after it has closed.
                        splashSeen |= f is dlgSplash;
                        frmMain main = f as frmMain;
                        if (main != null && main.mFrmHome != null && main.mFrmHome.Visible)
                        {
                            homeSeen = true;
                            leftBarShown = Harness.Get<Button>(main, "btnScan").Visible;
                            watch.Stop();
                            Harness.CloseMain(main);
                            return;
                        }
                    }
                };
                watch.Start();

                // Main is not public, so it is found by reflection and called with an empty
                // argument array.
                typeof(frmMain).Assembly.GetType("ALREZO.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new string[0] });

                Assert.True(splashSeen);
                Assert.True(homeSeen);
                Assert.False(leftBarShown);
            });
        }
    }
}
