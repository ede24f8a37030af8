using System;
using System.IO;
using Microsoft.Win32;

namespace ALREZO.Tests
{
    /// <summary>
    /// Scan input for one test, seeded in the sandbox that tests/run makes: one item for several
    /// registry, junk and browser sections, each with a name of its own so tests don't meet.
    /// </summary>
    sealed class ScanInput
    {
        public const string FontsKey = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts";
        public const string FileExtsKey = @"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts";

        public readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        public string FontName, AppPathsKey, UninstallKey, FileExtKey, FileAssocKey, DeepKey;
        public string TempFile, TrashFile, LogFile, IECacheFile, FFCacheFile;

        public static ScanInput Seed()
        {
            ScanInput s = new ScanInput();
            string missing = @"%windir%\Seeded" + s.Tag + @"\missing.exe";

            // A font file that is not there, an App Paths entry and an Uninstall entry naming a
            // missing exe, an extension with no OpenWithList, a class key with only an empty
            // default, and a vendor value naming a missing file (deep scan).
            s.FontName = "Seeded " + s.Tag + " (TrueType)";
            Registry.CurrentUser.CreateSubKey(FontsKey).SetValue(s.FontName, "seeded" + s.Tag + ".ttf");
            s.AppPathsKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\seeded" + s.Tag + ".exe";
            Registry.LocalMachine.CreateSubKey(s.AppPathsKey).SetValue("", missing);
            s.UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Seeded" + s.Tag;
            RegistryKey uninst = Registry.LocalMachine.CreateSubKey(s.UninstallKey);
            uninst.SetValue("DisplayName", "Seeded " + s.Tag);
            uninst.SetValue("UninstallString", missing);
            s.FileExtKey = FileExtsKey + @"\.seeded" + s.Tag;
            Registry.CurrentUser.CreateSubKey(s.FileExtKey);
            s.FileAssocKey = ".seeded" + s.Tag + "assoc";
            Registry.ClassesRoot.CreateSubKey(s.FileAssocKey).SetValue("", "");
            s.DeepKey = @"Software\Seeded" + s.Tag;
            Registry.CurrentUser.CreateSubKey(s.DeepKey).SetValue("DataFile", missing);

            // A temp file, a trashed file, a Windows log, an IE cache page, and a Firefox cache
            // entry under AppData\Local, the temp folder's parent, as on Windows.
            string local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string appLocal = Path.GetDirectoryName(Path.GetTempPath().TrimEnd('/'));
            s.TempFile = write(Path.GetTempPath(), "seeded" + s.Tag + ".tmp");
            s.TrashFile = write(Path.Combine(local, "Trash", "files"), "seeded" + s.Tag + ".txt");
            s.LogFile = write(Environment.ExpandEnvironmentVariables("%systemroot%") + "/Logs", "seeded" + s.Tag + ".log");
            s.IECacheFile = write(Path.Combine(local, "Microsoft", "Windows", "INetCache", "IE", s.Tag), "page.htm");
            s.FFCacheFile = write(appLocal + @"\Mozilla\Firefox\Profiles\seed" + s.Tag + @"\cache2\entries", "E1");
            return s;
        }

        static string write(string dir, string name)
        {
            dir = Path.GetFullPath(dir.Replace('\\', '/'));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, name);
            File.WriteAllText(file, "seeded");
            return file;
        }

        /// <summary>Whether a path a scanner reported names this file (scanners may mix separators).</summary>
        public static bool Same(string reported, string file)
        {
            return Path.GetFullPath(reported.Replace('\\', '/')) == file;
        }

        /// <summary>Whether two key paths are the same key; registry names ignore case.</summary>
        public static bool SameKey(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        public static bool KeyExists(RegistryKey hive, string path)
        {
            return hive.OpenSubKey(path) != null;
        }

        public void Remove()
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(FontsKey, true))
            {
                k.DeleteValue(FontName, false);
            }
            Registry.LocalMachine.DeleteSubKeyTree(AppPathsKey, false);
            Registry.LocalMachine.DeleteSubKeyTree(UninstallKey, false);
            Registry.CurrentUser.DeleteSubKeyTree(FileExtKey, false);
            Registry.ClassesRoot.DeleteSubKeyTree(FileAssocKey, false);
            Registry.CurrentUser.DeleteSubKeyTree(DeepKey, false);
            foreach (string f in new[] { TempFile, TrashFile, LogFile, IECacheFile, FFCacheFile })
            {
                File.Delete(f);
            }
        }
    }
}
