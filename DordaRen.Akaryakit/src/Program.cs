/*
 * Enables visual styles, stores the program name in AppServices before any form exists, then runs
 * frmAkaryakit as the main form until it closes.
 */
using Welroria.Services;
using System;
using System.Windows.Forms;

namespace DordaRen.Akaryakit
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppServices.ProgramName = "DordaRen Akaryakıt";
            Application.Run(new frmAkaryakit());
        }
    }
}
