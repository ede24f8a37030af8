/*
 * Starts the WinForms app, using the named mutex "PCOP22" to tell whether another instance is
 * already running, and treats the first argument as a mode. "-randomalert" is first resolved to
 * one of "-alert1" to "-alert5". An alert argument writes its own text into a matching file in the
 * temp folder. If another instance exists, the process then exits without a message. Any other
 * argument, or none, makes a second instance show a message box and exit. A first instance shows
 * the splash dialog modally, except in alert and "-silentscan" modes, then runs frmMain with the
 * resolved argument.
 */
using System;
using System.IO;
using Microsoft.Win32;


namespace ALREZO
{
    static class Program
    {
        private static System.Threading.Mutex mutex;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool createdNew;
            // createdNew is false when another process already owns "PCOP22"; the mutex is kept in a
            // static field so it stays alive for the whole run.
            mutex = new System.Threading.Mutex(true, "PCOP22", out createdNew);

            // Defaults to an empty string, so frmMain receives "" when the program is started with
            // no arguments.
            string cmdParam = "";
            if (args.Length > 0)
            {
                cmdParam = args[0];
            }

            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            bool showLoader = true;

            if (args.Length > 0)
            {
                if (cmdParam == "-randomalert")
                {
                    // The upper bound of Next is exclusive, so val is 1 to 5; a roll of 3 becomes
                    // "-alert3", which the checks below handle like a direct "-alert3".
                    int val = new Random().Next(1, 6);
                    cmdParam = "-alert" + val;
                }

                if (cmdParam == "-alert1" || cmdParam == "-alert2" || cmdParam == "-alert3" ||
                    cmdParam == "-alert4" || cmdParam == "-alert5" || cmdParam == "-silentscan")
                {
                    // Alert and silent-scan launches skip the splash dialog and go straight to the
                    // main form.
                    showLoader = false;
                }

                if (cmdParam == "-alert1" || cmdParam == "-alert2" || cmdParam == "-alert3" ||
                    cmdParam == "-alert4" || cmdParam == "-alert5")
                {
                    string tempDir = System.IO.Path.GetTempPath();
                    string path = "";
                    if (cmdParam == "-alert1")
                    {
                        path = "pcopalert1.pcop";

                    }
                    else if (cmdParam == "-alert2")
                    {
                        path = "pcopalert2.pcop";
                    }
                    else if (cmdParam == "-alert3")
                    {
                        path = "pcopalert3.pcop";
                    }
                    else if (cmdParam == "-alert4")
                    {
                        path = "pcopalert4.pcop";
                    }
                    else if (cmdParam == "-alert5")
                    {
                        path = "pcopalert5.pcop";
                    }

                    if (path != "")
                    {
                        path = tempDir + path;
                        // For "-alert2" this writes the text "-alert2" to pcopalert2.pcop in the
                        // temp folder; GetTempPath ends with a separator, so plain concatenation
                        // gives a valid path, and WriteAllText replaces any existing file.
                        System.IO.File.WriteAllText(path, cmdParam);
                    }
                    // In alert mode a second instance leaves quietly once the file is written;
                    // only the first instance continues to the main form.
                    if (!createdNew)
                        return;
                }
                else
                {
                    if (!createdNew)
                    {
                        System.Windows.Forms.MessageBox.Show("Application is already running! Exiting the application.", "ixvaLin PC Cleaner Pro");
                        return;
                    }
                }

            }
            else
            {
                if (!createdNew)
                {
                    System.Windows.Forms.MessageBox.Show("Application is already running! Exiting the application.", "ixvaLin PC Cleaner Pro");
                    return;
                }
            }

            if (showLoader)
            {
                dlgSplash oLoader = new dlgSplash();
                oLoader.ShowDialog();
            }
            // frmMain gets the resolved mode, so a "-randomalert" launch arrives as "-alertN",
            // never as "-randomalert" itself.
            System.Windows.Forms.Application.Run(new frmMain(cmdParam));
        }
    }
}
