// Stand-in for the installer that an update of BELVIREL carries: it installs nothing and only
// records that it ran, in ElreTec/BELVIREL/BELVIREL Installer.log in the temp folder.
using System;
using System.IO;

namespace Installer
{
    internal static class Program
    {
        private static void Main()
        {
            File.AppendAllText(Path.Combine(Path.GetTempPath(), "ElreTec", "BELVIREL", "BELVIREL Installer.log"), "ran " + DateTime.Now.ToString("s") + Environment.NewLine);
        }
    }
}
