namespace ALREZO.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx. Every image there is a blank
    /// placeholder: the product's art is not part of this source.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("ALREZO.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Alert1_ImportantRecom
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Alert1_ImportantRecom", null); }
        }

        internal static System.Drawing.Bitmap Alert2_ProtectionReport
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Alert2_ProtectionReport", null); }
        }

        internal static System.Drawing.Bitmap Alert3_JunkAlert
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Alert3_JunkAlert", null); }
        }

        internal static System.Drawing.Bitmap Alert4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Alert4", null); }
        }

        internal static System.Drawing.Bitmap FAQ
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FAQ", null); }
        }

        internal static System.Drawing.Bitmap Programuninstaller_big
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Programuninstaller_big", null); }
        }

        internal static System.Drawing.Bitmap Untitled_design
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Untitled_design", null); }
        }

        internal static System.Drawing.Bitmap about
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("about", null); }
        }

        internal static System.Drawing.Bitmap bg_allblue_noheader
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bg_allblue_noheader", null); }
        }

        internal static System.Drawing.Bitmap bg_scanning
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bg_scanning", null); }
        }

        internal static System.Drawing.Bitmap bg_with_leftbar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bg_with_leftbar", null); }
        }

        internal static System.Drawing.Bitmap brokenshortcuts
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("brokenshortcuts", null); }
        }

        internal static System.Drawing.Bitmap close
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close", null); }
        }

        internal static System.Drawing.Bitmap close2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close2", null); }
        }

        internal static System.Drawing.Bitmap fileshredder_b
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("fileshredder_b", null); }
        }

        internal static System.Drawing.Bitmap fileshredder_h
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("fileshredder_h", null); }
        }

        internal static System.Drawing.Bitmap fileshredder_s
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("fileshredder_s", null); }
        }

        internal static System.Drawing.Bitmap green1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("green1", null); }
        }

        internal static System.Drawing.Bitmap green2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("green2", null); }
        }

        internal static System.Drawing.Bitmap greentick_1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("greentick_1", null); }
        }

        internal static System.Drawing.Bitmap greentick_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("greentick_2", null); }
        }

        internal static System.Drawing.Bitmap help
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("help", null); }
        }

        internal static System.Drawing.Bitmap junkfiles
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("junkfiles", null); }
        }

        internal static System.Drawing.Bitmap managestartup_b
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("managestartup_b", null); }
        }

        internal static System.Drawing.Bitmap managestartup_h
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("managestartup_h", null); }
        }

        internal static System.Drawing.Bitmap managestartup_s
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("managestartup_s", null); }
        }

        internal static System.Drawing.Bitmap minimize
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("minimize", null); }
        }

        internal static System.Drawing.Bitmap ok_n
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ok_n", null); }
        }

        internal static System.Drawing.Bitmap programuninstaller_b
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("programuninstaller_b", null); }
        }

        internal static System.Drawing.Bitmap programuninstaller_h
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("programuninstaller_h", null); }
        }

        internal static System.Drawing.Bitmap programuninstaller_s
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("programuninstaller_s", null); }
        }

        internal static System.Drawing.Bitmap registration_base
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("registration_base", null); }
        }

        internal static System.Drawing.Bitmap registry
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("registry", null); }
        }

        internal static System.Drawing.Bitmap settings_b
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("settings_b", null); }
        }

        internal static System.Drawing.Bitmap settings_h
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("settings_h", null); }
        }

        internal static System.Drawing.Bitmap settings_s
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("settings_s", null); }
        }

        internal static System.Drawing.Bitmap severity_1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("severity_1", null); }
        }

        internal static System.Drawing.Bitmap smartscan_b
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smartscan_b", null); }
        }

        internal static System.Drawing.Bitmap smartscan_h
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smartscan_h", null); }
        }

        internal static System.Drawing.Bitmap smartscan_n
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smartscan_n", null); }
        }

        internal static System.Drawing.Bitmap smartscan_s
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smartscan_s", null); }
        }

        internal static System.Drawing.Bitmap systeminfo_b
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("systeminfo_b", null); }
        }

        internal static System.Drawing.Bitmap systeminfo_h
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("systeminfo_h", null); }
        }

        internal static System.Drawing.Bitmap systeminfo_s
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("systeminfo_s", null); }
        }

        internal static System.Drawing.Bitmap version_m
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("version_m", null); }
        }

        internal static System.Drawing.Bitmap version_n
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("version_n", null); }
        }

        internal static System.Drawing.Bitmap windowstools_b
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("windowstools_b", null); }
        }

        internal static System.Drawing.Bitmap windowstools_h
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("windowstools_h", null); }
        }

        internal static System.Drawing.Bitmap windowstools_s
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("windowstools_s", null); }
        }
    }
}
