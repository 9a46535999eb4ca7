/*
 * Runs the login flow exported through MEF as ILoginView. It stops when a scale port is set and
 * more than one presentation process is running. Otherwise it logs out the current user and opens
 * one of three modal login dialogs, chosen by the touch-screen and smart-device settings.
 */
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Services;
using Welroria.Services.Message;
using System.ComponentModel.Composition;
using System.Linq;
using System.Diagnostics;

namespace Welroria.Modules.LoginModule
{
    [Export(typeof(ILoginView))]
    public class LoginModule : ILoginView
    {
        public void Login(QLoginQuery Query)
        {
            // Processes under both names are counted together, so instances of either name count
            // toward the limit.
            var prcs = Process.GetProcessesByName("DordaRen.Presentation").ToList();
            prcs.AddRange(Process.GetProcessesByName("DordaRen.Presentation32"));

            if (!string.IsNullOrEmpty(LocalSettings.ScalePort) && prcs.Count > 1)
            {
                WelroriaMessage.Show(new System.Windows.Forms.Form(), "Terazi modülü aktif kullanıcılarda birden fazla " + LocalSettings.AppName + " açılamaz");
                return;
            }

            // When Query is null, these defaults apply: no company or branch, and the settings
            // button is shown.
            string Company = null, Branch = null;
            bool SettingsButtonVisible = true;

            if (Query != null)
            {
                Company = Query.Company;
                Branch = Query.Branch;
                SettingsButtonVisible = Query.SettingsButtonVisible;
            }

            // The logout happens before any dialog opens, so the dialog starts with no signed-in
            // user.
            AppServices.LogoutUser();

            if (LocalSettings.TouchScreen)
            {

                // Touch-screen setups use the terminal dialog when a smart device is enabled,
                // which does not take the settings-button flag.
                if (AppServices.SmartDeviceEnabled)
                {
                    new LockedTerminal(Company, Branch).ShowDialog();
                }
                else
                {
                    new Locked(Company, Branch, SettingsButtonVisible).ShowDialog();
                }
            }
            else
                new LoginForm(Company, Branch, SettingsButtonVisible).ShowDialog();

        }
    }
}
