using System;
using System.Windows.Forms;

namespace ALREZO
{
    /// <summary>
    /// Shown by Program before frmMain exists: the name and version, then it closes itself.
    /// Nothing in Common is called here, since Common needs frmMain's logger.
    /// </summary>
    public partial class dlgSplash : Form
    {
        public dlgSplash()
        {
            InitializeComponent();
            lblName.Text = Common.APP_NAME;
            lblVersion.Text = "VER " + Common.APP_VERSION;
        }

        private void timClose_Tick(object sender, EventArgs e)
        {
            timClose.Stop();
            Close();
        }
    }
}
