/*
 * Finds each /u=value command-line argument and starts the system folder's msiexec.exe with /x and
 * that value, uninstalling it.
 */
using System;
using System.Diagnostics;

namespace Uninstall
{
    class Program
    {
        static void Main(string[] args)
        {
            string[] commandLineArgs = Environment.GetCommandLineArgs();
            string[] substrings;
            foreach (string s in commandLineArgs)
            {
                substrings = s.Split('=');
                // Case-insensitive, so /U= also matches; a bare /u is skipped, and text after a
                // second '=' is lost.
                if (substrings[0].ToLower()== "/u" && substrings.Length > 1)
                {
                    string path = substrings[1].Replace("\"", "");
                    string executablePath = Environment.GetFolderPath(Environment.SpecialFolder.System);
                    Process uninstall = new Process();
                    uninstall.StartInfo.FileName = executablePath + @"\msiexec.exe";
                    uninstall.StartInfo.Arguments = @" /x """ + path + @"""";
                    // Not awaited, so the program may exit before msiexec finishes.
                    uninstall.Start();
                }
            }
        }
    }
}
