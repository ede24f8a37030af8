using System;
using System.Windows.Forms;

namespace ALREZO
{
    /// <summary>
    /// The summary shown after FIX NOW: the registry, junk and internet counts it is given.
    /// </summary>
    public partial class dlgAFterFix : Form
    {
        public dlgAFterFix()
        {
            InitializeComponent();
        }

        public void init(string registry, string junk, string internet)
        {
            lblRegistryCount.Text = registry;
            lblJunkCount.Text = junk;
            lblInternetCount.Text = internet;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void imageClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
