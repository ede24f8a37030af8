using System;
using System.Collections.Generic;
using System.Linq;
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
                    // Mono's WindowsFormsSynchronizationContext posts to one control made on the
                    // first thread that used it, so on a later test's thread awaits and WebClient
                    // events would never come back: each test thread gets a context of its own.
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    SynchronizationContext.SetSynchronizationContext(new UiThreadContext());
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

        // While the returned timer runs, every message box that opens is answered with the button
        // of that text ("OK", "Yes", "No"), and its message is added to texts.
        public static System.Windows.Forms.Timer AnswerMessageBoxes(string button, List<string> texts)
        {
            System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 100 };
            watch.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                    {
                        texts.Add(Get<string>(f, "msgbox_text"));
                        f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
                    }
                }
            };
            watch.Start();
            return watch;
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }
    }

    sealed class UiThreadContext : SynchronizationContext
    {
        private readonly Control mControl = new Control();

        public UiThreadContext()
        {
            mControl.CreateControl();
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            mControl.BeginInvoke(d, state);
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            mControl.Invoke(d, state);
        }
    }
}
