using System;
using System.Windows.Forms;

namespace Welroria.Modules.ZKTecoServer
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

            // The form closes itself at once when another instance is already running.
            Application.Run(new zkTekoForm());

        }
    }
}
