using System;
using System.Windows.Forms;

namespace ALREZO
{
    public partial class dlgAFterFix : Form
    {
        public dlgAFterFix()
        {
        }

        public void init(string registry, string junk, string internet)
        {
        }
    }
}
