/*
 * Scans the Windows registry for entries that point at missing files, folders or type libraries,
 * or that are left empty, and deletes the entries chosen. Each scan walks fixed registry roots
 * with a walker that collects KEYDATA records holding the hive, a hive-relative path, the value
 * name and the value text. The scan then filters them with its own test, drops any whose
 * getHashForItem key is in either ignore dictionary, and stamps its section name on the rest.
 * fixErrors takes such a list back with the same section name and deletes the value or key tree
 * that section calls for. Ignore lists are loaded from and saved to text files of five lines per
 * entry, and init must supply the main form before any method that logs. mStopProcess is a shared
 * stop flag read during the walks and some filter loops.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Win32;
using System.IO;
using System.Linq;

namespace ALREZO
{
    /// <summary>
    /// All state is static, so every caller shares one pair of ignore lists, one stop flag, one
    /// last-error message and one logger source.
    /// </summary>
    class RegistryScanner
    {
        #region Public constants

        /// <summary>
        /// Section names label each result item, pick the deletion rule in fixErrors and are
        /// written into ignore files; ignore matching itself does not use them, since the hash
        /// leaves the section out.
        /// </summary>
        public const String SECTION_COMACTIVEX = "COM/ActiveX";
        public const String SECTION_UNINSTALL = "Uninstall Entries";
        public const String SECTION_FONTS = "Windows Fonts";
        public const String SECTION_SHAREDDLLS = "Shared DLLs";
        public const String SECTION_APPLICATIONPATHS = "Application Paths";
        public const String SECTION_HELPANDRESOURCES = "Help & Resources";
        public const String SECTION_STARTUPITEMS = "Windows Startup Items";
        public const String SECTION_DEEPSCAN = "Deep Scan";
        public const String SECTION_FILEASSOC = "File Associations";
        public const String SECTION_FILEEXT = "File Extensions";
        public const String SECTION_CUSTOMCONTROLS = "Custom Controls";

        #endregion
        #region Private data

        /// <summary>
        /// Last error message from the ignore-file methods or from an exception escaping a
        /// fixErrors section; the four ignore-file methods reset it to null before they start.
        /// </summary>
        static String mError = null;
        /// <summary>
        /// Set by init; almost every public method logs through it, so they need init to have run
        /// first or they fail on the null form.
        /// </summary>
        static frmMain mMainForm = null;

        #endregion
        #region Public methods

        /// <summary>
        /// Returns mError as the most recent setting or clearing call left it; null after an
        /// ignore-file load or save means that call succeeded.
        /// </summary>
        public static String getError()
        {
            return mError;
        }

        /// <summary>
        /// Program-managed ignore entries: filled from the file by getIgnoreList, extended by
        /// fixErrors when a delete throws, and saved by writeIgnoreList. The scans do not read this
        /// list; they consult mDictIgnore.
        /// </summary>
        public static List<KEYDATA> mIgnoreList = new List<KEYDATA>();
        /// <summary>
        /// Hash lookup for mIgnoreList keyed by getHashForItem; only getIgnoreList fills it, so an
        /// item appended to mIgnoreList during fixErrors is not skipped by scans until the list is
        /// written and loaded again.
        /// </summary>
        static Dictionary<String, int> mDictIgnore = new Dictionary<String, int>();
        /// <summary>
        /// User-managed counterpart of mIgnoreList, loaded and saved by getUserIgnoreList and
        /// writeUserIgnoreList.
        /// </summary>
        public static List<KEYDATA> mUserIgnoreList = new List<KEYDATA>();
        /// <summary>
        /// Lookup for mUserIgnoreList; every scan drops an item whose hash is found here or in
        /// mDictIgnore.
        /// </summary>
        static Dictionary<String, int> mUserDictIgnore = new Dictionary<String, int>();


        /// <summary>
        /// The five roots are kept so the conversion methods can compare by reference: the walkers
        /// store the root they were given in KEYDATA.hive, which is one of these same objects.
        /// </summary>
        public static RegistryKey HKCR = Registry.ClassesRoot;
        public static RegistryKey HKCU = Registry.CurrentUser;
        public static RegistryKey HKLM = Registry.LocalMachine;
        public static RegistryKey HKU = Registry.Users;
        public static RegistryKey HKCC = Registry.CurrentConfig;
        /// <summary>
        /// Cooperative stop flag: the walkers check it on entry and before each value, and
        /// COMActiveX and deepScan also check it per item. Of the methods here only COMActiveX
        /// clears it, so once set it also cuts short later walks in other scans.
        /// </summary>
        public static Boolean mStopProcess = false;
        public static String mCurrentKey = "";

        /// <summary>
        /// Matches the key against the five roots by reference and returns the full hive name; any
        /// other key, such as an opened subkey or null, gives an empty string.
        /// </summary>
        public static String hiveToString(RegistryKey hive)
        {
            mMainForm.mLogger.logInfo("RegistryScanner - hiveToString() started");

            String retVal = "";
            if (hive == RegistryScanner.HKCC)
            {
                retVal = "HKEY_CURRENT_CONFIG";
            }
            else if (hive == RegistryScanner.HKCR)
            {
                retVal = "HKEY_CLASSES_ROOT";
            }
            else if (hive == RegistryScanner.HKCU)
            {
                retVal = "HKEY_CURRENT_USER";
            }
            else if (hive == RegistryScanner.HKLM)
            {
                retVal = "HKEY_LOCAL_MACHINE";
            }
            else if (hive == RegistryScanner.HKU)
            {
                retVal = "HKEY_USERS";
            }

            mMainForm.mLogger.logInfo("RegistryScanner - hiveToString() ended");

            return retVal;
        }

        /// <summary>
        /// The short names produced here are what ignore files store and what the hash starts with,
        /// so they must stay in step with shortStringToHive.
        /// </summary>
        public static String hiveToShortString(RegistryKey hive)
        {
            mMainForm.mLogger.logInfo("RegistryScanner - hiveToShortString() started");

            String retVal = "";
            if (hive == RegistryScanner.HKCC)
            {
                retVal = "HKCC";
            }
            else if (hive == RegistryScanner.HKCR)
            {
                retVal = "HKCR";
            }
            else if (hive == RegistryScanner.HKCU)
            {
                retVal = "HKCU";
            }
            else if (hive == RegistryScanner.HKLM)
            {
                retVal = "HKLM";
            }
            else if (hive == RegistryScanner.HKU)
            {
                retVal = "HKU";
            }

            mMainForm.mLogger.logInfo("RegistryScanner - hiveToShortString() ended");

            return retVal;
        }

        /// <summary>
        /// Inverse of hiveToShortString used when loading ignore files; the match is exact and
        /// case-sensitive, so "hklm" or any unknown text gives null.
        /// </summary>
        public static RegistryKey shortStringToHive(String str)
        {
            mMainForm.mLogger.logInfo("RegistryScanner - shortStringToHive() started");

            RegistryKey retVal = null;

            if (str == "HKCC")
            {
                retVal = RegistryScanner.HKCC;
            }
            else if (str == "HKCR")
            {
                retVal = RegistryScanner.HKCR;
            }
            else if (str == "HKCU")
            {
                retVal = RegistryScanner.HKCU;
            }
            else if (str == "HKLM")
            {
                retVal = RegistryScanner.HKLM;
            }
            else if (str == "HKU")
            {
                retVal = RegistryScanner.HKU;
            }

            mMainForm.mLogger.logInfo("RegistryScanner - shortStringToHive() ended");

            return retVal;
        }

        /// <summary>
        /// Converts a short name straight to the full name without going through a RegistryKey;
        /// unknown text gives an empty string.
        /// </summary>
        public static String expandHiveString(String h)
        {
            mMainForm.mLogger.logInfo("RegistryScanner - expandHiveString() started");

            String retVal = "";

            if (h == "HKCC")
            {
                retVal = "HKEY_CURRENT_CONFIG";
            }
            else if (h == "HKCR")
            {
                retVal = "HKEY_CLASSES_ROOT";
            }
            else if (h == "HKCU")
            {
                retVal = "HKEY_CURRENT_USER";
            }
            else if (h == "HKLM")
            {
                retVal = "HKEY_LOCAL_MACHINE";
            }
            else if (h == "HKU")
            {
                retVal = "HKEY_USERS";
            }

            mMainForm.mLogger.logInfo("RegistryScanner - expandHiveString() ended");

            return retVal;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Depth-first walk that appends one KEYDATA per String, ExpandString, DWord or Binary
        /// value found under path and all its subkeys, with hive set to the root passed in and path
        /// relative to it. Each level is reopened from the root by its full path and closed before
        /// recursing, so handles do not pile up with depth. A key that cannot be opened, by
        /// exception or null, is skipped with its whole subtree, and no error is reported.
        /// </summary>
        public static void enumerateKeys(RegistryKey key, String path, ref List<KEYDATA> lstData)
        {
            // Checked on entry so a stop request also ends each pending recursive call as soon as
            // it starts.
            if (mStopProcess == true)
            {
                return;
            }
            RegistryKey pKey = null;
            try
            {
                // OpenSubKey can throw, for example a SecurityException when access is denied;
                // such a subtree simply contributes nothing.
                pKey = key.OpenSubKey(path);
            }
            catch (Exception) { return; }

            if (pKey == null)
            {
                return;
            }

            String[] arrValueNames = pKey.GetValueNames();

            foreach (String s in arrValueNames)
            {
                if (mStopProcess == true)
                {
                    pKey.Close();
                    return;
                }
                // Other kinds, such as MultiString and QWord, are skipped and never reach the scan
                // filters.
                if (pKey.GetValueKind(s) == RegistryValueKind.String || pKey.GetValueKind(s) == RegistryValueKind.ExpandString || pKey.GetValueKind(s) == RegistryValueKind.DWord || pKey.GetValueKind(s) == RegistryValueKind.Binary)
                {
                    String val = "";
                    if (pKey.GetValueKind(s) == RegistryValueKind.DWord)
                    {
                        // A DWord becomes its decimal text, so 0x10 is stored as "16".
                        val = pKey.GetValue(s).ToString();
                    }
                    else if (pKey.GetValueKind(s) == RegistryValueKind.Binary)
                    {
                        val = pKey.GetValue(s).ToString();
                    }
                    else
                    {
                        // GetValue expands environment variables in ExpandString data by default,
                        // so a value written as "%SystemRoot%\x.dll" arrives already expanded.
                        val = (String)pKey.GetValue(s);
                    }

                    KEYDATA item = new KEYDATA();
                    item.hive = key;
                    item.path = path;
                    item.keyname = s;
                    item.keyvalue = val;

                    lstData.Add(item);
                }
            }

            // Child names are read before the handle closes; each child path is formed by
            // appending its name, so "CLSID" with child "{X}" recurses on "CLSID\{X}". The
            // separator is always added, so callers of this walker pass a non-empty start path.
            String[] arrSubKeyNames = pKey.GetSubKeyNames();
            pKey.Close();
            foreach (String s in arrSubKeyNames)
            {
                enumerateKeys(key, path + "\\" + s, ref lstData);
            }
        }

        /// <summary>
        /// Same walk as enumerateKeys, but it keeps only String, ExpandString and DWord values,
        /// accepts an empty start path for the root itself, and prunes whole subtrees by their path
        /// text before opening them.
        /// </summary>
        private static void enumerateKeysForDeepScan(RegistryKey key, String path, ref List<KEYDATA> lstData, Boolean skipMicrosoft)
        {
            if (mStopProcess == true)
            {
                return;
            }
            // Pruning is by case-sensitive substring anywhere in the path. Because "Classes\"
            // includes the backslash, a Classes key's own values are read while everything below
            // it is dropped: "Software\Classes" is read, "Software\Classes\.txt" is not.
            // ".DEFAULT" and "Uninstall" drop any path containing them, and a doubled Wow6432Node
            // stops a nested 32-bit view.
            if (path.IndexOf("Wow6432Node\\Wow6432Node") > -1 || path.IndexOf("Classes\\") > -1 || path.IndexOf(".DEFAULT") > -1 || path.IndexOf("Uninstall") > -1)
            {
                return;
            }
            // With skipMicrosoft, "Software\Microsoft" and everything below it is pruned; deepScan
            // sets this only for the HKLM pass.
            if (skipMicrosoft == true && path.IndexOf("Software\\Microsoft") > -1)
            {
                return;
            }
            RegistryKey pKey = null;
            try
            {
                pKey = key.OpenSubKey(path);
            }
            catch (Exception) { return; }

            if (pKey == null)
            {
                return;
            }

            String[] arrValueNames = pKey.GetValueNames();

            foreach (String s in arrValueNames)
            {
                if (mStopProcess == true)
                {
                    pKey.Close();
                    return;
                }
                if (pKey.GetValueKind(s) == RegistryValueKind.String || pKey.GetValueKind(s) == RegistryValueKind.ExpandString || pKey.GetValueKind(s) == RegistryValueKind.DWord)
                {
                    String val = "";
                    if (pKey.GetValueKind(s) == RegistryValueKind.DWord)
                    {
                        val = pKey.GetValue(s).ToString();
                    }
                    else
                    {
                        val = (String)pKey.GetValue(s);
                    }

                    KEYDATA item = new KEYDATA();
                    item.hive = key;
                    item.path = path;
                    item.keyname = s;
                    item.keyvalue = val;

                    lstData.Add(item);
                }
            }

            String[] arrSubKeyNames = pKey.GetSubKeyNames();
            pKey.Close();
            foreach (String s in arrSubKeyNames)
            {
                // An empty start path yields "Software" rather than "\Software" for a child of the
                // root.
                enumerateKeysForDeepScan(key, path == "" ? s : path + "\\" + s, ref lstData, skipMicrosoft);
            }
        }

        /// <summary>
        /// Looks one level below path, the root itself when path is empty, and flags each child
        /// whose only value is the default value with null or empty data and that has no subkeys. A
        /// child with no values at all, or with a named value, is not flagged. Flagged items carry
        /// only the child name as path, error 1, and empty name and value.
        /// </summary>
        private static void enumerateKeysForFileAssoc(RegistryKey key, String path, ref List<KEYDATA> lstData)
        {
            if (mStopProcess == true)
            {
                return;
            }
            RegistryKey pKey = null;
            try
            {
                pKey = key.OpenSubKey(path);
            }
            catch (Exception) { return; }
            if (pKey == null)
            {
                return;
            }

            // One pKey variable is reused: the parent handle is closed when the first child opens,
            // each child handle is closed when the next one opens, and the last is closed after
            // the loop.
            String[] arrSubKeyNames = pKey.GetSubKeyNames();
            foreach (String s in arrSubKeyNames)
            {
                if (mStopProcess == true)
                {
                    return;
                }
                if (pKey != null)
                {
                    pKey.Close();
                }
                try
                {
                    pKey = key.OpenSubKey(path == "" ? s : path + "\\" + s);
                }
                catch (Exception) { continue; }
                if (pKey != null)
                {
                    Boolean retValsEmpty = false;
                    Boolean noChildKeys = false;
                    String[] arrVals = pKey.GetValueNames();
                    // Example: ".foo" holding only a default value of "" and no subkeys is
                    // flagged; ".bar" holding only a "Content Type" value is not, because its
                    // single value name is not empty.
                    if (arrVals.Length == 1 && arrVals[0] == "")
                    {
                        if (pKey.GetValue("") == null || pKey.GetValue("").ToString() == "")
                        {
                            retValsEmpty = true;
                        }
                    }

                    if (pKey.GetSubKeyNames().Length == 0)
                    {
                        noChildKeys = true;
                    }
                    else
                    {
                        noChildKeys = false;
                    }
                    if (retValsEmpty == true && noChildKeys == true)
                    {
                        KEYDATA item = new KEYDATA();
                        item.hive = key;
                        item.path = s;
                        item.keyname = "";
                        item.keyvalue = "";
                        item.error = 1;

                        lstData.Add(item);
                    }
                }
            }
            if (pKey != null)
            {
                pKey.Close();
            }
        }

        /// <summary>
        /// Checks each extension key directly under path. A key with no subkeys is flagged;
        /// otherwise it is flagged only when OpenWithList and OpenWithProgIds are both absent,
        /// unopenable or without values. The stored path is only the extension name, which
        /// fileExtensions later prefixes.
        /// </summary>
        private static void enumerateKeysForFileExt(RegistryKey key, String path, ref List<KEYDATA> lstData)
        {
            if (mStopProcess == true)
            {
                return;
            }
            RegistryKey pKey = null;
            try
            {
                pKey = key.OpenSubKey(path);
            }
            catch (Exception) { return; }
            if (pKey == null)
            {
                return;
            }

            String[] arrSubKeyNames = pKey.GetSubKeyNames();
            foreach (String s in arrSubKeyNames)
            {
                if (mStopProcess == true)
                {
                    return;
                }

                if (pKey != null)
                {
                    pKey.Close();
                }
                try
                {
                    // Unlike the association walker, the separator is always added, so this walker
                    // needs a non-empty path.
                    pKey = key.OpenSubKey(path + "\\" + s);
                }
                catch (Exception) { continue; }
                if (pKey != null)
                {
                    Boolean error = false;
                    // Example: ".abc" whose only subkey is UserChoice has neither list and is
                    // flagged; ".txt" whose OpenWithList holds values is kept.
                    if (pKey.GetSubKeyNames().Length == 0)
                    {
                        error = true;
                    }
                    else
                    {
                        Boolean noOpenWithProgIds = false;
                        Boolean noOpenWithList = false;
                        if (pKey != null)
                        {
                            pKey.Close();
                        }
                        try
                        {
                            pKey = key.OpenSubKey(path + "\\" + s + "\\OpenWithList");
                        }
                        catch (Exception) { noOpenWithList = true; }
                        // A missing subkey comes back as null rather than an exception, so both
                        // cases end in the else branch and count as absent.
                        if (noOpenWithList == false && pKey != null)
                        {
                            if (pKey.GetValueNames().Length == 0)
                            {
                                noOpenWithList = true;
                            }
                        }
                        else
                        {
                            noOpenWithList = true;
                        }
                        if (pKey != null)
                        {
                            pKey.Close();
                        }
                        try
                        {
                            pKey = key.OpenSubKey(path + "\\" + s + "\\OpenWithProgIds");
                        }
                        catch (Exception) { noOpenWithProgIds = true; }

                        if (noOpenWithProgIds == false && pKey != null)
                        {
                            if (pKey.GetValueNames().Length == 0)
                            {
                                noOpenWithProgIds = true;
                            }
                        }
                        else
                        {
                            noOpenWithProgIds = true;
                        }

                        if (noOpenWithProgIds == true && noOpenWithList == true)
                        {
                            error = true;
                        }
                    }

                    if (error == true)
                    {
                        KEYDATA item = new KEYDATA();
                        item.hive = key;
                        item.path = s;
                        item.keyname = "";
                        item.keyvalue = "";
                        item.error = 1;

                        lstData.Add(item);
                    }
                }
            }
            if (pKey != null)
            {
                pKey.Close();
            }
        }

        /// <summary>
        /// Lists only the immediate children of path, without reading values or recursing: one item
        /// per child with path "path\child" and empty name and value. If the stop flag is set or
        /// path cannot be opened, the list is left unchanged.
        /// </summary>
        public static void enumerateKeysForSubKeysOnly(RegistryKey key, String path, ref List<KEYDATA> lstData)
        {
            if (mStopProcess == true)
            {
                return;
            }
            RegistryKey pKey = null;
            try
            {
                pKey = key.OpenSubKey(path);
            }
            catch (Exception) { return; }
            if (pKey == null)
            {
                return;
            }

            String[] arrSubKeyNames = pKey.GetSubKeyNames();
            pKey.Close();
            foreach (String s in arrSubKeyNames)
            {
                String sKey = path + "\\" + s;

                KEYDATA item = new KEYDATA();
                item.hive = key;
                item.path = sKey;
                item.keyname = "";
                item.keyvalue = "";

                lstData.Add(item);
            }
        }

        /// <summary>
        /// Returns false only when the text looks like a path (a backslash or percent sign), has no
        /// " -" switch marker, and after clean-up names neither an existing folder nor an existing
        /// file. Any other text counts as valid. Clean-up expands environment variables and removes
        /// all double quotes. It then cuts at the first "/", after ".exe," or ".exe " or ".dll,",
        /// and at the first ";".
        /// </summary>
        public static Boolean validatePath(String path)
        {
            Boolean retVal = true;

            if (path.IndexOf("\\") > -1 || path.IndexOf("%") > -1)
            {
                if (path.IndexOf(" -") == -1)
                {
                    // Trace: "\"%ProgramFiles%\App\a.exe\" /min" expands, loses its quotes, is cut
                    // at "/" to "...\App\a.exe " and is then trimmed by the ".exe " rule to
                    // "...\App\a.exe", which is what gets tested.
                    String xPath = Environment.ExpandEnvironmentVariables(path);
                    xPath = xPath.Replace("\"", "");
                    if (xPath.IndexOf("/") > -1)
                    {
                        xPath = xPath.Substring(0, xPath.IndexOf("/"));
                    }
                    // The lower-cased copy is used only to find the position; the substring keeps
                    // the original case. Example: "C:\a.exe,0" becomes "C:\a.exe".
                    if (xPath.ToLower().IndexOf(".exe,") > -1)
                    {
                        xPath = xPath.Substring(0, xPath.ToLower().IndexOf(".exe,") + 4);
                    }
                    if (xPath.ToLower().IndexOf(".exe ") > -1)
                    {
                        // Plain word arguments after a program are dropped too. Example:
                        // "C:\a.exe minimized" becomes "C:\a.exe".
                        xPath = xPath.Substring(0, xPath.ToLower().IndexOf(".exe ") + 4);
                    }
                    if (xPath.ToLower().IndexOf(".dll,") > -1)
                    {
                        // Example: "C:\r.dll,-101" becomes "C:\r.dll".
                        xPath = xPath.Substring(0, xPath.ToLower().IndexOf(".dll,") + 4);
                    }
                    if (xPath.ToLower().IndexOf(";") > -1)
                    {
                        // Only the first entry of a semicolon list is tested, so "C:\a;C:\b"
                        // checks just "C:\a".
                        xPath = xPath.Substring(0, xPath.ToLower().IndexOf(";"));
                    }
                    // Either a folder or a file satisfies the test, so text naming an existing
                    // directory is never flagged.
                    if (Directory.Exists(xPath) == false && File.Exists(xPath) == false)
                    {
                        retVal = false;
                    }
                }
            }

            return retVal;
        }

        #endregion

        #region Public interface for scanning & fixing

        /// <summary>
        /// Runs two passes over HKCR, each covering the 32-bit view under Wow6432Node and the
        /// native view, and returns the flagged items from both in one list.
        /// </summary>
        public static List<KEYDATA> COMActiveX()
        {
            mMainForm.mLogger.logInfo("RegistryScanner - COMActiveX() started");
            // Cleared here so that a stop requested during an earlier scan does not end this one
            // at once.
            mStopProcess = false;

            List<KEYDATA> lstData = new List<KEYDATA>();
            List<KEYDATA> retList = new List<KEYDATA>();

            enumerateKeys(HKCR, "Wow6432Node\\Interface", ref lstData);
            enumerateKeys(HKCR, "Interface", ref lstData);

            foreach (KEYDATA item in lstData)
            {
                if (mStopProcess == true)
                {
                    break;
                }
                // First pass: any value in an interface's ProxyStubClsid32, ProxyStubClsid or
                // TypeLib key whose text is null or empty is flagged, for example
                // "Interface\{I}\ProxyStubClsid32" with an empty default value. The path end is
                // compared in lower case.
                if (item.path.ToLower().EndsWith("proxystubclsid32") == true || item.path.ToLower().EndsWith("proxystubclsid") == true || item.path.ToLower().EndsWith("typelib") == true)
                {
                    if (item.keyvalue == null || item.keyvalue == "")
                    {
                        // An item is dropped when its hash is in either ignore dictionary; the
                        // section is set only on the copy that is kept.
                        String hash = getHashForItem(item);
                        if (mDictIgnore.ContainsKey(hash) == false && mUserDictIgnore.ContainsKey(hash) == false)
                        {
                            KEYDATA newItem = item;
                            newItem.section = SECTION_COMACTIVEX;
                            retList.Add(newItem);
                        }
                    }
                }
            }
            // The first pass's items are discarded so the list can be reused for the CLSID walk.
            lstData.Clear();
            lstData = new List<KEYDATA>();

            enumerateKeys(HKCR, "Wow6432Node\\CLSID", ref lstData);
            enumerateKeys(HKCR, "CLSID", ref lstData);

            foreach (KEYDATA item in lstData)
            {
                if (mStopProcess == true)
                {
                    break;
                }
                // Second pass: a value in a class's TypeLib key whose text is wrapped in braces,
                // such as "{L}", is looked up as HKCR "TypeLib\{L}", or as
                // "Wow6432Node\TypeLib\{L}" when the class came from the 32-bit view.
                if (item.path.ToLower().EndsWith("typelib") == true && item.keyvalue.StartsWith("{") == true && item.keyvalue.EndsWith("}") == true)
                {

                    String pTypeLibStr = "TypeLib\\" + item.keyvalue;
                    if (item.path.ToLower().StartsWith("wow6432node") == true)
                    {
                        pTypeLibStr = "Wow6432Node\\TypeLib\\" + item.keyvalue;
                    }
                    Boolean error = false;

                    try
                    {
                        // The using block closes the type-library handle at once, since only its
                        // existence matters; a null result or an exception flags the item.
                        using (RegistryKey pTypeLib = HKCR.OpenSubKey(pTypeLibStr))
                        {
                            if (pTypeLib == null)
                            {
                                error = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        error = true;
                        mMainForm.mLogger.logError(ex.Message);
                    }
                    if (error == true)
                    {
                        String hash = getHashForItem(item);
                        if (mDictIgnore.ContainsKey(hash) == false && mUserDictIgnore.ContainsKey(hash) == false)
                        {
                            KEYDATA newItem = item;
                            newItem.section = SECTION_COMACTIVEX;
                            retList.Add(newItem);
                        }
                    }
                }
            }

            mMainForm.mLogger.logInfo("RegistryScanner - COMActiveX() ended");

            return retList;
        }
        /// <summary>
        /// Collects every readable value under the uninstall keys of HKLM and HKCU, in both views,
        /// and flags those that look like paths but point nowhere.
        /// </summary>
        public static List<KEYDATA> UninstallEntries()
        {
            mMainForm.mLogger.logInfo("RegistryScanner - UninstallEntries() started");

            List<KEYDATA> lstData = new List<KEYDATA>();
            List<KEYDATA> retList = new List<KEYDATA>();
            enumerateKeys(HKLM, "SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall", ref lstData);
            enumerateKeys(HKCU, "SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall", ref lstData);
            enumerateKeys(HKLM, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall", ref lstData);
            enumerateKeys(HKCU, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall", ref lstData);

            foreach (KEYDATA item in lstData)
            {
                if (item.keyvalue.IndexOf("\\") > -1 || item.keyvalue.IndexOf("%") > -1)
                {
                    if (item.keyvalue.IndexOf(" -") == -1 && validatePath(item.keyvalue) == false)
                    {
                        String hash = getHashForItem(item);
                        if (mDictIgnore.ContainsKey(hash) == false && mUserDictIgnore.ContainsKey(hash) == false)
                        {
                            KEYDATA newItem = item;
                            newItem.section = SECTION_UNINSTALL;
                            retList.Add(newItem);
                        }
                    }
                }
            }

            mMainForm.mLogger.logInfo("RegistryScanner - UninstallEntries() ended");

            return retList;
        }
        /// <summary>
        /// Flags font values whose text is not an existing file. A bare file name is looked for in
        /// the fonts folder; a full path stays as it is.
        /// </summary>
        public static List<KEYDATA> windowsFonts()
        {
            mMainForm.mLogger.logInfo("RegistryScanner - windowsFonts() started");

            List<KEYDATA> lstData = new List<KEYDATA>();
            List<KEYDATA> retList = new List<KEYDATA>();
            enumerateKeys(HKCU, "SOFTWARE\\Wow6432Node\\Microsoft\\Windows NT\\CurrentVersion\\Fonts", ref lstData);
            enumerateKeys(HKCU, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Fonts", ref lstData);
            String fontDir = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);

            foreach (KEYDATA item in lstData)
            {
                // Only the value text is tested, never its name, and an empty value is never
                // flagged.
                if (item.keyvalue != null && item.keyvalue != "" && File.Exists(Path.Combine(fontDir, item.keyvalue)) == false)
                {
                    String hash = getHashForItem(item);
                    if (mDictIgnore.ContainsKey(hash) == false && mUserDictIgnore.ContainsKey(hash) == false)
                    {
                        KEYDATA newItem = item;
                        newItem.section = SECTION_FONTS;
                        retList.Add(newItem);
                    }
                }
            }

            mMainForm.mLogger.logInfo("RegistryScanner - windowsFonts() ended");

            return retList;
        }

        /// <summary>
        /// The file path is read from the value name rather than its data, so the tests below use
        /// keyname and ignore the value; for example, a name "C:\Gone\x.dll" is flagged when that
        /// file is missing.
        /// </summary>
        public static List<KEYDATA> sharedDLLs()
        {
            mMainForm.mLogger.logInfo("RegistryScanner - sharedDLLs() started");

            List<KEYDATA> lstData = new List<KEYDATA>();
            List<KEYDATA> retList = new List<KEYDATA>();
            enumerateKeys(HKLM, "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\SharedDLLs", ref lstData);
            enumerateKeys(HKLM, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\SharedDLLs", ref lstData);

            foreach (KEYDATA item in lstData)
            {
                if (item.keyname.IndexOf("\\") > -1 || item.keyname.IndexOf("%") > -1)
                {
                    if (item.keyname.IndexOf(" -") == -1 && validatePath(item.keyname) == false)
                    {
                        String hash = getHashForItem(item);
                        if (mDictIgnore.ContainsKey(hash) == false && mUserDictIgnore.ContainsKey(hash) == false)
                        {
                            KEYDATA newItem = item;
                            newItem.section = SECTION_SHAREDDLLS;
                            retList.Add(newItem);
                        }
                    }
                }
            }

            mMainForm.mLogger.logInfo("RegistryScanner - sharedDLLs() ended");

            return retList;
        }

        /// <summary>
        /// Tests each path-like value under both App Paths trees at any depth; a flagged item later
        /// makes fixErrors remove the key that holds it.
        /// </summary>
        public static List<KEYDATA> applicationPaths()
        {
            mMainForm.mLogger.logInfo("RegistryScanner - applicationPaths() started");

            List<KEYDATA> lstData = new List<KEYDATA>();
            List<KEYDATA> retList = new List<KEYDATA>();
            enumerateKeys(HKLM, "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\App Paths", ref lstData);
            enumerateKeys(HKLM, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths", ref lstData);

            foreach (KEYDATA item in lstData)
            {
                if (item.keyvalue.IndexOf("\\") > -1 || item.keyvalue.IndexOf("%") > -1)
                {
                    if (item.keyvalue.IndexOf(" -") == -1 && validatePath(item.keyvalue) == false)
                    {
                        String hash = getHashForItem(item);
                        if (mDictIgnore.ContainsKey(hash) == false && mUserDictIgnore.ContainsKey(hash) == false)
                        {
                            KEYDATA newItem = item;
                            newItem.section = SECTION_APPLICATIONPATHS;
                            retList.Add(newItem);
                        }
                    }
                }
            }

            mMainForm.mLogger.logInfo("RegistryScanner - applicationPaths() ended");

            return retList;
        }

        /// <summary>
        /// Works in two parts: the Windows HELP and HTML Help keys first, then vendor keys under
        /// HKLM\Software filtered to values that mention ".chm".
        /// </summary>
        public static List<KEYDATA> helpAndResources()
        {
            mMainForm.mLogger.logInfo("RegistryScanner - helpAndResources() started");

            List<KEYDATA> lstData = new List<KEYDATA>();
            List<KEYDATA> retList = new List<KEYDATA>();
            enumerateKeys(HKLM, "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\HELP", ref lstData);
            enumerateKeys(HKLM, "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\HTML Help", ref lstData);
            enumerateKeys(HKLM, "SOFTWARE\\Microsoft\\Windows\\HELP", ref lstData);
            enumerateKeys(HKLM, "SOFTWARE\\Microsoft\\Windows\\HTML Help", ref lstData);

            foreach (KEYDATA item in lstData)
            {
                if (item.keyvalue.IndexOf("\\") > -1 || item.keyvalue.IndexOf("%") > -1)
                {
                    // In these keys the value name is joined to the value data as a file inside a
                    // folder before the check. Example: name "app.chm" with value "C:\Help" tests
                    // "C:\Help\app.chm".
                    if (item.keyvalue.IndexOf(" -") == -1 && validatePath(item.keyvalue + "\\" + item.keyname) == false)
                    {
                        String hash = getHashForItem(item);
                        if (mDictIgnore.ContainsKey(hash) == false && mUserDictIgnore.ContainsKey(hash) == false)
                        {
                            KEYDATA newItem = item;
                            newItem.section = SECTION_HELPANDRESOURCES;
                            retList.Add(newItem);
                        }
                    }
                }
            }

            // Second part: each vendor key under HKLM\Software except Wow6432Node, Windows,
            // Windows NT and Classes is walked in full. Microsoft is entered one level deeper with
            // its Windows and Windows NT children left out. All of these names are compared
            // exactly and case-sensitively.
            lstData.Clear();
            RegistryKey SWKey = HKLM.OpenSubKey("Software");
            foreach (String vendor in SWKey.GetSubKeyNames())
            {
                if (vendor != "Wow6432Node" && vendor != "Windows" && vendor != "Windows NT" && vendor != "Classes")
                {
                    String path = "Software\\" + vendor;
                    if (vendor == "Microsoft")
                    {
                        RegistryKey MSKey = HKLM.OpenSubKey(path);
                        if (MSKey != null)
                        {
                            foreach (String subVendor in MSKey.GetSubKeyNames())
                            {
                                if (subVendor != "Windows" && subVendor != "Windows NT")
                                {
                                    enumerateKeys(HKLM, path + "\\" + subVendor, ref lstData);
                                }
                            }
                        }
                    }
                    else
                    {
                        enumerateKeys(HKLM, path, ref lstData);
                    }
                }
            }

            foreach (KEYDATA item in lstData)
            {
                if (item.keyvalue.IndexOf("\\") > -1 || item.keyvalue.IndexOf("%") > -1)
                {
                    // The ".chm" test is case-insensitive and matches anywhere in the text, so
                    // "C:\Docs\guide.CHM" qualifies.
                    if (item.keyvalue.IndexOf(" -") == -1 && item.keyvalue.ToLower().IndexOf(".chm") > -1 && validatePath(item.keyvalue) == false)
                    {
                        String hash = getHashForItem(item);
                        if (mDictIgnore.ContainsKey(hash) == false && mUserDictIgnore.ContainsKey(hash) == false)
                        {
                            KEYDATA newItem = item;
                            newItem.section = SECTION_HELPANDRESOURCES;
                            retList.Add(newItem);
                        }
                    }
                }
            }

            mMainForm.mLogger.logInfo("RegistryScanner - helpAndResources() ended");

            return retList;
        }

        /// <summary>
        /// Reads the Run keys of HKLM and HKCU and the two MSConfig startup lists, and flags
        /// path-like values whose target is missing after validatePath's trimming.
        /// </summary>
        public static List<KEYDATA> windowsStartupItems()
        {
            mMainForm.mLogger.logInfo("RegistryScanner - windowsStartupItems() started");

            List<KEYDATA> lstData = new List<KEYDATA>();
            List<KEYDATA> retList = new List<KEYDATA>();
            enumerateKeys(HKLM, "Software\\Microsoft\\Windows\\CurrentVersion\\Run", ref lstData);
            enumerateKeys(HKCU, "Software\\Microsoft\\Windows\\CurrentVersion\\Run", ref lstData);
            enumerateKeys(HKLM, "SOFTWARE\\Microsoft\\Shared Tools\\MSConfig\\startupfolder", ref lstData);
            enumerateKeys(HKLM, "SOFTWARE\\Microsoft\\Shared Tools\\MSConfig\\Startupreg", ref lstData);

            foreach (KEYDATA item in lstData)
            {
                if (item.keyvalue.IndexOf("\\") > -1 || item.keyvalue.IndexOf("%") > -1)
                {
                    if (item.keyvalue.IndexOf(" -") == -1 && validatePath(item.keyvalue) == false)
                    {
                        String hash = getHashForItem(item);
                        if (mDictIgnore.ContainsKey(hash) == false && mUserDictIgnore.ContainsKey(hash) == false)
                        {
                            KEYDATA newItem = item;
                            newItem.section = SECTION_STARTUPITEMS;
                            retList.Add(newItem);
                        }
                    }
                }
            }

            mMainForm.mLogger.logInfo("RegistryScanner - windowsStartupItems() ended");

            return retList;
        }

        /// <summary>
        /// Walks all of HKCU, HKLM\Software without Microsoft's subtree, and all of HKU, with the
        /// walker's pruning, and flags path-like values that name nothing. A stop request returns
        /// the items found so far.
        /// </summary>
        public static List<KEYDATA> deepScan()
        {
            mMainForm.mLogger.logInfo("RegistryScanner - deepScan() started");

            List<KEYDATA> lstData = new List<KEYDATA>();
            List<KEYDATA> retList = new List<KEYDATA>();
            // HKCU and HKU start from an empty path, which the walker treats as the hive root when
            // building child paths.
            enumerateKeysForDeepScan(HKCU, "", ref lstData, false);
            foreach (KEYDATA item in lstData)
            {
                if (mStopProcess == true)
                {
                    return retList;
                }
                if (item.keyvalue.IndexOf("\\") > -1 || item.keyvalue.IndexOf("%") > -1)
                {
                    // Stricter than the other scans: any comma or space also excludes a value.
                    // Example: "C:\Tools\x.exe" is checked, while "C:\Program Files\x.exe" is
                    // skipped because of its space.
                    if (item.keyvalue.IndexOf(" -") == -1 && item.keyvalue.IndexOf(",") == -1 && item.keyvalue.IndexOf(" ") == -1 && validatePath(item.keyvalue) == false)
                    {
                        String hash = getHashForItem(item);
                        if (mDictIgnore.ContainsKey(hash) == false && mUserDictIgnore.ContainsKey(hash) == false)
                        {
                            KEYDATA newItem = item;
                            newItem.section = SECTION_DEEPSCAN;
                            retList.Add(newItem);
                        }
                    }
                }
            }
            lstData.Clear();
            // HKLM is entered at "Software" with skipMicrosoft set, so other top-level HKLM keys
            // are not walked and "Software\Microsoft" is pruned.
            enumerateKeysForDeepScan(HKLM, "Software", ref lstData, true);
            foreach (KEYDATA item in lstData)
            {
                if (mStopProcess == true)
                {
                    return retList;
                }
                if (item.keyvalue.IndexOf("\\") > -1 || item.keyvalue.IndexOf("%") > -1)
                {
                    if (item.keyvalue.IndexOf(" -") == -1 && item.keyvalue.IndexOf(",") == -1 && item.keyvalue.IndexOf(" ") == -1 && validatePath(item.keyvalue) == false)
                    {
                        String hash = getHashForItem(item);
                        if (mDictIgnore.ContainsKey(hash) == false && mUserDictIgnore.ContainsKey(hash) == false)
                        {
                            KEYDATA newItem = item;
                            newItem.section = SECTION_DEEPSCAN;
                            retList.Add(newItem);
                        }
                    }
                }
            }
            lstData.Clear();
            // HKU is walked from its root, apart from any path containing ".DEFAULT", which the
            // walker prunes.
            enumerateKeysForDeepScan(HKU, "", ref lstData, false);
            foreach (KEYDATA item in lstData)
            {
                if (mStopProcess == true)
                {
                    return retList;
                }
                if (item.keyvalue.IndexOf("\\") > -1 || item.keyvalue.IndexOf("%") > -1)
                {
                    if (item.keyvalue.IndexOf(" -") == -1 && item.keyvalue.IndexOf(",") == -1 && item.keyvalue.IndexOf(" ") == -1 && validatePath(item.keyvalue) == false)
                    {
                        String hash = getHashForItem(item);
                        if (mDictIgnore.ContainsKey(hash) == false && mUserDictIgnore.ContainsKey(hash) == false)
                        {
                            KEYDATA newItem = item;
                            newItem.section = SECTION_DEEPSCAN;
                            retList.Add(newItem);
                        }
                    }
                }
            }
            lstData.Clear();
            mMainForm.mLogger.logInfo("RegistryScanner - deepScan() ended");

            return retList;
        }

        /// <summary>
        /// Flags top-level HKCR keys that the association walker found empty and childless, for
        /// example ".foo" with an empty default value.
        /// </summary>
        public static List<KEYDATA> fileAssociations()
        {
            mMainForm.mLogger.logInfo("RegistryScanner - fileAssociations() started");

            List<KEYDATA> lstData = new List<KEYDATA>();
            List<KEYDATA> retList = new List<KEYDATA>();
            enumerateKeysForFileAssoc(HKCR, "", ref lstData);
            foreach (KEYDATA item in lstData)
            {
                // The walker sets error to 1 on every item it returns, so this test keeps all of
                // them.
                if (item.error == 1)
                {
                    String hash = getHashForItem(item);
                    if (mDictIgnore.ContainsKey(hash) == false && mUserDictIgnore.ContainsKey(hash) == false)
                    {
                        KEYDATA newItem = item;
                        newItem.section = SECTION_FILEASSOC;
                        retList.Add(newItem);
                    }
                }
            }

            mMainForm.mLogger.logInfo("RegistryScanner - fileAssociations() ended");

            return retList;
        }

        public static List<KEYDATA> fileExtensions()
        {
            mMainForm.mLogger.logInfo("RegistryScanner - fileExtensions() started");

            List<KEYDATA> lstData = new List<KEYDATA>();
            List<KEYDATA> retList = new List<KEYDATA>();
            String basePath = "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\FileExts";
            // The walker starts at the FileExts key itself, so each flagged item is one extension
            // key directly below it.
            enumerateKeysForFileExt(HKCU, basePath, ref lstData);
            foreach (KEYDATA item in lstData)
            {
                if (item.error == 1)
                {
                    KEYDATA newItem = item;
                    // The full path is rebuilt here because the walker stored only the
                    // extension name. The hash is taken on the full path, which is what an
                    // ignored item holds.
                    newItem.path = basePath + "\\" + item.path;
                    String hash = getHashForItem(newItem);
                    if (mDictIgnore.ContainsKey(hash) == false && mUserDictIgnore.ContainsKey(hash) == false)
                    {
                        newItem.section = SECTION_FILEEXT;
                        retList.Add(newItem);
                    }
                }
            }

            mMainForm.mLogger.logInfo("RegistryScanner - fileExtensions() ended");

            return retList;
        }

        /// <summary>
        /// Walks both CLSID trees and flags any path-like value at any depth that names nothing;
        /// fixErrors then removes the key segment described in that section.
        /// </summary>
        public static List<KEYDATA> customControls()
        {
            mMainForm.mLogger.logInfo("RegistryScanner - customControls() started");

            List<KEYDATA> lstData = new List<KEYDATA>();
            List<KEYDATA> retList = new List<KEYDATA>();
            enumerateKeys(HKCR, "Wow6432Node\\CLSID", ref lstData);
            enumerateKeys(HKCR, "CLSID", ref lstData);

            foreach (KEYDATA item in lstData)
            {
                if (item.keyvalue.IndexOf("\\") > -1 || item.keyvalue.IndexOf("%") > -1)
                {
                    if (item.keyvalue.IndexOf(" -") == -1 && validatePath(item.keyvalue) == false)
                    {
                        String hash = getHashForItem(item);
                        if (mDictIgnore.ContainsKey(hash) == false && mUserDictIgnore.ContainsKey(hash) == false)
                        {
                            KEYDATA newItem = item;
                            newItem.section = SECTION_CUSTOMCONTROLS;
                            retList.Add(newItem);
                        }
                    }
                }
            }

            mMainForm.mLogger.logInfo("RegistryScanner - customControls() ended");

            return retList;
        }

        /// <summary>
        /// Applies the deletion rule chosen by section and returns a count. In most sections it
        /// counts every item in lstErrors, even when the key was not found or the delete threw; for
        /// Search and Run history it counts deleted values instead. A null list returns 0. Items
        /// whose delete throws go to mIgnoreList only in the scan sections.
        /// </summary>
        public static int fixErrors(List<KEYDATA> lstErrors, String section)
        {
            mMainForm.mLogger.logInfo("RegistryScanner - fixErrors() started");

            int noFixed = 0;

            if (lstErrors == null)
            {
                return noFixed;
            }

            try
            {
                if (section == SECTION_COMACTIVEX)
                {
                    String subKey = "";
                    foreach (KEYDATA item in lstErrors)
                    {
                        try
                        {
                            // Both branches delete the key two levels above the flagged one, which
                            // is the whole interface or class entry. Example:
                            // "Interface\{I}\ProxyStubClsid32" gives basePath "Interface" and
                            // subKey "{I}"; "CLSID\{X}\TypeLib" deletes "{X}" under "CLSID".
                            if (item.path.EndsWith("TypeLib") == false)
                            {
                                String basePath = item.path.Substring(0, item.path.LastIndexOf("\\"));
                                subKey = basePath.Substring(basePath.LastIndexOf("\\") + 1);
                                subKey = subKey.Substring(subKey.LastIndexOf("\\") + 1);
                                basePath = basePath.Substring(0, basePath.LastIndexOf("\\"));

                                RegistryKey pKey = item.hive.OpenSubKey(basePath, true);
                                if (pKey != null)
                                {
                                    pKey.DeleteSubKeyTree(subKey);
                                    pKey.Close();
                                }
                            }
                            else
                            {
                                String basePath = item.path.Substring(0, item.path.LastIndexOf("\\"));
                                subKey = basePath.Substring(basePath.LastIndexOf("\\") + 1);
                                subKey = subKey.Substring(subKey.LastIndexOf("\\") + 1);
                                basePath = basePath.Substring(0, basePath.LastIndexOf("\\"));

                                RegistryKey pKey = item.hive.OpenSubKey(basePath, true);
                                if (pKey != null)
                                {
                                    // Passing true here behaves as the one-argument form does: a
                                    // key that is already gone throws and lands in the catch.
                                    pKey.DeleteSubKeyTree(subKey, true);
                                    pKey.Close();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The item is kept for the next writeIgnoreList, so a key that cannot
                            // be deleted stops being reported once that file is loaded again.
                            mIgnoreList.Add(item);
                            mMainForm.mLogger.logError(ex.Message);
                        }

                        noFixed++;
                    }
                }
                else if (section == SECTION_UNINSTALL)
                {
                    foreach (KEYDATA item in lstErrors)
                    {
                        try
                        {
                            // Only the value that points to nothing is removed; the program's
                            // entry and its other values stay.
                            RegistryKey pKey = item.hive.OpenSubKey(item.path, true);
                            if (pKey != null)
                            {
                                pKey.DeleteValue(item.keyname);
                                pKey.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            mIgnoreList.Add(item);
                            mMainForm.mLogger.logError(ex.Message);
                        }

                        noFixed++;
                    }
                }
                else if (section == SECTION_FONTS)
                {
                    foreach (KEYDATA item in lstErrors)
                    {
                        try
                        {
                            // Deletes only the font's value by its name; the Fonts key and other
                            // fonts stay.
                            RegistryKey pKey = item.hive.OpenSubKey(item.path, true);
                            if (pKey != null)
                            {
                                pKey.DeleteValue(item.keyname);
                                pKey.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            mIgnoreList.Add(item);
                            mMainForm.mLogger.logError(ex.Message);
                        }

                        noFixed++;
                    }
                }
                else if (section == SECTION_SHAREDDLLS)
                {
                    foreach (KEYDATA item in lstErrors)
                    {
                        try
                        {
                            RegistryKey pKey = item.hive.OpenSubKey(item.path, true);
                            if (pKey != null)
                            {
                                // Here the value name is the file path, so deleting by keyname
                                // removes that path's entry and its count.
                                pKey.DeleteValue(item.keyname);
                                pKey.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            mIgnoreList.Add(item);
                            mMainForm.mLogger.logError(ex.Message);
                        }

                        noFixed++;
                    }
                }
                else if (section == SECTION_APPLICATIONPATHS)
                {
                    String subKey = "", basePath = "";
                    foreach (KEYDATA item in lstErrors)
                    {
                        try
                        {
                            // The last path segment is deleted with its subtree. Example: "...\App
                            // Paths\a.exe" deletes "a.exe" under "...\App Paths".
                            basePath = item.path.Substring(0, item.path.LastIndexOf("\\"));
                            subKey = item.path.Substring(item.path.LastIndexOf("\\") + 1);

                            RegistryKey pKey = item.hive.OpenSubKey(basePath, true);
                            if (pKey != null)
                            {
                                pKey.DeleteSubKeyTree(subKey);
                                pKey.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            mIgnoreList.Add(item);
                            mMainForm.mLogger.logError(ex.Message);
                        }

                        noFixed++;
                    }
                }
                else if (section == SECTION_HELPANDRESOURCES)
                {
                    foreach (KEYDATA item in lstErrors)
                    {
                        try
                        {
                            // Removes the single value; for a HELP entry that is the value whose
                            // name is the file name.
                            RegistryKey pKey = item.hive.OpenSubKey(item.path, true);
                            if (pKey != null)
                            {
                                pKey.DeleteValue(item.keyname);
                                pKey.Close();
                            }

                        }
                        catch (Exception ex)
                        {
                            mIgnoreList.Add(item);
                            mMainForm.mLogger.logError(ex.Message);
                        }

                        noFixed++;
                    }
                }
                else if (section == SECTION_STARTUPITEMS)
                {
                    foreach (KEYDATA item in lstErrors)
                    {
                        try
                        {
                            // Deletes only the named startup value; the Run or MSConfig key stays.
                            RegistryKey pKey = item.hive.OpenSubKey(item.path, true);
                            if (pKey != null)
                            {
                                pKey.DeleteValue(item.keyname);
                                pKey.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            mIgnoreList.Add(item);
                            mMainForm.mLogger.logError(ex.Message);
                        }

                        noFixed++;
                    }
                }
                else if (section == SECTION_DEEPSCAN)
                {
                    foreach (KEYDATA item in lstErrors)
                    {
                        try
                        {
                            // Only the flagged value is deleted; the key and its other values
                            // stay, wherever in the hive it lies.
                            RegistryKey pKey = item.hive.OpenSubKey(item.path, true);
                            if (pKey != null)
                            {
                                pKey.DeleteValue(item.keyname);
                                pKey.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            mIgnoreList.Add(item);
                            mMainForm.mLogger.logError(ex.Message);
                        }

                        noFixed++;
                    }
                }
                else if (section == SECTION_FILEASSOC)
                {
                    String subKey = "", basePath = "";
                    foreach (KEYDATA item in lstErrors)
                    {
                        try
                        {
                            // The association walker stored the top-level name as path, so the
                            // empty basePath opens the hive root itself for writing, and the named
                            // key, such as ".foo", is deleted with its subtree.
                            basePath = "";
                            subKey = item.path.Substring(item.path.LastIndexOf("\\") + 1);

                            RegistryKey pKey = item.hive.OpenSubKey(basePath, true);
                            if (pKey != null)
                            {
                                pKey.DeleteSubKeyTree(subKey);
                                pKey.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            mIgnoreList.Add(item);
                            mMainForm.mLogger.logError(ex.Message);
                        }

                        noFixed++;
                    }
                }
                else if (section == SECTION_FILEEXT)
                {
                    String subKey = "", basePath;
                    foreach (KEYDATA item in lstErrors)
                    {
                        try
                        {
                            // The extension key is deleted under the fixed FileExts path; only the
                            // last segment of item.path is used, for example ".abc".
                            basePath = "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\FileExts";
                            subKey = item.path.Substring(item.path.LastIndexOf("\\") + 1);

                            RegistryKey pKey = item.hive.OpenSubKey(basePath, true);
                            if (pKey != null)
                            {
                                pKey.DeleteSubKeyTree(subKey);
                                pKey.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            mIgnoreList.Add(item);
                            mMainForm.mLogger.logError(ex.Message);
                        }

                        noFixed++;
                    }
                }
                else if (section == SECTION_CUSTOMCONTROLS)
                {
                    foreach (KEYDATA item in lstErrors)
                    {
                        try
                        {
                            // The tree deleted is the third path segment under the first two,
                            // counted after Wow6432Node in the 32-bit view. Example:
                            // "CLSID\{X}\InprocServer32" deletes "InprocServer32" under
                            // "CLSID\{X}", and "Wow6432Node\CLSID\{X}\InprocServer32" deletes it
                            // under "Wow6432Node\CLSID\{X}". With fewer segments the indexing
                            // throws and the item is ignored.
                            String[] sparts = item.path.Split(new String[] { "\\" }, StringSplitOptions.None);
                            int first = sparts[0].ToLower() == "wow6432node" ? 1 : 0;
                            String basePath = String.Join("\\", sparts, 0, first + 2);
                            String subKey = sparts[first + 2];

                            RegistryKey pKey = item.hive.OpenSubKey(basePath, true);
                            if (pKey != null)
                            {
                                pKey.DeleteSubKeyTree(subKey);
                                pKey.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            mIgnoreList.Add(item);
                            mMainForm.mLogger.logError(ex.Message);
                        }

                        noFixed++;
                    }
                }
                else if (section == "Documents History")
                {
                    // The history sections are matched by literal names rather than the constants
                    // above, and a failed delete in them is only logged, never added to an ignore
                    // list.
                    foreach (KEYDATA item in lstErrors)
                    {
                        try
                        {
                            RegistryKey pKey = item.hive.OpenSubKey(item.path, true);
                            if (pKey != null)
                            {
                                pKey.DeleteValue(item.keyname);
                                pKey.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            mMainForm.mLogger.logError(ex.Message);
                        }

                        noFixed++;
                    }
                }
                else if (section == "Start Menu Click History")
                {
                    String subKey = "", basePath = "";
                    foreach (KEYDATA item in lstErrors)
                    {
                        try
                        {
                            // Removes the last path segment with its subtree, split as in the App
                            // Paths rule.
                            basePath = item.path.Substring(0, item.path.LastIndexOf("\\"));
                            subKey = item.path.Substring(item.path.LastIndexOf("\\") + 1);

                            RegistryKey pKey = item.hive.OpenSubKey(basePath, true);
                            if (pKey != null)
                            {
                                pKey.DeleteSubKeyTree(subKey);
                                pKey.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            mMainForm.mLogger.logError(ex.Message);
                        }

                        noFixed++;
                    }
                }
                else if (section == "Start Menu Order History")
                {
                    String subKey = "", basePath = "";
                    foreach (KEYDATA item in lstErrors)
                    {
                        try
                        {
                            basePath = item.path.Substring(0, item.path.LastIndexOf("\\"));
                            subKey = item.path.Substring(item.path.LastIndexOf("\\") + 1);

                            RegistryKey pKey = item.hive.OpenSubKey(basePath, true);
                            if (pKey != null)
                            {
                                pKey.DeleteSubKeyTree(subKey);
                                pKey.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            mMainForm.mLogger.logError(ex.Message);
                        }

                        noFixed++;
                    }
                }
                else if (section == "Windows Search History")
                {
                    // Search and Run history ignore lstErrors: every value of the fixed
                    // current-user key is deleted and counted one by one. There is no per-value
                    // catch, so one failing delete ends the section through the outer catch, and
                    // earlier deletions stay done.
                    RegistryKey pKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\WordWheelQuery", true);
                    if (pKey != null)
                    {
                        foreach (String subKeyName in pKey.GetValueNames())
                        {
                            pKey.DeleteValue(subKeyName);
                            noFixed++;
                        }
                        pKey.Close();
                    }
                }
                else if (section == "Run Command History")
                {
                    // Same whole-key clearing for the Run dialog's history values.
                    RegistryKey pKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\RunMRU", true);
                    if (pKey != null)
                    {
                        foreach (String subKeyName in pKey.GetValueNames())
                        {
                            pKey.DeleteValue(subKeyName);
                            noFixed++;
                        }
                        pKey.Close();
                    }
                }
                else if (section == "IE Autocomplete")
                {
                    String subKey = "", basePath = "";
                    foreach (KEYDATA item in lstErrors)
                    {
                        try
                        {
                            // Removes the last path segment with its subtree, as in the two Start
                            // Menu sections.
                            basePath = item.path.Substring(0, item.path.LastIndexOf("\\"));
                            subKey = item.path.Substring(item.path.LastIndexOf("\\") + 1);

                            RegistryKey pKey = item.hive.OpenSubKey(basePath, true);
                            if (pKey != null)
                            {
                                pKey.DeleteSubKeyTree(subKey);
                                pKey.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            mMainForm.mLogger.logError(ex.Message);
                        }

                        noFixed++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only by exceptions outside the per-item catches; the count returned
                // still includes the work done before the exception.
                mError = ex.Message;
                mMainForm.mLogger.logError(ex.Message);
            }

            mMainForm.mLogger.logInfo("RegistryScanner - fixErrors() ended");

            return noFixed;
        }

        /// <summary>
        /// Replaces mIgnoreList and mDictIgnore with the contents of file, read in groups of five
        /// lines: short hive name, path, value name, value text and section. A missing file leaves
        /// both empty with no error. If the line count is not a multiple of five, the partial last
        /// group throws, mError is set, and the earlier groups stay loaded.
        /// </summary>
        public static List<KEYDATA> getIgnoreList(String file)
        {
            mMainForm.mLogger.logInfo("RegistryScanner - getIgnoreList() started");

            mError = null;
            mIgnoreList = new List<KEYDATA>();
            mDictIgnore = new Dictionary<String, int>();
            try
            {
                if (File.Exists(file) == true)
                {
                    String[] arrEntries = File.ReadAllLines(file);
                    int arrEntriesCount = arrEntries.Count();
                    for (int i = 0; i < arrEntriesCount; i += 5)
                    {
                        String h = arrEntries[i];
                        String p = arrEntries[i + 1];
                        String n = arrEntries[i + 2];
                        String v = arrEntries[i + 3];
                        String s = arrEntries[i + 4];
                        KEYDATA item = new KEYDATA();
                        // Unknown hive text gives a null hive, and that entry's hash then starts
                        // with an empty string instead of a short name.
                        item.hive = RegistryScanner.shortStringToHive(h);
                        item.path = p;
                        item.keyname = n;
                        item.keyvalue = v;
                        item.section = s;

                        mIgnoreList.Add(item);
                        // A duplicate entry is added to the list twice but hashed once; only the
                        // dictionary's keys are looked up.
                        if (mDictIgnore.ContainsKey(RegistryScanner.getHashForItem(item)) == false)
                        {
                            mDictIgnore.Add(RegistryScanner.getHashForItem(item), 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mError = ex.Message;
                mMainForm.mLogger.logError(ex.Message);
            }

            mMainForm.mLogger.logInfo("RegistryScanner - getIgnoreList() ended");

            return mIgnoreList;
        }

        /// <summary>
        /// Overwrites file with mIgnoreList in the five-line format getIgnoreList reads, each line
        /// ended by "\n". A null hive writes an empty first line, which reads back as a null hive.
        /// </summary>
        public static void writeIgnoreList(String file)
        {
            mMainForm.mLogger.logInfo("RegistryScanner - writeIgnoreList() started");
            mError = null;
            try
            {
                StringBuilder ignoreFileData = new StringBuilder("");
                foreach (KEYDATA item in mIgnoreList)
                {
                    ignoreFileData.Append(RegistryScanner.hiveToShortString(item.hive));
                    ignoreFileData.Append("\n");
                    ignoreFileData.Append(item.path).Append("\n");
                    ignoreFileData.Append(item.keyname).Append("\n");
                    ignoreFileData.Append(item.keyvalue).Append("\n");
                    ignoreFileData.Append(item.section).Append("\n");
                }

                File.WriteAllText(file, ignoreFileData.ToString());
            }
            catch (Exception ex)
            {
                mError = ex.Message;
                mMainForm.mLogger.logError(ex.Message);
            }
            mMainForm.mLogger.logInfo("RegistryScanner - writeIgnoreList() ended");
        }

        /// <summary>
        /// Same five-line loader as getIgnoreList, filling the user list and dictionary instead;
        /// both files are consulted independently by every scan.
        /// </summary>
        public static List<KEYDATA> getUserIgnoreList(String file)
        {
            mMainForm.mLogger.logInfo("RegistryScanner - getUserIgnoreList() started");

            mError = null;
            mUserIgnoreList = new List<KEYDATA>();
            mUserDictIgnore = new Dictionary<String, int>();
            try
            {
                if (File.Exists(file) == true)
                {
                    String[] arrEntries = File.ReadAllLines(file);
                    int arrEntriesCount = arrEntries.Count();
                    for (int i = 0; i < arrEntriesCount; i += 5)
                    {
                        String h = arrEntries[i];
                        String p = arrEntries[i + 1];
                        String n = arrEntries[i + 2];
                        String v = arrEntries[i + 3];
                        String s = arrEntries[i + 4];
                        KEYDATA item = new KEYDATA();
                        item.hive = RegistryScanner.shortStringToHive(h);
                        item.path = p;
                        item.keyname = n;
                        item.keyvalue = v;
                        item.section = s;

                        mUserIgnoreList.Add(item);
                        if (mUserDictIgnore.ContainsKey(RegistryScanner.getHashForItem(item)) == false)
                        {
                            mUserDictIgnore.Add(RegistryScanner.getHashForItem(item), 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mError = ex.Message;
                mMainForm.mLogger.logError(ex.Message);
            }

            mMainForm.mLogger.logInfo("RegistryScanner - getUserIgnoreList() ended");

            return mUserIgnoreList;
        }
        /// <summary>
        /// Writes mUserIgnoreList in the same format and does not touch mUserDictIgnore, so entries
        /// added to the list affect scans only after the file is loaded again.
        /// </summary>
        public static void writeUserIgnoreList(String file)
        {
            mMainForm.mLogger.logInfo("RegistryScanner - writeUserIgnoreList() started");
            mError = null;
            try
            {
                StringBuilder ignoreFileData = new StringBuilder("");
                foreach (KEYDATA item in mUserIgnoreList)
                {
                    ignoreFileData.Append(RegistryScanner.hiveToShortString(item.hive));
                    ignoreFileData.Append("\n");
                    ignoreFileData.Append(item.path).Append("\n");
                    ignoreFileData.Append(item.keyname).Append("\n");
                    ignoreFileData.Append(item.keyvalue).Append("\n");
                    ignoreFileData.Append(item.section).Append("\n");
                }

                File.WriteAllText(file, ignoreFileData.ToString());
            }
            catch (Exception ex)
            {
                mError = ex.Message;
                mMainForm.mLogger.logError(ex.Message);
            }
            mMainForm.mLogger.logInfo("RegistryScanner - writeUserIgnoreList() ended");
        }
        /// <summary>
        /// Builds the ignore-list key by joining the short hive name, path, value name and value
        /// with no separator. The section is left out: the scans hash an item before its section
        /// is set, while the lists store it. Example: HKCU, path "A\B", name "x" and value "y" give
        /// "HKCUA\Bxy". Because there is no separator, different splits of the same text produce
        /// the same key.
        /// </summary>
        public static String getHashForItem(KEYDATA item)
        {
            return RegistryScanner.hiveToShortString(item.hive) + item.path + item.keyname + item.keyvalue;
        }
        /// <summary>
        /// Must run before any method that logs, which includes the hive conversions,
        /// getHashForItem, every scan and fixErrors; the walkers and validatePath do not log.
        /// </summary>
        public static void init(frmMain f)
        {
            mMainForm = f;
        }

        #endregion
    }
}
