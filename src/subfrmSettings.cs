using System;
using System.Windows.Forms;

namespace ALREZO
{
    public partial class subfrmSettings : Form
    {
        public subfrmSettings()
        {
        }

        public void hideCurrentPanel()
        {
        }

        public void showGeneral()
        {
        }
    }
}
