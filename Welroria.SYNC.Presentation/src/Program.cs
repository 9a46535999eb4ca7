/*
 * Starts the sync program by installing handlers for unhandled errors, loading the add-on modules
 * behind a wait screen, and then logging a user in before running SYNCForm. A launch with
 * arguments takes the company, branch, user and record code from them. Otherwise the login
 * module's view signs the user in. SYNCForm runs only when AppServices reports a logged-in user,
 * and the application exits otherwise.
 */
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using System;
using System.Windows.Forms;

namespace Welroria.SYNC.Presentation
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            AppServices.ProgramName = "WelroriaSYNC";

            Wait.Show();
            Wait.Message = "Modüller yükleniyor...";
            // Modules have to be loaded before the login branch below, which reads
            // AddonService.LoginView.
            AddonService.Start("*");
            Wait.Close();

            var args = Environment.GetCommandLineArgs();

            if (args.Length > 1 && args[1].ToString().Length > 0)
            {
                var paths = args[0].ToString().Split('\\', '/');
                // Cuts the file name off the program path but keeps the trailing separator: for
                // C:\App\Sync.exe the last part is Sync.exe, 8 characters, which leaves C:\App\.
                Environment.CurrentDirectory = args[0].Substring(0, args[0].Length - paths[paths.Length - 1].Length);

                // A '|' in these arguments stands for a space.
                var sirketKodu = args[1].Replace("|", " ");
                var subeKodu = args[2].Replace("|", " ");
                var kullaniciKodu = args[3].Replace("|", " ");
                var kayitOzelKodu = args[4].Replace("|", " ");

                AppServices.EditCompany(sirketKodu, "", "");
                AppServices.SetSube(subeKodu);
                AppServices.LoginUser("", kullaniciKodu);

                if (AppServices.LoggedUser)
                {
                    Application.Run(new SYNCForm(kayitOzelKodu));
                }
                else
                {
                    Application.Exit();
                }
            }
            else if (AddonService.LoginView != null)
            {
                // Without arguments, the record code passed to SYNCForm is empty.
                AddonService.LoginView.Login(null);
                if (AppServices.LoggedUser)
                {
                    Application.Run(new SYNCForm(""));
                }
                else
                {
                    Application.Exit();
                }
            }
            else
            {
                WelroriaMessage.Show(new Form(), "Login modül yüklenemedi.");
                Application.Exit();
            }
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Failures while showing the prompt are swallowed, so this handler never throws
            // itself.
            try
            {
                if (WelroriaMessage.Show(null, "Teknik hata oluştu program kapatılsın mı?", "") == DialogResult.OK)
                {
                    System.Windows.Forms.Application.Exit();
                }
            }
            catch
            { }
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // Unlike the thread handler, this one logs the exception before asking.
                Logger.WriteLog((Exception)e.ExceptionObject, "CurrentDomain SYNC", "Dosyalar eksik lütfen hata gideriyici okuyun.", true);
                if (WelroriaMessage.Show(null, "Teknik hata oluştu program kapatılsın mı?", "") == DialogResult.OK)
                {
                    System.Windows.Forms.Application.Exit();
                }
            }
            catch
            { }
        }
    }
}
