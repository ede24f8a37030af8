/*
 * Static helpers behind the cleaner's UI. They store user options, scan counters and the
 * scheduled-scan choice as string values under the current user's Privacy key, and keep a
 * registration record under an HKLM key. They register Task Scheduler tasks that relaunch the
 * running executable with arguments such as autostart or -silentscan. They also collect system,
 * drive, process, installed-program and startup-entry details through WMI, the registry and
 * System.IO, and move startup entries between the registry and a line-based file. Nearly every
 * method logs through the main form's logger, so init must run first, and failures surface through
 * return values, the log, or the shared mError string read by getError.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Management;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.Win32.TaskScheduler;

namespace ALREZO
{
    /// <summary>
    /// Has no instance state: every member is static, so mMainForm and mError are shared by all
    /// callers across the application.
    /// </summary>
    class Common
    {
        public const string APP_NAME = "ixvaLin PC Cleaner Pro";
        public const string APP_VERSION = "2.0.1.7";
        /// <summary>
        /// These alert task names are public static fields rather than constants, so other code can
        /// change their values at run time.
        /// </summary>
        public static string TASK_NAME_ALERT1 = "PCOPAlert1";
        public static string TASK_NAME_ALERT2 = "PCOPAlert2";
        public static string TASK_NAME_ALERT3 = "PCOPAlert3";
        public static string TASK_NAME_ALERT4 = "PCOPAlert4";
        public static string TASK_NAME_ALERT5 = "PCOPAlert5";
        /// <summary>
        /// Each setting, counter and schedule value is a REG_SZ under this HKEY_CURRENT_USER key.
        /// The settings and schedule setters open it without a null check, so the key must already
        /// exist. Only getLastScanOn and the count getters create it when it is missing, and
        /// getTaskInfo tolerates its absence.
        /// </summary>
        private const string REGISTRY_MAIN_KEY = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Privacy";
        /// <summary>
        /// Parent of REGISTRY_MAIN_KEY; createPrivacyKey opens this key writable so it can create
        /// the Privacy subkey beneath it.
        /// </summary>
        private const string REGISTRY_MAIN_KEY_PARENT = @"SOFTWARE\Microsoft\Windows\CurrentVersion";
        /// <summary>
        /// Default file name for the three-lines-per-entry list written by writeDisabledStartupApps
        /// and read by readDisabledStartupApps.
        /// </summary>
        public const string DISABLED_STARTUP_APPS = "startups-disabled.dat";
        /// <summary>
        /// Server endpoints. Those whose query strings end in an open parameter (reg=, h=) expect
        /// the caller to append the value; the rest are complete as written.
        /// </summary>
        public const string URL_GET_BROADCAST = "https://admin.cleaner-vendor.example/showongui.aspx?tid=std&pid=1&bitver=64&reg=";
        public const string URL_GET_DISABLED = "http://api.admin.cleaner-vendor.example/isdisabled.asp?pid=1&h=";
        public const string URL_CHECK_UPDATE = "http://admin.cleaner-vendor.example/vercheck.asp?tid=std&pid=1";
        public const string URL_LIVE_SUPPORT = "https://cleaner-vendor.example/contactus/";
        public const string URL_POST_INSTALL = "https://cleaner-vendor.example/pc-cleaner-pro/welcome-after-install/";
        //settings
        private const string REGKEY_SETTINGS_RUNATSTARTUP = "PRunAtStartup";
        /// <summary>
        /// Value names for the general app settings. Each is stored as the string "1" or "0", and
        /// the defaults are set in getAppSettings.
        /// </summary>
        private const string REGKEY_SETTINGS_SETRESTOREPOINT = "PSetRestorePoint";
        private const string REGKEY_SETTINGS_AUTOUPDATEAPP = "PAutoUpdateApp";
        private const string REGKEY_SETTINGS_ADDSECUREDELETETOCTX = "PAddSecureDeleteToCtxMenu";
        private const string REGKEY_SETTINGS_AUTOMONTHSCANREPORT = "PAutoMonthScanReport";
        private const string REGKEY_SETTINGS_REPAIRAUTO = "PRepairAutomatically";
        //scan settings
        private const string REGKEY_SCANSETTINGS_COMACTIVEX = "PcomActiveX";
        /// <summary>
        /// Value names for the registry-scan categories; getScanSettings treats every one as "1"
        /// when its value is absent.
        /// </summary>
        private const string REGKEY_SCANSETTINGS_UNINSTALL = "PuninstallEntries";
        private const string REGKEY_SCANSETTINGS_FONTS = "Pfonts";
        private const string REGKEY_SCANSETTINGS_SHAREDDLLS = "PsharedDLLs";
        private const string REGKEY_SCANSETTINGS_APPPATHS = "PappPaths";
        private const string REGKEY_SCANSETTINGS_HELPRESOURCES = "PhelpResources";
        private const string REGKEY_SCANSETTINGS_STARTUPITEMS = "PstartupItems";
        private const string REGKEY_SCANSETTINGS_DEEPSCAN = "PdeepScan";
        private const string REGKEY_SCANSETTINGS_FILEASSOC = "PfileAssoc";
        private const string REGKEY_SCANSETTINGS_FILEEXTN = "PfileExtensions";
        private const string REGKEY_SCANSETTINGS_CUSTOMCONTROLS = "PcustomControls";
        //junk settings
        private const string REGKEY_JUNKSETTINGS_WINDOWSTEMPFILES = "PwindowsTempFiles";
        /// <summary>
        /// Value names for the junk-file categories, all defaulting to "1" in getJunkSettings.
        /// </summary>
        private const string REGKEY_JUNKSETTINGS_FILESEARCHISTORY = "PfileSearchHistory";
        private const string REGKEY_JUNKSETTINGS_FLUSHRECYCLEBIN = "PflushRecycleBin";
        private const string REGKEY_JUNKSETTINGS_DOCUMENTSHISTORY = "PdocumentsHistory";
        private const string REGKEY_JUNKSETTINGS_RUNCOMMANDHISTORY = "PrunCommandHistory";
        private const string REGKEY_JUNKSETTINGS_PROGRAMSHORTCUTS = "PprogramShortcuts";
        private const string REGKEY_JUNKSETTINGS_STARTMENUCLICKHISTORY = "PstartMenuClickHistory";
        private const string REGKEY_JUNKSETTINGS_STARTMENUORDERHISTORY = "PstartMenuOrderHistory";
        private const string REGKEY_JUNKSETTINGS_LOGFILES = "PlogFiles";
        private const string REGKEY_JUNKSETTINGS_PAGINGFILES = "PpagingFiles";
        private const string REGKEY_JUNKSETTINGS_TEMPFOLDER = "PtempFolder";
        private const string REGKEY_JUNKSETTINGS_DISKERRORLOGFILES = "PdiskErrorLogFiles";
        private const string REGKEY_JUNKSETTINGS_DOWNLOADTEMPFOLDER = "PdownloadTempFolder";
        private const string REGKEY_JUNKSETTINGS_TEMPWINDOWSUPDATEFOLDER = "PtempWindowsUpdateFolder";
        //browser settings
        private const string REGKEY_BROWSERSETTINGS_IE = "Pie";
        /// <summary>
        /// Value names for browser cleaning: a master switch plus cache, autocomplete and cookie
        /// switches for each of four browsers, all defaulting to "1".
        /// </summary>
        private const string REGKEY_BROWSERSETTINGS_IECACHE = "PieCache";
        private const string REGKEY_BROWSERSETTINGS_IEAUTOCOMPLETE = "PieAutoComplete";
        private const string REGKEY_BROWSERSETTINGS_IECOOKIES = "PieCookies";
        private const string REGKEY_BROWSERSETTINGS_FF = "Pff";
        private const string REGKEY_BROWSERSETTINGS_FFCACHE = "PffCache";
        private const string REGKEY_BROWSERSETTINGS_FFAUTOCOMPLETE = "PffAutoComplete";
        private const string REGKEY_BROWSERSETTINGS_FFCOOKIES = "PffCookies";
        private const string REGKEY_BROWSERSETTINGS_CHROME = "Pchrome";
        private const string REGKEY_BROWSERSETTINGS_CHROMECACHE = "PchromeCache";
        private const string REGKEY_BROWSERSETTINGS_CHROMEAUTOCOMPLETE = "PchromeAutoComplete";
        private const string REGKEY_BROWSERSETTINGS_CHROMECOOKIES = "PchromeCookies";
        private const string REGKEY_BROWSERSETTINGS_EDGE = "Pedge";
        private const string REGKEY_BROWSERSETTINGS_EDGECACHE = "PedgeCache";
        private const string REGKEY_BROWSERSETTINGS_EDGEAUTOCOMPLETE = "PedgeAutoComplete";
        private const string REGKEY_BROWSERSETTINGS_EDGECOOKIES = "PedgeCookies";
        //task settings
        public const string TASK_NAME = "PCOP22";
        /// <summary>
        /// Separate name from TASK_NAME, so the logon task from createTaskForStartup never replaces
        /// the once or weekly scan task, and the reverse.
        /// </summary>
        public const string TASK_NAME_AT_STARTUP = "PCOP22Startup";
        /// <summary>
        /// Schedule values. TaskType is "1" after createTaskOnce, "2" after createTaskWeekly and
        /// "0" after deleteTask; the other values hold the date, time and day flags that produced
        /// the task.
        /// </summary>
        private const string REGKEY_TASK_VALUE_TYPE = "TaskType";
        private const string REGKEY_TASK_VALUE_DATE = "TaskDate";
        private const string REGKEY_TASK_VALUE_TIME = "TaskTime";
        private const string REGKEY_TASK_VALUE_WEEKLY_TIME = "TaskWeekTime";
        private const string REGKEY_TASK_VALUE_WEEKLY_SUN = "TaskSun";
        private const string REGKEY_TASK_VALUE_WEEKLY_MON = "TaskMon";
        private const string REGKEY_TASK_VALUE_WEEKLY_TUE = "TaskTue";
        private const string REGKEY_TASK_VALUE_WEEKLY_WED = "TaskWed";
        private const string REGKEY_TASK_VALUE_WEEKLY_THU = "TaskThu";
        private const string REGKEY_TASK_VALUE_WEEKLY_FRI = "TaskFri";
        private const string REGKEY_TASK_VALUE_WEEKLY_SAT = "TaskSat";

        //PLog
        private const string REGKEY_LAST_SCAN_ON = "LastScanOn";
        /// <summary>
        /// Scan result counters, stored and returned as strings. Callers convert them if they need
        /// numbers.
        /// </summary>
        private const string REGKEY_SCAN_REGISTRY_ERROR_COUNT = "ScanRegistryErrorCount";
        private const string REGKEY_SCAN_JUNK_ERROR_COUNT = "ScanJunkErrorCount";
        private const string REGKEY_SCAN_INTERNET_ERROR_COUNT = "ScanInternetErrorCount";
        private const string REGKEY_STARTUP_ITEMS_COUNT = "StartupItemsCount";
        /// <summary>
        /// File names for the ignore lists: one list of keys shipped with the program and one the
        /// user adds to.
        /// </summary>
        public const string IGNORE_LIST_FILE = "pcop22-ignore-keys.dat";
        public const string USER_IGNORE_LIST_FILE = "pcop22-user-ignore-keys.dat";
        /// <summary>
        /// Last error text, shared by all callers. writeDisabledStartupApps and secureDelete reset
        /// it to "" on entry, getSysInfo sets it to null, and readDisabledStartupApps only assigns
        /// it on failure, so getError reflects whichever of these ran last.
        /// </summary>
        private static string mError = "";

        /// <summary>
        /// May return null right after getSysInfo, which sets mError to null and never assigns it
        /// again.
        /// </summary>
        public static string getError()
        {
            return mError;
        }

        /// <summary>
        /// Returns one SETTINGS with every field filled from the Privacy key. The hard-coded
        /// assignments and the GetValue defaults agree: runAtStartup, setRestorePoint and
        /// autoUpdateApp default to "1", the other three to "0". A stored value of a non-string
        /// registry type makes its cast throw InvalidCastException.
        /// </summary>
        public static SETTINGS getAppSettings()
        {
            mMainForm.mLogger.logInfo("Common - getAppSettings() started");
            SETTINGS settings = new SETTINGS();
            settings.runAtStartup = "1";
            settings.setRestorePoint = "1";
            settings.autoUpdateApp = "1";
            settings.addSecureDeleteToCtxMenu = "0";
            settings.autoMonthScanReport = "0";
            settings.repairAutomatically = "0";
            // Without the Privacy key OpenSubKey returns null and the first GetValue throws, so
            // callers create the key first, as getLastScanOn does through createPrivacyKey.
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);
            settings.runAtStartup = (string)r.GetValue(REGKEY_SETTINGS_RUNATSTARTUP, "1");
            settings.setRestorePoint = (string)r.GetValue(REGKEY_SETTINGS_SETRESTOREPOINT, "1");
            settings.autoUpdateApp = (string)r.GetValue(REGKEY_SETTINGS_AUTOUPDATEAPP, "1");
            settings.addSecureDeleteToCtxMenu = (string)r.GetValue(REGKEY_SETTINGS_ADDSECUREDELETETOCTX, "0");
            settings.autoMonthScanReport = (string)r.GetValue(REGKEY_SETTINGS_AUTOMONTHSCANREPORT, "0");
            settings.repairAutomatically = (string)r.GetValue(REGKEY_SETTINGS_REPAIRAUTO, "0");
            r.Close();
            mMainForm.mLogger.logInfo("Common - getAppSettings() ended");
            return settings;
        }

        /// <summary>
        /// Writes all six fields back as REG_SZ values, mirroring getAppSettings. A null field
        /// makes SetValue throw ArgumentNullException, which leaves the values before it written
        /// and those after it unchanged.
        /// </summary>
        public static void saveAppSettings(SETTINGS settings)
        {
            mMainForm.mLogger.logInfo("Common - saveAppSettings() started");
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);

            r.SetValue(REGKEY_SETTINGS_RUNATSTARTUP, settings.runAtStartup);
            r.SetValue(REGKEY_SETTINGS_SETRESTOREPOINT, settings.setRestorePoint);
            r.SetValue(REGKEY_SETTINGS_AUTOUPDATEAPP, settings.autoUpdateApp);
            r.SetValue(REGKEY_SETTINGS_ADDSECUREDELETETOCTX, settings.addSecureDeleteToCtxMenu);
            r.SetValue(REGKEY_SETTINGS_AUTOMONTHSCANREPORT, settings.autoMonthScanReport);
            r.SetValue(REGKEY_SETTINGS_REPAIRAUTO, settings.repairAutomatically);
            r.Close();
            mMainForm.mLogger.logInfo("Common - saveAppSettings() ended");
        }

        /// <summary>
        /// Same read pattern as getAppSettings for the eleven scan categories. Any value missing
        /// from the registry comes back as "1", so a fresh install scans every category.
        /// </summary>
        public static SCAN_SETTINGS getScanSettings()
        {
            mMainForm.mLogger.logInfo("Common - getScanSettings() started");

            SCAN_SETTINGS settings = new SCAN_SETTINGS();
            settings.comActiveX = "1";
            settings.uninstallEntries = "1";
            settings.fonts = "1";
            settings.sharedDLLs = "1";
            settings.appPaths = "1";
            settings.helpResources = "1";
            settings.startupItems = "1";
            settings.deepScan = "1";
            settings.fileAssoc = "1";
            settings.fileExtensions = "1";
            settings.customControls = "1";
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);
            settings.comActiveX = (string)r.GetValue(REGKEY_SCANSETTINGS_COMACTIVEX, "1");
            settings.uninstallEntries = (string)r.GetValue(REGKEY_SCANSETTINGS_UNINSTALL, "1");
            settings.fonts = (string)r.GetValue(REGKEY_SCANSETTINGS_FONTS, "1");
            settings.sharedDLLs = (string)r.GetValue(REGKEY_SCANSETTINGS_SHAREDDLLS, "1");
            settings.appPaths = (string)r.GetValue(REGKEY_SCANSETTINGS_APPPATHS, "1");
            settings.helpResources = (string)r.GetValue(REGKEY_SCANSETTINGS_HELPRESOURCES, "1");
            settings.startupItems = (string)r.GetValue(REGKEY_SCANSETTINGS_STARTUPITEMS, "1");
            settings.deepScan = (string)r.GetValue(REGKEY_SCANSETTINGS_DEEPSCAN, "1");
            settings.fileAssoc = (string)r.GetValue(REGKEY_SCANSETTINGS_FILEASSOC, "1");
            settings.fileExtensions = (string)r.GetValue(REGKEY_SCANSETTINGS_FILEEXTN, "1");
            settings.customControls = (string)r.GetValue(REGKEY_SCANSETTINGS_CUSTOMCONTROLS, "1");
            r.Close();
            mMainForm.mLogger.logInfo("Common - getScanSettings() ended");
            return settings;
        }

        /// <summary>
        /// Writes each scan category as REG_SZ. Any other value under the Privacy key is left
        /// alone, so this can run independently of the other save methods.
        /// </summary>
        public static void saveScanSettings(SCAN_SETTINGS settings)
        {
            mMainForm.mLogger.logInfo("Common - saveScanSettings() started");
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);

            r.SetValue(REGKEY_SCANSETTINGS_COMACTIVEX, settings.comActiveX);
            r.SetValue(REGKEY_SCANSETTINGS_UNINSTALL, settings.uninstallEntries);
            r.SetValue(REGKEY_SCANSETTINGS_FONTS, settings.fonts);
            r.SetValue(REGKEY_SCANSETTINGS_SHAREDDLLS, settings.sharedDLLs);
            r.SetValue(REGKEY_SCANSETTINGS_APPPATHS, settings.appPaths);
            r.SetValue(REGKEY_SCANSETTINGS_HELPRESOURCES, settings.helpResources);
            r.SetValue(REGKEY_SCANSETTINGS_STARTUPITEMS, settings.startupItems);
            r.SetValue(REGKEY_SCANSETTINGS_DEEPSCAN, settings.deepScan);
            r.SetValue(REGKEY_SCANSETTINGS_FILEASSOC, settings.fileAssoc);
            r.SetValue(REGKEY_SCANSETTINGS_FILEEXTN, settings.fileExtensions);
            r.SetValue(REGKEY_SCANSETTINGS_CUSTOMCONTROLS, settings.customControls);
            mMainForm.mLogger.logInfo("Common - saveScanSettings() ended");
            r.Close();
        }

        /// <summary>
        /// Reads the fourteen junk categories, each defaulting to "1". The order of assignments
        /// differs from saveJunkSettings, but every field maps to its own value name, so the order
        /// has no effect.
        /// </summary>
        public static JUNK_SETTINGS getJunkSettings()
        {
            mMainForm.mLogger.logInfo("Common - getJunkSettings() started");

            JUNK_SETTINGS settings = new JUNK_SETTINGS();
            settings.windowsTempFiles = "1";
            settings.fileSearchHistory = "1";
            settings.flushRecycleBin = "1";
            settings.runCommandHistory = "1";
            settings.documentsHistory = "1";
            settings.programShortcuts = "1";
            settings.startMenuClickHistory = "1";
            settings.startMenuOrderHistory = "1";
            settings.logFiles = "1";
            settings.pagingFiles = "1";
            settings.tempFolder = "1";
            settings.diskErrorLogFiles = "1";
            settings.downloadTempFolder = "1";
            settings.tempWindowsUpdateFolder = "1";
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);
            settings.windowsTempFiles = (string)r.GetValue(REGKEY_JUNKSETTINGS_WINDOWSTEMPFILES, "1");
            settings.fileSearchHistory = (string)r.GetValue(REGKEY_JUNKSETTINGS_FILESEARCHISTORY, "1");
            settings.flushRecycleBin = (string)r.GetValue(REGKEY_JUNKSETTINGS_FLUSHRECYCLEBIN, "1");
            settings.documentsHistory = (string)r.GetValue(REGKEY_JUNKSETTINGS_DOCUMENTSHISTORY, "1");
            settings.runCommandHistory = (string)r.GetValue(REGKEY_JUNKSETTINGS_RUNCOMMANDHISTORY, "1");
            settings.programShortcuts = (string)r.GetValue(REGKEY_JUNKSETTINGS_PROGRAMSHORTCUTS, "1");
            settings.startMenuClickHistory = (string)r.GetValue(REGKEY_JUNKSETTINGS_STARTMENUCLICKHISTORY, "1");
            settings.startMenuOrderHistory = (string)r.GetValue(REGKEY_JUNKSETTINGS_STARTMENUORDERHISTORY, "1");
            settings.logFiles = (string)r.GetValue(REGKEY_JUNKSETTINGS_LOGFILES, "1");
            settings.pagingFiles = (string)r.GetValue(REGKEY_JUNKSETTINGS_PAGINGFILES, "1");
            settings.tempFolder = (string)r.GetValue(REGKEY_JUNKSETTINGS_TEMPFOLDER, "1");
            settings.diskErrorLogFiles = (string)r.GetValue(REGKEY_JUNKSETTINGS_DISKERRORLOGFILES, "1");
            settings.downloadTempFolder = (string)r.GetValue(REGKEY_JUNKSETTINGS_DOWNLOADTEMPFOLDER, "1");
            settings.tempWindowsUpdateFolder = (string)r.GetValue(REGKEY_JUNKSETTINGS_TEMPWINDOWSUPDATEFOLDER, "1");
            r.Close();
            mMainForm.mLogger.logInfo("Common - getJunkSettings() ended");
            return settings;
        }

        /// <summary>
        /// Counterpart to getJunkSettings. Every field must be non-null, because SetValue rejects
        /// null values.
        /// </summary>
        public static void saveJunkSettings(JUNK_SETTINGS settings)
        {
            mMainForm.mLogger.logInfo("Common - saveJunkSettings() started");
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);

            r.SetValue(REGKEY_JUNKSETTINGS_WINDOWSTEMPFILES, settings.windowsTempFiles);
            r.SetValue(REGKEY_JUNKSETTINGS_FILESEARCHISTORY, settings.fileSearchHistory);
            r.SetValue(REGKEY_JUNKSETTINGS_FLUSHRECYCLEBIN, settings.flushRecycleBin);
            r.SetValue(REGKEY_JUNKSETTINGS_RUNCOMMANDHISTORY, settings.runCommandHistory);
            r.SetValue(REGKEY_JUNKSETTINGS_DOCUMENTSHISTORY, settings.documentsHistory);
            r.SetValue(REGKEY_JUNKSETTINGS_PROGRAMSHORTCUTS, settings.programShortcuts);
            r.SetValue(REGKEY_JUNKSETTINGS_STARTMENUCLICKHISTORY, settings.startMenuClickHistory);
            r.SetValue(REGKEY_JUNKSETTINGS_STARTMENUORDERHISTORY, settings.startMenuOrderHistory);
            r.SetValue(REGKEY_JUNKSETTINGS_LOGFILES, settings.logFiles);
            r.SetValue(REGKEY_JUNKSETTINGS_PAGINGFILES, settings.pagingFiles);
            r.SetValue(REGKEY_JUNKSETTINGS_TEMPFOLDER, settings.tempFolder);
            r.SetValue(REGKEY_JUNKSETTINGS_DISKERRORLOGFILES, settings.diskErrorLogFiles);
            r.SetValue(REGKEY_JUNKSETTINGS_DOWNLOADTEMPFOLDER, settings.downloadTempFolder);
            r.SetValue(REGKEY_JUNKSETTINGS_TEMPWINDOWSUPDATEFOLDER, settings.tempWindowsUpdateFolder);
            r.Close();
            mMainForm.mLogger.logInfo("Common - saveJunkSettings() ended");
        }

        /// <summary>
        /// Reads the sixteen browser switches. The master switch and the three detail switches for
        /// a browser are stored independently, so this method does not force the detail switches
        /// off when the master switch is "0".
        /// </summary>
        public static BROWSER_SETTINGS getBrowserSettings()
        {
            mMainForm.mLogger.logInfo("Common - getBrowserSettings() started");

            BROWSER_SETTINGS settings = new BROWSER_SETTINGS();
            settings.IE = "1";
            settings.IECache = "1";
            settings.IEAutoComplete = "1";
            settings.IECookies = "1";
            settings.FF = "1";
            settings.FFCache = "1";
            settings.FFAutoComplete = "1";
            settings.FFCookies = "1";
            settings.Chrome = "1";
            settings.ChromeCache = "1";
            settings.ChromeAutoComplete = "1";
            settings.ChromeCookies = "1";
            settings.Edge = "1";
            settings.EdgeCache = "1";
            settings.EdgeAutoComplete = "1";
            settings.EdgeCookies = "1";
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);
            settings.IE = (string)r.GetValue(REGKEY_BROWSERSETTINGS_IE, "1");
            settings.IECache = (string)r.GetValue(REGKEY_BROWSERSETTINGS_IECACHE, "1");
            settings.IEAutoComplete = (string)r.GetValue(REGKEY_BROWSERSETTINGS_IEAUTOCOMPLETE, "1");
            settings.IECookies = (string)r.GetValue(REGKEY_BROWSERSETTINGS_IECOOKIES, "1");
            settings.FF = (string)r.GetValue(REGKEY_BROWSERSETTINGS_FF, "1");
            settings.FFCache = (string)r.GetValue(REGKEY_BROWSERSETTINGS_FFCACHE, "1");
            settings.FFAutoComplete = (string)r.GetValue(REGKEY_BROWSERSETTINGS_FFAUTOCOMPLETE, "1");
            settings.FFCookies = (string)r.GetValue(REGKEY_BROWSERSETTINGS_FFCOOKIES, "1");
            settings.Chrome = (string)r.GetValue(REGKEY_BROWSERSETTINGS_CHROME, "1");
            settings.ChromeCache = (string)r.GetValue(REGKEY_BROWSERSETTINGS_CHROMECACHE, "1");
            settings.ChromeAutoComplete = (string)r.GetValue(REGKEY_BROWSERSETTINGS_CHROMEAUTOCOMPLETE, "1");
            settings.ChromeCookies = (string)r.GetValue(REGKEY_BROWSERSETTINGS_CHROMECOOKIES, "1");
            settings.Edge = (string)r.GetValue(REGKEY_BROWSERSETTINGS_EDGE, "1");
            settings.EdgeCache = (string)r.GetValue(REGKEY_BROWSERSETTINGS_EDGECACHE, "1");
            settings.EdgeAutoComplete = (string)r.GetValue(REGKEY_BROWSERSETTINGS_EDGEAUTOCOMPLETE, "1");
            settings.EdgeCookies = (string)r.GetValue(REGKEY_BROWSERSETTINGS_EDGECOOKIES, "1");
            r.Close();
            mMainForm.mLogger.logInfo("Common - getBrowserSettings() ended");
            return settings;
        }

        /// <summary>
        /// Stores the sixteen browser switches exactly as given, as the strings that
        /// getBrowserSettings will return.
        /// </summary>
        public static void saveBrowserSettings(BROWSER_SETTINGS settings)
        {
            mMainForm.mLogger.logInfo("Common - saveBrowserSettings() started");
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);

            r.SetValue(REGKEY_BROWSERSETTINGS_IE, settings.IE);
            r.SetValue(REGKEY_BROWSERSETTINGS_IECACHE, settings.IECache);
            r.SetValue(REGKEY_BROWSERSETTINGS_IEAUTOCOMPLETE, settings.IEAutoComplete);
            r.SetValue(REGKEY_BROWSERSETTINGS_IECOOKIES, settings.IECookies);
            r.SetValue(REGKEY_BROWSERSETTINGS_FF, settings.FF);
            r.SetValue(REGKEY_BROWSERSETTINGS_FFCACHE, settings.FFCache);
            r.SetValue(REGKEY_BROWSERSETTINGS_FFAUTOCOMPLETE, settings.FFAutoComplete);
            r.SetValue(REGKEY_BROWSERSETTINGS_FFCOOKIES, settings.FFCookies);
            r.SetValue(REGKEY_BROWSERSETTINGS_CHROME, settings.Chrome);
            r.SetValue(REGKEY_BROWSERSETTINGS_CHROMECACHE, settings.ChromeCache);
            r.SetValue(REGKEY_BROWSERSETTINGS_CHROMEAUTOCOMPLETE, settings.ChromeAutoComplete);
            r.SetValue(REGKEY_BROWSERSETTINGS_CHROMECOOKIES, settings.ChromeCookies);
            r.SetValue(REGKEY_BROWSERSETTINGS_EDGE, settings.Edge);
            r.SetValue(REGKEY_BROWSERSETTINGS_EDGECACHE, settings.EdgeCache);
            r.SetValue(REGKEY_BROWSERSETTINGS_EDGEAUTOCOMPLETE, settings.EdgeAutoComplete);
            r.SetValue(REGKEY_BROWSERSETTINGS_EDGECOOKIES, settings.EdgeCookies);
            r.Close();
            mMainForm.mLogger.logInfo("Common - saveBrowserSettings() ended");
        }

        /// <summary>
        /// Blanks the record instead of deleting it. getRegistration treats an empty string like a
        /// missing value and returns an unfilled REGISTRATION. CreateSubKey opens the MS-PCOP22 and
        /// Config keys if they exist and creates them if not. Writing under HKLM needs
        /// administrative rights.
        /// </summary>
        public static void clearRegistration()
        {
            mMainForm.mLogger.logInfo("Common - clearRegistration() started");
            Registry.LocalMachine.OpenSubKey("Software", true).CreateSubKey("MS-PCOP22").CreateSubKey("Config").SetValue("configvalue", "");
            mMainForm.mLogger.logInfo("Common - clearRegistration() ended");
        }

        /// <summary>
        /// Stores one pipe-delimited record under HKLM. The hash is sha256_hash of email
        /// concatenated directly with key, so it always has 64 hex characters. The registration
        /// date is today and the expiry date 365 days later, both formatted yyyy-MM-dd. A '|'
        /// inside email or key would shift the fields when getRegistration splits the record.
        /// </summary>
        public static void setRegistration(string email, string key)
        {
            mMainForm.mLogger.logInfo("Common - setRegistration() started");
            string hash = sha256_hash(email + key);
            DateTime dt = DateTime.Now;
            DateTime exp_dt = dt.AddDays(365);
            //hash = email|key|hash|regd_on|expires_on
            string val = email + "|" + key + "|" + hash + "|" + dt.ToString("yyyy-MM-dd") + "|" + exp_dt.ToString("yyyy-MM-dd");
            mMainForm.mLogger.logInfo("Common - setRegistration() " + email);
            // Replaces any earlier record; only one registration is kept at a time.
            Registry.LocalMachine.OpenSubKey("Software", true).CreateSubKey("MS-PCOP22").CreateSubKey("Config").SetValue("configvalue", val);
            mMainForm.mLogger.logInfo("Common - setRegistration() ended");
        }

        /// <summary>
        /// Returns a REGISTRATION whose fields stay unset when the MS-PCOP22 key, the Config key or
        /// the value is missing, or when the value is empty. The Software key is opened writable,
        /// so even this read needs write access to HKLM\Software.
        /// </summary>
        public static REGISTRATION getRegistration()
        {
            mMainForm.mLogger.logInfo("Common - getRegistration() started");
            REGISTRATION ret = new REGISTRATION();
            RegistryKey regMSPCOP22 = Registry.LocalMachine.OpenSubKey("Software", true).OpenSubKey("MS-PCOP22");
            if (regMSPCOP22 != null)
            {
                RegistryKey regConfig = regMSPCOP22.OpenSubKey("Config");
                if (regConfig != null)
                {
                    string val = (string)regConfig.GetValue("configvalue");
                    if ((val != null) && (val != ""))
                    {
                        // Expects the five fields written by setRegistration. A value with fewer
                        // than four pipes makes the indexing throw IndexOutOfRangeException, which
                        // is not caught here; any extra fields are ignored.
                        string[] tmp = val.Split('|');
                        ret.email = tmp[0];
                        ret.key = tmp[1];
                        ret.hash = tmp[2];
                        ret.regdOn = tmp[3];
                        ret.expiresOn = tmp[4];
                        mMainForm.mLogger.logInfo("Common - getRegistration() " + ret.email);
                    }
                }
            }
            mMainForm.mLogger.logInfo("Common - getRegistration() ended");
            return ret;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of value and formats each byte as two lowercase hex digits, for
        /// 64 characters in all. For example, "abc" gives a digest starting ba7816bf. A null value
        /// makes GetBytes throw ArgumentNullException.
        /// </summary>
        public static string sha256_hash(string value)
        {
            StringBuilder Sb = new StringBuilder();
            using (SHA256 hash = SHA256.Create())
            {
                Encoding enc = Encoding.UTF8;
                Byte[] result = hash.ComputeHash(enc.GetBytes(value));
                foreach (Byte b in result)
                    Sb.Append(b.ToString("x2"));
            }
            return Sb.ToString();
        }

        /// <summary>
        /// Returns the schedule last saved by createTaskOnce, createTaskWeekly or deleteTask. It
        /// does not query Task Scheduler, so it reflects only those registry values. When the
        /// Privacy key is missing every field stays unset; otherwise missing values read as "0".
        /// </summary>
        public static TASKINFO getTaskInfo()
        {
            mMainForm.mLogger.logInfo("Common - getTaskInfo() started");
            TASKINFO taskinfo = new TASKINFO();
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);
            if (r != null)
            {
                taskinfo.type = (string)r.GetValue(REGKEY_TASK_VALUE_TYPE, "0");
                taskinfo.date = (string)r.GetValue(REGKEY_TASK_VALUE_DATE, "0");
                taskinfo.time = (string)r.GetValue(REGKEY_TASK_VALUE_TIME, "0");
                taskinfo.weekTime = (string)r.GetValue(REGKEY_TASK_VALUE_WEEKLY_TIME, "0");
                taskinfo.sun = (string)r.GetValue(REGKEY_TASK_VALUE_WEEKLY_SUN, "0");
                taskinfo.mon = (string)r.GetValue(REGKEY_TASK_VALUE_WEEKLY_MON, "0");
                taskinfo.tue = (string)r.GetValue(REGKEY_TASK_VALUE_WEEKLY_TUE, "0");
                taskinfo.wed = (string)r.GetValue(REGKEY_TASK_VALUE_WEEKLY_WED, "0");
                taskinfo.thu = (string)r.GetValue(REGKEY_TASK_VALUE_WEEKLY_THU, "0");
                taskinfo.fri = (string)r.GetValue(REGKEY_TASK_VALUE_WEEKLY_FRI, "0");
                taskinfo.sat = (string)r.GetValue(REGKEY_TASK_VALUE_WEEKLY_SAT, "0");
                r.Close();
            }
            mMainForm.mLogger.logInfo("Common - getTaskInfo() ended");
            return taskinfo;
        }

        /// <summary>
        /// Registers TASK_NAME to run the program once with the argument autostart at the given
        /// local date and time. time is parsed with the HH pattern, so it must use the 24-hour
        /// clock ("18:30", not "6:30 PM"). A parse failure is logged and no task is registered, but
        /// the registry schedule values below are still written and the method still returns true.
        /// </summary>
        public static bool createTaskOnce(string date, string time) //date = yyyy-MM-dd, time = hh:mm
        {
            mMainForm.mLogger.logInfo("Common - createTaskOnce() started");
            bool bRet = true;
            bool bError = false;
            DateTime dateTime = DateTime.Now;
            using (TaskService ts = new TaskService())
            {
                string exePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                try
                {
                    // With invariant culture the string parses the same way in every locale; for
                    // example, date and time join into a single string such as "yyyy-MM-dd 18:30".
                    dateTime = DateTime.ParseExact(date + " " + time, "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
                }
                catch (Exception ex)
                {
                    bError = true;
                    mMainForm.mLogger.logInfo("Common - createTaskOnce() " + ex.Message);
                }

                if (!bError)
                {
                    TaskDefinition td = ts.NewTask();
                    td.RegistrationInfo.Description = "PCOP22 - Run Once Only";
                    // Highest run level asks Task Scheduler to run the task elevated when the
                    // registering account is an administrator.
                    td.Principal.RunLevel = TaskRunLevel.Highest;
                    // A TimeTrigger fires a single time, at StartBoundary. If that moment has
                    // already passed, the task does not run until it is rescheduled.
                    TimeTrigger tt = new TimeTrigger() { StartBoundary = dateTime };
                    td.Triggers.Add(tt);
                    // Relaunches the executable running this code, with no working directory set,
                    // passing the argument autostart.
                    td.Actions.Add(new ExecAction(exePath, "autostart", null));
                    // Once and weekly schedules both use TASK_NAME, so registering either one
                    // replaces whichever was registered before.
                    ts.RootFolder.RegisterTaskDefinition(TASK_NAME, td);
                }
                mMainForm.mLogger.logInfo("Common - createTaskOnce() " + date + "," + time);
            }
            // Records type "1" with the raw strings passed in, so getTaskInfo returns them exactly
            // as they were given.
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);
            r.SetValue(REGKEY_TASK_VALUE_TYPE, "1");
            r.SetValue(REGKEY_TASK_VALUE_DATE, date);
            r.SetValue(REGKEY_TASK_VALUE_TIME, time);
            r.Close();
            mMainForm.mLogger.logInfo("Common - createTaskOnce() ended");
            return bRet;
        }

        /// <summary>
        /// Same as createTaskOnce, except the task is registered under title, which also serves as
        /// its description, and runs with the given arguments. It leaves the TaskType/TaskDate/
        /// TaskTime values of the TASK_NAME schedule alone.
        /// </summary>
        public static bool createTaskOnceWithParams(string date, string time, string title, string args) //date = yyyy-MM-dd, time = hh:mm
        {
            // Unlike createTaskOnce, this method writes nothing to the registry. getTaskInfo
            // therefore cannot see tasks created this way.
            mMainForm.mLogger.logInfo("Common - createTaskOnceWithParams() started");
            bool bRet = true;
            DateTime dateTime = DateTime.Now;
            using (TaskService ts = new TaskService())
            {
                string exePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                bool bError = false;
                try
                {
                    dateTime = DateTime.ParseExact(date + " " + time, "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
                }
                catch (Exception ex)
                {
                    bError = true;
                    mMainForm.mLogger.logInfo("Common - createTaskOnceWithParams() " + ex.Message);
                }

                if (!bError)
                {
                    TaskDefinition td = ts.NewTask();
                    // title serves as both the description and the task name, so two calls with
                    // the same title replace each other's task.
                    td.RegistrationInfo.Description = title;
                    td.Principal.RunLevel = TaskRunLevel.Highest;
                    TimeTrigger tt = new TimeTrigger() { StartBoundary = dateTime };
                    td.Triggers.Add(tt);
                    // args is passed to the executable unchanged; quoting any arguments that
                    // contain spaces is up to the caller.
                    td.Actions.Add(new ExecAction(exePath, args, null));
                    ts.RootFolder.RegisterTaskDefinition(title, td);
                }
                mMainForm.mLogger.logInfo("Common - createTaskOnce() " + date + "," + time);
            }
            mMainForm.mLogger.logInfo("Common - createTaskOnceWithParams() ended");
            return bRet;
        }

        /// <summary>
        /// Registers TASK_NAME as a weekly task at time (24-hour HH:mm) on the selected days. The
        /// ParseExact call is outside any try, so a malformed time throws out of the method before
        /// any task or registry value is written.
        /// </summary>
        public static bool createTaskWeekly(string time, bool sun, bool mon, bool tue, bool wed, bool thu, bool fri, bool sat) //time = hh:mm
        {
            mMainForm.mLogger.logInfo("Common - createTaskWeekly() started");
            bool bRet = true;
            using (TaskService ts = new TaskService())
            {
                string exePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                // The start boundary is today's date at the given time; the weekly trigger then
                // repeats from that point.
                DateTime sdt = DateTime.ParseExact(DateTime.Now.ToString("yyyy-MM-dd") + " " + time, "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
                TaskDefinition td = ts.NewTask();
                // Unlike the other task builders in this class, this one leaves Principal.RunLevel
                // at its default.
                td.RegistrationInfo.Description = "PCOP22- Run Weekly";
                // Builds a bit mask in which Sunday is 1, Monday 2, Tuesday 4, Wednesday 8,
                // Thursday 16, Friday 32 and Saturday 64, matching the DaysOfTheWeek flag values.
                // Monday, Wednesday and Friday give 2 + 8 + 32 = 42.
                int i = 0;
                if (sun) { i = i + 1; }
                if (mon) { i = i + 2; }
                if (tue) { i = i + 4; }
                if (wed) { i = i + 8; }
                if (thu) { i = i + 16; }
                if (fri) { i = i + 32;}
                if (sat) { i = i + 64; }
                // The constructor arguments set a one-week interval; the Sunday passed here is
                // replaced by the mask on the next line.
                WeeklyTrigger wt = new WeeklyTrigger(DaysOfTheWeek.Sunday,1){StartBoundary=sdt};
                wt.DaysOfWeek = (DaysOfTheWeek)((short)i);
                td.Triggers.Add(wt);
                td.Actions.Add(new ExecAction(exePath, "autostart", null));
                ts.RootFolder.RegisterTaskDefinition(TASK_NAME, td);
            }
            // Writes type "2", the time and one "1"/"0" flag per day. TaskDate and TaskTime from
            // any earlier one-time schedule are left in place.
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);
            r.SetValue(REGKEY_TASK_VALUE_TYPE, "2");
            r.SetValue(REGKEY_TASK_VALUE_WEEKLY_TIME, time);
            r.SetValue(REGKEY_TASK_VALUE_WEEKLY_SUN, sun?"1":"0");
            r.SetValue(REGKEY_TASK_VALUE_WEEKLY_MON, mon ? "1" : "0");
            r.SetValue(REGKEY_TASK_VALUE_WEEKLY_TUE, tue ? "1" : "0");
            r.SetValue(REGKEY_TASK_VALUE_WEEKLY_WED, wed ? "1" : "0");
            r.SetValue(REGKEY_TASK_VALUE_WEEKLY_THU, thu ? "1" : "0");
            r.SetValue(REGKEY_TASK_VALUE_WEEKLY_FRI, fri ? "1" : "0");
            r.SetValue(REGKEY_TASK_VALUE_WEEKLY_SAT, sat ? "1" : "0");
            r.Close();
            mMainForm.mLogger.logInfo("Common - createTaskWeekly() ended");
            return bRet;
        }

        /// <summary>
        /// Registers a separate task that runs the program elevated with -silentscan whenever the
        /// logon trigger fires. No user and no delay are set on the trigger. The method touches no
        /// registry value and always returns true unless a Task Scheduler call throws.
        /// </summary>
        public static bool createTaskForStartup()
        {
            mMainForm.mLogger.logInfo("Common - createTaskForStartup() started");
            bool bRet = true;
            using (TaskService ts = new TaskService())
            {
                string exePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                TaskDefinition td = ts.NewTask();
                td.RegistrationInfo.Description = "PCOP 22 - Run At Startup";
                td.Principal.RunLevel = TaskRunLevel.Highest;
                LogonTrigger lt = new LogonTrigger();
                td.Triggers.Add(lt);
                // The -silentscan argument differs from the autostart argument used by the
                // scheduled tasks, which lets the program tell a logon launch from a timed one.
                td.Actions.Add(new ExecAction(exePath, "-silentscan", null));
                ts.RootFolder.RegisterTaskDefinition(TASK_NAME_AT_STARTUP, td);
            }
            mMainForm.mLogger.logInfo("Common - createTaskForStartup() ended");
            return bRet;
        }

        /// <summary>
        /// Registers taskName with a logon trigger delayed by delayInMin minutes, running elevated
        /// with args. Every task created here gets the same description whatever its name, and
        /// nothing is logged or stored in the registry.
        /// </summary>
        public static bool createTaskForStartupWithDelay(int delayInMin, string taskName, string args)
        {
            bool bRet = true;
            using (TaskService ts = new TaskService())
            {
                string exePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                TaskDefinition td = ts.NewTask();
                td.RegistrationInfo.Description = "PCOP 22 - Alert ";
                td.Principal.RunLevel = TaskRunLevel.Highest;
                LogonTrigger lt = new LogonTrigger();
                // TimeSpan normalises the minutes: delayInMin of 90 becomes a delay of 1 hour 30
                // minutes.
                lt.Delay = new TimeSpan(0, delayInMin, 0);
                td.Triggers.Add(lt);
                td.Actions.Add(new ExecAction(exePath, args, null));
                ts.RootFolder.RegisterTaskDefinition(taskName, td);
            }
            return bRet;
        }

        /// <summary>
        /// Returns true without changes when no task of that name exists in the root folder. After
        /// deleting an existing task, it resets TaskType to "0" whatever taskName was, including
        /// the startup and alert tasks, not only TASK_NAME.
        /// </summary>
        public static bool deleteTask(string taskName)
        {
            mMainForm.mLogger.logInfo("Common - deleteTask() started");
            bool bRet = true;
            TaskService ts = new TaskService();
            if (ts.GetTask(taskName) == null)
            {
                ts.Dispose();
                return true;
            }

            // The second argument makes DeleteTask throw if the task has vanished since the
            // GetTask check above.
            ts.RootFolder.DeleteTask(taskName, true);
            ts.Dispose();
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);
            r.SetValue(REGKEY_TASK_VALUE_TYPE, "0");
            r.Close();
            mMainForm.mLogger.logInfo("Common - deleteTask() " + taskName);
            mMainForm.mLogger.logInfo("Common - deleteTask() ended");
            return bRet;
        }

        /// <summary>
        /// Fills a SYSTEMINFO from WMI, the processor registry key and the environment. All queries
        /// run inside one try, so an exception in one query stops the rest: fields not yet reached
        /// keep their preset "" or stay null for those without a preset, such as freeRAM, cpuVendor
        /// and the display fields. The error is logged but not stored in mError.
        /// </summary>
        public static SYSTEMINFO getSysInfo()
        {
            mMainForm.mLogger.logInfo("Common - getSysInfo() started");
            mError = null;

            SYSTEMINFO sysinfo = new SYSTEMINFO();
            try
            {
                sysinfo.osName = "";
                sysinfo.osArch = "";
                sysinfo.osServicePack = "";
                sysinfo.totalRAM = "";
                sysinfo.cpuName = "";
                sysinfo.machineName = "";

                ManagementObjectSearcher searcher0 = new ManagementObjectSearcher("select * from Win32_OperatingSystem");
                // Normally a single operating-system instance is returned. If more came back, the
                // last one's values would win.
                foreach (ManagementObject instance in searcher0.Get())
                {
                    if (instance["Caption"] != null)
                        sysinfo.osName = instance["Caption"].ToString();   
                    if (instance["OSArchitecture"] != null)
                        sysinfo.osArch = instance["OSArchitecture"].ToString();
                    if (instance["CSDVersion"] != null)
                        sysinfo.osServicePack = instance["CSDVersion"].ToString();
                }

                string totalRAM = "";
                string totalGB = "";
                string freeRAM = "";
                string freeGB = "";
                ManagementObjectSearcher searcher1 = new ManagementObjectSearcher();
                searcher1.Query = new ObjectQuery("Select * From Win32_OperatingSystem");
                foreach (ManagementObject instance in searcher1.Get())
                {
                    // TotalVisibleMemorySize is in kilobytes, so dividing by 1048576 gives
                    // gigabytes. For example, 16,700,000 KB / 1,048,576 ≈ 15.93, which rounds to
                    // 16 and is shown as "16 GB". Math.Round rounds exact halves to the nearest
                    // even number.
                    totalRAM = string.Format("{0} GB", Math.Round(Convert.ToDouble(instance["TotalVisibleMemorySize"]) / 1048576));
                    totalGB = string.Format("{0}", Math.Round(Convert.ToDouble(instance["TotalVisibleMemorySize"]) / 1048576));

                    sysinfo.totalRAM = totalRAM;
                    if (String.IsNullOrWhiteSpace(totalRAM)) break;

                    freeRAM = string.Format("{0} GB", Math.Round(Convert.ToDouble(instance["FreePhysicalMemory"]) / 1048576));
                    freeGB = string.Format("{0}", Math.Round(Convert.ToDouble(instance["FreePhysicalMemory"]) / 1048576));

                    sysinfo.freeRAM = freeRAM;
                    if(String.IsNullOrWhiteSpace(freeRAM)) break;

                    // Both results use the already rounded gigabyte figures. With 16 total and 5
                    // free, the percentage is 500 / 16 = "31.25" and the used figure is "11 GB". A
                    // total that rounds to 0 gives "NaN" or "Infinity" instead.
                    sysinfo.precentageFree = ((Math.Round(Convert.ToDouble(freeGB)) * 100) / Math.Round(Convert.ToDouble(totalGB))).ToString();
                    sysinfo.usedRAM = (Math.Round(Convert.ToDouble(totalGB)) - Math.Round(Convert.ToDouble(freeGB))).ToString() + " GB";
                }

                // Reads only processor 0's registry entry; on a machine with several processors,
                // all of them are described by this one.
                RegistryKey rkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Hardware\Description\System\CentralProcessor\0", RegistryKeyPermissionCheck.ReadSubTree);

                if (rkey != null)
                {
                    if (rkey.GetValue("ProcessorNameString") != null)
                      sysinfo.cpuName = rkey.GetValue("ProcessorNameString").ToString();
                    if (rkey.GetValue("VendorIdentifier") != null)
                      sysinfo.cpuVendor = rkey.GetValue("VendorIdentifier").ToString();
                }

                sysinfo.machineName = System.Environment.MachineName;

                ManagementObjectSearcher searcher3 = new ManagementObjectSearcher();
                searcher3.Query = new ObjectQuery("Select * From Win32_VideoController");
                // With several video controllers, the last one enumerated sets the name. Refresh
                // rate and colour depth are only assigned when non-zero, so a later controller
                // reporting 0 keeps an earlier controller's values.
                foreach (ManagementObject instance in searcher3.Get())
                {
                    if (instance["Description"] != null)
                        sysinfo.videoControllerName = (string)instance["Description"];
                    else
                        sysinfo.videoControllerName = "Generic";

                    UInt32 refreshrate = 0;
                    if (instance["CurrentRefreshRate"] != null)
                        refreshrate = (UInt32)instance["CurrentRefreshRate"];
                    UInt32 colordepth = 0;
                    if (instance["CurrentBitsPerPixel"] != null)
                        colordepth = (UInt32)instance["CurrentBitsPerPixel"];

                    if (refreshrate != 0)
                       sysinfo.refreshRate = refreshrate.ToString() + "Hz";
                    if (colordepth != 0)
                        sysinfo.colorDepth = colordepth.ToString() + "bit color depth";
                }

                ManagementObjectSearcher searcher4 = new ManagementObjectSearcher();
                searcher4.Query = new ObjectQuery("Select * From Win32_Keyboard ");
                // Only the description of the last keyboard enumerated is kept.
                foreach (ManagementObject instance in searcher4.Get())
                {
                    sysinfo.inputDevice = (string)instance["Description"];
                }

                ManagementObjectSearcher searcher6 = new ManagementObjectSearcher();
                searcher6.Query = new ObjectQuery("Select * From Win32_DesktopMonitor");
                // The last monitor wins. Height and width are stored only when width is non-zero,
                // so an instance without a reported resolution does not blank earlier values.
                foreach (ManagementObject instance in searcher6.Get())
                {
                    sysinfo.monitorName = (string)instance["Description"];
                    uint height = 0;
                    uint width = 0;
                    if (instance["ScreenHeight"] != null)
                        height = (uint)instance["ScreenHeight"];
                    if (instance["ScreenWidth"] != null)
                        width = (uint)instance["ScreenWidth"];
                    if (width != 0)
                    {
                        sysinfo.screenHeight = height.ToString();
                        sysinfo.screenWidth = width.ToString();
                    }
                }

            }
            catch (Exception e)
            {
                mMainForm.mLogger.logError(e.Message);
            }

            mMainForm.mLogger.logInfo("Common - getSysInfo() ended");
            return sysinfo;

        }

        /// <summary>
        /// Collects operating-system details without a try. InstallDate, RegisteredUser and
        /// SerialNumber are read without null checks, so a missing one throws out of the method.
        /// currentCompany is never filled and stays "".
        /// </summary>
        public static WINDOWSINFO getWindowsInfo()
        {
            mMainForm.mLogger.logInfo("Common - getWindowsInfo() started");
            WINDOWSINFO winInfo = new WINDOWSINFO();
            winInfo.osName = "";
            winInfo.osArch = "";
            winInfo.osServicePack = "";
            winInfo.installedOn = "";
            winInfo.currentUser = "";
            winInfo.currentCompany = "";
            winInfo.productId = "";
            winInfo.sysName = "";
            winInfo.registeredTo = "";
            winInfo.IEVersion = "";

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_OperatingSystem");
            foreach (ManagementObject instance in searcher.Get())
            {
                if (instance["Caption"] != null)
                    winInfo.osName = instance["Caption"].ToString();
                if (instance["OSArchitecture"] != null)
                    winInfo.osArch = instance["OSArchitecture"].ToString();
                if (instance["CSDVersion"] != null)
                    winInfo.osServicePack = instance["CSDVersion"].ToString();
                // InstallDate arrives in WMI's DMTF datetime text form. The converter turns it
                // into local time, and "yyyy-MMM-dd" renders the month as the current culture's
                // abbreviation.
                winInfo.installedOn = ManagementDateTimeConverter.ToDateTime((string)instance["InstallDate"]).ToString("yyyy-MMM-dd");
                winInfo.registeredTo = instance["RegisteredUser"].ToString();
                // The product ID is taken from the operating system's SerialNumber property.
                winInfo.productId = instance["SerialNumber"].ToString();
            }

            RegistryKey MachIExplorer = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Internet Explorer", RegistryKeyPermissionCheck.ReadSubTree);

            // Both the key and its Version value may be missing on newer systems, in which case
            // IEVersion stays "".
            if (MachIExplorer != null && MachIExplorer.GetValue("Version") != null)
            {
                winInfo.IEVersion = MachIExplorer.GetValue("Version").ToString();
            }

            winInfo.currentUser = WindowsIdentity.GetCurrent().Name;
            winInfo.sysName = SystemInformation.ComputerName;

            mMainForm.mLogger.logInfo("Common - getWindowsInfo() ended");
            return winInfo;
        }

        /// <summary>
        /// Reports "Yes" for all three flags as soon as any sound device has a DeviceID; the flags
        /// are not queried separately. The manufacturer and product name come from the last such
        /// device, and with no devices every field stays "".
        /// </summary>
        public static SOUNDINFO getSoundInfo()
        {
            mMainForm.mLogger.logInfo("Common - getSoundInfo() started");
            SOUNDINFO sInfo = new SOUNDINFO();
            sInfo.isInstalled = "";
            sInfo.hasVolumeControl = "";
            sInfo.hasRLControl = "";
            sInfo.vendorName = "";
            sInfo.productName = "";

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_SoundDevice");
            foreach (ManagementObject instance in searcher.Get())
            {
                if ((string)instance["DeviceID"] != null)
                {
                    sInfo.isInstalled = "Yes";
                    sInfo.hasVolumeControl = "Yes";
                    sInfo.hasRLControl = "Yes";
                    sInfo.vendorName = (string)instance["Manufacturer"];
                    sInfo.productName = (string)instance["ProductName"];
                }
            }

            mMainForm.mLogger.logInfo("Common - getSoundInfo() ended");
            return sInfo;
        }

        /// <summary>
        /// Fills a DRIVEINFO for a drive root. letter must match DriveInfo.Name, which includes the
        /// trailing backslash ("C:\"). A bare "C:" matches nothing, leaving label and file system
        /// "" and the sizes at 0. The match ignores case.
        /// </summary>
        public static DRIVEINFO getDriveInfo(string letter)
        {
            mMainForm.mLogger.logInfo("Common - getDriveInfo() started");
            DRIVEINFO driveinfo = new DRIVEINFO();
            driveinfo.letter = letter;

            driveinfo.fileSystem = "";
            driveinfo.serialNumber = "";
            driveinfo.label = "";

            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
                foreach (ManagementObject disk in searcher.Get())
                {
                    // Each physical disk overwrites the serial number, so with several disks the
                    // last one enumerated is reported, whichever drive was asked for. A disk that
                    // reports no serial number is passed over.
                    if (disk["SerialNumber"] != null)
                        driveinfo.serialNumber = disk["SerialNumber"].ToString().Trim();
                }

                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    if (drive.Name.ToUpper() == letter.ToUpper())
                    {
                        driveinfo.fileSystem = drive.DriveFormat;
                        driveinfo.label = drive.VolumeLabel;
                        // TotalSize and TotalFreeSpace throw on a drive that is not ready; the
                        // catch then blanks letter, which callers can use to tell that the call
                        // failed.
                        driveinfo.totalSpace = drive.TotalSize;
                        driveinfo.availSpace = drive.TotalFreeSpace;
                        // Derived in bytes: a total of 500,000,000,000 with 120,000,000,000 free
                        // gives 380,000,000,000 used.
                        driveinfo.usedSpace = driveinfo.totalSpace - driveinfo.availSpace;
                    }

                }

            }
            catch (Exception e)
            {
                // Clearing letter is the only failure signal here; mError is not set.
                driveinfo.letter = "";
                mMainForm.mLogger.logInfo("Common - getDriveInfo() " + e.Message);
            }

            mMainForm.mLogger.logInfo("Common - getDriveInfo() ended");
            return driveinfo;
        }

        /// <summary>
        /// Reads processor 0's registry entry and the Win32_Processor instances. Only the
        /// Identifier read is guarded, and only by the presence of ProcessorNameString;
        /// ProcessorNameString and VendorIdentifier are read unguarded, so a missing one throws
        /// NullReferenceException. There is no try, so any failure propagates to the caller.
        /// </summary>
        public static SYSTEMDEVICEINFO getSystemDeviceInfo()
        {
            mMainForm.mLogger.logInfo("Common - getSystemDeviceInfo() started");
            SYSTEMDEVICEINFO sysdeviceinfo = new SYSTEMDEVICEINFO();
            sysdeviceinfo.manufacturer = "";
            sysdeviceinfo.cpuIdent = "";
            sysdeviceinfo.codeName = "";
            sysdeviceinfo.frequency = "";
            sysdeviceinfo.cache2 = "";
            sysdeviceinfo.cache3 = "";

            RegistryKey rkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Hardware\Description\System\CentralProcessor\0", RegistryKeyPermissionCheck.ReadSubTree);
            if (rkey != null)
            {
                if (rkey.GetValue("ProcessorNameString") != null)
                    sysdeviceinfo.cpuIdent = rkey.GetValue("Identifier").ToString();
                sysdeviceinfo.codeName = rkey.GetValue("ProcessorNameString").ToString();
                sysdeviceinfo.manufacturer = rkey.GetValue("VendorIdentifier").ToString();
            }

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_Processor");
            foreach (ManagementObject instance in searcher.Get())
            {
                // Unboxing to uint requires each property to be present; a null L2CacheSize or
                // L3CacheSize throws. For example, a MaxClockSpeed of 3600 becomes "3600 MHz" and
                // an L3CacheSize of 8192 becomes "8192Kb".
                uint freq = (uint)instance["MaxClockSpeed"];
                uint cache2 = (uint)instance["L2CacheSize"];
                uint cache3 = (uint)instance["L3CacheSize"];
                sysdeviceinfo.frequency = freq.ToString() + " MHz";
                sysdeviceinfo.cache2 = cache2.ToString() + "Kb";
                sysdeviceinfo.cache3 = cache3.ToString() + "Kb";
            }

            mMainForm.mLogger.logInfo("Common - getSystemDeviceInfo() ended");
            return sysdeviceinfo;
        }

        /// <summary>
        /// Lists every running process by name and ID. Reading MainModule throws for processes the
        /// caller cannot inspect, such as system processes; those are logged and still added, with
        /// path left unset.
        /// </summary>
        public static List<PROCESSINFO> getProcesses()
        {
            mMainForm.mLogger.logInfo("Common - getProcesses() started");
            List<PROCESSINFO> processes = new List<PROCESSINFO>();
            foreach (Process prog in Process.GetProcesses())
            {
                PROCESSINFO proc = new PROCESSINFO();
                proc.name = prog.ProcessName;
                proc.pid = prog.Id.ToString();
                try
                {
                    proc.path = prog.MainModule.FileName;
                    mMainForm.mLogger.logInfo("Common - getProcesses() " + proc.path);
                }
                catch (Exception ex)
                {
                    mMainForm.mLogger.logError(ex.Message);
                }
                processes.Add(proc);
            }
            mMainForm.mLogger.logInfo("Common - getProcesses() ended");
            return processes;
        }

        /// <summary>
        /// Reads only the HKLM Uninstall key for the view matching this process's bitness. An entry
        /// with VersionMajor but no VersionMinor gets minor version 0.
        /// </summary>
        public static List<UNINSTALLINFO> getInstalledPrograms()
        {
            // Each subkey of the Uninstall key yields one entry. Entries without a DisplayName are
            // still added, with a null name.
            mMainForm.mLogger.logInfo("Common - getInstalledPrograms() started");
            List<UNINSTALLINFO> uninfo = new List<UNINSTALLINFO>();
            string uninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(uninstallKey))
            {
                foreach (string skName in rk.GetSubKeyNames())
                {
                    using (RegistryKey sk = rk.OpenSubKey(skName))
                    {
                        try
                        {
                            UNINSTALLINFO appInfo = new UNINSTALLINFO();
                            appInfo.name = (string)sk.GetValue("DisplayName");
                            appInfo.uninstallPath = (string)sk.GetValue("UninstallString");
                            appInfo.publisher = (string)sk.GetValue("Publisher");
                            if (sk.GetValue("VersionMajor") != null)
                            {
                                // VersionMajor and VersionMinor are expected to be DWORDs. A
                                // string-typed value fails the int cast, and the catch below skips
                                // just that entry. VersionMajor 12 with VersionMinor 3 gives
                                // "12.3".
                                int vMaj = (int)sk.GetValue("VersionMajor");
                                int vMin = (int)sk.GetValue("VersionMinor", 0);
                                appInfo.version = vMaj + "." + vMin;
                            }
                            appInfo.helpURL = (string)sk.GetValue("HelpLink");
                            appInfo.aboutURL = (string)sk.GetValue("URLInfoAbout");
                            uninfo.Add(appInfo);

                            mMainForm.mLogger.logInfo("Common - getInstalledPrograms() " + appInfo.name +", " + appInfo.uninstallPath);
                        }
                        catch (Exception ex)
                        {
                            // The catch is per subkey, so one unreadable entry is logged and the
                            // rest of the list is still built.
                            mMainForm.mLogger.logError(ex.Message);
                        }
                    }
                }
            }
            mMainForm.mLogger.logInfo("Common - getInstalledPrograms() ended");
            return uninfo;
        }

        public static List<STARTUPAPP> GetStartupAppsFromRegistry()
        {
            // Reads four keys in order: HKLM Run, HKLM RunOnce, HKCU Run, HKCU RunOnce. Each value
            // becomes one STARTUPAPP, and its registryKey uses the HKLM or HKCU prefix that
            // writeStartupAppToRegistry and removeStartupAppFromRegistry understand.
            mMainForm.mLogger.logInfo("Common - GetStartupAppsFromRegistry() started");
            List<STARTUPAPP> apps = new List<STARTUPAPP>();

            for (int i = 0; i <= 1; i++)
            {
                // Declared inside the outer loop so it resets to Run for the HKCU pass; otherwise
                // the HKCU pass would begin from HKLM's RunOnce path.
                string startupKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
                RegistryKey key = null;
                for (int j = 0; j <= 1; j++)
                {
                    string runType = "Run";
                    if (j == 1)
                    {
                        runType = "RunOnce";
                        startupKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\RunOnce";
                    }
                    if (i == 0)
                    {
                        key = Registry.LocalMachine.OpenSubKey(startupKey);
                    }
                    else
                    {
                        key = Registry.CurrentUser.OpenSubKey(startupKey);
                    }
                    // The using disposes each key after its values are read. A key that does not
                    // exist gives null here and is passed over.
                    if (key == null)
                    {
                        continue;
                    }
                    using (key)
                    {
                        string[] valueNames = key.GetValueNames();
                        mMainForm.mLogger.logInfo("Common - GetStartupAppsFromRegistry() Valuenames in startupkey=" + valueNames.Length);

                        foreach (string valueName in valueNames)
                        {
                            // Run values are normally strings. A value of another registry type
                            // makes the cast throw InvalidCastException, which nothing in this
                            // method catches.
                            string loc = (string)key.GetValue(valueName, "");
                            STARTUPAPP app = new STARTUPAPP();
                            app.name = valueName;
                            app.location = loc;
                            if (i == 0)
                            {
                                app.registryKey = @"HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\" + runType;
                            }
                            else if (i == 1)
                            {
                                app.registryKey = @"HKCU\SOFTWARE\Microsoft\Windows\CurrentVersion\" + runType;
                            }
                            apps.Add(app);
                        }
                    }
                }
            }

            mMainForm.mLogger.logInfo("Common - GetStartupAppsFromRegistry() ended");
            return apps;

        }

        /// <summary>
        /// Uses Win32_StartupCommand, which also reports startup-folder entries whose Location is a
        /// folder name rather than a registry path. Such entries match no prefix in
        /// writeStartupAppToRegistry or removeStartupAppFromRegistry, so those methods leave them
        /// untouched. A null Name, Command or Location throws in ToString, and the catch then
        /// returns the entries collected so far.
        /// </summary>
        public static List<STARTUPAPP> getStartupApps()
        {
            mMainForm.mLogger.logInfo("Common - getStartupApps() started");
            List<STARTUPAPP> startupApps = new List<STARTUPAPP>();

            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_StartupCommand");
                mMainForm.mLogger.logInfo("Common - getStartupApps() 1");
                foreach (ManagementObject instance in searcher.Get())
                {
                    STARTUPAPP startupApp = new STARTUPAPP();
                    mMainForm.mLogger.logInfo("Common - getStartupApps() " + instance["Name"].ToString());
                    startupApp.name = instance["Name"].ToString();
                    startupApp.location = instance["Command"].ToString();
                    mMainForm.mLogger.logInfo("Common - getStartupApps() " + instance["Command"].ToString());
                    startupApp.registryKey = instance["Location"].ToString();
                    mMainForm.mLogger.logInfo("Common - getStartupApps() " + instance["Location"].ToString());
                    startupApps.Add(startupApp);
                    mMainForm.mLogger.logInfo("Common - getStartupApps() " + startupApp.name + "," + startupApp.location);
                }
            }
            catch (Exception e)
            {
                mMainForm.mLogger.logInfo("Common - getStartupApps() " + e.Message);
            }


            mMainForm.mLogger.logInfo("Common - getStartupApps() ended");
            return startupApps;
        }

        /// <summary>
        /// Writes each app as three lines (name, location, registryKey), each ending in "\n". A
        /// null field adds nothing, so it becomes an empty line that reads back as "". A newline
        /// inside a field would shift every later record. The file is overwritten, not appended.
        /// </summary>
        public static bool writeDisabledStartupApps(string file, List<STARTUPAPP> lst)
        {
            mMainForm.mLogger.logInfo("Common - writeDisabledStartupApps() started");
            bool bRet = true;

            mError = "";

            StringBuilder fileData = new StringBuilder("");
            foreach (STARTUPAPP app in lst)
            {
                fileData.Append(app.name).Append("\n").Append(app.location).Append("\n").Append(app.registryKey).Append("\n");
            }
            try
            {
                // WriteAllText replaces the whole file and writes UTF-8 without a byte-order mark.
                System.IO.File.WriteAllText(file, fileData.ToString());
            }
            catch (Exception e)
            {
                mError = e.Message;
                mMainForm.mLogger.logError(e.Message);
                bRet = false;
            }
            mMainForm.mLogger.logInfo("Common - writeDisabledStartupApps() ended");
            return bRet;
        }

        /// <summary>
        /// Parses the three-line records written by writeDisabledStartupApps. A missing or
        /// unreadable file is logged, stored in mError, and yields an empty list rather than an
        /// exception.
        /// </summary>
        public static List<STARTUPAPP> readDisabledStartupApps(string file)
        {
            mMainForm.mLogger.logInfo("Common - readDisabledStartupApps() started");
            List<STARTUPAPP> lstRet = new List<STARTUPAPP>();
            try
            {
                // Splitting on "\n" leaves a trailing empty element. Two apps give six lines plus
                // "", seven elements in all. The loop reads records at i = 0 and 3 and stops at 6,
                // because 6 + 2 < 7 is false. A file saved with CRLF endings keeps a trailing "\r"
                // on each field.
                string[] lines = System.IO.File.ReadAllText(file).Split('\n');
                for (int i = 0; i + 2 < lines.Length; i = i + 3)
                {
                    STARTUPAPP app = new STARTUPAPP();
                    app.name = lines[i];
                    app.location = lines[i + 1];
                    app.registryKey = lines[i + 2];
                    lstRet.Add(app);
                }
            }
            catch (Exception e)
            {
                mError = e.Message;
                mMainForm.mLogger.logError(e.Message);
            }
            mMainForm.mLogger.logInfo("Common - readDisabledStartupApps() ended");
            return lstRet;
        }

        /// <summary>
        /// Restores a startup entry by writing location as a REG_SZ named name under the key in
        /// registryKey. The hive is chosen from the path prefix; a path matching none of the five
        /// prefixes, such as a startup-folder location, writes nothing. A subkey that cannot be
        /// opened makes OpenSubKey return null and the SetValue call throw.
        /// </summary>
        public static void writeStartupAppToRegistry(STARTUPAPP app)
        {
            mMainForm.mLogger.logInfo("Common - writeStartupAppToRegistry() started");
            string keyName = app.name;
            string keyPath = app.registryKey;
            string keyValue = app.location;
            // HKU is tested before HKCU without conflict, since "HKCU" does not start with "HKU".
            // For example, "HKU\<SID>\SOFTWARE\Microsoft\Windows\CurrentVersion\Run" is opened
            // below Registry.Users as "<SID>\SOFTWARE\...\Run".
            if (keyPath.StartsWith("HKU"))
            {
                string key = keyPath.Replace("HKU\\", "");
                RegistryKey r = Registry.Users.OpenSubKey(key, true);
                r.SetValue(keyName, keyValue);
                r.Close();
            }
            else if (keyPath.StartsWith("HKCU"))
            {
                string key = keyPath.Replace("HKCU\\", "");
                RegistryKey r = Registry.CurrentUser.OpenSubKey(key, true);
                r.SetValue(keyName, keyValue);
                r.Close();
            }
            else if (keyPath.StartsWith("HKLM"))
            {
                string key = keyPath.Replace("HKLM\\", "");
                // HKLM writes need administrative rights; without them, opening the key writable
                // throws.
                RegistryKey r = Registry.LocalMachine.OpenSubKey(key, true);
                r.SetValue(keyName, keyValue);
                r.Close();
            }
            else if (keyPath.StartsWith("HKCR"))
            {
                string key = keyPath.Replace("HKCR\\", "");
                RegistryKey r = Registry.ClassesRoot.OpenSubKey(key, true);
                r.SetValue(keyName, keyValue);
                r.Close();
            }
            else if (keyPath.StartsWith("HKCC"))
            {
                string key = keyPath.Replace("HKCC\\", "");
                RegistryKey r = Registry.CurrentConfig.OpenSubKey(key, true);
                r.SetValue(keyName, keyValue);
                r.Close();
            }
            mMainForm.mLogger.logInfo("Common - writeStartupAppToRegistry() ended");
        }

        /// <summary>
        /// Deletes the value named name from the key given by registryKey, with the same prefix
        /// dispatch as writeStartupAppToRegistry. DeleteValue with one argument throws
        /// ArgumentException when the value does not exist, so removing an entry twice fails. A
        /// path matching no prefix does nothing.
        /// </summary>
        public static void removeStartupAppFromRegistry(STARTUPAPP app)
        {
            mMainForm.mLogger.logInfo("Common - removeStartupAppFromRegistry() started");
            string keyName = app.name;
            string keyPath = app.registryKey;
            if (keyPath.StartsWith("HKU"))
            {
                string key = keyPath.Replace("HKU\\", "");
                RegistryKey r = Registry.Users.OpenSubKey(key, true);
                r.DeleteValue(keyName);
                r.Close();
            }
            else if (keyPath.StartsWith("HKCU"))
            {
                string key = keyPath.Replace("HKCU\\", "");
                RegistryKey r = Registry.CurrentUser.OpenSubKey(key, true);
                r.DeleteValue(keyName);
                r.Close();
            }
            else if (keyPath.StartsWith("HKLM"))
            {
                string key = keyPath.Replace("HKLM\\", "");
                RegistryKey r = Registry.LocalMachine.OpenSubKey(key, true);
                r.DeleteValue(keyName);
                r.Close();
            }
            else if (keyPath.StartsWith("HKCR"))
            {
                string key = keyPath.Replace("HKCR\\", "");
                RegistryKey r = Registry.ClassesRoot.OpenSubKey(key, true);
                r.DeleteValue(keyName);
                r.Close();
            }
            else if (keyPath.StartsWith("HKCC"))
            {
                string key = keyPath.Replace("HKCC\\", "");
                RegistryKey r = Registry.CurrentConfig.OpenSubKey(key, true);
                r.DeleteValue(keyName);
                r.Close();
            }
            mMainForm.mLogger.logInfo("Common - removeStartupAppFromRegistry() ended");
        }

        /// <summary>
        /// Overwrites the file times times with random bytes of its own length, each pass flushed to
        /// the disk, then deletes it. With times of 0 the file is deleted without being overwritten.
        /// Any exception is stored in mError and logged, and the method returns false.
        /// </summary>
        public static bool secureDelete(string path, int times)
        {
            // Example: times = 3 on a 10 KB file writes 30 KB of random data over the same 10 KB
            // before deleting the file.
            mMainForm.mLogger.logInfo("Common - secureDelete() started");
            bool bRet = true;

            mError = "";
            try
            {
                // The file is read only to size the buffer; its contents are replaced by random
                // bytes before anything is written. The whole file is held in memory at once.
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None);
                byte[] data = new byte[fs.Length];
                fs.Read(data, 0, data.Length);
                fs.Close();
                // FileMode.Open without truncation writes over the existing bytes in place,
                // starting at offset 0 on each pass.
                FileStream fs2 = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.None);
                for (int i = 0; i < times; i++)
                {
                    // A fresh generator fills the buffer on each pass, so every pass writes
                    // different bytes.
                    using (RandomNumberGenerator rnd = RandomNumberGenerator.Create())
                    {
                        rnd.GetBytes(data);
                    }
                    fs2.Seek(0, SeekOrigin.Begin);
                    fs2.Write(data, 0, data.Length);
                    // Flush(true) asks the operating system to write through its cache to the disk
                    // before the next pass begins.
                    fs2.Flush(true);
                }
                fs2.Close();
                File.Delete(path);
                mMainForm.mLogger.logInfo("Common - secureDelete() " + path + "," + times.ToString());
            }
            catch (Exception e)
            {
                mError = e.Message;
                mMainForm.mLogger.logError(e.Message);
                bRet = false;
            }
            mMainForm.mLogger.logInfo("Common - secureDelete() ended");
            return bRet;
        }

        /// <summary>
        /// Creates HKCU\...\CurrentVersion\Privacy if it is missing. CreateSubKey opens an existing
        /// key instead of failing, so repeated calls are harmless.
        /// </summary>
        public static void createPrivacyKey()
        {
            mMainForm.mLogger.logInfo("Common - createPrivacyKey() started");
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY_PARENT, true);
            r.CreateSubKey("Privacy");
            r.Close();
            mMainForm.mLogger.logInfo("Common - createPrivacyKey() ended");
        }

        /// <summary>
        /// Returns "" when no scan has been recorded. On first run it creates the Privacy key,
        /// which the settings methods need before they can work.
        /// </summary>
        public static string getLastScanOn()
        {
            mMainForm.mLogger.logInfo("Common - getLastScanOn() started");
            string key = REGISTRY_MAIN_KEY;
            RegistryKey r = Registry.CurrentUser.OpenSubKey(key, true);

            if (r == null)
            {
                createPrivacyKey();
                r = Registry.CurrentUser.OpenSubKey(key, true);
            }

            string val = (string)r.GetValue(REGKEY_LAST_SCAN_ON, "");
            r.Close();
            mMainForm.mLogger.logInfo("Common - getLastScanOn() ended");
            return val;
        }

        /// <summary>
        /// Stores val exactly as given; getLastScanOn returns the same string, so callers decide on
        /// its date format.
        /// </summary>
        public static void setLastScanOn(string val)
        {
            mMainForm.mLogger.logInfo("Common - setLastScanOn() started");
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);
            r.SetValue(REGKEY_LAST_SCAN_ON, val);
            r.Close();
            mMainForm.mLogger.logInfo("Common - setLastScanOn() ended");
        }

        /// <summary>
        /// Returns the stored count, or "0" when none is stored, creating the Privacy key first if
        /// needed.
        /// </summary>
        public static string getScanRegistryErrorCount()
        {
            mMainForm.mLogger.logInfo("Common - getScanRegistryErrorCount() started");
            string key = REGISTRY_MAIN_KEY;
            RegistryKey r = Registry.CurrentUser.OpenSubKey(key, true);

            if (r == null)
            {
                createPrivacyKey();
                r = Registry.CurrentUser.OpenSubKey(key, true);
            }
            string val = (string)r.GetValue(REGKEY_SCAN_REGISTRY_ERROR_COUNT, "0");
            r.Close();
            mMainForm.mLogger.logInfo("Common - getScanRegistryErrorCount() ended");
            return val;

        }

        /// <summary>
        /// The setter assumes the Privacy key exists; one of the getters or createPrivacyKey must
        /// have run before.
        /// </summary>
        public static void setScanRegistryErrorCount(string val)
        {
            mMainForm.mLogger.logInfo("Common - setScanRegistryErrorCount() started");
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);
            r.SetValue(REGKEY_SCAN_REGISTRY_ERROR_COUNT, val);
            r.Close();
            mMainForm.mLogger.logInfo("Common - setScanRegistryErrorCount() ended");
        }

        /// <summary>
        /// Same pattern as getScanRegistryErrorCount, for the junk-scan count.
        /// </summary>
        public static string getScanJunkErrorCount()
        {
            mMainForm.mLogger.logInfo("Common - getScanJunkErrorCount() started");
            string key = REGISTRY_MAIN_KEY;
            RegistryKey r = Registry.CurrentUser.OpenSubKey(key, true);

            if (r == null)
            {
                createPrivacyKey();
                r = Registry.CurrentUser.OpenSubKey(key, true);
            }
            string val = (string)r.GetValue(REGKEY_SCAN_JUNK_ERROR_COUNT, "0");
            r.Close();
            mMainForm.mLogger.logInfo("Common - getScanJunkErrorCount() ended");
            return val;

        }

        /// <summary>
        /// Writes the junk count as a string; callers pass a number's text form.
        /// </summary>
        public static void setScanJunkErrorCount(string val)
        {
            mMainForm.mLogger.logInfo("Common - setScanJunkErrorCount() started");
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);
            r.SetValue(REGKEY_SCAN_JUNK_ERROR_COUNT, val);
            r.Close();
            mMainForm.mLogger.logInfo("Common - setScanJunkErrorCount() ended");
        }

        /// <summary>
        /// Same pattern, for the internet-scan count; the default is "0".
        /// </summary>
        public static string getScanInternetErrorCount()
        {
            mMainForm.mLogger.logInfo("Common - getScanInternetErrorCount() started");
            string key = REGISTRY_MAIN_KEY;
            RegistryKey r = Registry.CurrentUser.OpenSubKey(key, true);

            if (r == null)
            {
                createPrivacyKey();
                r = Registry.CurrentUser.OpenSubKey(key, true);
            }
            string val = (string)r.GetValue(REGKEY_SCAN_INTERNET_ERROR_COUNT, "0");
            r.Close();
            mMainForm.mLogger.logInfo("Common - getScanInternetErrorCount() ended");
            return val;

        }

        /// <summary>
        /// Stores the internet-scan count under the Privacy key, which must already exist.
        /// </summary>
        public static void setScanInternetErrorCount(string val)
        {
            mMainForm.mLogger.logInfo("Common - setScanInternetErrorCount() started");
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);
            r.SetValue(REGKEY_SCAN_INTERNET_ERROR_COUNT, val);
            r.Close();
            mMainForm.mLogger.logInfo("Common - setScanInternetErrorCount() ended");
        }

        /// <summary>
        /// Returns the saved number of startup items, "0" if none is saved; it creates the Privacy
        /// key when missing.
        /// </summary>
        public static string getStartupItemsCount()
        {
            mMainForm.mLogger.logInfo("Common - getStartupItemsCount() started");
            string key = REGISTRY_MAIN_KEY;
            RegistryKey r = Registry.CurrentUser.OpenSubKey(key, true);

            if (r == null)
            {
                createPrivacyKey();
                r = Registry.CurrentUser.OpenSubKey(key, true);
            }
            string val = (string)r.GetValue(REGKEY_STARTUP_ITEMS_COUNT, "0");
            r.Close();
            mMainForm.mLogger.logInfo("Common - getStartupItemsCount() ended");
            return val;

        }

        /// <summary>
        /// Overwrites the saved startup item count with val.
        /// </summary>
        public static void setStartupItemsCount(string val)
        {
            mMainForm.mLogger.logInfo("Common - setStartupItemsCount() started");
            RegistryKey r = Registry.CurrentUser.OpenSubKey(REGISTRY_MAIN_KEY, true);
            r.SetValue(REGKEY_STARTUP_ITEMS_COUNT, val);
            r.Close();
            mMainForm.mLogger.logInfo("Common - setStartupItemsCount() ended");
        }

        /// <summary>
        /// Builds the path from USERPROFILE, so a Downloads folder moved elsewhere is not found. If
        /// the variable is unset, the null concatenates as empty and the result is "\Downloads".
        /// </summary>
        public static string getDownloadsFolder()
        {
            return Environment.GetEnvironmentVariable("USERPROFILE") + @"\Downloads";
        }

        /// <summary>
        /// Returns null for a null icon. Otherwise it converts the icon to a bitmap, makes pixels
        /// equal to Color.Transparent transparent, and wraps a new icon handle. The bitmap can be
        /// disposed right away because the handle from GetHicon is a separate object.
        /// </summary>
        public static Icon makeIconTransparent(Icon icon)
        {
            mMainForm.mLogger.logInfo("Common - makeIconTransparent() started");
            Icon res = null;
            if (icon != null)
            {
                using (Bitmap bmp = icon.ToBitmap())
                {
                    bmp.MakeTransparent(Color.Transparent);
                    res = Icon.FromHandle(bmp.GetHicon());
                }
            }
            mMainForm.mLogger.logInfo("Common - makeIconTransparent() ended");
            return res;
        }

        /// <summary>
        /// Builds a file name of the form "PCCleanerLog-yyyy-MM-dd_HH-mm.log" in the Downloads
        /// folder. The name has minute resolution, so calls within the same minute return the same
        /// path.
        /// </summary>
        public static string getLogFileName() 
        {
            string dt = System.DateTime.Now.ToString("yyyy-MM-dd_HH-mm");
            string file = "PCCleanerLog-" + dt + ".log";
            return getDownloadsFolder() + @"\" + file;
        }

        // Utility Methods

        static frmMain mMainForm = null;
        /// <summary>
        /// Must be called with the main form before any method that logs; until then mMainForm is
        /// null and every logging call throws NullReferenceException.
        /// </summary>
        public static void init(frmMain f)
        {
            mMainForm = f;
        }

        //Analytics
        private static Caphyon.AdvancedAnalytics mAnalytics = null;
        // Application Analytics Id.
        private static string mAnalyticsAppId = "YOUR_ANALYTICS_APP_ID";
        // Application Analytics version.
        private static string mAnalyticsAppVersion = "2.0";
        /// <summary>
        /// Creates the analytics client, starts it with the id and version fields above, and then
        /// enables it. Calling this again replaces the previous client without stopping it first.
        /// </summary>
        public static void initAnalytics()
        {
            mAnalytics = new Caphyon.AdvancedAnalytics();
            mAnalytics.Start(mAnalyticsAppId, mAnalyticsAppVersion);
            mAnalytics.Enable(true);
        }
        /// <summary>
        /// Does nothing if initAnalytics never ran. The field is not cleared, so a second call
        /// invokes Stop again on the same client.
        /// </summary>
        public static void stopAnalytics()
        {
            if (mAnalytics != null)
            {
                mAnalytics.Stop();
            }
        }
    }
}
