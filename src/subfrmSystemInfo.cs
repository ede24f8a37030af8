/*
 * Fills the two-column list lvInfo with name and value rows. The values come from four Common
 * queries and, for each ready fixed drive, a per-drive query, with drive sizes shown in gigabytes.
 * setMainForm has to run before init or btnOk_Click, because both log through mMainForm and
 * btnOk_Click also uses it to return to the home panel. Rows appear in the order init adds them.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ALREZO
{
    /// <summary>
    /// Lists what Common reports about this machine: the system, Windows, sound, each ready fixed
    /// drive and the processor. frmMain runs init() at start-up, before the form has a Parent, so
    /// it logs through mMainForm.
    /// </summary>
    public partial class subfrmSystemInfo : Form
    {
        public subfrmSystemInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null until setMainForm is called; every logging line in this form goes through it.
        /// </summary>
        private frmMain mMainForm;

        public void setMainForm(frmMain f)
        {
            mMainForm = f;
        }

        public void init()
        {
            mMainForm.mLogger.logInfo("subfrmSystemInfo - init() started");
            // Clearing first lets init run again without duplicating rows.
            lvInfo.Items.Clear();

            SYSTEMINFO sysInfo = Common.getSysInfo();
            WINDOWSINFO winInfo = Common.getWindowsInfo();
            addRow("Operating system", sysInfo.osName);
            addRow("Architecture", sysInfo.osArch);
            addRow("Service pack", sysInfo.osServicePack);
            addRow("Installed on", winInfo.installedOn);
            addRow("Registered to", winInfo.registeredTo);
            addRow("Product ID", winInfo.productId);
            addRow("Current user", winInfo.currentUser);
            addRow("Computer name", winInfo.sysName);
            addRow("Internet Explorer", winInfo.IEVersion);
            addRow("Total memory", sysInfo.totalRAM);
            addRow("Free memory", sysInfo.freeRAM);
            addRow("Used memory", sysInfo.usedRAM);
            addRow("Free memory (%)", sysInfo.precentageFree);
            addRow("Processor", sysInfo.cpuName);
            addRow("Processor vendor", sysInfo.cpuVendor);

            SYSTEMDEVICEINFO devInfo = Common.getSystemDeviceInfo();
            addRow("Processor identifier", devInfo.cpuIdent);
            addRow("Processor frequency", devInfo.frequency);
            addRow("L2 cache", devInfo.cache2);
            addRow("L3 cache", devInfo.cache3);

            addRow("Video controller", sysInfo.videoControllerName);
            addRow("Refresh rate", sysInfo.refreshRate);
            addRow("Color depth", sysInfo.colorDepth);
            addRow("Monitor", sysInfo.monitorName);
            // Joins the two values, giving for example "1920 x 1080".
            addRow("Screen size", sysInfo.screenWidth + " x " + sysInfo.screenHeight);
            addRow("Keyboard", sysInfo.inputDevice);

            SOUNDINFO soundInfo = Common.getSoundInfo();
            addRow("Sound device installed", soundInfo.isInstalled);
            addRow("Sound vendor", soundInfo.vendorName);
            addRow("Sound product", soundInfo.productName);

            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // Only drives that are ready and of type Fixed are listed, so removable, optical,
                // network and empty drives are skipped.
                if (drive.IsReady && drive.DriveType == DriveType.Fixed)
                {
                    DRIVEINFO driveInfo = Common.getDriveInfo(drive.Name);
                    addRow("Drive " + driveInfo.letter, driveInfo.fileSystem + " " + driveInfo.label);
                    addRow("    Total space", toGB(driveInfo.totalSpace));
                    addRow("    Free space", toGB(driveInfo.availSpace));
                    addRow("    Used space", toGB(driveInfo.usedSpace));
                    addRow("    Disk serial number", driveInfo.serialNumber);
                }
            }
            mMainForm.mLogger.logInfo("subfrmSystemInfo - init() ended");
        }

        public void removeFocusFromOk()
        {
            lvInfo.Focus();
        }

        private void addRow(string name, string value)
        {
            // The first string becomes the item text under Item, and the second a subitem under
            // Value.
            lvInfo.Items.Add(new ListViewItem(new string[] { name, value }));
        }

        private static string toGB(long bytes)
        {
            // Divides by 1073741824 (1024 cubed) as a double and rounds to one decimal in the
            // current culture. For example, 500107862016 bytes gives 465.8 GB, and 0 gives 0.0 GB.
            return (bytes / 1073741824.0).ToString("0.0") + " GB";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            mMainForm.mLogger.logInfo("subfrmSystemInfo - btnOk_Click() started");
            // Asks frmMain to hide this page first and then show the home panel.
            mMainForm.hideCurrentPanel();
            mMainForm.showHomePanel();
            mMainForm.mLogger.logInfo("subfrmSystemInfo - btnOk_Click() ended");
        }
    }
}
