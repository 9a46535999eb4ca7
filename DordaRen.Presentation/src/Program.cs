/*
 * Entry point of a Windows Forms desktop program. It first routes unhandled, UI-thread and
 * unobserved task exceptions to Logger, then sets the app and program names. Next it starts the
 * message-service addon, shows a loading message while the remaining addons start, and then runs
 * the login view. Only a logged-in user gets the further addon start and the quick sales screen;
 * otherwise the process exits.
 */
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DordaRen.Presentation
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Registered before any addon loads, so failures during startup and login are logged
            // too.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Control.CheckForIllegalCrossThreadCalls = false;
            TaskScheduler.UnobservedTaskException += delegate (object sender, UnobservedTaskExceptionEventArgs args)
            {
                foreach (Exception exc in args.Exception.InnerExceptions)
                {
                    Logger.WriteLog(exc, "UnobservedTaskException");
                }
                // Marks every inner exception as observed after logging, so the runtime treats the
                // failed task's exceptions as handled.
                args.SetObserved();
            };

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Both names are set before any addon starts, so addons loaded below can read them.
            LocalSettings.AppName = "Peros";
            AppServices.ProgramName = "DordaRen";

            // The message-service addon is started alone first because the loading message below
            // needs WPFMessageView before the remaining modules load. Where that (WPF) addon is not
            // in the program folder, as under Mono, WPFMessageView is null and the start goes on
            // without the loading message.
            AddonService.Start("Welroria.Services.WPFMessageService.dll");
            AddonService.WPFMessageView?.ShowLoading("Modüller yükleniyor...");
            AddonService.Start("*");
            AddonService.WPFMessageView?.CloseLoading();

            // A null LoginView means no loaded addon supplied a login screen, so the program
            // cannot go on.
            if (AddonService.LoginView != null)
            {
                AddonService.LoginView.Login(null);
                // LoggedUser is read after Login returns; a failed or cancelled login ends the
                // process with exit code 0.
                if (AppServices.LoggedUser)
                {
                    AddonService.Start(null);
                    AppServices.QuickSalesModule.OpenScreen();
                }
                else
                    Environment.Exit(0);
            }
            else
            {
                AddonService.WPFMessageView.Show("Login modül yüklenemedi.");
                Environment.Exit(0);
            }
        }

        static public void CallBackModuler()
        {
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Logging failures are swallowed so the exception handler itself never throws.
            try
            {
                Logger.WriteLog(e.Exception, "Application_ThreadException");
            }
            catch
            {

            }
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                Logger.WriteLog((Exception)e.ExceptionObject, "CurrentDomain POS", "Dosyalar eksik lütfen hata gideriyici okuyun.", true);
            }
            catch
            {

            }

        }


    }
}
