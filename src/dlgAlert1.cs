using System;
using System.Windows.Forms;

namespace ALREZO
{
    public partial class dlgAlert1 : Form
    {
        public dlgAlert1()
        {
        }

        private frmMain mMainForm;

        public void init(string junkCount)
        {
        }

        public void setMainForm(frmMain f)
        {
            mMainForm = f;
        }
    }
}
