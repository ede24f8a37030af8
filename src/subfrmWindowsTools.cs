using System;
using System.Windows.Forms;

namespace ALREZO
{
    /// <summary>
    /// Starts the standard Windows tools. Each button's Tag holds the tool's command name, which
    /// is handed to the shell through Process.Start, as the uninstaller does with appwiz.cpl. It
    /// sits in frmMain.panelMain, so Parent.Parent is frmMain.
    /// </summary>
    public partial class subfrmWindowsTools : Form
    {
        public subfrmWindowsTools()
        {
            InitializeComponent();
        }

        private void btnTool_Click(object sender, EventArgs e)
        {
            string command = (string)((Button)sender).Tag;
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmWindowsTools - btnTool_Click() started " + command);
            try
            {
                System.Diagnostics.Process.Start(command);
            }
            catch (Exception ex)
            {
                ((frmMain)Parent.Parent).mLogger.logError(ex.Message);
                MessageBox.Show(ex.Message, Common.APP_NAME);
            }
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmWindowsTools - btnTool_Click() ended");
        }
    }
}
