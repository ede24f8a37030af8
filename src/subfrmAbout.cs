using System;
using System.Windows.Forms;

namespace ALREZO
{
    public partial class subfrmAbout : Form
    {
        public subfrmAbout()
        {
        }

        public void init()
        {
        }
    }
}
