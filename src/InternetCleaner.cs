/*
 * Builds lists of browser cache, cookie and form-history items, each tagged with a section label
 * and a size in bytes, and deletes the listed files on request. Each per-browser method builds a
 * path under the user's Local application-data folder and hands it to one of four recursive
 * walkers. Internet Explorer items come from Shell special folders, and its autocomplete entries
 * come from registry subkeys through RegistryScanner. All methods share static state: mMainForm,
 * which init must set before any logging call; mStopProcess, which the walkers poll so they can
 * return a partial list early; and mError, which fixErrors writes and getError reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Security.AccessControl;
using Microsoft.Win32.TaskScheduler;
using System.Security.Principal;
using System.Management;
using System.Runtime.InteropServices;
using System.Runtime;
using Shell32;


namespace ALREZO
{
    /// <summary>
    /// All members are static, so the cancel flag, the form reference and the last error are shared
    /// by every caller and every scan.
    /// </summary>
    class InternetCleaner
    {
        /// <summary>
        /// These labels are stamped onto each returned item so the caller can group results; this
        /// class never compares them.
        /// </summary>
        public const string SECTION_IECACHE = "IE Cache";
        public const string SECTION_IEAUTOCOMPLETE = "IE Autocomplete";
        public const string SECTION_IECOOKIES = "IE Cookies";

        public const string SECTION_CHROMECACHE = "Chrome Cache";
        public const string SECTION_CHROMEAUTOCOMPLETE = "Chrome Autocomplete";
        public const string SECTION_CHROMECOOKIES = "Chrome Cookies";

        public const string SECTION_FFCACHE = "FF Cache";
        public const string SECTION_FFAUTOCOMPLETE = "FF Autocomplete";
        public const string SECTION_FFCOOKIES = "FF Cookies";

        public const string SECTION_EDGECACHE = "Edge Cache";
        public const string SECTION_EDGEAUTOCOMPLETE = "Edge Autocomplete";
        public const string SECTION_EDGECOOKIES = "Edge Cookies";

        /// <summary>
        /// Null until a delete in fixErrors fails; nothing here resets it, so it keeps the last
        /// message across later calls.
        /// </summary>
        private static string mError = null;
        readonly static Guid CLSID_Shell = Guid.Parse("13709620-C279-11CE-A49E-444553540000"); // #CLSID for Shell Object

        /// <summary>
        /// Cooperative cancel flag: the walkers test it on entry and around each file, and return
        /// what they have gathered so far. Nothing in this class sets or clears it, so while it
        /// stays true every later walk returns early with an empty or partial list.
        /// </summary>
        public static bool mStopProcess = false;
        /// <summary>
        /// Every method that logs dereferences this, so init must run first or those calls throw a
        /// NullReferenceException.
        /// </summary>
        private static frmMain mMainForm = null;

        public static string getError()
        {
            return mError;
        }


        /// <summary>
        /// Depth-first walk that returns one item per file under path, with its length in bytes and
        /// the given section. A missing path gives an empty list. A failure to list subfolders or
        /// files is logged and that part is skipped, so the rest of the walk goes on; an exception
        /// while reading one file's length also ends the remaining files of that folder.
        /// </summary>
        public static List<ALREZO.INTERNETDATA> enumerateFiles(string path, string section)
        {
            
            List<ALREZO.INTERNETDATA> errors = new List<ALREZO.INTERNETDATA>();
            if (Directory.Exists(path) == false)
                return errors;

            if (mStopProcess == true)
                return errors;

            try
            {

                // Subfolders are walked before files are listed, so items from deeper folders come
                // ahead of this folder's own files in the result.
                string[] getdir = Directory.GetDirectories(path);
                foreach (string a in getdir)
                {

                    List<ALREZO.INTERNETDATA> errs = enumerateFiles(a, section);
                    errors.AddRange(errs);

                }



            }
            catch (Exception ee)
            {
                mMainForm.mLogger.logError(ee.Message);
            }


            try
            {

                string[] getfiles = Directory.GetFiles(path);
                foreach (string a in getfiles)
                {

                    // Tested both before and after each add, so a cancel returns at once with
                    // everything gathered so far, including items merged from subfolders.
                    if (mStopProcess == true)
                        return errors;

                    ALREZO.INTERNETDATA err = new ALREZO.INTERNETDATA();
                    err.path = a;

                    FileInfo info = new FileInfo(a);
                    err.sizeOfItem = info.Length;
                    err.section = section;

                    errors.Add(err);

                    if (mStopProcess == true)
                        return errors;

                }
            }
            catch (Exception ee)
            {
                mMainForm.mLogger.logError(ee.Message);
            }

            return errors;


        }



        /// <summary>
        /// Works like enumerateFiles, but only enters or collects from folders whose full path
        /// contains "cache" in any case, except at level 1. At that level every subfolder is
        /// entered and the root's own files are taken; callers pass 1 for the root. Example: a
        /// Profiles root at level 1 enters p.default at level 2. There, only subfolders whose path
        /// holds "cache", such as p.default\cache2, are entered, and the files of p.default itself
        /// are skipped.
        /// </summary>
        public static List<ALREZO.INTERNETDATA> enumerateFilesForFFCache(string path, string section,int level)
        {

            List<ALREZO.INTERNETDATA> errors = new List<ALREZO.INTERNETDATA>();
            if (Directory.Exists(path) == false)
                return errors;

            if (mStopProcess == true)
                return errors;

            try
            {

                string[] getdir = Directory.GetDirectories(path);
                foreach (string a in getdir)
                {

                    if (mStopProcess == true)
                        return errors;

                    // The test is on the full path, so once a folder's name contains "cache",
                    // every folder below it also matches, and its whole subtree is taken.
                    if(a.ToLower().IndexOf("cache")>-1 || level==1)
                    {
                        List<ALREZO.INTERNETDATA> errs = enumerateFilesForFFCache(a, section, level + 1);
                        errors.AddRange(errs);

                    }


                }
            }
            catch (Exception ee)
            {
                mMainForm.mLogger.logError(ee.Message);
            }

            // Same full-path test for this folder's own files, so below level 1 a folder without
            // "cache" in its path is only searched for cache subfolders.
            if (path.ToLower().IndexOf("cache") > -1 || level == 1)
            {

                try
                {

                    string[] getfiles = Directory.GetFiles(path);
                    foreach (string a in getfiles)
                    {
                        if (mStopProcess == true)
                            return errors;

                        ALREZO.INTERNETDATA err = new ALREZO.INTERNETDATA();
                        err.path = a;

                        FileInfo info = new FileInfo(a);
                        err.sizeOfItem = info.Length;
                        err.section = section;

                        errors.Add(err);

                        if (mStopProcess == true)
                            return errors;

                    }
                }
                catch (Exception ee)
                {
                    mMainForm.mLogger.logError(ee.Message);
                }

            }

            return errors;


        }

        /// <summary>
        /// Same filter with no level exception: a folder is entered, and its files taken, only when
        /// its full path contains "cache", ignoring case. For the Default folder passed by
        /// chromeCache, the folder's own files are skipped and only subfolders such as one named
        /// Cache are followed. If the root path itself contains "cache", every folder under it
        /// matches.
        /// </summary>
        public static List<ALREZO.INTERNETDATA> enumerateFilesForChromeCache(string path, string section)
        {

            List<ALREZO.INTERNETDATA> errors = new List<ALREZO.INTERNETDATA>();
            if (Directory.Exists(path) == false)
                return errors;

            if (mStopProcess == true)
                return errors;

            try
            {

                string[] getdir = Directory.GetDirectories(path);
                foreach (string a in getdir)
                {

                    if (a.ToLower().IndexOf("cache") > -1)
                    {
                        List<ALREZO.INTERNETDATA> errs = enumerateFilesForChromeCache(a, section);
                        errors.AddRange(errs);

                    }


                }
            }
            catch (Exception ee)
            {
                mMainForm.mLogger.logError(ee.Message);
            }

            if (path.ToLower().IndexOf("cache") > -1)
            {

                try
                {

                    string[] getfiles = Directory.GetFiles(path);
                    foreach (string a in getfiles)
                    {
                        if (mStopProcess == true)
                            return errors;

                        ALREZO.INTERNETDATA err = new ALREZO.INTERNETDATA();
                        err.path = a;

                        FileInfo info = new FileInfo(a);
                        err.sizeOfItem = info.Length;
                        err.section = section;

                        errors.Add(err);

                        if (mStopProcess == true)
                            return errors;

                    }
                }
                catch (Exception ee)
                {
                    mMainForm.mLogger.logError(ee.Message);
                }

            }

            return errors;


        }


        /// <summary>
        /// Recursive, case-insensitive search for files that match file. With exact false, the
        /// needle may appear anywhere in the full path, folder names included. With exact true, the
        /// part after the last backslash must equal it.
        /// </summary>
        public static List<ALREZO.INTERNETDATA> enumerateFilesForFile(string path, string section, string file, bool exact = false)
        {

            List<ALREZO.INTERNETDATA> errors = new List<ALREZO.INTERNETDATA>();
            if (Directory.Exists(path) == false)
                return errors;

            if (mStopProcess == true)
                return errors;

            try
            {

                string[] getdir = Directory.GetDirectories(path);
                foreach (string a in getdir)
                {
                    // Recursive calls always pass false, so exact matching applies only to the
                    // root's own files. Example: with "cookies" and exact true, the root's Cookies
                    // file matches and Cookies-journal does not, but in a subfolder both match.
                    List<ALREZO.INTERNETDATA> errs = enumerateFilesForFile(a, section,file,false);
                    errors.AddRange(errs);


                }
            }
            catch (Exception ee)
            {
                mMainForm.mLogger.logError(ee.Message);
            }


            try
            {

                string[] getfiles = Directory.GetFiles(path);
                foreach (string a in getfiles)
                {

                    if (mStopProcess == true)
                        return errors;

                    // LastIndexOf gives -1 when the path has no backslash, so adding 1 keeps the
                    // whole string.
                    string fileName = a.Substring(a.LastIndexOf("\\") + 1);
                    if ((exact==false && a.ToLower().IndexOf(file.ToLower()) > -1) || (exact==true && fileName.ToLower()==file.ToLower()))
                    {
                        ALREZO.INTERNETDATA err = new ALREZO.INTERNETDATA();
                        err.path = a;

                        FileInfo info = new FileInfo(a);
                        err.sizeOfItem = info.Length;
                        err.section = section;

                        errors.Add(err);
                    }


                    if (mStopProcess == true)
                        return errors;

                }
            }
            catch (Exception ee)
            {
                mMainForm.mLogger.logError(ee.Message);
            }


            return errors;


        }

        /// <summary>
        /// Returns only the folder name of the first subfolder of path whose full path contains
        /// "microsoft.microsoftedge_", ignoring case. It returns an empty string when path is
        /// missing, the cancel flag is set, nothing matches or listing fails. The order comes from
        /// Directory.GetDirectories, so this code does not fix which of several matches wins.
        /// </summary>
        public static string getEdgeRootFolder(string path)
        {

            mMainForm.mLogger.logInfo("InternetCleaner - getEdgeRootFolder() started");



            string rootFolder = "";
            if (Directory.Exists(path) == false)
                return rootFolder;

            if (mStopProcess == true)
                return rootFolder;

            try
            {

                string[] getdir = Directory.GetDirectories(path);
                foreach (string a in getdir)
                {

                    if (mStopProcess == true)
                        return rootFolder;

                    if(a.ToLower().IndexOf("microsoft.microsoftedge_")>-1)
                    {

                        // Keeps the text after the last backslash; for example,
                        // C:\x\Microsoft.MicrosoftEdge_abc gives Microsoft.MicrosoftEdge_abc.
                        rootFolder = a.Substring(a.LastIndexOf("\\") + 1);
                        break;

                    }


                }
            }
            catch (Exception ee)
            {
                mMainForm.mLogger.logError(ee.Message);
                
            }


            mMainForm.mLogger.logInfo("InternetCleaner - getEdgeRootFolder() ended");

            return rootFolder;


        }



        /// <summary>
        /// Lists every item of Shell special folder 32 with its Path and Size, tagged
        /// SECTION_IECACHE. Unlike the walkers, it never tests mStopProcess, so a cancel does not
        /// shorten this listing.
        /// </summary>
        public static List<ALREZO.INTERNETDATA> ieCache()
        {
            mMainForm.mLogger.logInfo("InternetCleaner - ieCache() started");

            List<ALREZO.INTERNETDATA> errors = new List<ALREZO.INTERNETDATA>();


            // This creates the Shell object stand-in (stubs/Shell32.cs): creating the COM object
            // through CLSID_Shell aborts the Mono runtime. Calls on it are resolved at run time
            // through Microsoft.CSharp, so a missing member fails only when it is called. Nothing
            // here catches exceptions, so a Shell failure goes to the caller.
            dynamic Shell = new Shell32.Shell();
            dynamic folder = Shell.NameSpace(32);  //#32=IE Cache

            dynamic folderItems = folder.Items();
            int i = 0;
            // Items are fetched by zero-based index from 0 to Count-1.
            while (i < folderItems.Count)
            {

                // An item that cannot be cast to FolderItem2 throws here, and the whole list built
                // so far is lost to the caller.
                FolderItem2 item = (FolderItem2) folderItems.Item(i);

                ALREZO.INTERNETDATA err = new ALREZO.INTERNETDATA();
                err.path = item.Path;

                err.sizeOfItem = item.Size;
                err.section = SECTION_IECACHE;

                errors.Add(err);

                i++;
            }

            mMainForm.mLogger.logInfo("InternetCleaner - ieCache() ended");

            return errors;




        }



        /// <summary>
        /// Collects the subkeys that RegistryScanner finds under the IntelliForms key in HKCU and
        /// relabels each one with SECTION_IEAUTOCOMPLETE. The result is a KEYDATA list, not
        /// INTERNETDATA, so it cannot be passed to fixErrors.
        /// </summary>
        public static List<ALREZO.KEYDATA> ieAutoComplete()
        {

            mMainForm.mLogger.logInfo("InternetCleaner - ieAutoComplete() started");


            List<ALREZO.KEYDATA> errors = new List<ALREZO.KEYDATA>();
            // RegistryScanner fills errors through ref; which entries it adds, and their original
            // section, depend on that class.
            RegistryScanner.enumerateKeysForSubKeysOnly(RegistryScanner.HKCU, "Software\\Microsoft\\Internet Explorer\\IntelliForms", ref errors);


            // The copy, change and store-back by index works whether KEYDATA is a class or a
            // struct; with a struct, assigning errors[i].section directly would not compile.
            for(int i=0;i< errors.Count;i++)
            {
                ALREZO.KEYDATA key = errors[i];
                key.section = SECTION_IEAUTOCOMPLETE;
                errors[i] = key;
            }
            mMainForm.mLogger.logInfo("InternetCleaner - ieAutoComplete() ended");

            return errors;
        }

        /// <summary>
        /// Same Shell listing as ieCache, over special folder 33 and tagged SECTION_IECOOKIES;
        /// errors also reach the caller here.
        /// </summary>
        public static List<ALREZO.INTERNETDATA> ieCookies()
        {

            mMainForm.mLogger.logInfo("InternetCleaner - ieCookies() started");

            List<ALREZO.INTERNETDATA> errors = new List<ALREZO.INTERNETDATA>();


            dynamic Shell = new Shell32.Shell();
            dynamic folder = Shell.NameSpace(33);  //#33=IE Cookies

            dynamic folderItems = folder.Items();
            int i = 0;
            while (i < folderItems.Count)
            {
                FolderItem2 item = (FolderItem2)folderItems.Item(i);

                ALREZO.INTERNETDATA err = new ALREZO.INTERNETDATA();
                err.path = item.Path;

                err.sizeOfItem = item.Size;
                err.section = SECTION_IECOOKIES;

                errors.Add(err);

                i++;
            }

            mMainForm.mLogger.logInfo("InternetCleaner - ieCookies() ended");

            return errors;




        }

        public static List<ALREZO.INTERNETDATA> ffCache()
        {

            mMainForm.mLogger.logInfo("InternetCleaner - ffCache() started");


            // Level 1 marks the Profiles folder as the root, so each profile folder is entered but
            // only its cache subfolders are collected.
            List<ALREZO.INTERNETDATA> files = InternetCleaner.enumerateFilesForFFCache(Environment.ExpandEnvironmentVariables("%appdata%").Replace("\\Roaming","") + "\\Local\\Mozilla\\Firefox\\Profiles", SECTION_FFCACHE,1);
          

            mMainForm.mLogger.logInfo("InternetCleaner - ffCache() ended");

            return files;




        }

        /// <summary>
        /// Substring mode lists formhistory.sqlite and also any file whose full path contains that
        /// name, such as one with a suffix after it, anywhere under Profiles.
        /// </summary>
        public static List<ALREZO.INTERNETDATA> ffAutoComplete()
        {

            mMainForm.mLogger.logInfo("InternetCleaner - ffAutoComplete() started");


            List<ALREZO.INTERNETDATA> files = InternetCleaner.enumerateFilesForFile(Environment.ExpandEnvironmentVariables("%appdata%").Replace("\\Roaming", "") + "\\Local\\Mozilla\\Firefox\\Profiles", SECTION_FFAUTOCOMPLETE,"formhistory.sqlite",false);

            mMainForm.mLogger.logInfo("InternetCleaner - ffAutoComplete() ended");

            return files;




        }


        /// <summary>
        /// Same substring search for cookies.sqlite across all profiles, tagged SECTION_FFCOOKIES.
        /// </summary>
        public static List<ALREZO.INTERNETDATA> ffCookies()
        {

            mMainForm.mLogger.logInfo("InternetCleaner - ffCookies() started");


            List<ALREZO.INTERNETDATA> files = InternetCleaner.enumerateFilesForFile(Environment.ExpandEnvironmentVariables("%appdata%").Replace("\\Roaming", "") + "\\Local\\Mozilla\\Firefox\\Profiles", SECTION_FFCOOKIES, "cookies.sqlite", false);

            mMainForm.mLogger.logInfo("InternetCleaner - ffCookies() ended");

            return files;




        }

        /// <summary>
        /// Only the Default profile folder is searched, and only files under folders whose path
        /// contains "cache" are kept.
        /// </summary>
        public static List<ALREZO.INTERNETDATA> chromeCache()
        {

            mMainForm.mLogger.logInfo("InternetCleaner - chromeCache() started");


            List<ALREZO.INTERNETDATA> files = InternetCleaner.enumerateFilesForChromeCache(Environment.ExpandEnvironmentVariables("%appdata%").Replace("\\Roaming", "") + "\\Local\\Google\\Chrome\\User Data\\Default", SECTION_CHROMECACHE);


            mMainForm.mLogger.logInfo("InternetCleaner - chromeCache() ended");

            return files;




        }

        /// <summary>
        /// Exact name "cookies" applies to files directly in Default\Network, matched ignoring
        /// case; in any subfolder of Network, the substring rule takes every file whose path
        /// contains "cookies".
        /// </summary>
        public static List<ALREZO.INTERNETDATA> chromeCookies()
        {

            mMainForm.mLogger.logInfo("InternetCleaner - chromeCookies() started");


            List<ALREZO.INTERNETDATA> files = InternetCleaner.enumerateFilesForFile(Environment.ExpandEnvironmentVariables("%appdata%").Replace("\\Roaming", "") + "\\Local\\Google\\Chrome\\User Data\\Default\\Network", SECTION_CHROMECOOKIES,"cookies",true);
           

            mMainForm.mLogger.logInfo("InternetCleaner - chromeCookies() ended");

            return files;




        }

        /// <summary>
        /// The exact "Web Data" match applies only at the Default root; the walk still enters every
        /// subfolder, where a file is kept if its full path contains "web data".
        /// </summary>
        public static List<ALREZO.INTERNETDATA> chromeAutoComplete()
        {

            mMainForm.mLogger.logInfo("InternetCleaner - chromeAutoComplete() started");


            List<ALREZO.INTERNETDATA> files = InternetCleaner.enumerateFilesForFile(Environment.ExpandEnvironmentVariables("%appdata%").Replace("\\Roaming", "") + "\\Local\\Google\\Chrome\\User Data\\Default", SECTION_CHROMEAUTOCOMPLETE,"Web Data",true);


            mMainForm.mLogger.logInfo("InternetCleaner - chromeAutoComplete() ended");

            return files;




        }

        /// <summary>
        /// No name filter: enumerateFiles takes every file under Default\Cache, including files in
        /// nested folders.
        /// </summary>
        public static List<ALREZO.INTERNETDATA> edgeCache()
        {

            mMainForm.mLogger.logInfo("InternetCleaner - edgeCache() started");


            List<ALREZO.INTERNETDATA> files = InternetCleaner.enumerateFiles(Environment.ExpandEnvironmentVariables("%appdata%").Replace("\\Roaming", "") + "\\Local\\Microsoft\\Edge\\User Data\\Default\\Cache", SECTION_EDGECACHE);


            mMainForm.mLogger.logInfo("InternetCleaner - edgeCache() ended");

            return files;




        }

        /// <summary>
        /// Same lookup as chromeAutoComplete, under the Edge Default folder: an exact "Web Data"
        /// match at the root and substring matching below it.
        /// </summary>
        public static List<ALREZO.INTERNETDATA> edgeAutoComplete()
        {

            mMainForm.mLogger.logInfo("InternetCleaner - edgeAutoComplete() started");


            List<ALREZO.INTERNETDATA> files = InternetCleaner.enumerateFilesForFile(Environment.ExpandEnvironmentVariables("%appdata%").Replace("\\Roaming", "") + "\\Local\\Microsoft\\Edge\\User Data\\Default", SECTION_EDGEAUTOCOMPLETE,"Web Data",true);


            mMainForm.mLogger.logInfo("InternetCleaner - edgeAutoComplete() ended");

            return files;




        }

        /// <summary>
        /// An exact "cookies" match applies to files directly in Default; deeper folders, Network
        /// among them, use the substring rule, so their cookie files are still found.
        /// </summary>
        public static List<ALREZO.INTERNETDATA> edgeCookies()
        {

            mMainForm.mLogger.logInfo("InternetCleaner - edgeCookies() started");


            List<ALREZO.INTERNETDATA> files = InternetCleaner.enumerateFilesForFile(Environment.ExpandEnvironmentVariables("%appdata%").Replace("\\Roaming", "") + "\\Local\\Microsoft\\Edge\\User Data\\Default", SECTION_EDGECOOKIES,"cookies",true);


            mMainForm.mLogger.logInfo("InternetCleaner - edgeCookies() ended");

            return files;




        }


        /// <summary>
        /// Every listed path that still exists is deleted, and the deleted files are counted. A path
        /// that is already gone is skipped without logging. A failed delete is logged, and its message is kept in mError,
        /// overwriting any earlier message, so getError reports only the last one. The section
        /// argument is not read. A null list returns 0 before any work.
        /// </summary>
        public static int fixErrors(List<ALREZO.INTERNETDATA> lstErrors, string section)
        {

            mMainForm.mLogger.logInfo("InternetCleaner - fixErrors() started");

            int fixedCount = 0;

            if (lstErrors == null)
                return fixedCount;

            foreach (ALREZO.INTERNETDATA err in lstErrors)
            {

                string path = err.path;
                // File.Exists is false for directories, so directory paths are skipped. A path
                // listed twice is deleted and counted once, because the second pass finds it gone.
                if (File.Exists(path))
                {

                    try
                    {
                        File.Delete(path);
                        fixedCount++;
                    }
                    catch (Exception e)
                    {
                        mError = e.Message;
                        mMainForm.mLogger.logError(e.Message);
                    }

                }
            }

            mMainForm.mLogger.logInfo("InternetCleaner - fixErrors() ended");

            return fixedCount;

        }

        /// <summary>
        /// Call this with the main form before any other method here; a later call replaces the
        /// form that every static method logs through.
        /// </summary>
        public static void init(frmMain f)
        {

            mMainForm = f;

        }


    }
}
