using System.Drawing;

namespace ALREZO
{
    /// <summary>
    /// The images the forms switch at run time: the left bar's highlighted buttons, the
    /// background with the left bar, and the four severity bars of the scan results.
    /// </summary>
    public static class UI
    {
        public static readonly Image BG_ALLBLUE_WITH_LEFTBAR = Properties.Resources.bg_with_leftbar;
        public static readonly Image LB_SCAN_HILITE = Properties.Resources.smartscan_s;
        public static readonly Image LB_SECUREDELETE_HILITE = Properties.Resources.fileshredder_s;
        public static readonly Image LB_STARTUP_HILITE = Properties.Resources.managestartup_s;
        public static readonly Image LB_UNINST_HILITE = Properties.Resources.programuninstaller_s;
        public static readonly Image LB_WINDOWSTOOLS_HILITE = Properties.Resources.windowstools_s;
        public static readonly Image LB_SYSINFO_HILITE = Properties.Resources.systeminfo_s;
        public static readonly Image LB_SETTINGS_HILITE = Properties.Resources.settings_s;

        // A severity bar of four cells, as many of them lit as the level.
        public static readonly Image IMG_SEVERITY_HIGH = severityBar(4, Color.Red);
        public static readonly Image IMG_SEVERITY_MODERATE = severityBar(3, Color.Orange);
        public static readonly Image IMG_SEVERITY_LOW = severityBar(2, Color.Gold);
        public static readonly Image IMG_SEVERITY_NONE = severityBar(1, Color.LimeGreen);

        private static Image severityBar(int level, Color color)
        {
            Bitmap bmp = new Bitmap(206, 6);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                for (int i = 0; i < 4; i++)
                {
                    using (Brush b = new SolidBrush(i < level ? color : Color.LightGray))
                    {
                        g.FillRectangle(b, i * 52, 0, 50, 6);
                    }
                }
            }
            return bmp;
        }
    }
}
