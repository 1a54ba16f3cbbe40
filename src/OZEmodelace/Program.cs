/*
 * Starts the Windows Forms application, showing the splash form first and then FDefining.
 */
using System;
using System.Windows.Forms;

namespace OZEmodelace
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            FSplash splash = new FSplash();

            // Blocks until the splash form closes, so FDefining opens only after that.
            Application.Run(splash);

            Application.Run(new FDefining());
        }
    }
}
