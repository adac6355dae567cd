/*
 * Starts the application: it loads the saved calibration settings, applies their language and runs
 * the main window with the same settings object.
 */
using System;
using System.Windows.Forms;
using Common;
using Common.Cail;

namespace TorvaNex
{
    internal static class Program
    {
        /// <summary>
        /// Reads the settings and opens the main window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CaliSystemConfig config = CaliSystemConfig.Load();
            // The language is applied before the main window is constructed.
            BTS.RefreshLanguage(config.Language);
            Application.Run(new TorvaNex(config));
        }
    }
}
