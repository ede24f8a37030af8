/*
 * Drives frmMain's scan flow on the UI thread and checks what each scanner group reports and how
 * the results screen and the Details dialog show it. Tests seed registry keys and files, through
 * ScanInput or directly, start frmMain with Harness.StartMain, and read private fields and
 * controls by reflection through Harness.Get and Invoke. Scan is the shared step: it runs a start
 * action, pumps until frmMain's mCurrentPanel reaches the results panel, and returns the scanning
 * form whose lists hold the findings. The Details dialog is handled by a 50 ms WinForms Timer
 * whose Tick handler acts once the dialog has loaded and then closes it, which lets the link-click
 * call that opened it return. Seeded keys and files are removed in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ALREZO.Tests
{
    public class ScanTests
    {
        /// <summary>
        /// Compared with frmMain's private mCurrentPanel by Scan, so it has to match the number
        /// frmMain uses for the results panel or Scan keeps pumping.
        /// </summary>
        const int PANEL_SCAN_RESULTS = 3;

        // Starts a scan with the given click and waits for frmMain to show the results.
        internal static subfrmScanScanning Scan(frmMain main, Action start)
        {
            start();
            // The scanning form is returned rather than the results form because its lists, such
            // as mFontsErrors and mTempFolder, hold the raw findings the tests assert on.
            Harness.PumpUntil(() => Harness.Get<int>(main, "mCurrentPanel") == PANEL_SCAN_RESULTS);
            return main.mFrmScanScanning;
        }

        internal static void Invoke(object o, string handler, params object[] args)
        {
            // GetMethod returns null for a misspelled or public handler, and the call then throws
            // NullReferenceException; an exception inside the handler comes back wrapped in
            // TargetInvocationException.
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        [Fact]
        public void ScanNowOnHomeFindsTheSeededItemsOfEachGroup()
        {
            Harness.OnUiThread(() =>
            {
                ScanInput input = ScanInput.Seed();
                frmMain main = Harness.StartMain("");
                try
                {
                    // Clicking Home's Scan Now button exercises the same path a user takes, unlike
                    // the direct startScan call in the Details test.
                    subfrmScanScanning scan = Scan(main, () => Harness.Get<Button>(main.mFrmHome, "btnScanNow").PerformClick());

                    // Fonts are matched by value name under HKCU; the other registry groups are
                    // matched by key path and, where given, by hive.
                    Assert.Contains(scan.mFontsErrors, k => k.hive == Registry.CurrentUser && k.keyname == input.FontName);
                    Assert.Contains(scan.mAppPathsErrors, k => k.hive == Registry.LocalMachine && ScanInput.SameKey(k.path, input.AppPathsKey));
                    // Uninstall findings must name the UninstallString value, so a finding for the
                    // key alone would not satisfy this check.
                    Assert.Contains(scan.mUninstallErrors, k => k.hive == Registry.LocalMachine && ScanInput.SameKey(k.path, input.UninstallKey) && k.keyname == "UninstallString");
                    Assert.Contains(scan.mFileExtErrors, k => ScanInput.SameKey(k.path, input.FileExtKey));
                    Assert.Contains(scan.mFileAssocErrors, k => k.hive == Registry.ClassesRoot && ScanInput.SameKey(k.path, input.FileAssocKey));
                    Assert.Contains(scan.mDeepScanErrors, k => k.hive == Registry.CurrentUser && ScanInput.SameKey(k.path, input.DeepKey));
                    Assert.Contains(scan.mWindowsTempFiles, j => ScanInput.Same(j.path, input.TempFile));
                    // The temp path is AppData\Local\Temp here, and that folder is listed once.
                    Assert.Single(scan.mTempFolder, j => ScanInput.Same(j.path, input.TempFile));
                    Assert.Contains(scan.mFlushRecycleBin, j => ScanInput.Same(j.path, input.TrashFile));
                    Assert.Contains(scan.mLogFiles, j => ScanInput.Same(j.path, input.LogFile));
                    Assert.Contains(scan.mIECache, i => ScanInput.Same(i.path, input.IECacheFile));
                    Assert.Contains(scan.mFFCache, i => ScanInput.Same(i.path, input.FFCacheFile));

                    // The results screen and the saved counters carry the scan's display counts.
                    subfrmScanResults results = main.mFrmScanResults;
                    // Registry counts read "N errors found", while junk and internet counts read
                    // "N files found".
                    Assert.Equal(scan.getDisplayRegistryErrors() + " errors found", Harness.Get<Label>(results, "lblRegCount").Text);
                    Assert.Equal(scan.getDisplayJunkErrors() + " files found", Harness.Get<Label>(results, "lblJunkCount").Text);
                    Assert.Equal(scan.getDisplayInternetErrors() + " files found", Harness.Get<Label>(results, "lblInternetCount").Text);
                    // The seeded items make the counts nonzero, so the button offers FIX NOW
                    // rather than the SCAN AGAIN shown after a clean scan.
                    Assert.Equal("FIX NOW", Harness.Get<Button>(results, "btnCleanAll").Text);
                    // Common keeps the counters as strings, so each display count is compared
                    // through ToString.
                    Assert.Equal(scan.getDisplayRegistryErrors().ToString(), Common.getScanRegistryErrorCount());
                    Assert.Equal(scan.getDisplayJunkErrors().ToString(), Common.getScanJunkErrorCount());
                    Assert.Equal(scan.getDisplayInternetErrors().ToString(), Common.getScanInternetErrorCount());
                }
                finally
                {
                    // Runs even when an assertion throws, so seeded keys and files do not carry
                    // over into later tests.
                    Harness.CloseMain(main);
                    input.Remove();
                }
            });
        }

        // The Details dialog shows each row's own hive, and Ignore keeps those items, and only
        // them, out of the next scan (File Extensions rows show the full path they are stored with).
        [Fact]
        public void DetailsIgnoreKeepsTheRegistryItemOutOfTheNextScan()
        {
            Harness.OnUiThread(() =>
            {
                ScanInput input = ScanInput.Seed();
                frmMain main = Harness.StartMain("");
                // The link click below does not return until the Details dialog closes, so its
                // rows are read and clicked from this timer's Tick handler.
                Timer watch = new Timer { Interval = 50 };
                var hives = new Dictionary<string, string>(); // by lower-case path|name: Mono lowercases subkey names
                try
                {
                    // Only the results screen matters here, so the scanning form that Scan returns
                    // is not kept.
                    Scan(main, () => main.mFrmHome.startScan());
                    watch.Tick += (s, e) =>
                    {
                        dlgScanResults dlg = Application.OpenForms.OfType<dlgScanResults>().FirstOrDefault();
                        // The dialog may not be open yet, or may still be filling; the tick
                        // returns and tries again 50 ms later.
                        if (dlg == null || !Harness.Get<bool>(dlg, "mLoaded") || !Harness.Get<Button>(dlg, "btnClose").Enabled)
                        {
                            return;
                        }
                        // The timer is stopped first so that a later tick does not read the grid
                        // and click its rows a second time.
                        watch.Stop();
                        DataGridView grid = Harness.Get<DataGridView>(dlg, "dgvResults");
                        foreach (DataGridViewRow row in grid.Rows)
                        {
                            // Maps each row to its section text. A key-level row has an empty
                            // keyname, so the App Paths row is stored as "path|", which is why the
                            // checks below append "|" to the bare key.
                            hives[(row.Cells["path"].Value + "|" + row.Cells["keyname"].Value).ToLowerInvariant()] = (string)row.Cells["section"].Value;
                        }
                        foreach (string path in new[] { input.AppPathsKey, input.FileExtKey })
                        {
                            // First throws InvalidOperationException if the seeded key is not
                            // listed, failing the test inside the Tick handler.
                            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => ScanInput.SameKey((string)r.Cells["path"].Value, path));
                            row.Selected = true;
                            // Fires the grid's content-click handler directly on column 5 of the
                            // matched row; the next scan shows the effect.
                            Invoke(dlg, "dgvResults_CellContentClick", grid, new DataGridViewCellEventArgs(5, row.Index));
                        }
                        Harness.Get<Button>(dlg, "btnClose").PerformClick();
                    };
                    watch.Start();
                    // The handler is invoked with a null sender and null event args, so it must
                    // not depend on either.
                    Invoke(main.mFrmScanResults, "lnkRegistryResults_LinkClicked", null, null);

                    // Each row carries its own hive: App Paths under HKLM, fonts under HKCU, and
                    // file associations under HKCR.
                    Assert.Equal("HKLM", hives[(input.AppPathsKey + "|").ToLowerInvariant()]);
                    Assert.Equal("HKCU", hives[(ScanInput.FontsKey + "|" + input.FontName).ToLowerInvariant()]);
                    Assert.Equal("HKCR", hives[(input.FileAssocKey + "|").ToLowerInvariant()]);

                    // Rescans without returning Home by hiding the results panel and showing the
                    // scanning panel.
                    subfrmScanScanning scan = Scan(main, () => { main.hideCurrentPanel(); main.showScanScanningPanel(); });
                    Assert.DoesNotContain(scan.mAppPathsErrors, k => ScanInput.SameKey(k.path, input.AppPathsKey));
                    Assert.DoesNotContain(scan.mFileExtErrors, k => ScanInput.SameKey(k.path, input.FileExtKey));
                    // The font row was not clicked, so it is still found, which shows the Ignore
                    // affected only the two clicked rows.
                    Assert.Contains(scan.mFontsErrors, k => k.keyname == input.FontName);
                }
                finally
                {
                    // Also stopped here so that a failed assertion does not leave the timer
                    // ticking into later tests.
                    watch.Stop();
                    Harness.CloseMain(main);
                    input.Remove();
                }
            });
        }

        // Deep scan walks HKCU and HKU from their roots, and passes over values with a space or a
        // comma; file associations and file extensions flag empty keys only; a font named by its
        // bare file name is looked for in the Fonts folder.
        [Fact]
        public void RegistryWalksFromTheRootFlagOnlyWhatTheRulesSay()
        {
            Harness.OnUiThread(() =>
            {
                // An eight-character tag makes each run's keys and files unique, so leftovers from
                // another run cannot match.
                string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
                string missing = @"%windir%\Gone" + tag + @"\gone.dat";
                string deep = @"Software\Deep" + tag;
                string users = @"S-1-5-21-" + tag + @"\Software\Deep";
                RegistryKey k = Registry.CurrentUser.CreateSubKey(deep);
                k.SetValue("Missing", missing);
                // The " /s" and ",1" variants point at the same missing file, and the deep scan
                // must flag only the plain Missing value.
                k.SetValue("WithSpace", missing + " /s");
                k.SetValue("WithComma", missing + ",1");
                Registry.Users.CreateSubKey(users).SetValue("Missing", missing);
                // Three classes: an empty default value, a named one, and an empty one whose key
                // has a shell subkey; only the first may be flagged.
                Registry.ClassesRoot.CreateSubKey(".empty" + tag).SetValue("", "");
                Registry.ClassesRoot.CreateSubKey(".named" + tag).SetValue("", "txtfile");
                Registry.ClassesRoot.CreateSubKey(".parent" + tag + @"\shell").SetValue("", "");
                string extBare = ScanInput.FileExtsKey + @"\.bare" + tag;
                string extEmptyLists = ScanInput.FileExtsKey + @"\.lists" + tag;
                string extOpenWith = ScanInput.FileExtsKey + @"\.openwith" + tag;
                // A bare extension key and one whose OpenWithList and OpenWithProgids are empty
                // should be flagged; one whose OpenWithList holds a value should not.
                Registry.CurrentUser.CreateSubKey(extBare);
                Registry.CurrentUser.CreateSubKey(extEmptyLists + @"\OpenWithList");
                Registry.CurrentUser.CreateSubKey(extEmptyLists + @"\OpenWithProgids");
                Registry.CurrentUser.CreateSubKey(extOpenWith + @"\OpenWithList").SetValue("a", "app.exe");
                string font = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "present" + tag + ".ttf");
                // CreateDirectory does nothing when the folder already exists, and it makes sure
                // the Fonts folder is there before the file is written.
                Directory.CreateDirectory(Path.GetDirectoryName(font));
                File.WriteAllText(font, "font");
                // The font is registered by bare file name only, so windowsFonts has to look in
                // the Fonts folder to find it.
                Registry.CurrentUser.CreateSubKey(ScanInput.FontsKey).SetValue("Present " + tag, Path.GetFileName(font));
                frmMain main = Harness.StartMain("");
                try
                {
                    List<KEYDATA> found = RegistryScanner.deepScan();
                    Assert.Contains(found, d => d.hive == Registry.CurrentUser && ScanInput.SameKey(d.path, deep) && d.keyname == "Missing");
                    // Only the tail and the tag of the HKU path are matched, so the form of the
                    // reported path's leading part is left open.
                    Assert.Contains(found, d => d.hive == Registry.Users && d.path.EndsWith(@"\Software\Deep", StringComparison.OrdinalIgnoreCase) && d.path.IndexOf(tag, StringComparison.OrdinalIgnoreCase) > -1);
                    Assert.DoesNotContain(found, d => ScanInput.SameKey(d.path, deep) && d.keyname != "Missing");

                    List<KEYDATA> assoc = RegistryScanner.fileAssociations();
                    Assert.Contains(assoc, d => ScanInput.SameKey(d.path, ".empty" + tag));
                    Assert.DoesNotContain(assoc, d => ScanInput.SameKey(d.path, ".named" + tag) || ScanInput.SameKey(d.path, ".parent" + tag));

                    List<KEYDATA> exts = RegistryScanner.fileExtensions();
                    Assert.Contains(exts, d => ScanInput.SameKey(d.path, extBare));
                    Assert.Contains(exts, d => ScanInput.SameKey(d.path, extEmptyLists));
                    Assert.DoesNotContain(exts, d => ScanInput.SameKey(d.path, extOpenWith));

                    Assert.DoesNotContain(RegistryScanner.windowsFonts(), d => d.keyname == "Present " + tag);
                }
                finally
                {
                    Harness.CloseMain(main);
                    // Opened writable because DeleteValue needs write access; it throws if the
                    // value is gone.
                    Registry.CurrentUser.OpenSubKey(ScanInput.FontsKey, true).DeleteValue("Present " + tag);
                    File.Delete(font);
                    // With false, DeleteSubKeyTree does not throw when the key is already gone.
                    Registry.CurrentUser.DeleteSubKeyTree(deep, false);
                    // Deletes from the SID-like root, taking the whole seeded tree under HKU with
                    // it.
                    Registry.Users.DeleteSubKeyTree(@"S-1-5-21-" + tag, false);
                    foreach (string c in new[] { ".empty", ".named", ".parent" })
                    {
                        Registry.ClassesRoot.DeleteSubKeyTree(c + tag, false);
                    }
                    foreach (string e in new[] { extBare, extEmptyLists, extOpenWith })
                    {
                        Registry.CurrentUser.DeleteSubKeyTree(e, false);
                    }
                }
            });
        }

        // The results screen is reused: after a clean scan it offers SCAN AGAIN without the
        // subtitle, and a later scan with issues brings the subtitle and the prompt back, with
        // one tick picture per group.
        [Fact]
        public void ResultsScreenAfterACleanScanShowsTheNextScansIssues()
        {
            Harness.OnUiThread(() =>
            {
                frmMain main = Harness.StartMain("");
                try
                {
                    // A fresh scanning form holds no findings, so every count is zero and the
                    // screen should offer SCAN AGAIN with no subtitle.
                    main.mFrmScanScanning = new subfrmScanScanning();
                    main.hideCurrentPanel();
                    main.showScanResultsPanel();
                    subfrmScanResults results = main.mFrmScanResults;
                    Assert.Equal("SCAN AGAIN", Harness.Get<Button>(results, "btnCleanAll").Text);
                    Assert.False(Harness.Get<Panel>(results, "panelSubtitle").Visible);

                    // Sets the junk display count to 3 directly, so the same results form is shown
                    // again with issues and no real scan runs.
                    typeof(subfrmScanScanning).GetField("mDisplayJunkErrorCount", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main.mFrmScanScanning, 3L);
                    main.hideCurrentPanel();
                    main.showScanResultsPanel();
                    Assert.Equal("FIX NOW", Harness.Get<Button>(results, "btnCleanAll").Text);
                    Assert.True(Harness.Get<Panel>(results, "panelSubtitle").Visible);
                    Assert.True(Harness.Get<Label>(results, "lblDownloadMsg").Visible);
                    // The junk tick picture must hold exactly one child control after being shown
                    // twice, so redisplaying the screen does not stack a second one.
                    Assert.Single(Harness.Get<PictureBox>(results, "imgJunk").Controls.Cast<Control>());
                }
                finally
                {
                    Harness.CloseMain(main);
                }
            });
        }

        // The Details dialog pages by 500, so exactly 500 items leave Next off; Open on an
        // internet row hands its path to explorer, as on a junk row.
        [Fact]
        public void DetailsOfExactlyOnePageKeepNextOffAndInternetOpenStartsExplorer()
        {
            Harness.OnUiThread(() =>
            {
                // The test reads the last line of this file to see which command was launched.
                string launcherLog = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "launcher.log");
                frmMain main = Harness.StartMain("");
                Timer watch = new Timer { Interval = 50 };
                // Starts true so that if the Tick handler never reaches the dialog, the check that
                // Next is off fails.
                bool next = true;
                try
                {
                    main.mFrmScanScanning = new subfrmScanScanning();
                    // 500 entries fill exactly one page; with 501, a second page would exist and
                    // Next would be enabled.
                    main.mFrmScanScanning.mFFCache = Enumerable.Range(0, 500).Select(i => new INTERNETDATA { path = "/ff/cache/entry" + i, section = "FF Cache" }).ToList();
                    typeof(subfrmScanScanning).GetField("mDisplayInternetErrorCount", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main.mFrmScanScanning, 500L);
                    main.hideCurrentPanel();
                    main.showScanResultsPanel();
                    watch.Tick += (s, e) =>
                    {
                        dlgScanResults dlg = Application.OpenForms.OfType<dlgScanResults>().FirstOrDefault();
                        if (dlg == null || !Harness.Get<bool>(dlg, "mLoaded") || !Harness.Get<Button>(dlg, "btnClose").Enabled)
                        {
                            return;
                        }
                        watch.Stop();
                        // Captured before the dialog closes, because the assertion runs only after
                        // the link click returns.
                        next = Harness.Get<Button>(dlg, "btnNext").Enabled;
                        DataGridView grid = Harness.Get<DataGridView>(dlg, "dgvInternetResults");
                        grid.ClearSelection();
                        // Selects row 1, whose path is "/ff/cache/entry1", the path the explorer
                        // command must carry.
                        grid.Rows[1].Selected = true;
                        // Raised by the grid itself, as a click on the Open cell is.
                        typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(3, 1) });
                        Harness.Get<Button>(dlg, "btnClose").PerformClick();
                    };
                    watch.Start();
                    Invoke(main.mFrmScanResults, "lnkInternetResults_LinkClicked", null, null);

                    Assert.False(next);
                    // Pumps until the launch shows up as "explorer.exe" followed by the selected
                    // row's path.
                    Harness.PumpUntil(() => File.Exists(launcherLog) && File.ReadAllLines(launcherLog).Last() == "explorer.exe /ff/cache/entry1");
                }
                finally
                {
                    watch.Stop();
                    Harness.CloseMain(main);
                }
            });
        }

        // A second click on Next while the next page loads does nothing: the page shows once.
        [Fact]
        public void DetailsNextClickedAgainWhileLoadingShowsThePageOnce()
        {
            Harness.OnUiThread(() =>
            {
                frmMain main = Harness.StartMain("");
                Timer watch = new Timer { Interval = 50 };
                // DateTime.MaxValue means Next has not been clicked yet; once clicked, it holds
                // the time after which the grid is read.
                DateTime settled = DateTime.MaxValue;
                // Stays null if the handler never reads the grid, which makes the final
                // Assert.Equal fail.
                List<object> shown = null;
                try
                {
                    main.mFrmScanScanning = new subfrmScanScanning();
                    main.mFrmScanScanning.mFFCache = Enumerable.Range(0, 1600).Select(i => new INTERNETDATA { path = "/ff/cache/entry" + i, section = "FF Cache" }).ToList();
                    typeof(subfrmScanScanning).GetField("mDisplayInternetErrorCount", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main.mFrmScanScanning, 1600L);
                    main.hideCurrentPanel();
                    main.showScanResultsPanel();
                    watch.Tick += (s, e) =>
                    {
                        dlgScanResults dlg = Application.OpenForms.OfType<dlgScanResults>().FirstOrDefault();
                        if (dlg == null || !Harness.Get<bool>(dlg, "mLoaded") || !Harness.Get<Button>(dlg, "btnClose").Enabled)
                        {
                            return;
                        }
                        if (settled == DateTime.MaxValue)
                        {
                            Harness.Get<Button>(dlg, "btnNext").PerformClick();
                            // Both clicks fall in the same tick, so the second one arrives while
                            // the page from the first is still loading.
                            Harness.Get<Button>(dlg, "btnNext").PerformClick();
                            // Waits one second so that a second page load, if one were triggered,
                            // would have finished before the grid is read.
                            settled = DateTime.Now.AddSeconds(1);
                        }
                        else if (DateTime.Now > settled)
                        {
                            watch.Stop();
                            shown = Harness.Get<DataGridView>(dlg, "dgvInternetResults").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["internetpath"].Value).ToList();
                            Harness.Get<Button>(dlg, "btnClose").PerformClick();
                        }
                    };
                    watch.Start();
                    Invoke(main.mFrmScanResults, "lnkInternetResults_LinkClicked", null, null);

                    // 1600 entries in pages of 500: the first page holds entry0 to entry499 and
                    // one Next shows entry500 to entry999; if both clicks counted, entry1000 to
                    // entry1499 would show instead.
                    Assert.Equal(Enumerable.Range(500, 500).Select(i => (object)("/ff/cache/entry" + i)), shown);
                }
                finally
                {
                    watch.Stop();
                    Harness.CloseMain(main);
                }
            });
        }

        // Only text that looks like a path is checked against the disk; " -" marks arguments, and
        // so do plain words after a program.
        [Theory]
        [InlineData("seeded.ttf", true)]
        [InlineData(@"%windir%\Gone\gone.exe", false)]
        [InlineData(@"%windir%\Temp", true)]
        [InlineData(@"Gone\gone.dll,1", false)]
        [InlineData(@"""%windir%\Gone\gone.exe"" -install", true)]
        [InlineData(@"%windir%\present.exe minimized", true)]
        public void ValidatePathChecksOnlyPathsWithoutArguments(string value, bool valid)
        {
            // Creates present.exe under the expanded %windir%, with backslashes turned into
            // slashes for a Unix path, so the "present.exe minimized" case names a program that
            // exists.
            File.WriteAllText(Environment.ExpandEnvironmentVariables(@"%windir%\present.exe").Replace('\\', '/'), "");
            // For example, the quoted missing gone.exe followed by " -install" is expected to be
            // valid, while gone.dll,1 with no argument marker is expected to be invalid.
            Assert.Equal(valid, RegistryScanner.validatePath(value));
        }
    }
}
