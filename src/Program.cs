/*
 * Starts the application on an STA thread with visual styles and runs Form1 as the main window
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace MPTuningDetails
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
