/*
 * Opens each page of the settings window as a user would and checks what the page writes.
 * InSettings waits on a timer for the login and settings windows, logs in as Admin, clicks a tile
 * and runs the test's job on the form that tile opens. It then closes the window and logs in
 * again. Field and Click reach private controls and event handlers by reflection, and
 * InProgramSettings picks a page from the program settings list. Afterwards each test checks rows
 * in the database, the settings file, or a new instance of the page. The local settings test saves
 * the in-memory settings and the main settings file first and restores both in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Modules.SettingsModule;
using Welroria.Modules.SettingsModule.UI;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// The pages of the settings window (085), each opened as a user does: the login form's
    /// settings button, the admin login, a tile of SettingsUI and the page it shows.
    /// </summary>
    public class SettingsPageTests
    {
        static T Field<T>(object form, string name)
        {
            // Reads a private field through ProductTests.Field, so the tests of this class share
            // that lookup.
            return ProductTests.Field<T>(form, name);
        }

        static object Click(object form, string handler, object sender = null)
        {
            var type = form.GetType();
            // Walks up from the form's own type, because GetMethod with NonPublic does not return
            // private methods declared on a base class.
            while (type.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public) == null)
                type = type.BaseType;
            // Calls the handler as an event would: with the sender given, or the form itself when
            // none is given, and EventArgs.Empty.
            return type.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, new[] { sender ?? form, EventArgs.Empty });
        }

        /// <summary>
        /// Opens the settings window through ISettingsModule with the admin login (Admin, 1),
        /// clicks the tile named and runs job on the form that the tile shows, answering its
        /// message boxes with OK; then leaves the settings window and logs in again for the next
        /// test. Returns the texts of the message boxes. (A job that answers its own dialogs is
        /// run with answer false.)
        /// </summary>
        static System.Collections.Generic.List<string> InSettings(string tile, Action<Form> job, bool answer = true)
        {
            // The message texts collected while the job runs; they stay empty when answer is
            // false.
            var messages = new System.Collections.Generic.List<string>();
            // Keeps an exception from the job, because an exception thrown inside the tick would
            // not reach the test.
            Exception error = null;
            bool done = false;
            // The timer ticks inside the message loops of the modal login and settings windows,
            // which OpenModule opens in turn.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // A copy of the open forms is taken, because closing one inside the loop would
                    // change Application.OpenForms during the enumeration.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        if (f.GetType().Name == "LoginForm")
                        {
                            // The settings window asks for an admin login of its own, answered
                            // with user Admin and password 1.
                            Field<Control>(f, "metroTextKullanici").Text = "Admin";
                            Field<Control>(f, "metroTextSifre").Text = "1";
                            Click(f, "metroButtonGiris_Click");
                        }
                        else if (f is SettingsUI && !done)
                        {
                            // Setting done and stopping the timer make the job run only once, even
                            // if a later tick still finds the settings window.
                            done = true;
                            timer.Stop();
                            try
                            {
                                var button = Field<Control>(f, tile);
                                // The tile's click handler is given the tile as its sender; the
                                // page it opens is then read from the tile's Tag.
                                Click(f, "toolProgramSettings_Click", button);
                                // With answer true, Dialogs.Answer clicks OK on the job's message
                                // boxes and collects their texts; with false, the job answers its
                                // own dialogs.
                                if (answer) messages = Dialogs.Answer(() => job((Form)button.Tag));
                                else job((Form)button.Tag);
                            }
                            catch (Exception x)
                            {
                                // The exception is kept and rethrown once OpenModule has returned,
                                // after the settings window has closed.
                                error = x;
                            }
                            // Closing the settings window lets OpenModule return and ends the
                            // test's wait.
                            f.Close();
                        }
                    }
                };
                timer.Start();
                Welroria.Services.AddonService.AddonService.SettingsModule.OpenModule();
            }
            // The test database is enabled and Admin logged in again, for the test's own checks
            // and for the next test.
            TestDatabase.Enable();
            LoginOperation.TryLogin("1", "Admin");
            // Fails when no tick ever found the settings window, for example when the login did
            // not open it.
            Assert.True(done, "the settings window did not open");
            if (error != null)
                throw new Exception(error.Message, error);
            return messages;
        }

        /// <summary>
        /// Runs job on the page that the program settings' list shows at index.
        /// </summary>
        static System.Collections.Generic.List<string> InProgramSettings(int index, Action<Control> job, bool answer = true)
        {
            return InSettings("metroProgramAyarlar", form =>
            {
                // Selecting an index in lstIslemler shows that page as the first control of
                // panel1, which is what the job receives.
                Field<ListBox>(form, "lstIslemler").SelectedIndex = index;
                job(Field<Panel>(form, "panel1").Controls[0]);
            }, answer);
        }

        static SettingsObject SettingsFile(string fileName)
        {
            // Deserializes the whole settings file as a SettingsObject, so the tests compare what
            // was written rather than what the page still shows.
            using (var reader = new StreamReader(fileName))
                return (SettingsObject)new XmlSerializer(typeof(SettingsObject)).Deserialize(reader);
        }

        /// <summary>
        /// The local settings page: a company's connection changed and the company deleted, the
        /// fiscal register, the integration service (kept by a failed save), the scale port and tare limit, language, grid
        /// font, touch screen, handheld, remember-me, customer screen and web-socket terminals set;
        /// each is found in the settings file and shown again by a new page; the user settings are
        /// then copied over the installation's settings.
        /// </summary>
        [Fact]
        public void LocalSettingsAreSavedToTheSettingsFileAndShownByANewPage()
        {
            TestDatabase.Enable();
            TestDatabase.LoadPlugins();
            const string company = "Bağlantı Şirketi";
            // The in-memory settings, as XML, and the main settings file's text (null if the file
            // is absent) are kept for the finally block.
            var copy = new StringWriter();
            new XmlSerializer(typeof(SettingsObject)).Serialize(copy, LocalSettings._settingsObject);
            string main = File.Exists(LocalSettings.MainSettingsFileName) ? File.ReadAllText(LocalSettings.MainSettingsFileName) : null;
            try
            {
                SettingsObject saved = null;
                InSettings("metroYerelAyarlar", page =>
                {
                    var companies = Field<ComboBox>(page, "cmbSirketler");
                    // A new company is typed and added, then selected, given the first database
                    // type and a connection, and saved.
                    companies.Text = company;
                    Click(page, "btnSirketEkle_Click");
                    companies.SelectedItem = company;
                    Field<ComboBox>(page, "cmbDb").SelectedIndex = 0;
                    Field<Control>(page, "txtBaglantiYolu").Text = "server=127.0.0.1;database=sube2";
                    Click(page, "btnSirketBilgiKaydet_Click");
                    // The user settings file must hold the new connection right after that save.
                    Assert.Equal("server=127.0.0.1;database=sube2", SettingsFile(LocalSettings.UserSettingsFileName).DbList.Single(x => x.CompanyName == company).DBConnectionString);
                    companies.SelectedItem = company;
                    // The company is deleted again and must be gone from the combo's list.
                    Click(page, "metroSirketSil_Click");
                    Assert.DoesNotContain(company, ((System.Collections.IEnumerable)companies.DataSource).Cast<object>().Select(x => x.ToString()));

                    var list = Field<ListBox>(page, "lstIslemler");
                    list.SelectedIndex = 3;
                    // Each entry is a control name, a colon and a text; the text is everything
                    // after the first colon, so a value with colons of its own stays whole.
                    foreach (var x in new[] { "metroAlisFiyatSira:2", "metroEntegrasyonBarkodSira:3", "metroSatisFiyatSira:4", "metroEntegrasyonPerakendeCari:120.01", "metroEntegrasyonKullaniciAdi:entegre", "metroEntegrasyonSifre:gizli", "metroEntegrasyonURL:http://127.0.0.1:9/servis" })
                        Field<Control>(page, x.Split(':')[0]).Text = x.Substring(x.IndexOf(':') + 1);
                    Click(page, "metroButtonKaydetEntegrasyon_Click");
                    Field<Control>(page, "metroAlisFiyatSira").Text = "";
                    // Saved again with the purchase price order empty; the earlier value of 2 must
                    // stay in the file.
                    Click(page, "metroButtonKaydetEntegrasyon_Click");

                    list.SelectedIndex = 0;
                    // Scale port and tare limit each have a save button of their own, clicked
                    // after each value.
                    Field<Control>(page, "textBox5").Text = "COM7";
                    Click(page, "btnKaydet_Click");
                    Field<Control>(page, "btnDaraUstLimit").Text = "3";
                    Click(page, "btnDaraKaydet_Click");
                    // Index 2 of the language list is saved as EN and shown on a new page as
                    // İNGİLİZCE.
                    Field<ComboBox>(page, "cmbDil").SelectedIndex = 2;
                    Field<CheckBox>(page, "metroBeniHatirlaLoginEkran").Checked = true;
                    Field<CheckBox>(page, "metroMusteriEkraniAktif").Checked = true;
                    Field<Control>(page, "txMesajlaşmaYetkiliTerminalKod").Text = "K1,K2";
                    // The terminal codes are saved as typed, comma-separated.
                    Click(page, "btnTerminalMesajlasmaKodlar_Click");
                    // The last three are saved by their own handlers.
                    list.SelectedIndex = 2;
                    // The cash register's address and serial number, saved with its own button
                    // below; online is left off.
                    Field<Control>(page, "metroHUGINIP").Text = "127.0.0.1";
                    Field<Control>(page, "metroSeriNumarasi").Text = "FS0001";
                    Click(page, "metroKaydet_Click");
                    list.SelectedIndex = 1;
                    Field<CheckBox>(page, "metroElTerminali").Checked = true;
                    Field<CheckBox>(page, "metroToggleTouch").Checked = true;
                    list.SelectedIndex = 0;
                    Field<Control>(page, "txtGridFontSize").Text = "14";
                    Click(page, "btnGridFontSizeSave_Click");
                    // The file is read before button1_Click, which copies the user settings over
                    // the main ones.
                    saved = SettingsFile(LocalSettings.UserSettingsFileName);
                    Click(page, "button1_Click");
                });

                // The deleted company must not have come back with any later save.
                Assert.DoesNotContain(saved.DbList, x => x.CompanyName == company);
                Assert.Equal(new object[] { "127.0.0.1", "FS0001", false }, new object[] { saved.CashRegisterPOS.IpAdress, saved.CashRegisterPOS.FiscalId, saved.CashRegisterPOS.Online });
                var service = saved.SoftwareIntegrationSettings;
                // The integration values as typed: the three orders as numbers, and the account
                // code, user, password and address as strings.
                Assert.Equal(new object[] { 2, 3, 4, "120.01", "entegre", "gizli", "http://127.0.0.1:9/servis" }, new object[] { service.AlışFiyatSıra, service.BarkodSıra, service.SatışFiyatSıra, service.PerakendeCariKod, service.SertifikaKullanici, service.SertifikaSifre, service.ServiceURL });
                // The remaining values, in this order: scale port, tare limit, language, grid font
                // size, touch screen, handheld, remember-me, customer screen and terminal codes.
                Assert.Equal(new object[] { "COM7", 3.0, "EN", 14, true, true, true, true, "K1,K2" },
                    new object[] { saved.ScalePort, saved.TeraziDaraUstLimit, saved.CurrentLanguage, saved.GridFontSize, saved.TouchScreen, saved.SmartDeviceEnabled, saved.RememberMe, saved.MusteriEkraniAktif, saved.WebSocketTerminalKodlar });
                // After the copy, the two files are identical.
                Assert.Equal(File.ReadAllText(LocalSettings.UserSettingsFileName), File.ReadAllText(LocalSettings.MainSettingsFileName));

                // A new page, once shown, must read every value back from the settings.
                using (var page = new LocalSettingsUI())
                {
                    page.Show();
                    var list = Field<ListBox>(page, "lstIslemler");
                    Assert.Equal("COM7", Field<Control>(page, "textBox5").Text);
                    Assert.Equal("K1,K2", Field<Control>(page, "txMesajlaşmaYetkiliTerminalKod").Text);
                    list.SelectedIndex = 1;
                    Assert.True(Field<CheckBox>(page, "metroToggleTouch").Checked && Field<CheckBox>(page, "metroElTerminali").Checked);
                    list.SelectedIndex = 2;
                    Assert.Equal("FS0001", Field<Control>(page, "metroSeriNumarasi").Text);
                    list.SelectedIndex = 3;
                    Assert.Equal("http://127.0.0.1:9/servis", Field<Control>(page, "metroEntegrasyonURL").Text);
                    list.SelectedIndex = 0;
                    Assert.Equal("İNGİLİZCE", Field<ComboBox>(page, "cmbDil").Text);
                    Assert.Equal("14", Field<Control>(page, "txtGridFontSize").Text);
                    Assert.True(Field<CheckBox>(page, "metroBeniHatirlaLoginEkran").Checked && Field<CheckBox>(page, "metroMusteriEkraniAktif").Checked);
                }
            }
            finally
            {
                // Restores the main file, or deletes it if it did not exist before the test.
                if (main == null) File.Delete(LocalSettings.MainSettingsFileName);
                else File.WriteAllText(LocalSettings.MainSettingsFileName, main);
                // The in-memory settings are replaced by the copy and saved again, so the user
                // settings file is restored as well.
                LocalSettings._settingsObject = (SettingsObject)new XmlSerializer(typeof(SettingsObject)).Deserialize(new StringReader(copy.ToString()));
                LocalSettings.SaveSettings();
                TestDatabase.Enable();
            }
        }
    
        /// <summary>
        /// A branch added on the branch page, then changed and linked to a warehouse: the row of
        /// TBL_SUBE and the link of TBL_SUBE_DEPO are written, and a new page shows them. The list
        /// reloaded after a save shows the first branch with its own link.
        /// </summary>
        [Fact]
        public void BranchIsAddedChangedAndLinkedToAWarehouseOnTheBranchPage()
        {
            TestDatabase.Enable();
            TestDatabase.LoadPlugins();
            const string name = "Kadıköy Şubesi";
            // The first warehouse with a positive Id.
            var depot = Dao.Query<TBL_DEPO>(x => x.Id > 0).First();
            InProgramSettings(0, page =>
            {
                // The first branch, shown on opening, is linked to the warehouse; the list reloaded
                // by the save below shows it again with its link, which is then taken off.
                var links = Field<CheckedListBox>(page, "checkedDepoList");
                // The link is set on the branch shown on opening and saved before New is clicked.
                links.SetItemChecked(links.Items.IndexOf(depot.DepoAd), true);
                Click(page, "btnDepoKaydet_Click");
                // New clears the page for a branch that is not yet saved.
                Click(page, "metroNewButton_Click");
                Field<Control>(page, "metroSubeAdi").Text = name;
                Field<Control>(page, "metroUnvan").Text = "Kadıköy Ticaret";
                Field<Control>(page, "metroSubeKodu").Text = "7";
                Click(page, "SaveCompany");
                // The checked items are those of the first branch, the only branch linked so far.
                Assert.Equal(new object[] { depot.DepoAd }, links.CheckedItems.Cast<object>());
                // One link for the warehouse: the new branch is not linked yet.
                Assert.Equal(1, Dao.Count<TBL_SUBE_DEPO>(x => x.Depo_Id == depot.Id));
                // The first branch's link is taken off again, so only the new branch ends up
                // linked.
                links.SetItemChecked(links.Items.IndexOf(depot.DepoAd), false);
                Click(page, "btnDepoKaydet_Click");
                // Selecting the new branch by name loads its fields.
                Field<ListBox>(page, "listCompanyBox").SelectedItem = name;
                Assert.Equal("Kadıköy Ticaret", Field<Control>(page, "metroUnvan").Text);
                Field<Control>(page, "metroAdres").Text = "Moda Cad. 1";
                // The second save updates the same row, as the Single below on the name shows.
                Click(page, "SaveCompany");
                var depots = Field<CheckedListBox>(page, "checkedDepoList");
                // The link for the new branch, saved with its own button.
                depots.SetItemChecked(depots.Items.IndexOf(depot.DepoAd), true);
                Click(page, "btnDepoKaydet_Click");
            });

            var branch = Dao.Single<TBL_SUBE>(x => x.Sube_Adi == name);
            // The branch code typed as the text 7 is stored as the number 7.
            Assert.Equal(new object[] { "Kadıköy Ticaret", "Moda Cad. 1", 7 }, new object[] { branch.Unvan, branch.Adres, branch.EntegrasyonSubeKodu });
            // Only the new branch's link to the warehouse.
            Assert.Equal(new[] { depot.Id }, Dao.Select<TBL_SUBE_DEPO, int>(x => x.Depo_Id, x => x.Sube_Id == branch.Id));
            using (var form = new Form())
            {
                // A new CompanyUC on a shown form must load the same branch and its link.
                var page = new CompanyUC();
                form.Controls.Add(page);
                form.Show();
                Field<ListBox>(page, "listCompanyBox").SelectedItem = name;
                Assert.Equal("Moda Cad. 1", Field<Control>(page, "metroAdres").Text);
                Assert.Equal(new object[] { depot.DepoAd }, Field<CheckedListBox>(page, "checkedDepoList").CheckedItems.Cast<object>());
            }
        }
    
        /// <summary>
        /// The parameter pages written for this build (screen, stock, e-mail, SMS and counting):
        /// a text and a toggle changed on each are saved at once into TBL_PARAMETRE and read by a new
        /// ParametreService and a new page; the rounding rows are saved as the JSON of
        /// YuvarlamaDegerleri; the fuel import settings are saved per branch and shown again.
        /// </summary>
        [Fact]
        public void ParameterPagesSaveEachValueAtOnceAndANewPageReadsItBack()
        {
            TestDatabase.Enable();
            TestDatabase.LoadPlugins();
            // Indexes in the parameter list whose pages are checked; the page types further down
            // are matched to them by position.
            var pages = new[] { 1, 13, 15, 16, 19 };
            var texts = new System.Collections.Generic.Dictionary<int, string>();
            var toggles = new System.Collections.Generic.Dictionary<int, string>();
            var turned = new System.Collections.Generic.Dictionary<int, bool>();
            // The parameter rows of a page are the children of its first control.
            Func<Control, System.Collections.Generic.IEnumerable<Control>> rows = page => page.Controls[0].Controls.Cast<Control>();
            var messages = InProgramSettings(1, parameters =>
            {
                var list = Field<ListBox>(parameters, "lstIslemler");
                // The page for the selected index is the first control of panelFill, read again
                // after each selection.
                Func<Control> shown = () => Field<Panel>(parameters, "panelFill").Controls[0];
                foreach (int index in pages)
                {
                    list.SelectedIndex = index;
                    // The first text row of each page is set to 4 followed by the index, e.g. 41
                    // for page 1, so each page gets a value of its own.
                    var text = rows(shown()).OfType<Welroria.Modules.SettingsModule.UC.Parameters.TextParameters>().First();
                    texts[index] = text.APropertyParameterName;
                    text.Value = "4" + index;
                    // Not every page has a toggle; a page without one is checked through the
                    // database only.
                    var toggle = rows(shown()).OfType<Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters>().FirstOrDefault();
                    if (toggle == null) continue;
                    toggles[index] = toggle.ParameterName;
                    // The toggle is turned to the opposite of what it showed, and that value is
                    // kept for the checks.
                    toggle.Value = turned[index] = !toggle.Value;
                }

                // Index 22 is the rounding page; a row is added to its bound list and saved with
                // its button.
                list.SelectedIndex = 22;
                var rounding = Field<DataGridView>(shown(), "gridYuvarlama");
                ((System.ComponentModel.IBindingList)rounding.DataSource).Add(new QYuvarlamaParametre { MinimumKusurat = 0.01, MaximumKusurat = 0.25, YuvarlanacakKusurat = 0, KasaAdi = "MERKEZ" });
                Click(shown(), "btnKaydet_Click");

                // Index 21 holds the import settings that are saved per branch.
                list.SelectedIndex = 21;
                Field<Control>(shown(), "txDosyaYolu").Text = "/tmp/turpak";
                Field<Control>(shown(), "txSure").Text = "15";
                Field<Control>(shown(), "txFiloCariKodu").Text = "120.99";
                Field<ComboBox>(shown(), "cmbEvrakTipi").SelectedIndex = 1;
                Click(shown(), "metroTurpakKaydet_Click");
            });

            // The whole run shows exactly one message box, the success message.
            Assert.Equal(new[] { Welroria.Localization.Properties.Resources.Message_IslemBasarili }, messages);
            var service = new ParametreService();
            foreach (int index in pages)
            {
                string name = texts[index];
                // Each text value must already be in TBL_PARAMETRE, although no save button was
                // pressed for it.
                Assert.Equal("4" + index, Dao.Single<TBL_PARAMETRE>(x => x.Name == name).Value);
                Assert.Equal("4" + index, service.GetValue(texts[index]));
            }
            // The rounding list read back holds the one row, with its maximum of 0.25.
            Assert.Equal(new[] { 0.25 }, service.YuvarlamaListe.Select(x => x.MaximumKusurat));
            using (var form = new Form())
            {
                foreach (int index in toggles.Keys)
                {
                    // The page type is picked by the index's position in pages: 1 gives
                    // ScreenParameters, 13 StokParametre, 15 EmailParameter, 16 SmsParameter and
                    // 19 SayimParametreleri.
                    var page = (UserControl)Activator.CreateInstance(new[] { typeof(Welroria.Modules.SettingsModule.UC.Parameters.ScreenParameters), typeof(Welroria.Modules.SettingsModule.UC.Parameters.StokParametre), typeof(Welroria.Modules.SettingsModule.UC.Parameters.EmailParameter), typeof(Welroria.Modules.SettingsModule.UC.Parameters.SmsParameter), typeof(Welroria.Modules.SettingsModule.UC.Parameters.SayimParametreleri) }[Array.IndexOf(pages, index)]);
                    form.Controls.Add(page);
                    Assert.Equal("4" + index, rows(page).OfType<Welroria.Modules.SettingsModule.UC.Parameters.TextParameters>().First().Value);
                    // The toggle's value is read through the service as text and parsed.
                    Assert.Equal(turned[index], bool.Parse(service.GetValue(toggles[index])));
                    Assert.Equal(turned[index], rows(page).OfType<Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters>().First().Value);
                }
                var fuel = new Welroria.Modules.SettingsModule.UC.Parameters.TurpakParametreleri();
                form.Controls.Add(fuel);
                Assert.Equal(new object[] { "/tmp/turpak", "15", "120.99" }, new object[] { Field<Control>(fuel, "txDosyaYolu").Text, Field<Control>(fuel, "txSure").Text, Field<Control>(fuel, "txFiloCariKodu").Text });
                // The document type combo shows its item 1, as saved.
                Assert.Equal(Field<ComboBox>(fuel, "cmbEvrakTipi").Items[1], Field<ComboBox>(fuel, "cmbEvrakTipi").Text);
            }
        }
    
        /// <summary>
        /// The terminal page (after its login) shows this machine's terminal: its basket limit and
        /// e-archive series changed, a cash box linked, and a second terminal added (saved twice, one row); TBL_TERMINAL and
        /// TBL_TERMINAL_KASA hold them and a new page shows them again.
        /// </summary>
        [Fact]
        public void TerminalPageChangesThisMachinesTerminalLinksACashBoxAndAddsATerminal()
        {
            TestDatabase.Enable();
            TestDatabase.LoadPlugins();
            // The first cash box with a positive Id.
            var safe = Dao.Query<Welroria.Infrastructure.Data.Model.Finans.TBL_KASA>(x => x.Id > 0).First();
            var messages = InProgramSettings(2, page =>
            {
                // The page opens on this machine's terminal, read from its SelectedTerminal
                // property.
                Assert.Equal(AppServices.TerminalMakineKodu, ((TBL_TERMINAL)page.GetType().GetProperty("SelectedTerminal").GetValue(page)).TerminalMakineKodu);
                Field<Control>(page, "txtMaksimumMiktar").Text = "25";
                Field<Control>(page, "metroEArsivSeri").Text = "ARS";
                Click(page, "metroTerminalAyarKaydet_Click");
                var safes = Field<CheckedListBox>(page, "checkedKasaBox");
                safes.SetItemChecked(safes.Items.IndexOf(safe.KasaAdi), true);
                Click(page, "metroKasaKaydet_Click");
                // btnTemizle clears the page for a new terminal, which is then saved twice.
                Click(page, "btnTemizle_Click");
                Field<Control>(page, "txtTerminalAdi").Text = "İkinci Kasa";
                Click(page, "metroTerminalAyarKaydet_Click");
                Click(page, "metroTerminalAyarKaydet_Click");
            });

            // Four successes: the terminal's save, the cash box link, and the two saves of the new
            // terminal.
            Assert.Equal(Enumerable.Repeat(Welroria.Localization.Properties.Resources.Message_IslemBasarili, 4), messages);
            var terminal = Dao.Single<TBL_TERMINAL>(x => x.TerminalMakineKodu == AppServices.TerminalMakineKodu);
            // eFaturaAktif stays false.
            Assert.Equal(new object[] { 25, "ARS", false }, new object[] { terminal.Maksimum_Sepet_Miktar, terminal.eArsivFaturaSeriSira, terminal.eFaturaAktif });
            Assert.Equal(new[] { safe.Id }, Dao.Select<TBL_TERMINAL_KASA, int>(x => x.Kasa_Id, x => x.Terminal_Id == terminal.Id));
            // The second save of the new terminal updates it, leaving one row.
            Assert.Equal(1, Dao.Count<TBL_TERMINAL>(x => x.TerminalAdi == "İkinci Kasa"));
            using (var form = new Form())
            {
                var page = new Welroria.Modules.SettingsModule.UC.TerminalUC();
                form.Controls.Add(page);
                form.Show();
                Assert.Equal("25", Field<Control>(page, "txtMaksimumMiktar").Text);
                // A new page shows the limit and the linked cash box again.
                Assert.Equal(new object[] { safe.KasaAdi }, Field<CheckedListBox>(page, "checkedKasaBox").CheckedItems.Cast<object>());
            }
        }
    
        /// <summary>
        /// The VAT department and turnstile pages: a row added in each grid is written by KAYDET;
        /// the next login reads the terminal's VAT department into the local settings.
        /// </summary>
        [Fact]
        public void VatDepartmentAndTurnstileRowsAreSavedAndTheNextLoginReadsTheVatDepartment()
        {
            TestDatabase.Enable();
            TestDatabase.LoadPlugins();
            int terminal = Dao.Single<TBL_TERMINAL>(x => x.TerminalMakineKodu == AppServices.TerminalMakineKodu).Id;
            // Index 9 is the VAT department page; a row is added straight to its private bound
            // list rows before KAYDET is clicked.
            InProgramSettings(9, page =>
            {
                Field<System.ComponentModel.BindingList<TBL_KDV_DEPARTMAN_AYAR>>(page, "rows").Add(new TBL_KDV_DEPARTMAN_AYAR { KDV = 8, DepartmanId = 3, Terminal_Id = terminal });
                Click(page, "btnKaydet_Click");
            });
            // Index 7 is the turnstile page, filled the same way.
            InProgramSettings(7, page =>
            {
                Field<System.ComponentModel.BindingList<Welroria.Infrastructure.Data.Model.Turnike.TBL_TURNIKE>>(page, "rows").Add(new Welroria.Infrastructure.Data.Model.Turnike.TBL_TURNIKE { Adi = "Giriş", IP = "127.0.0.1", Maksimum_Gecis = 2, Aktif = true });
                Click(page, "btnKaydet_Click");
            });

            Assert.Equal(3, Dao.Single<TBL_KDV_DEPARTMAN_AYAR>(x => x.KDV == 8 && x.Terminal_Id == terminal).DepartmanId);
            Assert.Equal("127.0.0.1", Dao.Single<Welroria.Infrastructure.Data.Model.Turnike.TBL_TURNIKE>(x => x.Adi == "Giriş").IP);
            // The login that InSettings makes after closing the window has read the terminal's VAT
            // departments into LocalSettings.
            Assert.Contains(LocalSettings.TerminalKDVDepartmanlar, x => x.KDV == 8 && x.Departman_Id == 3);
        }
    
        /// <summary>
        /// Clicks a button of the database tools page: its date dialog gets the dates given, its
        /// confirmations and message boxes OK. Returns the messages shown.
        /// </summary>
        static System.Collections.Generic.List<string> ClickWithDates(Control page, string handler, DateTime start, DateTime end)
        {
            var messages = new System.Collections.Generic.List<string>();
            // The handler opens modal dialogs, whose message loops keep this timer ticking until
            // the handler returns.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        // A form with a private msgbox_text field is taken as a message box;
                        // confirmations are among them, so their question is recorded too.
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (f is Welroria.Controls.DateControl.ChooseDate)
                        {
                            ((Welroria.Controls.DateControl.ChooseDate)f).StartDate = start;
                            ((Welroria.Controls.DateControl.ChooseDate)f).EndDate = end;
                        }
                        else if (text != null)
                            messages.Add((string)text.GetValue(f));
                        else
                            continue;
                        // Each form handled is closed with OK; any other modal form is left open.
                        f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                // Runs the button's handler; the dialogs it opens are answered by the ticks above.
                Click(page, handler);
            }
            return messages;
        }

        [Fact]
        public void CarryOverPutsTheDocumentsUpToItsDateIntoOneDocumentAndKeepsTheStock()
        {
            TestDatabase.Enable();
            TestDatabase.LoadPlugins();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // A product of its own, so its movements are only the ones saved here.
            Assert.True(URUNLER.AddOrUpdate(new QProductView { StokKod = "DVR", UrunAdi = "Devir", BirimAdi = "ADET", Grup = "ARAC", Para_Birimi_Adi = "TL", Satis_Fiyat = 118, Satis_KDV = 18, Alis_KDV = 18, Aktif = true }).Successful);
            DateTime day = new DateTime(2018, 3, 1, 10, 0, 0);
            // A purchase of 10 and, a day later, a receipt of 4, both before the carry-over date.
            Document(day, EVRAK_TURLERI.AlışFaturası, "DVR", 10, 50);
            Document(day.AddDays(1), EVRAK_TURLERI.SatışFişi, "DVR", 4, 100);
            int product = Dao.Single<TBL_URUN>(x => x.StokKod == "DVR").Id;
            // Carries over everything up to the end of that month.
            var result = EVRAK.CreateTransfer(new DateTime(2018, 3, 31), null);
            Assert.True(result.Successful, result.ErrMessage);
            // All movement rows of the product must now sit in one document, the carry-over.
            var documents = Dao.Query<TBL_URUN_HAREKET>(x => x.Urun_Id == product).Select(x => x.Evrak_Id).Distinct().ToList();
            Assert.Single(documents);
            int id = documents[0];
            Assert.Equal((int)EVRAK_TURLERI.Devir, Dao.Single<TBL_EVRAK>(x => x.Id == id).Evrak_Tipi);
            // Its summary still gives a stock of 10 - 4 = 6.
            Assert.Equal(6, Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Urun_Hareket.Urun_Id == product).Sum(x => x.Ana_Giris - x.Ana_Cikis), 3);
        }

        /// <summary>
        /// Saves a document of the given type and date, with one line of the product, against
        /// customer DTC, paid in cash.
        /// </summary>
        static void Document(DateTime date, EVRAK_TURLERI type, string code, double amount, double net)
        {
            var user = AppServices.CurrentLoggedInUser;
            // The net price is VAT-exclusive: net 50 gives 59 with VAT; for amount 10 the tax is
            // 50 x 0.18 x 10 = 90 and the total 590.
            var line = new QProduct
            {
                Barkod = code, StokKod = code, Amount = amount, DocumentAmount = amount, Unit = "ADET", DocumentUnit = "ADET", CurrencyRate = 1,
                Fiyat = net, FiyatVergili = net * 1.18, NetFiyat = net, TaxRate = 18, TaxTotal = net * 0.18 * amount, StoreName = user.Depo.DepoAd
            };
            var document = new QDocument
            {
                MainTotal = line.FiyatVergili * amount, Currency = PARA_BIRIMI.GetMainCurrency, Document_Type = (int)type, Date = date,
                Customer = Dao.Single<TBL_CARI>(x => x.CariKod == "DTC"), SourceStore = user.Depo.DepoAd, TargetStore = user.Depo.DepoAd
            };
            var kasa = new System.Collections.Generic.List<QSafeRegister>
            {
                new QSafeRegister { Name = user.Kasa.KasaAdi, Kasa_Id = user.Kasa.Id, Payment_Type = (int)PaymentType.CASH, SafeCurrency = PARA_BIRIMI.GetMainCurrency, Tutar = document.MainTotal }
            };
            var response = EVRAK.Save(new System.Collections.Generic.List<QProduct> { line }, document, kasa, false, null);
            Assert.True(response.Basarili, response.Mesaj);
        }

        /// <summary>
        /// The product's stock, read with its movement summaries loaded.
        /// </summary>
        static double Stock(string code) => Dao.Single<TBL_URUN>(x => x.StokKod == code, x => x.Urun_Hareketleri_Ozet).Stok;

        /// <summary>
        /// The database tools on documents saved through EVRAK.Save in May 2019 (no other test
        /// writes there): two purchases of 10 at 50 and at 60, two receipts of 7 and 5. Merging the
        /// retail documents makes one Z report of 12 that the receipts point at; the FIFO cost of
        /// its line is (10 x 50 + 2 x 60) / 12 with its 18 % VAT (the Z report is dated at the end
        /// of its day, so the cost runs to the day after); a summary row left without its document
        /// is cleaned up; products with no stock are made passive; at last every document is
        /// deleted. The carry-over is left out: EVRAK.CreateTransfer deletes the moved rows and
        /// puts the same objects under the transfer document, which the EF workspace refuses
        /// (referential integrity) before anything is written.
        /// </summary>
        [Fact]
        public void DatabaseToolsMergeReceiptsCostSalesCleanUpOrphansPassivateEmptyProductsAndDeleteTheDocuments()
        {
            TestDatabase.Enable();
            TestDatabase.LoadPlugins();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // DTA gets the documents below and DTZ gets none, so DTZ has no stock when passivation
            // runs.
            foreach (var code in new[] { "DTA", "DTZ" })
                Assert.True(URUNLER.AddOrUpdate(new QProductView { StokKod = code, UrunAdi = "Araç " + code, BirimAdi = "ADET", Grup = "ARAC", Para_Birimi_Adi = "TL", Satis_Fiyat = 118, Satis_KDV = 18, Alis_KDV = 18, Aktif = true }).Successful);
            // The customer that Document saves every document against.
            Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "DTC", Unvan = "Araç Carisi", Barkod = "DTC" }, null).Successful);
            DateTime day = new DateTime(2019, 5, 1, 10, 0, 0);
            Document(day, EVRAK_TURLERI.AlışFaturası, "DTA", 10, 50);
            Document(day.AddDays(1), EVRAK_TURLERI.AlışFaturası, "DTA", 10, 60);
            Document(day.AddDays(2), EVRAK_TURLERI.SatışFişi, "DTA", 7, 100);
            Document(day.AddDays(2), EVRAK_TURLERI.SatışFişi, "DTA", 5, 100);
            // The cost method parameter is set before the costing button runs.
            AppServices.ParametreService.ParametreKaydet("MaliyetHesaplamaTuru", "1");
            // The document type numbers as stored in Evrak_Tipi.
            int receipt = (int)EVRAK_TURLERI.SatışFişi, z = (int)EVRAK_TURLERI.ZRapor;
            // to, nine days after the first document, bounds the queries to the documents saved
            // here.
            DateTime to = day.AddDays(9);

            InProgramSettings(4, page =>
            {
                var ok = new[] { Welroria.Localization.Properties.Resources.Message_IslemBasarili };
                // Merges the receipts of the day of the two sales.
                Assert.Equal(ok, ClickWithDates(page, "metroButton4_Click", day.AddDays(2), day.AddDays(2)));
                var report = Dao.Single<TBL_EVRAK>(x => x.Evrak_Tipi == z && x.Evrak_Tarih < to, x => x.Urun_Hareketler);
                // The Z report has one line of 7 + 5 = 12.
                Assert.Equal(12, report.Urun_Hareketler.Single().Ana_Miktar);
                // Both receipts point at the Z report through Fatura_UUID.
                Assert.Equal(new Guid?[] { report.Evrak_Guid, report.Evrak_Guid }, Dao.Select<TBL_EVRAK, Guid?>(x => x.Fatura_UUID, x => x.Evrak_Tipi == receipt && x.Evrak_Tarih < to));
                // 20 bought minus 12 sold gives 8, so the merged sales are counted once.
                Assert.Equal(8, Stock("DTA"));

                // Costing runs from the first purchase to the day after the sales.
                Assert.Equal(ok, ClickWithDates(page, "metroButton2_Click", day, day.AddDays(3)));
                var line = Dao.Single<TBL_URUN_HAREKET>(x => x.Evrak_Id == report.Id);
                // (500 + 120) / 12 = 51.67, and with 18 % VAT about 60.97.
                Assert.Equal((10 * 50 + 2 * 60) / 12.0 * 1.18, line.Fifo_Maliyet.Value, 2);

                // A summary row left without its document (copied from the first purchase's) counts
                // in the stock until the clean-up removes it.
                using (var c = new MySql.Data.MySqlClient.MySqlConnection(TestDatabase.Server + ";database=" + TestDatabase.Name))
                {
                    c.Open();
                    // Foreign key checks are off for the insert, so Evrak_Id can name no document;
                    // Id 0 lets MySQL give the copied row a new auto-increment Id.
                    new MySql.Data.MySqlClient.MySqlCommand("SET FOREIGN_KEY_CHECKS=0; CREATE TEMPORARY TABLE t AS SELECT * FROM URUN_HAREKET_OZET WHERE Evrak_Id = (SELECT MIN(Id) FROM EVRAKLAR) LIMIT 1; UPDATE t SET Id = 0, Evrak_Id = 999999; INSERT INTO URUN_HAREKET_OZET SELECT * FROM t; SET FOREIGN_KEY_CHECKS=1", c).ExecuteNonQuery();
                }
                // The copied row's 10 units raise the stock to 8 + 10 = 18.
                Assert.Equal(18, Stock("DTA"));
                // The clean-up button must remove the row and bring the stock back to 8.
                Assert.Equal(ok, ClickWithDates(page, "metroButton5_Click", to, to));
                Assert.Equal(0, Dao.Count<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == 999999));
                Assert.Equal(8, Stock("DTA"));

                // The first message of each button is its confirmation question, skipped before
                // comparing.
                Assert.Equal(ok, ClickWithDates(page, "metroStokSifirYap_Click", to, to).Skip(1));
                Assert.Equal(ok, ClickWithDates(page, "metroDeleteDocumentAll_Click", to, to).Skip(1));
                // Every document with a positive Id is deleted.
                Assert.Equal(0, Dao.Count<TBL_EVRAK>(x => x.Id > 0));
            }, false);
            // DTZ, with no stock, was made passive; DTA, with 8 at that time, stayed active.
            Assert.False(Dao.Single<TBL_URUN>(x => x.StokKod == "DTZ").Aktif);
            Assert.True(Dao.Single<TBL_URUN>(x => x.StokKod == "DTA").Aktif);
        }
    
        /// <summary>
        /// The serial-port page opens; the e-invoice page's IBM settings are saved as parameters,
        /// shown again on its Foriba entry, whose sender label and integrator a new service then
        /// reads; a carrier saved on the cargo page is a row of TBL_KARGO, and keeps its own Guid
        /// when saved again after the grid's current row moved.
        /// </summary>
        [Fact]
        public void SerialPortPageOpensAndEInvoiceAndCargoSettingsAreSaved()
        {
            TestDatabase.Enable();
            TestDatabase.LoadPlugins();
            // Index 5 shows the serial-port page.
            InProgramSettings(5, page => Assert.IsType<Welroria.Modules.SettingsModule.UC.SeriPortUC>(page));
            InProgramSettings(6, page =>
            {
                // Entry 0 of the e-invoice page: its user name and archive number are saved as
                // parameters.
                Field<ListBox>(page, "lstIslemler").SelectedIndex = 0;
                var ibm = Field<Panel>(page, "panelFill").Controls[0];
                Field<Control>(ibm, "metroEFaturaKullaniciAdi").Text = "efatura";
                Field<Control>(ibm, "metroArsivFaturaNo").Text = "ARS2019";
                Click(ibm, "metroButtonSubeKaydet_Click");
            });
            // A new settings window opened on entry 2 shows the same user name, then sets the
            // sender label and saves, so entry 2's integrator is the one stored.
            InProgramSettings(6, page =>
            {
                Field<ListBox>(page, "lstIslemler").SelectedIndex = 2;
                var foriba = Field<Panel>(page, "panelFill").Controls[0];
                Assert.Equal("efatura", Field<Control>(foriba, "metroEFaturaKullaniciAdi").Text);
                Field<Control>(foriba, "metroGondericiEtiketi").Text = "urn:mail:gb@welroria";
                Click(foriba, "metroButtonSubeKaydet_Click");
            });
            InProgramSettings(8, page =>
            {
                Field<Control>(page, "metroAdi").Text = "Kargo Bir";
                Field<Control>(page, "metroMusteriNumarasi").Text = "M-1";
                Click(page, "metroKargoKaydet_Click");
                // A carrier loaded by its row keeps its Guid when the current row moves before
                // the save.
                Field<Control>(page, "metroAdi").Text = "Kargo İki";
                Click(page, "metroKargoKaydet_Click");
                var grid = Field<DataGridView>(page, "metroKargolar");
                Func<string, DataGridViewRow> row = x => grid.Rows.Cast<DataGridViewRow>().Single(r => ((Welroria.Infrastructure.Data.Model.Kargo.TBL_KARGO)r.DataBoundItem).Kargo_Adi == x);
                // Kargo Bir is loaded into the fields by a cell click, then the current row moves
                // to Kargo İki before the save.
                grid.CurrentCell = row("Kargo Bir").Cells[0];
                CustomerTests.Call(page, "metroProductList_CellClick", grid, new DataGridViewCellEventArgs(0, grid.CurrentCell.RowIndex));
                grid.CurrentCell = row("Kargo İki").Cells[0];
                Click(page, "metroKargoKaydet_Click");
            });

            var service = new ParametreService();
            // The integrator stored is the one of the last entry saved.
            Assert.Equal(new[] { "efatura", "ARS2019", "Foriba", "urn:mail:gb@welroria" }, new[] { service.EFaturaKullaniciAdi, service.EArsivFaturaNo, service.EFaturaEntegrator, service.GondericiEtiketi });
            Assert.Equal("M-1", Dao.Single<Welroria.Infrastructure.Data.Model.Kargo.TBL_KARGO>(x => x.Kargo_Adi == "Kargo Bir").Musteri_Numarasi);
            // The two carriers still have different Guids.
            Assert.NotEqual(Dao.Single<Welroria.Infrastructure.Data.Model.Kargo.TBL_KARGO>(x => x.Kargo_Adi == "Kargo Bir").Guid, Dao.Single<Welroria.Infrastructure.Data.Model.Kargo.TBL_KARGO>(x => x.Kargo_Adi == "Kargo İki").Guid);
        }
    
        /// <summary>
        /// The credit count of the e-invoice page (the GALRORIX entry) asks the integrator (its
        /// stand-in, stubs/GalrorixService) with the users saved on the page, and shows the counts.
        /// </summary>
        [Fact]
        public void EInvoiceCreditCountIsAskedWithTheUsersSavedOnThePage()
        {
            // The repository root, three folders above the test binaries.
            string root = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
            // Runs the start script under stubs with bash and waits for it to end before the page
            // is opened.
            using (var setup = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("bash", System.IO.Path.Combine(root, "stubs", "GalrorixService", "start")) { UseShellExecute = false }))
                setup.WaitForExit();
            TestDatabase.Enable();
            TestDatabase.LoadPlugins();
            string[] counts = null;
            var messages = InProgramSettings(6, page =>
            {
                Field<ListBox>(page, "lstIslemler").SelectedIndex = 1;
                var galrorix = Field<Panel>(page, "panelFill").Controls[0];
                // The same user name goes into both the e-invoice box and the e-archive box, and
                // the same password likewise.
                foreach (var name in new[] { "metroEFaturaKullaniciAdi", "metroEArsivKullaniciAdi" })
                    Field<Control>(galrorix, name).Text = "TESTwelroria";
                foreach (var name in new[] { "metroEFaturaSifre", "metroEArsivSifre" })
                    Field<Control>(galrorix, name).Text = "1";
                Click(galrorix, "metroButtonSubeKaydet_Click");
                // The save comes first, so the count is asked for with the users just saved; the
                // three count boxes are read afterwards.
                Click(galrorix, "metroButton1_Click");
                counts = new[] { "metroEFaturaSayi", "metroEArsivSayi", "metroHarcananKontor" }.Select(x => Field<Control>(galrorix, x).Text).ToArray();
            });

            // No message box appears.
            Assert.Empty(messages);
            // Saving on entry 1 sets the integrator parameter to that entry's name.
            Assert.Equal("GALRORIX", new ParametreService().EFaturaEntegrator);
            // Each count text ends with ADET.
            Assert.All(counts, x => Assert.EndsWith("ADET", x));
        }

        /// <summary>The BA/BS letter of the e-mail page, made when none is saved, names the period it is sent for.</summary>
        [Fact]
        public void TheDefaultBaBsLetterNamesThePeriodItIsSentFor()
        {
            TestDatabase.Enable();
            // The saved letter is cleared, so the next ParametreService gives the letter it makes
            // when none is saved.
            new ParametreService().BABSMailFormat = "";
            string letter = new ParametreService().BABSMailFormat;
            Assert.Contains("[Donem] dönemine ait", letter);
            // The letter carries the [Donem] placeholder instead of a fixed year.
            Assert.DoesNotContain("2019", letter);
        }
    }
}
