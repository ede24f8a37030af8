using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The program keeps its main form, logger and settings in statics and in one registry.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ALREZO.Tests
{
    /// <summary>
    /// Runs the program's forms the way it does itself: on one STA thread with a message loop.
    /// The tests run inside the sandbox that tests/run makes (HOME, MONO_REGISTRY_PATH, TMPDIR).
    /// </summary>
    static class Harness
    {
        public static void OnUiThread(Action body)
        {
            Assert.False(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH")), "run the tests through tests/run");
            Exception failure = null;
            Thread t = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (failure != null)
            {
                throw new Exception(failure.Message, failure);
            }
        }

        public static void PumpUntil(Func<bool> done, int timeoutMs = 30000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out waiting");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Starts the main window as Program does after the splash, and waits for Home.
        public static frmMain StartMain(string param)
        {
            frmMain main = new frmMain(param);
            main.Show();
            PumpUntil(() => main.mFrmHome != null && main.mFrmHome.Visible);
            return main;
        }

        public static void CloseMain(frmMain main)
        {
            main.mMinToTray = false;
            main.Close();
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }
    }
}
