/*
 * Plain record structs carry settings, registration, scheduled-task, system-information and
 * scan-result data between parts of the program as public fields, with no methods or checks.
 * Because they are structs they are copied on assignment, so changing a field on a copy leaves the
 * original untouched, except KEYDATA's hive, whose RegistryKey object stays shared. The using
 * directive serves only that RegistryKey type.
 */
using Microsoft.Win32;

namespace ALREZO
{
    // Settings records, stored as "1"/"0" strings under the Privacy key by Common.
    public struct SETTINGS
    {
        /// <summary>
        /// Every field is a string, so a fresh or default SETTINGS holds null in each field rather
        /// than "0"; readers must treat null separately from an explicit off value.
        /// </summary>
        public string runAtStartup, setRestorePoint, autoUpdateApp, addSecureDeleteToCtxMenu, autoMonthScanReport, repairAutomatically;
    }

    public struct SCAN_SETTINGS
    {
        public string comActiveX, uninstallEntries, fonts, sharedDLLs, appPaths, helpResources, startupItems, deepScan, fileAssoc, fileExtensions, customControls;
    }

    public struct JUNK_SETTINGS
    {
        public string windowsTempFiles, fileSearchHistory, flushRecycleBin, documentsHistory, runCommandHistory, programShortcuts, startMenuClickHistory,
            startMenuOrderHistory, logFiles, pagingFiles, tempFolder, diskErrorLogFiles, downloadTempFolder, tempWindowsUpdateFolder;
    }

    public struct BROWSER_SETTINGS
    {
        public string IE, IECache, IEAutoComplete, IECookies, FF, FFCache, FFAutoComplete, FFCookies,
            Chrome, ChromeCache, ChromeAutoComplete, ChromeCookies, Edge, EdgeCache, EdgeAutoComplete, EdgeCookies;
    }

    public struct REGISTRATION
    {
        public string email, key, hash, regdOn, expiresOn;
    }

    public struct TASKINFO
    {
        public string type, date, time, weekTime, sun, mon, tue, wed, thu, fri, sat;
    }

    // System information records filled by Common's WMI, registry and drive queries.
    public struct SYSTEMINFO
    {
        public string osName, osArch, osServicePack, totalRAM, freeRAM, usedRAM, precentageFree, cpuName, cpuVendor, machineName,
            videoControllerName, refreshRate, colorDepth, inputDevice, monitorName, screenHeight, screenWidth;
    }

    public struct WINDOWSINFO
    {
        public string osName, osArch, osServicePack, installedOn, currentUser, currentCompany, productId, sysName, registeredTo, IEVersion;
    }

    public struct SOUNDINFO
    {
        public string isInstalled, hasVolumeControl, hasRLControl, vendorName, productName;
    }

    public struct DRIVEINFO
    {
        public string letter, fileSystem, serialNumber, label;
        /// <summary>
        /// These sizes are long rather than int, so values above 2,147,483,647 fit without
        /// overflow.
        /// </summary>
        public long totalSpace, availSpace, usedSpace;
    }

    public struct SYSTEMDEVICEINFO
    {
        public string manufacturer, cpuIdent, codeName, frequency, cache2, cache3;
    }

    public struct PROCESSINFO
    {
        public string name, pid, path;
    }

    public struct UNINSTALLINFO
    {
        public string name, uninstallPath, publisher, version, helpURL, aboutURL;
    }

    public struct STARTUPAPP
    {
        public string name, location, registryKey;
    }

    // Scan findings: a registry item, a junk file and a browser file.
    public struct KEYDATA
    {
        /// <summary>
        /// RegistryKey is a class, so copying a KEYDATA copies only this reference, and disposing
        /// the key through one copy affects every other copy.
        /// </summary>
        public RegistryKey hive;
        public string path, keyname, keyvalue, section;
        public int error;
    }

    public struct JUNKDATA
    {
        public string path, section;
        public long sizeOfItem;
    }

    /// <summary>
    /// The same fields as JUNKDATA, but a distinct type: a JUNKDATA cannot be assigned here without
    /// copying path, section and sizeOfItem field by field.
    /// </summary>
    public struct INTERNETDATA
    {
        public string path, section;
        public long sizeOfItem;
    }
}
