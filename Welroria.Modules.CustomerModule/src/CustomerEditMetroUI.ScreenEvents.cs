/*
 * Fills and drives a customer card editor. ScreenLoaded fills each lookup combo box once. It then
 * either reads the customer named by CariKod through CARILER.Getir and copies its fields into the
 * controls, or prepares a new card from a generated barcode, code and parameter defaults. The
 * Shown handler runs ScreenLoaded behind a wait dialog, then compares SonCariKodu with the code
 * box, and leaving the code box with a changed code runs ScreenLoaded again. Tab changes fill
 * their tab's data on demand, and leaving the tax number box can load another card, pick e-invoice
 * aliases and copy registry data into the fields.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Report.IsletmeDurumu;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using Gma.QrCodeNet.Encoding;
using Gma.QrCodeNet.Encoding.Windows.Render;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welroria.Modules.CustomerModule
{
    public partial class CustomerEditMetroUI : MetroForm
    {
        #region Functions

        /// <summary>
        /// Each combo box is filled only while it is still empty, so later calls from
        /// metroCariKod_Leave and metroVNumarasi_Leave add no duplicate items. FiyatTuruOlustur and
        /// EFaturaDovizCinsiOlustur are the exception and rebuild their lists on every call. The
        /// method then branches on CariKod: a non-empty code loads that customer, and an empty one
        /// sets up a new card.
        /// </summary>
        private void ScreenLoaded()
        {
            // Removing before adding keeps a single subscription of Screen_KeyDown although this
            // method runs more than once; without the removal each reload would add another
            // handler, and one button click would run it several times.
            subTitle1.ButtonClickEvent -= new KeyEventHandler(Screen_KeyDown);
            subTitle1.ButtonClickEvent += new KeyEventHandler(Screen_KeyDown);

            if (metroLimitTipi.Items.Count == 0)
            {
                ControlChange.ChangeComboBoxItem(metroLimitTipi, new List<String>() { Resources.Ekran_Musteri_LimitTipi_Gunluk });
            }
            if (metroSorumlu.Items.Count == 0)
            {
                ControlChange.ChangeComboBoxItem(metroSorumlu, KULLANICILAR.GetNames);
            }

            if (metroFaturaTipi.Items.Count == 0)
            {
                // The handlers select invoice types by position (1 e-archive, 2 e-invoice, 3 the
                // "KAMU" entry), so reordering this list changes which type they pick.
                List<String> tipler = new List<string>()
                {
                    Resources.FaturaTipi_A4,
                    Resources.FaturaTipi_EArsiv,
                    Resources.FaturaTipi_EFatura,
                    "KAMU"
                };
                ControlChange.ChangeComboBoxItem(metroFaturaTipi, tipler);
                // When e-archive credentials are configured, a freshly filled list starts on the
                // e-archive entry (index 1) instead of A4.
                if (AppServices.ParametreService.EArsivKullaniciAdi != null && AppServices.ParametreService.EArsivKullaniciSifre.Length > 0)
                {
                    metroFaturaTipi.SelectedIndex = 1;
                }
            }

            FiyatTuruOlustur();
            EFaturaDovizCinsiOlustur();

            if (metroCariTuru.Items.Count == 0)
            {
                ControlChange.ChangeComboBoxItem(metroCariTuru, CARILER.GetCustomerTypeNames());
                // A preselected customer type is applied only if it exists in the list; IndexOf
                // gives -1 otherwise and the default selection stays.
                if (SeciliCariTuru != null && SeciliCariTuru != "")
                {
                    int index = metroCariTuru.Items.IndexOf(SeciliCariTuru);
                    if (index > -1)
                    {
                        metroCariTuru.SelectedIndex = index;
                    }
                }
            }

            if (metroParaBirimi.Items.Count == 0)
            {
                ControlChange.ChangeComboBoxItem(metroParaBirimi, PARA_BIRIMI.GetNames());
            }

            var subeList = SUBELER.GetAll();

            // With no branch list the branch combo is disabled instead of being left with an empty
            // source.
            if (subeList == null)
            {
                metroSube.Enabled = false;
            }
            else
            {
                metroSube.DataSource = subeList.Select(x => x.CompanyName).ToList();
            }
            if (CariKod != null && CariKod.Length > 0)
            {
                // ViewColumnsName lists the extra view columns the read should return, and
                // VadeTarih passes the current time as the due-date reference.
                var result = CARILER.Getir(new QCustomerRead()
                {
                    CariKod = CariKod,
                    ViewColumnsName = new List<String>()
                {
                    Localization.Properties.Resources.Ekran_MusteriArama_Sepet_FaturaDoviz,
                    Localization.Properties.Resources.Ekran_MusteriArama_Sepet_FiyatTipi,
                    Localization.Properties.Resources.Ekran_MusteriArama_Sepet_Sorumlu,
                    Localization.Properties.Resources.Ekran_MusteriArama_Sepet_Sube,
                    Localization.Properties.Resources.Ekran_MusteriArama_Sepet_ParaBirimi,
                    Localization.Properties.Resources.Ekran_MusteriArama_Sepet_Durum,
                    Localization.Properties.Resources.Ekran_MusteriArama_Sepet_TurnikeGrup
                },
                    VadeTarih = DateTime.Now
                });

                // On a failed read only the error (or the generic failure text) is shown, and the
                // controls keep whatever they held before.
                if (result.Successful)
                {
                    // Only the first returned row is used; the rest are ignored.
                    VIEW_CARI VIEW_CARI = result.Source.FirstOrDefault();

                    if (VIEW_CARI != null)
                    {
                        // The analytics and movement buttons are shown only once an existing
                        // record has been found.
                        Update = true;
                        subTitle1.ButtonAnalyticsIcon.Visible = Update;
                        subTitle1.ButtonMovementIcon.Visible = Update;

                        Cari_Id = VIEW_CARI.Id;
                        metroAdres.Text = VIEW_CARI.Adres;
                        metroAlan1.Text = VIEW_CARI.Alan1;
                        metroAlan2.Text = VIEW_CARI.Alan2;
                        metroBolge.Text = VIEW_CARI.Bolge;
                        metroParaBirimi.Text = VIEW_CARI.ParaBirimi;
                        metroDurum.Checked = VIEW_CARI.Durum;
                        metroFax.Text = VIEW_CARI.Fax;
                        metroFiyatTipi.Text = VIEW_CARI.FiyatTipi;
                        metroGSM.Text = VIEW_CARI.GSM;
                        metroIl.Text = VIEW_CARI.Il;
                        metroIlce.Text = VIEW_CARI.Ilce;
                        // Numeric fields become plain text here; Screen_Leave later checks the
                        // typed text against the control's Tag.
                        metroHesapKesimGunu.Text = VIEW_CARI.HesapKesimGunu.ToString();
                        metroSektor.Text = VIEW_CARI.Sektor;
                        metroSorumlu.Text = VIEW_CARI.Sorumlu;
                        metroTelefon.Text = VIEW_CARI.Telefon;
                        metroTelefon2.Text = VIEW_CARI.Telefon2;
                        metroToplamLimit.Text = VIEW_CARI.ToplamLimit.ToString();
                        metroUnvan.Text = VIEW_CARI.Unvan;
                        metroVade.Text = VIEW_CARI.Vade.ToString();
                        metroVDairesi.Text = VIEW_CARI.VergiDairesi;
                        metroVNumarasi.Text = VIEW_CARI.VNo;
                        metroYetkili.Text = VIEW_CARI.Yetkili;
                        metroCariTuru.Text = VIEW_CARI.CariTuru;

                        metroEntegrasyonKod.Text = VIEW_CARI.EntegrasyonCariKod;
                        metroBarkod.Text = VIEW_CARI.Barkod;
                        metroTarif.Text = VIEW_CARI.Tarif;
                        metroPostaKodu.Text = VIEW_CARI.PostaKodu;

                        metroEposta.Text = VIEW_CARI.Mail;
                        metroSube.SelectedItem = VIEW_CARI.Sube;
                        metroFaturaTipi.Text = VIEW_CARI.FaturaTipi;
                        metroMuhasebeKodu.Text = VIEW_CARI.MuhasebeKodu1;
                        metroMuhasebeKodu2.Text = VIEW_CARI.MuhasebeKodu2;
                        metroEFaturaEtiketi.Text = VIEW_CARI.EFaturaEtiketi;
                        metroeIrsaliyeEtiket.Text = VIEW_CARI.EIrsaliyeEtiket;
                        metroMusteriNo.Text = VIEW_CARI.eFaturaMusteriNo ?? "";
                        txtUlke.Text = VIEW_CARI.Ulke ?? "";
                        cmbFaturaDovizCinsi.SelectedItem = VIEW_CARI.FaturaDoviz;
                        this.txtNot.Text = VIEW_CARI.Not;

                        if (VIEW_CARI.TurnikeGrup != null)
                        {
                            // The groups are listed here as the turnstile tab lists them, so the stored group can be selected.
                            if (metroTurnikeTipi.Items.Count == 0)
                                metroTurnikeTipi.DataSource = new List<string> { "SEÇİNİZ" }.Concat(Business.Data.TURNIKE.TurnikeGruplar()).ToList();
                            // A stored group that is not in the list gives -1, which clears the
                            // selection instead of throwing.
                            var index = metroTurnikeTipi.Items.IndexOf(VIEW_CARI.TurnikeGrup);
                            metroTurnikeTipi.SelectedIndex = index;
                        }

                        // For the e-invoice and public types the label reads "E-FATURA MÜKELLEFİ",
                        // prefixed with "KAMU " for the public type.
                        if (metroFaturaTipi.Text == CariFaturaTipi.Temp[2] || metroFaturaTipi.Text == CariFaturaTipi.Temp[3])
                        {
                            metroLabelEFatura.Text = (metroFaturaTipi.Text == CariFaturaTipi.Temp[3] ? "KAMU " : "") + "E-FATURA MÜKELLEFİ";
                        }
                    }

                    // A successful read that returns no row leaves Update false, so the card is
                    // saved as new.
                    Update = VIEW_CARI != null;
                    // The code box stays editable for a new card, or for the admin user even on an
                    // existing one.
                    metroCariKod.Enabled = VIEW_CARI == null || AppServices.CurrentLoggedInUser.KullaniciAdi == Resources.AdminUserName;

                    metroBarkod.Enabled = true;
                }
                else
                {
                    WelroriaMessage.Show(this, result.ErrorMessage ?? Resources.Message_IslemBasarisiz);
                }
            }
            else
            {
                // A barcode and code are generated only while the barcode box is empty, so
                // reloading a new card keeps the numbers it already got.
                if (metroBarkod.Text.Length == 0)
                {
                    metroBarkod.Text = CARILER.YeniBarkod();
                    metroCariKod.Text = CARILER.YeniCariKodu();
                }
                // SonCariKodu records the code this new card was set up with; metroCariKod_Leave
                // and the Shown continuation compare the box against it to decide whether to
                // reload.
                SonCariKodu = metroCariKod.Text;
                metroToplamLimit.Text = AppServices.ParametreService.CustomerDefaultLimit.ToString();
                metroVade.Text = AppServices.ParametreService.CustomerDefaultVade.ToString();
                metroFiyatTipi.Text = AppServices.ParametreService.CustomerDefaultPriceType.ToString();
                Update = false;
            }
            // Runs after both branches. When an e-archive invoice number is configured and the
            // first entry (A4) is selected, the type moves to e-archive. This also applies to a
            // loaded customer whose stored type is A4.
            if (AppServices.ParametreService.EArsivFaturaNo != null && AppServices.ParametreService.EArsivFaturaNo.Length > 0 && metroFaturaTipi.SelectedIndex == 0)
            {
                metroFaturaTipi.SelectedIndex = 1;
            }
        }


        #endregion
        /// <summary>
        /// The leading empty entry lets a card have no invoice currency. The list is rebuilt on
        /// every call, from ScreenLoaded and from the e-invoice tab.
        /// </summary>
        private void EFaturaDovizCinsiOlustur()
        {
            List<String> doviz = PARA_BIRIMI.GetNames();
            doviz.Insert(0, "");
            ControlChange.ChangeComboBoxItem(cmbFaturaDovizCinsi, doviz);
        }
        /// <summary>
        /// Fills the same invoice currency combo, with an empty first entry, as
        /// EFaturaDovizCinsiOlustur; the turnstile tab calls it the first time it fills its group
        /// list.
        /// </summary>
        private void TurnikeDetayOlustur()
        {
            List<String> doviz = PARA_BIRIMI.GetNames();
            doviz.Insert(0, "");
            ControlChange.ChangeComboBoxItem(cmbFaturaDovizCinsi, doviz);
        }

        #region Event Handler

        private void Screen_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared Leave handler: the control's Tag chooses the check. "int" and "double" text that
        /// does not parse sends focus back to the control, so the user cannot leave it; parsed
        /// values are discarded. A null Tag falls to the default case, and double.TryParse follows
        /// the current culture's decimal separator.
        /// </summary>
        private void Screen_Leave(object sender, EventArgs e)
        {
            var txtBox = (Control)sender;
            double d = 0.0;
            int i = 0;
            switch ((String)txtBox.Tag)
            {
                case "int":
                    if (!int.TryParse(txtBox.Text, out i))
                    {
                        txtBox.Focus();
                        return;
                    }
                    break;
                case "double":
                    if (!double.TryParse(txtBox.Text, out d))
                    {
                        txtBox.Focus();
                        return;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// An empty code is filled from the barcode. A code that differs from SonCariKodu reruns
        /// ScreenLoaded. The sender and event args are unused, which lets the Shown continuation
        /// call this handler with nulls.
        /// </summary>
        private void metroCariKod_Leave(object sender, EventArgs e)
        {
            if (metroCariKod.Text.Length == 0)
            {
                metroCariKod.Text = metroBarkod.Text;
            }
            else
            {
                if (SonCariKodu != metroCariKod.Text)
                {
                    ScreenLoaded();
                }
            }
        }
        #endregion
        /// <summary>
        /// "-" is always the first price type, and the configured price types follow only when the
        /// user may view price list management; the list is rebuilt on every call.
        /// </summary>
        private void FiyatTuruOlustur()
        {
            List<String> fiyatTipi = new List<string>();
            fiyatTipi.Add("-");
            if (PermissionService.FiyatListeYonetim.Value.Incele)
            {
                fiyatTipi.AddRange(FIYAT_TIPLERI.GetNames);
            }
            ControlChange.ChangeComboBoxItem(metroFiyatTipi, fiyatTipi);
        }

        /// <summary>
        /// Each tab moves focus to its first useful field and fills its data when selected; the
        /// code box is focused only while it is enabled, otherwise the title box is.
        /// </summary>
        private void metroTabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (metroTabControl2.SelectedTab == metroTabDetay)
            {
                this.ActiveControl = metroAlan1;
                if (metroFiyatTipi.Items.Count == 0)
                {
                    FiyatTuruOlustur();
                }
            }
            if (metroTabControl2.SelectedTab == metroTabAdresPage)
            {
                this.ActiveControl = metroIl;
            }
            if (metroTabCariTanitimKarti == metroTabControl2.SelectedTab)
            {
                this.ActiveControl = metroCariKod.Enabled ? metroCariKod : metroUnvan;
            }
            if (metroTabFinansalTablo == metroTabControl2.SelectedTab)
            {
                // The payment table loads only for a saved customer with a positive id, so a new
                // card shows an empty tab. It is fetched again each time the tab is selected.
                if (Cari_Id != null && Cari_Id > 0)
                {
                    var result = Business.Data.Dapper.FINANS.CariOdemeTablosu(new QCariOdemeTablosu() { Cari_Id = Cari_Id.Value });
                    // Failure is judged by a non-empty ErrorMessage rather than a success flag,
                    // and on failure the labels and grid keep their old contents.
                    if (result.ErrorMessage != null && result.ErrorMessage.Length > 0)
                    {
                        WelroriaMessage.Show(this, result.ErrorMessage);
                    }
                    else
                    {
                        lblOrtalamaVadeGun.Text = result.OrtalamaVadeGun.ToString();
                        lblGecenVadeGun.Text = result.VadesiGecenGun.ToString();
                        lblBakiyeOrtalamaVade.Text = result.OrtalamaBakiyeVade.ToString();
                        lblGecenVadeBakiye.Text = Translate.ToTotalToString(result.VadesiGecenTutar);
                        // Resizes the label's font so the formatted overdue amount fits the label.
                        LabelAutoFontCalculator.Run(lblGecenVadeBakiye);
                        GridViewTemplate.Binding<QIsletmeOdemeTablo>(metroFinansalTablo, result.Tablo, this);
                    }
                }
            }
            if (metroTabControl2.SelectedTab == metroTurnikeAyar)
            {
                // Groups are loaded only once, with "SEÇİNİZ" at index 0, the same list shape
                // ScreenLoaded builds, so a group selected there keeps its index.
                if (metroTurnikeTipi.Items.Count == 0)
                {
                    TurnikeDetayOlustur();
                    var result = Business.Data.TURNIKE.TurnikeGruplar();
                    result.Insert(0, "SEÇİNİZ");
                    metroTurnikeTipi.DataSource = result;
                }
            }
            if (metroTabControl2.SelectedTab == metroTabEFatura)
            {
                EFaturaDovizCinsiOlustur();
            }
            if (metroTabControl2.SelectedTab == metroBarkodlar)
            {
                // Both codes are drawn again from the current barcode text each time this tab is
                // selected, so an edited barcode shows its new images.
                PrintBarCode(metroBarkod.Text, 0, 0); //Barkod 
                PrintQrCode(metroBarkod.Text, 0, 0); //Qr kod olarak yazdırma işlemi
            }
        }

        private void CustomerEditMetroUI_Shown(object sender, EventArgs e)
        {
            // The delete and new buttons are hidden on this screen.
            subTitle1.ButtonDeleteIcon.Visible = false;
            subTitle1.ButtonNewIcon.Visible = false;

            // The wait dialog stays open until the continuation below closes it.
            Wait.Show();
            // ScreenLoaded runs as a task on the form's own thread, as it fills the controls, and
            // the continuation has no options, so it also runs when loading throws; this keeps the
            // wait dialog from staying open.
            Task.Factory.StartNew(ScreenLoaded, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext()).ContinueWith(x =>
            {
                // After loading, the first tab is selected and focus goes to the title box.
                ControlChange.ChangeTabControl(metroTabControl2, 0);
                ControlChange.ChangeFocusState(metroUnvan);

                // When the code box no longer matches SonCariKodu, the code-leave logic runs as if
                // the user had left the box: an empty box takes the barcode, otherwise
                // ScreenLoaded runs again here on the form's thread.
                if (SonCariKodu != metroCariKod.Text)
                {
                    metroCariKod_Leave(null, null);
                }
                Wait.Close();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Spaces are stripped first. Three lookups then run in order, each on the cleaned number:
        /// an existing-customer check, the e-invoice alias query, and the registry query.
        /// </summary>
        private void metroVNumarasi_Leave(object sender, EventArgs e)
        {
            if (metroVNumarasi.Text != null && metroVNumarasi.Text.Length > 0)
            {
                metroVNumarasi.Text = metroVNumarasi.Text.Replace(" ", "");
                if (AppServices.ParametreService.VergiNumarasiSorgula)
                {
                    // A customer found under this tax number whose code differs from this card's
                    // CariKod is offered for loading; confirming puts its code in the box and
                    // reloads the screen.
                    var findedCariKod = CARILER.GetirCariKodu(metroVNumarasi.Text);
                    if (findedCariKod != null && findedCariKod != this.CariKod)
                    {
                        if (WelroriaMessage.Show(this, "Yazılan vergi numarasında cari bulunmaktadır.İlgili cari kartını ekrana getirilsin mi?", "Bilgi") == DialogResult.OK)
                        {
                            metroCariKod.Text = findedCariKod;
                            ScreenLoaded();
                        }
                    }
                }
                // The alias query runs only when both e-invoice addon modules are present.
                if (AddonService.EInvoiceOperationModule != null && AddonService.EInvoiceModule != null)
                {
                    Wait.Show();
                    Wait.Message = "E-Fatura mükellef sorgulanıyor.";
                    try
                    {

                        var result = AddonService.EInvoiceOperationModule.GetTaxAliasCode(new QTaxAlias()
                        {
                            TaxNumber = metroVNumarasi.Text
                        });
                        if (result.Successful)
                        {
                            // Pickers open only when an options view exists and at least one
                            // e-invoice alias came back. For example, "urn:mail:defaultpk" becomes
                            // "defaultpk", and two such entries show once.
                            if (AddonService.OptionsView != null && result.AliasCodes.Count > 0)
                            {
                                // Alias strings with at least two ':' are reduced to their third
                                // segment, and Distinct lists each alias only once in the picker.
                                List<String> items = result.AliasCodes.Select(r => r.Split(':').Length > 2 ? r.Split(':')[2] : r).ToList();
                                items = items.Distinct().ToList();
                                String selectedItem = AddonService.OptionsView.OpenDynamicOptions(items);
                                if (selectedItem != null)
                                {
                                    // Only "defaultpk" or a choice containing '@' is accepted;
                                    // others are ignored. A "KAMU" result picks index 3 and any
                                    // other picks index 2, and the title is overwritten with the
                                    // returned name.
                                    if (selectedItem == "defaultpk" || selectedItem.Contains("@"))
                                    {
                                        metroEFaturaEtiketi.Text = selectedItem;
                                        if (result.CariTuru == "KAMU")
                                        {
                                            metroFaturaTipi.SelectedIndex = 3;
                                        }
                                        else
                                        {
                                            metroFaturaTipi.SelectedIndex = 2;
                                        }
                                        metroUnvan.Text = result.Unvan;
                                        metroLabelEFatura.Text = (metroFaturaTipi.SelectedIndex == 3 ? "KAMU " : "") + "E-FATURA MÜKELLEFİ";
                                    }
                                }

                                // A second picker offers the e-dispatch aliases; an accepted
                                // choice fills the dispatch tag and sets its label.
                                items = result.EIrsaliyeAlias.Select(r => r.Split(':').Length > 1 ? r.Split(':')[2] : r).ToList();
                                items = items.Distinct().ToList();
                                selectedItem = AddonService.OptionsView.OpenDynamicOptions(items);
                                if (selectedItem != null)
                                {
                                    if (selectedItem == "defaultpk" || selectedItem.Contains("@"))
                                    {
                                        metroeIrsaliyeEtiket.Text = selectedItem;
                                        metroEIrsaliyeLabel.Text = "E-İRSALİYE";
                                    }
                                }
                            }
                        }
                        else
                        {
                            WelroriaMessage.Show(this, "Alias alınırken hata oluştu. " + result.ErrorMessage);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        // The finally block closes the wait dialog whether the query succeeds,
                        // fails or throws.
                        Wait.Close();
                    }
                }
                // The registry query runs only when its API key is configured.
                if (AppServices.ParametreService.EPrometrikApiKey != null && AppServices.ParametreService.EPrometrikApiKey.Length > 0)
                {
                    var tnbInfo = SelfService.TNBBilgiSorgula(metroVNumarasi.Text);
                    // A null HataMesaj means success. The text "!" is a failure that shows no
                    // message, and any other text is shown to the user.
                    if (tnbInfo.HataMesaj == null)
                    {
                        // Only for an 11-character number does the user confirm before the fields
                        // are overwritten; declining returns with them unchanged. Other lengths
                        // overwrite them without asking.
                        if (metroVNumarasi.Text.Length == 11)
                        {
                            if (WelroriaMessage.Show(this, "Kişi bilgileri vergi dairesinden güncellensin mi?", "Bilgi") != DialogResult.OK)
                            {
                                return;
                            }
                        }
                        metroUnvan.Text = tnbInfo.Unvan;
                        metroAdres.Text = tnbInfo.Adres;
                        metroVDairesi.Text = tnbInfo.VergiDairesi;
                        metroIl.Text = tnbInfo.Il;
                        metroIlce.Text = tnbInfo.Ilce;
                    }
                    else if (tnbInfo.HataMesaj != "!")
                    {
                        WelroriaMessage.Show(this, tnbInfo.HataMesaj);
                    }
                }
            }
        }

        private void metroComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void metroTelefon_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 22 is the Ctrl+V key press; spaces are removed from the clipboard text
            // itself before the paste, so the clipboard keeps the stripped text afterwards.
            if (e.KeyChar == (char)22 && Clipboard.ContainsText())
            {
                Clipboard.SetText(Clipboard.GetText().Replace(" ", ""));
            }

            e.Handled = !(e.KeyChar == '+' || (char.IsDigit(e.KeyChar))) && (e.KeyChar == ' ') && !char.IsControl(e.KeyChar);
        }

        private void metroFinansalTablo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Pressing E exports the grid's current rows through the export addon; without that addon
        /// the key does nothing.
        /// </summary>
        private void metroFinansalTablo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.E)
            {
                if (AddonService.ExportModule == null)
                {
                    return;
                }
                var items = GridViewTemplate.ToClass<QIsletmeOdemeTablo>(metroFinansalTablo);

                AddonService.ExportModule.Export<QIsletmeOdemeTablo>(items, "", GridViewTemplate.ViewColumnNames(metroFinansalTablo), new String[] { "" });
            }
        }

        /// <summary>
        /// The export button reuses the key handler by passing a synthetic E key press.
        /// </summary>
        private void metroOdemeDetayAktar_Click(object sender, EventArgs e)
        {
            metroFinansalTablo_KeyUp(this, new KeyEventArgs(Keys.E));
        }

        private void metroTabFinansalTablo_Click(object sender, EventArgs e)
        {

        }

        private void metroTelefon_TextChanged(object sender, EventArgs e)
        {
            var text = metroTelefon.Text;
        }

        /// <summary>
        /// Disposes the designer's component container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
