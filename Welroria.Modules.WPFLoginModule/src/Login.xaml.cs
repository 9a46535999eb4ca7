/*
 * Shows a modal login window and prepares the connection it needs. LoginView.Login, exported
 * through MEF, first logs out the current user and connects to the first stored company unless
 * that company is named DEMO, then opens the Login window. The window fills a combo box with
 * company names, and each selection switches the connection through AppServices.EditCompany.
 * On-screen digit keys and backspace edit the password box. The submit button passes the password
 * to LoginOperation.TryLogin, which closes the window on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;
using Welroria.Modules.SettingsModule;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;

namespace Welroria.Modules.WPFLoginModule
{
    /// <summary>
    /// MEF resolves this class wherever an ILoginView import is requested.
    /// </summary>
    [Export(typeof(ILoginView))]
    public class LoginView : ILoginView
    {
        public void Login(QLoginQuery Query)
        {
            var company = Query?.Company;
            var subecode = Query?.Branch;
            var settingsbuttonvisible = Query?.SettingsButtonVisible;

            // The previous user is logged out before anything else, so the window always opens
            // with no one signed in.
            AppServices.LogoutUser();

            // The connection is switched to the first stored company only when at least one exists
            // and it is not named DEMO; otherwise the dialog opens with no company connected.
            if (LocalSettings.CompanyList.Count > 0 && LocalSettings.CompanyList[0].CompanyName != "DEMO")
            {
                AddonService.WPFMessageView.ShowLoading("Bağlantı kuruluyor...");
                AppServices.EditCompany(LocalSettings.CompanyList[0].CompanyName);
                AddonService.WPFMessageView.CloseLoading();
            }

            // ShowDialog blocks until the window closes, so Login returns only after a successful
            // login or a cancel.
            new Login().ShowDialog();
        }
    }

    public partial class Login
    {
        public Login()
        {
            InitializeComponent();

            string logoPath = AppServices.GetLogoURL;
            if (File.Exists(logoPath))
            {
                applicationLogo.Source = new BitmapImage(new Uri(logoPath));
            }

            List<string> sirketList = SIRKETLER.ReadCompanyName;
            metroComboSirket.Items.Clear();
            foreach (var sirket in sirketList)
            {
                metroComboSirket.Items.Add(sirket);
            }
            // The handler is attached after the items are added, so filling the list does not
            // trigger a connection attempt.
            metroComboSirket.SelectionChanged += MetroComboSirket_SelectionChanged;

            // The version label shows the product name returned by the license check.
            lblSurum.Text = Welroria.Services.ControlService.License.CheckLicense().ProductName;
        }

        private void MetroComboSirket_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                ComboBox sndr = (ComboBox)sender;
                // Setting SelectedIndex to -1 below raises this event again, and this guard makes
                // that re-entry do nothing.
                if (sndr.SelectedIndex != -1)
                {
                    AddonService.WPFMessageView.ShowLoading(Welroria.Localization.Properties.Resources.LoadingMessage_BaglantiKontrol);

                    // A null result means the switch succeeded; any other value is an error text
                    // that is shown to the user.
                    string result = AppServices.EditCompany(metroComboSirket.SelectedItem.ToString());
                    if (result != null)
                    {
                        metroComboSirket.SelectedIndex = -1;
                        AddonService.WPFMessageView.Show(result,messageContainer);
                    }
                    else
                    {
                        // After a successful switch, the first branch name is made the active
                        // branch.
                        EnabledSubeOperation.Edit(SUBELER.ReadSubeAdi[0]);
                        FloatingPasswordBox.Focus();
                    }
                    AddonService.WPFMessageView.CloseLoading();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "MetroComboSirket");
                AddonService.WPFMessageView.Show(ex.Message, messageContainer);
            }
        }

        #region Control Events

        private void WinMinimizeButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;

        }

        private void WinMaximizeButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.WindowState == WindowState.Maximized)
            {
                this.WindowState = WindowState.Normal;
                this.Container.CornerRadius = new CornerRadius(5);
            }
            else
            {
                this.WindowState = WindowState.Maximized;
                this.Container.CornerRadius = new CornerRadius(0);
            }
        }

        private void WinCloseButton_Click(object sender, RoutedEventArgs e)
        {
            // This ends the whole process, unlike Close_Click, which only closes the window.
            Environment.Exit(0);
        }

        private void topFluid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }
        #endregion

        #region Keyboard

        private void num_Click(object sender, RoutedEventArgs e)
        {
            Button clickedNo = (Button)sender;
            // The password is rebuilt as a new string, so the cursor is moved back to the end
            // afterwards.
            FloatingPasswordBox.Password = FloatingPasswordBox.Password.ToString() + clickedNo.Content.ToString();
            SetSelection(FloatingPasswordBox, FloatingPasswordBox.Password.Length, 0);
        }

        private void SetSelection(PasswordBox passwordBox, int start, int length)
        {
            // PasswordBox has no public way to move the cursor, so its non-public Select method is
            // invoked by reflection. A length of 0 places the cursor at start.
            passwordBox.GetType().GetMethod("Select", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(passwordBox, new object[] { start, length });
        }

        private void backspace_Click(object sender, RoutedEventArgs e)
        {
            // An empty password is left unchanged, which keeps Substring from getting a length of
            // -1.
            if (FloatingPasswordBox.Password.Length > 0)
            {
                FloatingPasswordBox.Password = FloatingPasswordBox.Password.Substring(0, FloatingPasswordBox.Password.Length - 1);
                SetSelection(FloatingPasswordBox, FloatingPasswordBox.Password.Length, 0);
            }
        }

        #endregion

        #region Button Events

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Choosing index 0 raises SelectionChanged, so the first company is connected before
            // TryLogin runs.
            if (metroComboSirket.SelectedIndex == -1)
                metroComboSirket.SelectedIndex = 0;

            if (LoginOperation.TryLogin(FloatingPasswordBox.Password))
            {
                this.Close();
            }
            else
            {
                // A failed attempt clears the password so it can be typed again.
                FloatingPasswordBox.Password = "";
            }
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Settings_Click(object sender, RoutedEventArgs e)
        {
            SettingsUI _settings = new SettingsUI();
            _settings.ShowDialog();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // The path is relative to the working directory. If the file exists, it is started and
            // this process exits.
            if (File.Exists("ZalnoVio.Presentation.exe"))
            {
                Process.Start("ZalnoVio.Presentation.exe");
                Environment.Exit(0);
            }
        }

        #endregion
    }
}
