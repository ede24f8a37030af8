using System;
using System.Windows.Forms;

namespace ALREZO
{
    public partial class subfrmSecureDelete : Form
    {
        public subfrmSecureDelete()
        {
        }
    }
}
