using System;
using System.Windows.Forms;

namespace ALREZO
{
    /// <summary>
    /// The Scan section's start screen. It sits in frmMain.panelMain, so Parent.Parent is frmMain.
    /// </summary>
    public partial class subfrmScanStart : Form
    {
        public subfrmScanStart()
        {
            InitializeComponent();
        }

        private void btnStartScan_Click(object sender, EventArgs e)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmScanStart - btnStartScan_Click() started");
            frmMain form = (frmMain)Parent.Parent;
            form.hideCurrentPanel();
            form.showScanScanningPanel();
            form.mLogger.logInfo("subfrmScanStart - btnStartScan_Click() ended");
        }
    }
}
