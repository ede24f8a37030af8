/*
 * Collects junk candidates on Windows and deletes chosen files: files under temp, log and
 * update-download folders, Recycle Bin entries, shortcuts whose target is gone, and registry
 * history values or keys. Each item is tagged with one of the section labels. The folder scanners
 * share enumerateFiles or enumerateLNKFiles, which walk a tree depth-first into JUNKDATA records
 * and stop early once mStopProcess is set. The registry scanners fill KEYDATA lists through
 * RegistryScanner and then overwrite each entry's section. init must be given the main form before
 * any logging path runs, because every log call goes through mMainForm.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ALREZO
{
    class JunkCleaner
    {
        /// <summary>
        /// Section labels are copied into each record's section field so that callers can group
        /// results; windowsTempFiles and tempFolder both scan Path.GetTempPath, so the same file
        /// can appear under two labels.
        /// </summary>
        public const string SECTION_TEMPFILES = "Windows Temp Files";
        public const string SECTION_SEARCHISTORY = "Windows Search History";
        public const string SECTION_RECYCLEBIN = "Recycle Bin";
        public const string SECTION_RUNCOMMANDHISTORY = "Run Command History";
        public const string SECTION_DOCHISTORY = "Documents History";
        public const string SECTION_PROGSHORTCUTS = "Program Shortcuts";
        public const string SECTION_STARTMENUCLICKHISTORY = "Start Menu Click History";
        public const string SECTION_STARTMENUORDERHISTORY = "Start Menu Order History";
        public const string SECTION_LOGFILES = "Windows Log Files";
        public const string SECTION_PAGINGFILES = "Windows Paging Files";
        public const string SECTION_TEMPFOLDER = "Windows Temp Folders";
        public const string SECTION_DISKERRORLOGFILES = "Disk Error Log Files";
        public const string SECTION_DOWNLOADSTEMPFOLDER = "Downloads Temp Folder";
        public const string SECTION_WINDOWSUPDATESTEMPFOLDER = "Windows Updates Temp Folder";
        /// <summary>
        /// Holds the message of the most recent failed delete in fixErrors; nothing clears it, so
        /// getError can return a failure from an earlier call.
        /// </summary>
        private static string mError = null;
        /// <summary>
        /// CLSID of the Shell.Application COM object. Creating it aborts the Mono runtime, so the
        /// Recycle Bin and shortcut targets come from the Shell stand-in (stubs/Shell32.cs).
        /// </summary>
        static readonly Guid CLSID_Shell = Guid.Parse("13709620-C279-11CE-A49E-444553540000");
        private static frmMain mMainForm = null;
        /// <summary>
        /// Public so that another thread can set it to end a scan early; the enumerators read it
        /// but never reset it, so it must be cleared before a new scan.
        /// </summary>
        public static bool mStopProcess = false;
        public static string getError()
        {
            return mError;
        }
        /// <summary>
        /// Returns every file below path, one JUNKDATA each carrying its byte length and the given
        /// section; a missing folder yields an empty list and no log entry.
        /// </summary>
        public static List<JUNKDATA> enumerateFiles(string path, string section)
        {
            List<JUNKDATA> files = new List<JUNKDATA>();

            if (!System.IO.Directory.Exists(path))
                return files;

            if (mStopProcess)
                return files;

            string[] dirs = null;
            string[] items = null;
            try
            {
                // Subfolders are recursed first, so the results list deeper files before this
                // folder's own; a failure while listing subfolders is logged and this folder's
                // files are still read.
                dirs = System.IO.Directory.GetDirectories(path);
                foreach (string dir in dirs)
                {
                    List<JUNKDATA> dirData = enumerateFiles(dir, section);
                    files.AddRange(dirData);
                }
            }
            catch (Exception ex)
            {
                mMainForm.mLogger.logError(ex.Message);
            }

            try
            {
                // An exception on any one file, such as a file deleted after listing, ends the
                // loop for this folder only; records already added are kept and the error is
                // logged.
                items = System.IO.Directory.GetFiles(path);
                foreach (string item in items)
                {
                    JUNKDATA file = new JUNKDATA();
                    file.path = item;
                    System.IO.FileInfo fi = new System.IO.FileInfo(item);
                    file.sizeOfItem = fi.Length;
                    file.section = section;
                    files.Add(file);
                    // When the stop flag is seen, each enclosing level still reaches its own file
                    // loop, adds at most one more file and then returns, because sibling folders
                    // return empty at the entry check.
                    if (mStopProcess)
                        return files;
                }
            }
            catch (Exception ex)
            {
                mMainForm.mLogger.logError(ex.Message);
            }

            return files;

        }
        /// <summary>
        /// Like enumerateFiles but keeps only *.lnk files, with no existence check, so a missing
        /// folder shows up as a logged error and an empty list. One try covers both loops, so a
        /// failed subfolder listing also skips this folder's shortcuts.
        /// </summary>
        public static List<JUNKDATA> enumerateLNKFiles(string path, string section)
        {
            List<JUNKDATA> files = new List<JUNKDATA>();

            if (mStopProcess)
                return files;

            string[] dirs = null;
            string[] items = null;

            try
            {
                dirs = System.IO.Directory.GetDirectories(path);
                foreach (string dir in dirs)
                {
                    List<JUNKDATA> dirData = enumerateLNKFiles(dir, section);
                    files.AddRange(dirData);
                }

                items = System.IO.Directory.GetFiles(path, "*.lnk");
                foreach (string item in items)
                {
                    JUNKDATA file = new JUNKDATA();
                    file.path = item;
                    System.IO.FileInfo fi = new System.IO.FileInfo(item);
                    file.sizeOfItem = fi.Length;
                    file.section = section;
                    files.Add(file);
                    if (mStopProcess)
                        return files;
                }
            }
            catch (Exception ex)
            {
                mMainForm.mLogger.logError(ex.Message);
            }

            return files;

        }
        public static List<JUNKDATA> windowsTempFiles()
        {
            mMainForm.mLogger.logInfo("JunkCleaner - windowsTempFiles() started");
            List<JUNKDATA> files = enumerateFiles(System.IO.Path.GetTempPath(), SECTION_TEMPFILES);

            mMainForm.mLogger.logInfo("JunkCleaner - windowsTempFiles() ended");

            return files;
        }
        public static int fileSearchHistory()
        {
            mMainForm.mLogger.logInfo("JunkCleaner - fileSearchHistory() started");
            int nValueCount = 0;
            // OpenSubKey with one argument opens the key read-only; this method only counts
            // entries.
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\WordWheelQuery");
            // A missing key returns 0 before the closing log line is written.
            if (regKey == null)
                return 0;
            // The result is the number of value names under the key, including the default value
            // when it is set.
            nValueCount = regKey.GetValueNames().Length;
            regKey.Close();

            mMainForm.mLogger.logInfo("JunkCleaner - fileSearchHistory() ended");
            return nValueCount;
        }
        public static List<JUNKDATA> getRecycleBin()
        {
            mMainForm.mLogger.logInfo("JunkCleaner - getRecycleBin() started");
            List<JUNKDATA> files = new List<JUNKDATA>();
            // Count is read again on each pass through the dynamic object, and items are fetched
            // by zero-based index.
            dynamic shell = new Shell32.Shell();
            dynamic bin = shell.NameSpace(10);
            dynamic binItems = bin.Items();
            int nCnt = 0;
            while (nCnt < binItems.Count)
            {
                // The cast to FolderItem2 gives access to Size, which is stored as the item's
                // length.
                Shell32.FolderItem2 itm = (Shell32.FolderItem2)binItems.Item(nCnt);
                JUNKDATA file = new JUNKDATA();
                file.path = itm.Path;
                file.sizeOfItem = itm.Size;
                file.section = SECTION_RECYCLEBIN;
                files.Add(file);
                nCnt++;
            }

            mMainForm.mLogger.logInfo("JunkCleaner - getRecycleBin() ended");
            return files;
        }
        public static int runCommandHistory()
        {
            mMainForm.mLogger.logInfo("JunkCleaner - runCommandHistory() started");
            int nValueCount = 0;
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\RunMRU");
            if (regKey == null)
                return 0;
            nValueCount = regKey.GetValueNames().Length;
            regKey.Close();

            mMainForm.mLogger.logInfo("JunkCleaner - runCommandHistory() ended");
            return nValueCount;
        }
        public static List<KEYDATA> documentsHistory()
        {
            mMainForm.mLogger.logInfo("JunkCleaner - documentsHistory() started");
            List<KEYDATA> collectedItems = new List<KEYDATA>();

            // The list is passed by ref so that RegistryScanner can add to it in place.
            RegistryScanner.enumerateKeys(RegistryScanner.HKCU, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\RecentDocs", ref collectedItems);

            // Each element is read, its section changed, and written back by index, which keeps
            // the change whether KEYDATA is a struct or a class.
            for (int idx = 0; idx < collectedItems.Count; idx++)
            {
                KEYDATA item = collectedItems[idx];
                item.section = SECTION_DOCHISTORY;
                collectedItems[idx] = item;
            }

            mMainForm.mLogger.logInfo("JunkCleaner - documentsHistory() ended");
            return collectedItems;
        }
        public static List<JUNKDATA> programShortcuts()
        {
            mMainForm.mLogger.logInfo("JunkCleaner - programShortcuts() started");
            List<JUNKDATA> files = new List<JUNKDATA>();

            string userName = Environment.UserName;
            // The profile path is fixed on drive C with the current user name; if the profile
            // lives elsewhere, enumerateLNKFiles logs a not-found error and contributes nothing.
            string startMenuFolder = @"C:\Users\" + userName + @"\AppData\Roaming\Microsoft\Windows\Start Menu\Programs";
            string recentFolder = @"C:\Users\" + userName + @"\AppData\Roaming\Microsoft\Windows\Recent";

            List<JUNKDATA> files1 = enumerateLNKFiles(startMenuFolder, SECTION_PROGSHORTCUTS);
            List<JUNKDATA> files2 = enumerateLNKFiles(recentFolder, SECTION_PROGSHORTCUTS);

            // The Recent folder's shortcuts are checked along with the Start Menu's.
            files1.AddRange(files2);
            dynamic shell = new Shell32.Shell();
            // There is no try around the shell calls, so an exception while resolving any one
            // shortcut ends the method and reaches the caller.
            foreach (JUNKDATA data in files1)
            {
                // The shortcut is looked up through the shell by its parent folder and file name,
                // and GetLink gives the link object whose Target.Path is the stored target.
                string itemPath = Path.GetFullPath(data.path);
                dynamic folder = shell.NameSpace(Path.GetDirectoryName(itemPath));
                dynamic lnkItem = folder.Items().Item(Path.GetFileName(itemPath));
                string lnkPath = ((Shell32.ShellLinkObject)lnkItem.GetLink).Target.Path;
                // A target that is neither a file nor a folder is treated as broken, and the
                // shortcut is listed for deletion. An advertised shortcut has no target path and
                // is left alone.
                if (lnkPath != "" && !File.Exists(lnkPath) && !Directory.Exists(lnkPath))
                {
                    files.Add(data);
                }
            }

            mMainForm.mLogger.logInfo("JunkCleaner - programShortcuts() ended");
            return files;
        }
        public static List<KEYDATA> startMenuClickHistory()
        {
            mMainForm.mLogger.logInfo("JunkCleaner - startMenuClickHistory() started");
            List<KEYDATA> collectedItems = new List<KEYDATA>();

            // Only subkeys are collected under this root, unlike documentsHistory, which uses
            // enumerateKeys.
            RegistryScanner.enumerateKeysForSubKeysOnly(RegistryScanner.HKCU, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\UserAssist", ref collectedItems);

            for (int idx = 0; idx < collectedItems.Count; idx++)
            {
                KEYDATA item = collectedItems[idx];
                item.section = SECTION_STARTMENUCLICKHISTORY;
                collectedItems[idx] = item;
            }

            mMainForm.mLogger.logInfo("JunkCleaner - startMenuClickHistory() ended");
            return collectedItems;
        }
        public static List<KEYDATA> startMenuOrderHistory()
        {
            mMainForm.mLogger.logInfo("JunkCleaner - startMenuOrderHistory() started");
            List<KEYDATA> collectedItems = new List<KEYDATA>();

            // The same list is passed to all five calls, so the result is the union of the five
            // roots in this order; every entry is then relabelled.
            RegistryScanner.enumerateKeysForSubKeysOnly(RegistryScanner.HKCU, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\MenuOrder\\Start Menu\\Programs", ref collectedItems);
            RegistryScanner.enumerateKeysForSubKeysOnly(RegistryScanner.HKCU, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\MenuOrder\\Start Menu\\Start Menu", ref collectedItems);
            RegistryScanner.enumerateKeysForSubKeysOnly(RegistryScanner.HKCU, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\MenuOrder\\Start Menu2\\Programs", ref collectedItems);
            RegistryScanner.enumerateKeysForSubKeysOnly(RegistryScanner.HKCU, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\MenuOrder\\Start Menu2", ref collectedItems);
            RegistryScanner.enumerateKeysForSubKeysOnly(RegistryScanner.HKCU, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\MenuOrder\\Start Menu\\Favorites", ref collectedItems);

            for (int idx = 0; idx < collectedItems.Count; idx++)
            {
                KEYDATA item = collectedItems[idx];
                item.section = SECTION_STARTMENUORDERHISTORY;
                collectedItems[idx] = item;
            }

            mMainForm.mLogger.logInfo("JunkCleaner - startMenuOrderHistory() ended");
            return collectedItems;
        }
        public static List<JUNKDATA> logFiles()
        {
            mMainForm.mLogger.logInfo("JunkCleaner - logFiles() started");
            // If %systemroot% is not defined, ExpandEnvironmentVariables leaves the text as it is,
            // and the path "%systemroot%\Logs" does not exist, so enumerateFiles returns an empty
            // list.
            string logsFolder = Environment.ExpandEnvironmentVariables("%systemroot%") + @"\Logs";

            List<JUNKDATA> files = enumerateFiles(logsFolder, SECTION_LOGFILES);

            mMainForm.mLogger.logInfo("JunkCleaner - logFiles() ended");


            return files;
        }
        public static void pagingFiles()
        {
        }
        /// <summary>
        /// Scans the user's temp path and also AppData\Local\Temp, and returns one combined list.
        /// When both are the same folder, it is scanned once.
        /// </summary>
        public static List<JUNKDATA> tempFolder()
        {
            mMainForm.mLogger.logInfo("JunkCleaner - tempFolder() started");
            string tempPath = Path.GetTempPath();
            string localTempFolder = Environment.ExpandEnvironmentVariables("%appdata%").Replace("\\Roaming", "") + @"\Local\Temp";
            List<JUNKDATA> files0 = enumerateFiles(tempPath, SECTION_TEMPFOLDER);
            if (String.Compare(Path.GetFullPath(localTempFolder.Replace('\\', Path.DirectorySeparatorChar)).TrimEnd(Path.DirectorySeparatorChar), Path.GetFullPath(tempPath).TrimEnd(Path.DirectorySeparatorChar), true) != 0)
            {
                List<JUNKDATA> files1 = enumerateFiles(localTempFolder, SECTION_TEMPFOLDER);
                files0.AddRange(files1);
            }
            mMainForm.mLogger.logInfo("JunkCleaner - tempFolder() ended");

            return files0;
        }
        public static void diskErrorLogFiles()
        {
        }
        public static List<JUNKDATA> downloadsTempFolder()
        {
            mMainForm.mLogger.logInfo("JunkCleaner - downloadsTempFolder() started");
            string appDataTempFolder = Environment.ExpandEnvironmentVariables("%appdata%").Replace("\\Roaming", "") + @"\Temp";

            List<JUNKDATA> files = enumerateFiles(appDataTempFolder, SECTION_DOWNLOADSTEMPFOLDER);
            mMainForm.mLogger.logInfo("JunkCleaner - downloadsTempFolder() ended");

            return files;
        }
        public static List<JUNKDATA> tempWindowsUpdateFolder()
        {
            mMainForm.mLogger.logInfo("JunkCleaner - tempWindowsUpdateFolder() started");
            // The Windows Update download cache is found through the windir variable.
            string updatePath = Environment.GetEnvironmentVariable("windir") + @"\SoftwareDistribution\Download";

            List<JUNKDATA> files = enumerateFiles(updatePath, SECTION_WINDOWSUPDATESTEMPFOLDER);
            mMainForm.mLogger.logInfo("JunkCleaner - tempWindowsUpdateFolder() ended");

            return files;
        }
        /// <summary>
        /// Deletes each listed file and returns the number of deletions that threw; paths that no
        /// longer exist are skipped without being counted. A null list returns 0 before the closing
        /// log line.
        /// </summary>
        public static int fixErrors(List<JUNKDATA> lstErrors, string section)
        {
            mMainForm.mLogger.logInfo("JunkCleaner - fixErrors() started");

            int nErrorCnt = 0;

            if (lstErrors == null)
                return nErrorCnt;

            foreach (JUNKDATA elem in lstErrors)
            {
                string path = elem.path;
                // Only files are deleted; a path that names a folder fails File.Exists and is left
                // in place.
                if (System.IO.File.Exists(path))
                {
                    try
                    {
                        System.IO.File.Delete(path);
                    }
                    catch (Exception ex)
                    {
                        // The loop goes on after a failure, so one locked file does not stop the
                        // rest, and mError ends up holding the last failure's message.
                        mError = ex.Message;
                        mMainForm.mLogger.logError(ex.Message);
                        nErrorCnt++;
                    }
                }
            }

            mMainForm.mLogger.logInfo("JunkCleaner - fixErrors() ended");

            return nErrorCnt;
        }
        /// <summary>
        /// Stores the form whose mLogger every method here writes to; it must run before any scan
        /// or any enumerator error is logged.
        /// </summary>
        public static void init(frmMain f)
        {
            mMainForm = f;
        }
    }
}
