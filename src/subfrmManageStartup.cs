using System;
using System.Windows.Forms;

namespace ALREZO
{
    public partial class subfrmManageStartup : Form
    {
        public subfrmManageStartup()
        {
        }
    }
}
