using System;
using System.Windows.Forms;

namespace ALREZO
{
    public partial class dlgUpdate : Form
    {
        public dlgUpdate()
        {
        }

        private frmMain mMainForm;

        public void setMainForm(frmMain f)
        {
            mMainForm = f;
        }

        public void init(string downloadURL, string serverVersion)
        {
        }
    }
}
