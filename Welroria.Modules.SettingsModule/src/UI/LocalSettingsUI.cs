/*
 * A settings form with a category list on the left. Each of its four PanelSetting entries pairs a
 * localized title with one of four group boxes, and all four boxes fill the same area. Choosing an
 * entry shows its box on top. A box reloads its controls from LocalSettings, License or SIRKETLER
 * when its visibility changes. The edit handlers write each value back into the static
 * LocalSettings and call SaveSettings right away. Several loaders set toggles or combo boxes whose
 * change handlers also save. Reading a panel can therefore write the same values back.
 */
using Welroria.Localization;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UI
{
    public partial class LocalSettingsUI : MetroFramework.Forms.MetroForm
    {
        #region Propertyes

        /// <summary>
        /// The order of the entries sets the order of the list. Index 0 is the database panel, and
        /// lstIslemler_SelectedIndexChanged relies on that to reload the company list.
        /// </summary>
        private List<PanelSetting> _panelSettings = new List<PanelSetting>();
        #endregion Propertyes


        #region Constructor

        public LocalSettingsUI()
        {
            InitializeComponent();

            // These entries reference controls that InitializeComponent creates, so they must be
            // added after that call.
            this._panelSettings.Add(new PanelSetting { Kategori = Resources.Ayar_YerelAyarlar_VeritabaniAyarlari, GrupPanel = this.grpVeritabaniAyarlar });
            this._panelSettings.Add(new PanelSetting { Kategori = Resources.Ayar_YerelAyarlar_LisansAyarlar, GrupPanel = this.grpLisans });
            this._panelSettings.Add(new PanelSetting { Kategori = Resources.Ayar_YerelAyarlar_YazarkasaAyarlar, GrupPanel = this.grpYazarkasaAyarlar });
            this._panelSettings.Add(new PanelSetting { Kategori = Resources.Ayar_YerelAyarlar_EntegrasyonAyarlar, GrupPanel = this.grpEntegrasyonAyarlar });
            // Unlike the other group boxes, this handler runs on both show and hide, because it
            // does not check Visible.
            grpVeritabaniAyarlar.VisibleChanged += grpVeritabaniAyarlar_VisibleChanged;


            lstIslemler.DisplayMember = "Kategori";
            // Binding happens before SelectedIndexChanged is subscribed at 1473. Any selection
            // made during binding therefore shows no panel, and the form opens with all group
            // boxes still hidden.
            lstIslemler.DataSource = _panelSettings;
            DisplayLanguageOptions.Try(this);
            this.lstIslemler.SelectedIndexChanged += lstIslemler_SelectedIndexChanged;

            this.grpLisans.VisibleChanged += grpLisans_VisibleChanged;


            // The scale port and terminal codes are read only here, once per form instance. They
            // do not reload when the Ayarlar tab is shown again.
            this.textBox5.Text = LocalSettings.ScalePort;
            this.txMesajlaşmaYetkiliTerminalKod.Text = LocalSettings.WebSocketTerminalKodlar;
        }

        private void grpVeritabaniAyarlar_VisibleChanged(object sender, EventArgs e)
        {
            // Checked is true only for a non-null, non-empty LoginedUser. Setting it can raise
            // metroDurum_CheckedChanged, and that handler clears the login when the value becomes
            // false.
            this.metroDurum.Checked = LocalSettings.LoginedUser != null && LocalSettings.LoginedUser.Count > 0;

            // The toggle and its label are shown only while a login is stored. Once cleared, they
            // stay hidden on later loads, because LoginedUser is then null.
            this.metroDurum.Visible = this.metroDurum.Checked;
            this.metroLabel13.Visible = this.metroDurum.Visible;
            this.metroMusteriEkraniAktif.Checked = LocalSettings.MusteriEkraniAktif == true;
            this.metroBeniHatirlaLoginEkran.Checked = LocalSettings.RememberMe;
            this.txtGridFontSize.Text = LocalSettings.GridFontSize.ToString();


            // This mapping must match cmbDil_SelectedIndexChanged and the item order of cmbDil.
            // For example, "de-DE" shows "ALMANCA", which is index 3, and index 3 saves "de-DE"
            // again. An unknown code leaves the combo box as it was.
            switch (LocalSettings.CurrentLanguage)
            {
                case "":
                    this.cmbDil.Text = "TÜRKÇE";
                    break;
                case "fr-FR":
                    this.cmbDil.Text = "FRANSIZCA";
                    break;
                case "EN":
                    this.cmbDil.Text = "İNGİLİZCE";
                    break;
                case "de-DE":
                    this.cmbDil.Text = "ALMANCA";
                    break;
                case "ar":
                    this.cmbDil.Text = "ARAPÇA (BETA)";
                    break;
                case "ru-RU":
                    this.cmbDil.Text = "RUSÇA";
                    break;
                case "fi-FI":
                    this.cmbDil.Text = "FİNLANDİYA (İNGİLİZCE)";
                    break;
                default:
                    break;
            }
        }

        private void grpLisans_VisibleChanged(object sender, EventArgs e)
        {
            // The fields load only when the panel becomes visible. Setting the two toggles raises
            // their CheckedChanged handlers, which save those same values.
            if (grpLisans.Visible == true)
            {
                this.metroMakineKodu.Text = License.GetMachine();
                this.metroMakineKontrolKodu.Text = License.ControlCode();
                this.metroElTerminali.Checked = LocalSettings.SmartDeviceEnabled;
                this.metroToggleTouch.Checked = LocalSettings.TouchScreen;
            }
        }

        #endregion Constructor

        private void lstIslemler_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the database panel, so the company list is reloaded each time that panel
            // is chosen.
            if (lstIslemler.SelectedIndex == 0)
                cmbSirketler.DataSource = SIRKETLER.ReadCompanyName;

            // The item is null only when nothing is selected, and then the else branch hides every
            // panel. Otherwise only the chosen panel is shown and raised. The other panels keep
            // their Visible state but sit underneath it.
            PanelSetting group = lstIslemler.SelectedValue as PanelSetting;
            if (group != null && group.GrupPanel != null)
            {
                group.GrupPanel.Text = group.Kategori;
                group.GrupPanel.Visible = true;
                group.GrupPanel.BringToFront();
            }
            else
                foreach (PanelSetting item in lstIslemler.Items)
                {
                    if (item != null && item.GrupPanel != null)
                        item.GrupPanel.Visible = false;
                }
        }

        #region Veritabanı Ayarlar



        private void btnSirketEkle_Click(object sender, EventArgs e)
        {
            // The company name comes from the combo box text, so a typed name can be added. Only a
            // result of 0 reloads the list.
            int result = SIRKETLER.Add(cmbSirketler.Text, "");
            if (result == 0)
                cmbSirketler.DataSource = SIRKETLER.ReadCompanyName;
        }

        private void btnSirketBilgiKaydet_Click(object sender, EventArgs e)
        {
            // cmbDb.SelectedIndex is passed as the database type: 0 for MySQL, 1 for SQL, 2 for
            // SQL CE. It is -1 when nothing is picked.
            SIRKETLER.Update(cmbSirketler.Text, txtBaglantiYolu.Text, cmbDb.SelectedIndex, txtBulutIpAdresi.Text, txtGuvenlikAnahtari.Text, txtOnlineSirketAdi.Text, txtApiURL.Text);
        }

        private void cmbSirketler_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises cmbDb_SelectedIndexChanged, which fills txtBaglantiYolu
            // with a template string. The branch at 1579 then overwrites it, so this line must
            // stay before that branch.
            this.cmbDb.SelectedIndex = SIRKETLER.GetDatabaseType(this.cmbSirketler.Text);
            this.txtBulutIpAdresi.Text = SIRKETLER.BulutIpAdresiGetir(this.cmbSirketler.Text);
            this.txtGuvenlikAnahtari.Text = SIRKETLER.BulutGuvenlikAnahtariGetir(this.cmbSirketler.Text);
            this.txtOnlineSirketAdi.Text = SIRKETLER.OnlineSirketAdiGetir(this.cmbSirketler.Text);
            this.txtApiURL.Text = SIRKETLER.ApiURLGetir(this.cmbSirketler.Text);


            // A stored cloud IP address wins. In that case the local connection path is blanked.
            // Otherwise the company's stored connection string is shown.
            if (this.txtBulutIpAdresi.Text.Length > 0)
                this.txtBaglantiYolu.Text = "";
            else
                this.txtBaglantiYolu.Text = SIRKETLER.GetConnectionString(this.cmbSirketler.Text);
        }
        private void metroButtonLisans_Click(object sender, EventArgs e)
        {
            // Shows the text that License.AutoLicense returns.
            WelroriaMessage.Show(this, License.AutoLicense());
        }

        #endregion Veritabanı Ayarlar

        private void metroKaydet_Click(object sender, EventArgs e)
        {
            // The license is always checked, but it only blocks saving when the Online toggle is
            // on. A save is refused if the module license is inactive or a demo.
            var licenseCheckResult = License.CheckLicense("TaxOnlineModule");
            if (this.metroToogleOnline.Checked)
                if (licenseCheckResult.ActiveLicense == false || licenseCheckResult.DemoLicense == true)
                {
                    WelroriaMessage.Show(this, Resources.ErrorMessage_TaxOnlineActive);
                    return;
                }

            // A new Tax object replaces the whole stored value, so every field is taken from the
            // form at once.
            LocalSettings.CashRegisterPOS = new Tax
            {
                FiscalId = metroSeriNumarasi.Text,
                IpAdress = metroHUGINIP.Text,
                Online = this.metroToogleOnline.Checked
            };
            LocalSettings.SaveSettings();

        }

        private void grpYazarkasaAyarlar_VisibleChanged(object sender, EventArgs e)
        {
            // The fields fill only when the panel is shown and the cash register is enabled.
            // Otherwise the boxes keep their current text.
            if (this.grpYazarkasaAyarlar.Visible == true)
                if (AppServices.CashRegisterPOSEnabled == true)
                {
                    this.metroHUGINIP.Text = LocalSettings.CashRegisterPOS.IpAdress;
                    this.metroSeriNumarasi.Text = LocalSettings.CashRegisterPOS.FiscalId;
                    this.metroToogleOnline.Checked = LocalSettings.CashRegisterPOS.Online;
                }
        }

        private void metroToggleTouch_VisibleChanged(object sender, EventArgs e)
        {
            // In the designer this is wired to CheckedChanged, not VisibleChanged.
            LocalSettings.TouchScreen = this.metroToggleTouch.Checked;
            // Each toggle change is saved immediately; there is no separate save button for this
            // panel.
            LocalSettings.SaveSettings();
        }

        private void grpVeritabaniAyarlar_Enter(object sender, EventArgs e)
        {

        }

        private void metroSirketSil_Click(object sender, EventArgs e)
        {
            // Deletes by the combo box text, then rebinds the list so the removed name disappears.
            SIRKETLER.Delete(cmbSirketler.Text);
            cmbSirketler.DataSource = SIRKETLER.ReadCompanyName;

        }

        private void cmbDb_SelectedIndexChanged(object sender, EventArgs e)
        {
            string connectionString = "";

            // The index follows the cmbDb items: MySQL, SQL, SQL CE. Index -1 leaves
            // connectionString empty, which clears the path box.
            switch (this.cmbDb.SelectedIndex)
            {
                case 0: //MySQL
                    connectionString = "server=localhost; database=bar; user id=root; password=YOUR_PASSWORD;";
                    break;

                case 1://SQL
                    connectionString = @"Data Source=(local);Initial Catalog=DordaRen;Integrated Security=True;MultipleActiveResultSets=True;";
                    break;

                case 2://SQL CE
                    connectionString = @"Data Source=C:\ProgramData\WelroriaMatik\DordaRen\WelroriaData.sdf";
                    break;
            }

            this.txtBaglantiYolu.Text = connectionString;
        }

        private void metroButtonKaydetEntegrasyon_Click(object sender, EventArgs e)
        {
            var previousIntegrationSettings = LocalSettings.SoftwareIntegrationSettings;
            try
            {
                // The previous settings object is replaced first. If a parse below throws, the
                // previous object is put back in LocalSettings, SaveSettings is skipped and
                // the failure message is shown.
                LocalSettings.SoftwareIntegrationSettings = new SoftwareIntegrationSetting();

                // Convert.ToInt32 and int.Parse both throw on empty or non-numeric text, so an
                // empty sıra field leads to the failure branch. MaxLength 2 limits input to two
                // characters, for example "12" or "-5".
                LocalSettings.SoftwareIntegrationSettings.AlışFiyatSıra = Convert.ToInt32(this.metroAlisFiyatSira.Text);
                LocalSettings.SoftwareIntegrationSettings.BarkodSıra = Convert.ToInt32(this.metroEntegrasyonBarkodSira.Text);
                LocalSettings.SoftwareIntegrationSettings.PerakendeCariKod = this.metroEntegrasyonPerakendeCari.Text;
                LocalSettings.SoftwareIntegrationSettings.SatışFiyatSıra = int.Parse(this.metroSatisFiyatSira.Text);
                LocalSettings.SoftwareIntegrationSettings.SertifikaKullanici = this.metroEntegrasyonKullaniciAdi.Text;
                LocalSettings.SoftwareIntegrationSettings.SertifikaSifre = this.metroEntegrasyonSifre.Text;
                LocalSettings.SoftwareIntegrationSettings.ServiceURL = this.metroEntegrasyonURL.Text;

                LocalSettings.SaveSettings();

                WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarili);
            }
            catch
            {
                LocalSettings.SoftwareIntegrationSettings = previousIntegrationSettings;
                WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarisiz);
            }
        }

        private void grpEntegrasyonAyarlar_VisibleChanged(object sender, EventArgs e)
        {
            if (this.grpEntegrasyonAyarlar.Visible == true)
            {
                // When nothing is stored, the boxes keep whatever they held before.
                if (LocalSettings.SoftwareIntegrationSettings == null)
                    return;


                this.metroAlisFiyatSira.Text = LocalSettings.SoftwareIntegrationSettings.AlışFiyatSıra.ToString();
                this.metroEntegrasyonBarkodSira.Text = LocalSettings.SoftwareIntegrationSettings.BarkodSıra.ToString();
                this.metroEntegrasyonPerakendeCari.Text = LocalSettings.SoftwareIntegrationSettings.PerakendeCariKod.ToString();
                this.metroSatisFiyatSira.Text = LocalSettings.SoftwareIntegrationSettings.SatışFiyatSıra.ToString();
                this.metroEntegrasyonKullaniciAdi.Text = LocalSettings.SoftwareIntegrationSettings.SertifikaKullanici.ToString();
                this.metroEntegrasyonSifre.Text = LocalSettings.SoftwareIntegrationSettings.SertifikaSifre.ToString();
                this.metroEntegrasyonURL.Text = LocalSettings.SoftwareIntegrationSettings.ServiceURL.ToString();
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The port text is stored exactly as typed, with no check.
            LocalSettings.ScalePort = this.textBox5.Text;
            LocalSettings.SaveSettings();
        }

        private void metroElTerminali_CheckedChanged(object sender, EventArgs e)
        {
            LocalSettings.SmartDeviceEnabled = this.metroElTerminali.Checked;
            LocalSettings.SaveSettings();
        }

        private void metroDurum_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the toggle on does nothing. Only turning it off clears the stored login,
            // saves, and hides the toggle together with its label.
            if (this.metroDurum.Checked)
                return;

            LocalSettings.LoginedUser = null;
            LocalSettings.SaveSettings();

            this.metroDurum.Visible = false;
            this.metroLabel13.Visible = false;
        }

        private void metroBeniHatirlaLoginEkran_CheckedChanged(object sender, EventArgs e)
        {
            // This also runs when grpVeritabaniAyarlar_VisibleChanged loads the value, so loading
            // can trigger a save.
            LocalSettings.RememberMe = this.metroBeniHatirlaLoginEkran.Checked;
            LocalSettings.SaveSettings();
        }

        private void btnGridFontSizeSave_Click(object sender, EventArgs e)
        {
            // On invalid text the previous size stays and the box shows 0.
            int result = 0;
            // Any integer, including 0 or a negative value, is accepted. SaveSettings runs in both
            // branches, even when parsing failed.
            if (int.TryParse(this.txtGridFontSize.Text, out result))
                LocalSettings.GridFontSize = result;
            else
                this.txtGridFontSize.Text = "0";
            LocalSettings.SaveSettings();
        }

        private void cmbDil_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 leaves CurrentLanguage unchanged, but SaveSettings still runs.
            switch (cmbDil.SelectedIndex)
            {
                case 0:
                    LocalSettings.CurrentLanguage = "";
                    break;
                case 1:
                    LocalSettings.CurrentLanguage = "fr-FR";
                    break;
                case 2:
                    LocalSettings.CurrentLanguage = "EN";
                    break;
                case 3:
                    LocalSettings.CurrentLanguage = "de-DE";
                    break;
                case 4:
                    LocalSettings.CurrentLanguage = "ar";
                    break;
                case 5:
                    LocalSettings.CurrentLanguage = "ru-RU";
                    break;
                case 6:
                    LocalSettings.CurrentLanguage = "fi-FI";
                    break;

                default:
                    break;
            }

            LocalSettings.SaveSettings();
        }

        private void metroButton1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // The whole file text is passed as the license request. A true result shows the
            // success message; any other result shows the failure message.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string file = openFileDialog1.FileName;

                if (File.Exists(file))
                {
                    var licenseRequest = File.ReadAllText(file);
                    var result = Services.ControlService.License.ActiveLicense(licenseRequest);
                    WelroriaMessage.Show(this, result == true ? Resources.Message_IslemBasarili : Resources.Message_IslemBasarisiz);

                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the user settings file over the main settings file. Any IO error is only
                // logged, and no message is shown to the user.
                var lSettings = File.ReadAllText(Welroria.Infrastructure.LocalSettings.UserSettingsFileName);
                File.WriteAllText(Welroria.Infrastructure.LocalSettings.MainSettingsFileName, lSettings);

            }
            catch (Exception exp)
            {

                Logger.WriteLog(exp, "MainSettings", exp.Message, true);

            }


        }

        private void metroMusteriEkraniAktif_CheckedChanged(object sender, EventArgs e)
        {
            // Saved on every change, including when grpVeritabaniAyarlar_VisibleChanged loads the
            // stored value.
            LocalSettings.MusteriEkraniAktif = this.metroMusteriEkraniAktif.Checked;
            LocalSettings.SaveSettings();
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }

        private void btnDaraKaydet_Click(object sender, EventArgs e)
        {
            LocalSettings.TeraziDaraUstLimiti = Translate.ToDouble(btnDaraUstLimit.Text);
            LocalSettings.SaveSettings();
        }

        private void btnTerminalMesajlasmaKodlar_Click(object sender, EventArgs e)
        {
            // The codes are stored exactly as typed, as a single string.
            LocalSettings.WebSocketTerminalKodlar = txMesajlaşmaYetkiliTerminalKod.Text;
            LocalSettings.SaveSettings();
        }
    }
}
