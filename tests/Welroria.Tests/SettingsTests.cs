/*
 * The tests drive the settings and licence screens through their private fields and handlers by
 * reflection. A WinForms timer answers the modal forms that would otherwise block the test thread.
 * OpenWithAdminPassword arms that timer and then opens the settings module, whose modal loops keep
 * the timer ticking. Each test first points the program at the test database. In finally, each
 * test restores the process-wide state it changed: the logged-in user, the local company list, the
 * licence key and the cash register.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Localization.Properties;
using Welroria.Modules.SettingsModule;
using Welroria.Modules.SettingsModule.UI;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// The settings window (085) as the login form's settings button opens it: its admin login,
    /// and the local settings' company list.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Reads a private instance field by its exact name. If the field is renamed, GetField
        /// returns null and the call throws, so the test fails loudly rather than silently.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Calls a private event handler as a click would. The form itself is the sender and
        /// EventArgs.Empty the arguments, so the handler must take exactly (object, EventArgs).
        /// </summary>
        static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// Opens the settings window as the login form's settings button does: its login form is
        /// answered with the password given, a message box with OK (its text is kept in messages),
        /// and the window itself is closed once shown. Returns the user logged in while it showed.
        /// </summary>
        static string OpenWithAdminPassword(string password, List<string> messages)
        {
            // Stays null unless a SettingsUI became visible, so a null result means the login
            // refused entry.
            string user = null;
            // A WinForms timer ticks on the UI thread's message loop, which keeps running inside a
            // modal ShowDialog. That is how the forms opened by OpenModule below get answered
            // every 100 ms.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList snapshots the forms first, because closing them during the loop
                    // changes Application.OpenForms.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        // A form with a private msgbox_text field is taken to be the message box:
                        // its text is recorded and OK dismisses it.
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            messages.Add((string)text.GetValue(f));
                            f.DialogResult = DialogResult.OK;
                        }
                        else if (f.GetType().Name == "LoginForm")
                        {
                            Field<Control>(f, "metroTextKullanici").Text = "Admin";
                            Field<Control>(f, "metroTextSifre").Text = password;
                            Click(f, "metroButtonGiris_Click");
                            // After a refused login the login form is still visible; closing it
                            // ends its dialog so OpenModule returns without showing the settings.
                            if (f.Visible) f.Close();
                        }
                        else if (f is SettingsUI)
                        {
                            // Read before closing, because leaving the settings logs the user out,
                            // as the first test asserts.
                            user = AppServices.CurrentLoggedInUser?.KullaniciAdi;
                            f.Close();
                        }
                    }
                };
                timer.Start();
                // Blocks until every form it shows has been closed; the using then disposes the
                // timer.
                Welroria.Services.AddonService.AddonService.SettingsModule.OpenModule();
            }
            return user;
        }

        [Fact]
        public void SettingsWindowRefusesAWrongAdminPasswordAndOpensWithTheRightOne()
        {
            TestDatabase.Enable();
            TestDatabase.LoadPlugins();
            try
            {
                var messages = new List<string>();
                // With the wrong password exactly one error message appears and no user is
                // reported.
                Assert.Null(OpenWithAdminPassword("2", messages));
                Assert.Equal(new[] { Resources.ErrorMessage_AdminUserLogined }, messages);

                messages.Clear();
                Assert.Equal("Admin", OpenWithAdminPassword("1", messages));
                Assert.Empty(messages);
                // Leaving the settings logs the user out.
                Assert.Null(AppServices.CurrentLoggedInUser);
            }
            finally
            {
                TestDatabase.Enable();
                // Logs Admin back in so later tests start from the usual logged-in state.
                LoginOperation.TryLogin("1", "Admin");
            }
        }

        [Fact]
        public void CompanyAddedOnTheLocalSettingsOpensItsDatabaseAndTheSameNameIsNotAddedTwice()
        {
            TestDatabase.Enable();
            const string name = "Şube Şirketi";
            try
            {
                using (var page = new LocalSettingsUI())
                {
                    page.Show();
                    var companies = Field<ComboBox>(page, "cmbSirketler");
                    companies.Text = name;
                    // The combo text is set again before each handler, so every step sees the name
                    // whatever the previous handler left there.
                    Click(page, "btnSirketEkle_Click");
                    companies.Text = name;
                    Field<Control>(page, "txtBaglantiYolu").Text = TestDatabase.Server + ";database=" + TestDatabase.Name;
                    // The index is cast from DatabaseType.MySQL, so this relies on the combo's
                    // items following the enum's order.
                    Field<ComboBox>(page, "cmbDb").SelectedIndex = (int)DatabaseType.MySQL;
                    Click(page, "btnSirketBilgiKaydet_Click");
                    companies.Text = name;
                    // A second add with the same name; the Assert.Single below requires that it
                    // was not added twice.
                    Click(page, "btnSirketEkle_Click");
                }

                Assert.Single(LocalSettings.CompanyList, x => x.CompanyName == name);
                Assert.Null(AppServices.EditCompany(name));
                Assert.Equal(name, LocalSettings.EnabledCompany.CompanyName);
                // Takes the first branch name Dao.Select returns for TBL_SUBE with the Merkez
                // lambda, and requires SetSube to succeed on the new company's database.
                Assert.Equal(SubeLoginStatus.Success, AppServices.SetSube(Dao.Select<TBL_SUBE, string>(x => x.Sube_Adi, x => x.Merkez).First()));
                Assert.True(LoginOperation.TryLogin("1", "Admin"));
            }
            finally
            {
                // Removes the test company and saves, so the persisted settings do not keep it;
                // Enable then points the program back at the test database.
                LocalSettings.CompanyList.RemoveAll(x => x.CompanyName == name);
                LocalSettings.SaveSettings();
                TestDatabase.Enable();
            }
        }

        /// <summary>
        /// The licence page with no licence (the demo state) and the licence service refusing
        /// (stubs/LicenceService): the page shows the machine and control codes; AutoLicense shows
        /// the service's refusal and the state stays demo; a wrong key read from a file is refused
        /// with the page's own message, grants nothing, and the program goes on (the fiscal
        /// register's Kaydet saves).
        /// </summary>
        [Fact]
        public void LicencePageShowsTheMachineCodesAndARefusingLicenceServiceGrantsNoLicenceFromAutoLicenceOrAFile()
        {
            TestDatabase.Enable();
            LicenseGate.Close();
            // The key and register are saved for restoring in finally; a GUID-named temp folder
            // keeps the key file from clashing with other runs.
            string key = LocalSettings.LicenceKey, folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string file = System.IO.Path.Combine(folder, "lisans.txt");
            var register = LocalSettings.CashRegisterPOS;
            System.IO.Directory.CreateDirectory(folder);
            System.IO.File.WriteAllText(file, "bir lisans isteği");
            try
            {
                using (var page = new LocalSettingsUI())
                {
                    page.Show();
                    // Selecting the second entry of the list shows the licence section, whose
                    // machine code fields are checked next.
                    Field<ListBox>(page, "lstIslemler").SelectedIndex = 1;
                    Assert.Equal(License.GetMachine(), Field<Control>(page, "metroMakineKodu").Text);
                    Assert.Equal(License.ControlCode(), Field<Control>(page, "metroMakineKontrolKodu").Text);

                    // The result of Dialogs.Answer is compared with the exact list of message
                    // texts expected from the click.
                    Assert.Equal(new[] { "Bu makine için tanımlı lisans bulunamadı." }, Dialogs.Answer(() => Click(page, "metroButtonLisans_Click")));
                    Assert.Equal(LicenseStatus.DEMO, License.CheckLicense().LicenseStatus);

                    var messages = new List<string>();
                    using (var timer = new Timer { Interval = 100 })
                    {
                        // The file dialog gets the file's name typed and its Open button clicked;
                        // the message box that follows is answered with OK.
                        timer.Tick += (s, e) =>
                        {
                            // Only the first visible modal form is handled per tick; a file dialog
                            // is reached through the private owner field of its host form.
                            var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                            var text = form?.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            if (text != null)
                            {
                                messages.Add((string)text.GetValue(form));
                                form.DialogResult = DialogResult.OK;
                            }
                            var dialog = form?.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as FileDialog;
                            // Ticks with no file dialog up stop here, so Dialogs.Open runs only
                            // while the dialog is showing.
                            if (dialog == null) return;
                            Dialogs.Open(dialog, file);
                        };
                        timer.Start();
                        Click(page, "metroButton1_Click");
                    }
                    // The wrong key produces only the page's own failure message and leaves the
                    // status short of VALID.
                    Assert.Equal(new[] { Resources.Message_IslemBasarisiz }, messages);
                    Assert.NotEqual(LicenseStatus.VALID, License.CheckLicense().LicenseStatus);
                    Field<Control>(page, "metroSeriNumarasi").Text = "TS00001";
                    // Saving the fiscal id after the refusal shows the page still works normally.
                    Click(page, "metroKaydet_Click");
                    Assert.Equal("TS00001", LocalSettings.CashRegisterPOS.FiscalId);
                }
            }
            finally
            {
                // Restores the register and key and saves them, then deletes the temp folder with
                // its file.
                LocalSettings.CashRegisterPOS = register;
                LocalSettings.LicenceKey = key;
                LocalSettings.SaveSettings();
                System.IO.Directory.Delete(folder, true);
                TestDatabase.Enable();
            }
        }
    }
}
