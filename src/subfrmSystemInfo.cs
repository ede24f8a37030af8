using System;
using System.Windows.Forms;

namespace ALREZO
{
    public partial class subfrmSystemInfo : Form
    {
        public subfrmSystemInfo()
        {
        }

        private frmMain mMainForm;

        public void setMainForm(frmMain f)
        {
            mMainForm = f;
        }

        public void init()
        {
        }

        public void removeFocusFromOk()
        {
        }
    }
}
