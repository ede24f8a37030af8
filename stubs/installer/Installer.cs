// Installer stand-in: the update that stubs/server serves, dlgUpdate downloads to the temp folder
// and frmMain.runInstaller starts (Mono runs a managed .exe itself). It installs nothing: like
// stubs/bin/launcher it records that it ran, as a line "path args" in $LAUNCHER_LOG (default
// $HOME/launcher.log). The build compiles it with mcs as installer.exe beside ALREZO.exe.
using System;
using System.IO;

class Installer
{
    static void Main(string[] args)
    {
        string log = Environment.GetEnvironmentVariable("LAUNCHER_LOG") ?? Path.Combine(Environment.GetEnvironmentVariable("HOME"), "launcher.log");
        File.AppendAllText(log, typeof(Installer).Assembly.Location + " " + string.Join(" ", args) + "\n");
    }
}
