using System;
using System.Windows.Forms;

namespace ALREZO
{
    public partial class subfrmScanStart : Form
    {
        public subfrmScanStart()
        {
        }
    }
}
