/*
 * Starts a Python stub server as a child process, passing it a version and the download URL, and
 * collects each line it writes to standard error in Requests. The constructor blocks until the
 * stub's first line on standard output. Served then searches the collected lines for a GET of a
 * path, and Dispose kills the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace ALREZO.Tests
{
    /// <summary>
    /// The vendor servers' stand-in (stubs/server) offering the given version, on the port the
    /// tests' config points the program at (stubs/servers.config). Requests holds its request log.
    /// </summary>
    sealed class StandInServer : IDisposable
    {
        public const string DownloadURL = "http://127.0.0.1:47613/setup.exe";
        public readonly List<string> Requests = new List<string>();
        private readonly Process mProcess;

        public StandInServer(string version)
        {
            // The stub is looked up four directory levels above the folder holding the test
            // assembly.
            string top = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(StandInServer).Assembly.Location), "..", "..", "..", ".."));
            mProcess = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(top, "stubs", "server") + "\" " + version + " " + DownloadURL)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // Lines arrive on a background thread, hence the lock; the last event carries null
            // Data, which Served skips.
            mProcess.ErrorDataReceived += (s, e) => { lock (Requests) { Requests.Add(e.Data); } };
            mProcess.BeginErrorReadLine();
            // A null read means standard output closed before any line, so the constructor waits
            // for the exit and fails the test with the collected stderr.
            if (mProcess.StandardOutput.ReadLine() == null)
            {
                mProcess.WaitForExit();
                Assert.True(false, "stubs/server did not start: " + string.Join("\n", Requests));
            }
        }

        public bool Served(string path)
        {
            lock (Requests)
            {
                return Requests.Any(r => r != null && r.Contains("GET " + path));
            }
        }

        public void Dispose()
        {
            mProcess.Kill();
            mProcess.WaitForExit();
        }
    }
}
