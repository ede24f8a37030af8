using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ALREZO.Tests
{
    public class FixTests
    {
        const int PANEL_HOME = 0;

        [Fact]
        public void FixNowWhenRegisteredDeletesTheFindingsZeroesTheCountersAndShowsTheSummary()
        {
            Harness.OnUiThread(() =>
            {
                // The temp sections would list the test host's own files in the temp folder, and a
                // fix deletes what the scan lists: they are switched off for this scan.
                ScanInput input = ScanInput.Seed();
                frmMain main = Harness.StartMain("");
                JUNK_SETTINGS saved = Common.getJunkSettings();
                Timer watch = new Timer { Interval = 50 };
                string[] summary = null;
                try
                {
                    JUNK_SETTINGS noTemp = saved;
                    noTemp.windowsTempFiles = "0";
                    noTemp.tempFolder = "0";
                    Common.saveJunkSettings(noTemp);
                    Common.setRegistration("tester@example.com", "TEST-KEY");
                    main.processRegistration();

                    subfrmScanScanning scan = ScanTests.Scan(main, () => Harness.Get<Button>(main.mFrmHome, "btnScanNow").PerformClick());
                    string[] counts = { scan.getDisplayRegistryErrors().ToString(), scan.getDisplayJunkErrors().ToString(), scan.getDisplayInternetErrors().ToString() };
                    watch.Tick += (s, e) =>
                    {
                        dlgAFterFix dlg = Application.OpenForms.OfType<dlgAFterFix>().FirstOrDefault(f => f.Visible);
                        if (dlg != null)
                        {
                            watch.Stop();
                            summary = new[] { "lblRegistryCount", "lblJunkCount", "lblInternetCount" }.Select(l => Harness.Get<Label>(dlg, l).Text).ToArray();
                            Harness.Get<Button>(dlg, "btnOk").PerformClick();
                        }
                    };
                    watch.Start();
                    Harness.Get<Button>(main.mFrmScanResults, "btnCleanAll").PerformClick();
                    Harness.PumpUntil(() => summary != null && Harness.Get<int>(main, "mCurrentPanel") == PANEL_HOME);

                    Assert.Null(Registry.CurrentUser.OpenSubKey(ScanInput.FontsKey).GetValue(input.FontName));
                    Assert.False(ScanInput.KeyExists(Registry.LocalMachine, input.AppPathsKey));
                    Assert.Equal(new[] { "DisplayName" }, Registry.LocalMachine.OpenSubKey(input.UninstallKey).GetValueNames());
                    Assert.False(ScanInput.KeyExists(Registry.CurrentUser, input.FileExtKey));
                    Assert.False(ScanInput.KeyExists(Registry.ClassesRoot, input.FileAssocKey));
                    Assert.Null(Registry.CurrentUser.OpenSubKey(input.DeepKey).GetValue("DataFile"));
                    foreach (string f in new[] { input.TrashFile, input.LogFile, input.IECacheFile, input.FFCacheFile })
                    {
                        Assert.False(File.Exists(f), f);
                    }
                    Assert.True(File.Exists(input.TempFile));
                    Assert.Equal(new[] { "0", "0", "0" }, new[] { Common.getScanRegistryErrorCount(), Common.getScanJunkErrorCount(), Common.getScanInternetErrorCount() });
                    Assert.Equal(counts, summary);
                }
                finally
                {
                    watch.Stop();
                    Common.clearRegistration();
                    Common.saveJunkSettings(saved);
                    Harness.CloseMain(main);
                    input.Remove();
                }
            });
        }

        // The licence gate: an unregistered FIX NOW opens the registration dialog and deletes
        // nothing.
        [Fact]
        public void FixNowUnregisteredOpensRegistrationAndDeletesNothing()
        {
            Harness.OnUiThread(() =>
            {
                ScanInput input = ScanInput.Seed();
                frmMain main = Harness.StartMain("");
                Timer watch = new Timer { Interval = 50 };
                bool registrationShown = false;
                try
                {
                    Assert.False(main.isAppRegistered());
                    ScanTests.Scan(main, () => main.mFrmHome.startScan());
                    string registryCount = Common.getScanRegistryErrorCount();
                    watch.Tick += (s, e) =>
                    {
                        Form dlg = Application.OpenForms.OfType<dlgRegistration>().FirstOrDefault(f => f.Visible);
                        if (dlg != null)
                        {
                            watch.Stop();
                            registrationShown = true;
                            dlg.Close();
                        }
                    };
                    watch.Start();
                    Harness.Get<Button>(main.mFrmScanResults, "btnCleanAll").PerformClick();

                    Assert.True(registrationShown);
                    Assert.NotNull(Registry.CurrentUser.OpenSubKey(ScanInput.FontsKey).GetValue(input.FontName));
                    Assert.True(ScanInput.KeyExists(Registry.LocalMachine, input.AppPathsKey));
                    Assert.True(File.Exists(input.TrashFile));
                    Assert.True(File.Exists(input.IECacheFile));
                    Assert.Equal(registryCount, Common.getScanRegistryErrorCount());
                }
                finally
                {
                    watch.Stop();
                    Harness.CloseMain(main);
                    input.Remove();
                }
            });
        }

        static KEYDATA item(string path, string keyname)
        {
            KEYDATA k = default(KEYDATA);
            k.hive = Registry.CurrentUser;
            k.path = path;
            k.keyname = keyname;
            k.keyvalue = "";
            return k;
        }

        // Sections that remove one value: the value goes, its key and the key's other values stay.
        [Fact]
        public void ValueSectionsDeleteOnlyTheValue()
        {
            Harness.OnUiThread(() =>
            {
                string key = @"Software\FixValues" + Guid.NewGuid().ToString("N").Substring(0, 8);
                frmMain main = Harness.StartMain("");
                try
                {
                    foreach (string section in new[] { "Uninstall Entries", "Windows Fonts", "Shared DLLs", "Help & Resources", "Windows Startup Items", "Deep Scan", "Documents History" })
                    {
                        RegistryKey k = Registry.CurrentUser.CreateSubKey(key);
                        k.SetValue("Target", "x");
                        k.SetValue("Other", "y");

                        Assert.Equal(1, RegistryScanner.fixErrors(new List<KEYDATA> { item(key, "Target") }, section));

                        k = Registry.CurrentUser.OpenSubKey(key);
                        Assert.True(k != null, section);
                        Assert.Equal(new[] { "Other" }, k.GetValueNames());
                    }
                }
                finally
                {
                    Harness.CloseMain(main);
                    Registry.CurrentUser.DeleteSubKeyTree(key, false);
                }
            });
        }

        // Sections that remove a key remove its whole tree: the flagged key itself, two levels up
        // for COM/ActiveX, the third path segment for Custom Controls (after Wow6432Node in the
        // 32-bit view), and the entry under the fixed FileExts key or the hive root for File
        // Extensions and File Associations.
        [Fact]
        public void KeySectionsDeleteTheWholeTree()
        {
            Harness.OnUiThread(() =>
            {
                string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
                string parent = @"Software\FixTrees" + tag;
                frmMain main = Harness.StartMain("");
                try
                {
                    var cases = new[]
                    {
                        new[] { "Application Paths", "" },
                        new[] { "Start Menu Click History", "" }, new[] { "Start Menu Order History", "" },
                        new[] { "IE Autocomplete", "" }, new[] { "COM/ActiveX", @"\ProxyStubClsid32" },
                        new[] { "Custom Controls", @"\InprocServer32" },
                    };
                    foreach (string[] c in cases)
                    {
                        Registry.CurrentUser.CreateSubKey(parent + @"\Entry\Sub\InprocServer32").SetValue("v", "x");
                        Registry.CurrentUser.CreateSubKey(parent + @"\Entry\ProxyStubClsid32");

                        RegistryScanner.fixErrors(new List<KEYDATA> { item(parent + @"\Entry" + c[1], "") }, c[0]);

                        Assert.False(ScanInput.KeyExists(Registry.CurrentUser, parent + @"\Entry"), c[0]);
                        Assert.True(ScanInput.KeyExists(Registry.CurrentUser, parent), c[0]);
                    }

                    string ext = ScanInput.FileExtsKey + @"\.fix" + tag;
                    Registry.CurrentUser.CreateSubKey(ext + @"\OpenWithList");
                    RegistryScanner.fixErrors(new List<KEYDATA> { item(ext, "") }, "File Extensions");
                    Assert.False(ScanInput.KeyExists(Registry.CurrentUser, ext));
                    Assert.True(ScanInput.KeyExists(Registry.CurrentUser, ScanInput.FileExtsKey));

                    string wowClass = @"Wow6432Node\CLSID\{" + tag + "}";
                    Registry.ClassesRoot.CreateSubKey(wowClass + @"\InprocServer32").SetValue("", "gone.dll");
                    Registry.ClassesRoot.CreateSubKey(wowClass + @"\ProgID");
                    KEYDATA control = item(wowClass + @"\InprocServer32", "");
                    control.hive = Registry.ClassesRoot;
                    RegistryScanner.fixErrors(new List<KEYDATA> { control }, "Custom Controls");
                    Assert.Equal(new[] { "progid" }, Registry.ClassesRoot.OpenSubKey(wowClass).GetSubKeyNames().Select(n => n.ToLowerInvariant()));
                    Registry.ClassesRoot.DeleteSubKeyTree(wowClass);

                    KEYDATA assoc = item(".fix" + tag, "");
                    assoc.hive = Registry.ClassesRoot;
                    Registry.ClassesRoot.CreateSubKey(".fix" + tag + @"\shell");
                    RegistryScanner.fixErrors(new List<KEYDATA> { assoc }, "File Associations");
                    Assert.False(ScanInput.KeyExists(Registry.ClassesRoot, ".fix" + tag));
                }
                finally
                {
                    Harness.CloseMain(main);
                    Registry.CurrentUser.DeleteSubKeyTree(parent, false);
                }
            });
        }

        // The internet fix counts the files it deleted; a path already gone is not counted.
        [Fact]
        public void InternetFixCountsTheDeletedFiles()
        {
            Harness.OnUiThread(() =>
            {
                string file = Path.Combine(Path.GetTempPath(), "cache-" + Guid.NewGuid().ToString("N"));
                File.WriteAllText(file, "page");
                frmMain main = Harness.StartMain("");
                try
                {
                    List<INTERNETDATA> items = new List<INTERNETDATA> { new INTERNETDATA { path = file }, new INTERNETDATA { path = file + ".gone" } };
                    Assert.Equal(1, InternetCleaner.fixErrors(items, "IE Cache"));
                    Assert.False(File.Exists(file));
                }
                finally
                {
                    Harness.CloseMain(main);
                }
            });
        }

        // A scanner section's failed delete goes to the ignore list, which the fix stage writes
        // and the next scan keeps out; a history section's failure is only logged.
        [Fact]
        public void FailedDeleteGoesToTheIgnoreList()
        {
            Harness.OnUiThread(() =>
            {
                string key = @"Software\FixFails" + Guid.NewGuid().ToString("N").Substring(0, 8);
                Registry.CurrentUser.CreateSubKey(key);
                frmMain main = Harness.StartMain("");
                try
                {
                    KEYDATA font = item(ScanInput.FontsKey, "NoSuchFont " + Path.GetFileName(key));
                    font.keyvalue = "nosuch.ttf";
                    font.section = "Windows Fonts";
                    KEYDATA typeLib = item(key + @"\Gone\TypeLib", "");
                    typeLib.section = "COM/ActiveX";
                    KEYDATA doc = item(key, "NoSuchDoc");
                    doc.section = "Documents History";

                    Assert.Equal(1, RegistryScanner.fixErrors(new List<KEYDATA> { font }, font.section));
                    Assert.Equal(1, RegistryScanner.fixErrors(new List<KEYDATA> { typeLib }, typeLib.section));
                    Assert.Equal(1, RegistryScanner.fixErrors(new List<KEYDATA> { doc }, doc.section));

                    string file = Path.Combine(Path.GetTempPath(), "ignore-" + Path.GetFileName(key) + ".dat");
                    RegistryScanner.writeIgnoreList(file);
                    List<KEYDATA> ignored = RegistryScanner.getIgnoreList(file);
                    Assert.Contains(ignored, k => k.hive == Registry.CurrentUser && k.path == font.path && k.keyname == font.keyname && k.section == "Windows Fonts");
                    Assert.Contains(ignored, k => k.path == typeLib.path && k.section == "COM/ActiveX");
                    Assert.DoesNotContain(ignored, k => k.keyname == "NoSuchDoc");
                    File.Delete(file);

                    Registry.CurrentUser.OpenSubKey(ScanInput.FontsKey, true).SetValue(font.keyname, font.keyvalue);
                    Assert.DoesNotContain(RegistryScanner.windowsFonts(), k => k.keyname == font.keyname);
                }
                finally
                {
                    RegistryScanner.getIgnoreList(Common.getDownloadsFolder() + "\\pcop22-ignore-keys.dat");
                    Harness.CloseMain(main);
                    Registry.CurrentUser.DeleteSubKeyTree(key, false);
                    Registry.CurrentUser.CreateSubKey(ScanInput.FontsKey).DeleteValue("NoSuchFont " + Path.GetFileName(key), false);
                }
            });
        }
    }
}
