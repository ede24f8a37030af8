using System;
using System.Windows.Forms;

namespace ALREZO
{
    /// <summary>
    /// About: the program's name and version, and a check for updates through frmMain.checkUpdate.
    /// It sits in frmMain.panelMain, so Parent.Parent is frmMain.
    /// </summary>
    public partial class subfrmAbout : Form
    {
        public subfrmAbout()
        {
            InitializeComponent();
        }

        public void init()
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmAbout - init() started");
            lblName.Text = Common.APP_NAME;
            lblVersion.Text = "Version " + Common.APP_VERSION;
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmAbout - init() ended");
        }

        private void btnCheckUpdate_Click(object sender, EventArgs e)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmAbout - btnCheckUpdate_Click() started");
            ((frmMain)Parent.Parent).checkUpdate();
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmAbout - btnCheckUpdate_Click() ended");
        }
    }
}
