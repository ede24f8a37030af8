using System;
using System.Windows.Forms;

namespace ALREZO
{
    public partial class subfrmWindowsTools : Form
    {
        public subfrmWindowsTools()
        {
        }
    }
}
