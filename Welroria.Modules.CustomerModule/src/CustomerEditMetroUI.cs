/*
 * A customer card edit form whose constructor pre-fills fields from a phone number, a barcode and
 * an optional customer object, resolving the customer code through CARILER lookups. Keyboard
 * handling in Screen_KeyDown drives everything else: Enter moves focus through the flow panel of
 * the current tab and then on to the next tab, and on the last tab (or on F1) it validates and
 * saves the card through CARILER.AddOrUpdate. F11 and F12 open add-on report modules for the
 * current customer, and Escape steps focus back or closes the form. PrintBarCode and PrintQrCode
 * render images into the two picture boxes on the barcode tab.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using Gma.QrCodeNet.Encoding;
using Gma.QrCodeNet.Encoding.Windows.Render;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zen.Barcode;

namespace Welroria.Modules.CustomerModule
{
    public partial class CustomerEditMetroUI : MetroForm
    {
        #region Controls

        private IContainer components;
        private Welroria.Controls.TitleControl.SubTitle subTitle1;
        private MetroTabControl metroTabControl2;
        private MetroTabPage metroTabCariTanitimKarti;
        private FlowLayoutPanel flowLayoutPanel1;
        private MetroLabel metroLabel12;
        private MetroLabel metroLabel24;
        private MetroTextBox metroBarkod;
        private MetroTextBox metroUnvan;
        private MetroLabel metroLabel14;
        private MetroComboBox metroCariTuru;
        private MetroLabel metroLabel15;
        private MetroTextBox metroBakiye;
        private MetroLabel metroLabel16;
        private MetroTextBox metroToplamLimit;
        private MetroLabel metroLabel19;
        private MetroTextBox metroAdres;
        private MetroLabel metroLabel28;
        private MetroTextBox metroTelefon;
        private MetroLabel metroLabel18;
        private MetroLabel metroLabel21;
        private MetroTextBox metroVDairesi;
        private MetroTextBox metroVNumarasi;
        private MetroLabel metroLabel3;
        private MetroTabPage metroTabDetay;
        private FlowLayoutPanel flowLayoutPanel2;
        private MetroLabel label;
        private MetroTextBox metroAlan1;
        private MetroLabel metroLabel2;
        private MetroComboBox metroParaBirimi;
        private MetroLabel metroLabel1;
        private MetroToggle metroDurum;
        private MetroLabel metroLabel6;
        private MetroLabel metroLabel4;
        private MetroTextBox metroEntegrasyonKod;
        private MetroTextBox metroCariKod;
        private MetroTextBox metroAlan2;
        private MetroComboBox metroFiyatTipi;
        private MetroLabel metroLabel5;
        private MetroComboBox metroLimitTipi;
        private MetroLabel metroLabel7;
        private MetroTextBox metroHesapKesimGunu;
        private MetroLabel metroLabel8;
        private MetroTextBox metroVade;
        private MetroTabPage metroTabAdresPage;
        private FlowLayoutPanel flowLayoutPanel3;
        private MetroLabel metroLabel9;
        private MetroLabel metroLabel26;
        private MetroLabel metroLabel10;
        private MetroTextBox metroTelefon2;
        private MetroLabel metroLabel27;
        private MetroTextBox metroGSM;
        private MetroLabel metroLabel30;
        private MetroTextBox metroSektor;
        private MetroLabel metroLabel31;
        private MetroTextBox metroFax;
        private MetroLabel metroLabel11;
        private MetroLabel metroLabel17;
        private MetroComboBox metroSorumlu;
        private MetroLabel metroLabel20;
        private MetroComboBox metroSube;
        private MetroLabel metroLabel22;
        private MetroTextBox metroEposta;
        private MetroTextBox metroIl;
        private MetroTextBox metroIlce;
        private MetroTextBox metroYetkili;
        private MetroTextBox metroBolge;
        private MetroTabPage metroTabPage1;
        private FlowLayoutPanel flowLayoutPanel4;
        private MetroLabel metroLabel23;
        private MetroTextBox metroMuhasebeKodu;
        private MetroLabel metroLabel25;
        private MetroTextBox metroMuhasebeKodu2;
        private MetroLabel metroInsertUpdateStatus;
        private MetroLabel metroLabel29;
        private MetroTextBox metroTarif;
        private MetroTabPage metroTabEFatura;
        private FlowLayoutPanel flowLayoutPanel5;
        private MetroLabel metroLabel36;
        private MetroComboBox metroFaturaTipi;
        private MetroLabel metroLabel32;
        private MetroTextBox metroEFaturaEtiketi;
        private MetroLabel metroLabel13;
        private MetroLabel metroLabelEFatura;
        private MetroTabPage metroBarkodlar;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private MetroLabel metroLabel33;
        private MetroLabel metroLabel34;
        private MetroComboBox cmbFaturaDovizCinsi;
        private MetroTabPage metroTurnikeAyar;
        private MetroLabel metroLabel35;
        private MetroComboBox metroTurnikeTipi;
        private MetroLabel metroLabel37;
        private MetroTextBox metroeIrsaliyeEtiket;
        private MetroLabel metroEIrsaliyeLabel;
        private MetroLabel metroLabel38;
        private MetroTextBox metroMusteriNo;
        private MetroTabPage metroTabFinansalTablo;
        private MetroLabel lblOrtalamaVadeGun;
        private MetroLabel metroLabel41;
        private MetroLabel lblGecenVadeGun;
        private MetroLabel metroLabel39;
        private MetroGrid metroFinansalTablo;
        private MetroButton metroOdemeDetayAktar;
        private MetroLabel metroLabel40;
        private MetroTextBox metroPostaKodu;
        private MetroLabel metroLabel42;
        private TextBox txtNot;
        private MetroLabel lblBakiyeOrtalamaVade;
        private MetroLabel metroLabel43;
        private MetroLabel lblGecenVadeBakiye;
        private MetroLabel metroLabel44;
        private MetroLabel metroLabel45;
        private MetroTextBox txtUlke;

        #endregion

        #region Properties

        /// <summary>
        /// Read live from the code text box, so it reflects any code typed or generated after
        /// construction, including the one assigned during the duplicate-code check on save.
        /// </summary>
        public string CariKod => metroCariKod.Text;

        private bool _update;
        /// <summary>
        /// Selects between inserting and updating on save. When it is false, saving first checks
        /// the code and the tax number for duplicates.
        /// </summary>
        public bool Update
        {
            get => _update;
            set
            {
                _update = value;
                // Setting the flag also switches the status label between the "update" and "new"
                // resource texts, so the label always matches the mode.
                metroInsertUpdateStatus.Text = value ? Resources.Ekran_Musteri_Guncelleme : Resources.Ekran_Musteri_Yeni;
            }
        }

        public string SeciliCariTuru { get; set; }

        /// <summary>
        /// Returns the first FlowLayoutPanel placed directly on the selected tab, or null if that
        /// tab has none. The focus workflow uses it to walk that tab's inputs.
        /// </summary>
        private FlowLayoutPanel SelectedFlowLayoutPanel
        {
            get
            {
                foreach (var control in metroTabControl2.SelectedTab.Controls)
                {
                    if (control is FlowLayoutPanel)
                        return (FlowLayoutPanel)control;
                }
                return null;
            }
        }

        /// <summary>
        /// True only during the synthetic Enter raised by the F1 branch. It makes the Enter branch
        /// skip focus movement and save at once from whatever tab is showing.
        /// </summary>
        bool F1 = false;
        /// <summary>
        /// Id of the loaded customer. While it is null or 0, F12 does nothing, and on save
        /// GetValueOrDefault sends 0 as the record Id.
        /// </summary>
        int? Cari_Id = null;

        string SonCariKodu = "";

        #endregion

        #region Event Methods
        public CustomerEditMetroUI(string CariKod, string Barkod = "", string Telefon = "", QEditCustomer editCustomer = null)
        {
            InitializeComponent();

            // A phone number takes priority over the CariKod argument: the code is replaced by
            // whatever CARILER.GetCustomerCode returns for that number. The phone box gets the
            // formatted number.
            if (Telefon != "" && Telefon != null)
            {
                CariKod = CARILER.GetCustomerCode(Telefon);
                ControlChange.ChangeControlText(metroTelefon, Telefon.IsPhoneNumberFormat());
            }

            // Copies the incoming customer's address, tax and contact data into the boxes. Its own
            // CariKodu is written to the code box only when it is non-empty.
            if (editCustomer != null)
            {
                ControlChange.ChangeControlText(metroAdres, editCustomer.Adres);
                ControlChange.ChangeControlText(metroIl, editCustomer.Il);
                ControlChange.ChangeControlText(metroIlce, editCustomer.Ilce);
                ControlChange.ChangeControlText(metroVDairesi, editCustomer.VergiDairesi);
                ControlChange.ChangeControlText(metroVNumarasi, editCustomer.VergiNumarasi);
                ControlChange.ChangeControlText(metroUnvan, editCustomer.Unvan);
                ControlChange.ChangeControlText(metroEposta, editCustomer.Mail);
                if (editCustomer.CariKodu != null && editCustomer.CariKodu != "")
                {
                    ControlChange.ChangeControlText(metroCariKod, editCustomer.CariKodu);
                }
                ControlChange.ChangeControlText(metroEposta, editCustomer.Mail);
                if(editCustomer.Phone != null && editCustomer.Phone.Length > 0)
                {
                    ControlChange.ChangeControlText(metroTelefon, editCustomer.Phone.IsPhoneNumberFormat());
                }

                // If the customer's tax number already belongs to a stored customer, that stored
                // code replaces CariKod. Because the CariKod block below runs last, the code box
                // ends up with this code rather than editCustomer.CariKodu. For example, a phone
                // lookup giving "A", editCustomer.CariKodu "B" and a tax lookup giving "C" leave
                // "C" in the box.
                if (editCustomer.VergiNumarasi.NullToString().Length > 0)
                {
                    var cariKodBul = CARILER.GetirCariKodu(editCustomer.VergiNumarasi);
                    if (cariKodBul.NullToString().Length > 0)
                    {
                        CariKod = cariKodBul;
                    }
                }
            }

            ControlChange.ChangeControlText(metroBarkod, Barkod);

            // Writes the resolved code last, overwriting any code set from editCustomer. It is
            // skipped when the code is null or empty.
            if (CariKod != "" && CariKod != null)
            {
                ControlChange.ChangeControlText(metroCariKod, CariKod);
            }

            CheckForIllegalCrossThreadCalls = false;

            // Bulunduğu kontrol içerisindeki diğer kontrollere erişerek diller arası geçiş yapar.
            DisplayLanguageOptions.Try(this);
        }

        /// <summary>
        /// Chooses a symbology from the character count of the untrimmed input, with Code128 as the
        /// default. A 13-character value gets EAN-13, and a 7-character value such as "  12345"
        /// falls through to Code128. The value is trimmed of leading whitespace before drawing. The
        /// start and end arguments are not read.
        /// </summary>
        public void PrintBarCode(string barcode,int start,int end)
        {
            try
            {
                var type = barcode.Length.ToString();

                BarcodeDraw barcodeDraw = BarcodeDrawFactory.Code128WithChecksum;

                if (type == "39")
                    barcodeDraw = BarcodeDrawFactory.Code39WithoutChecksum;
                if (type == "13")
                    barcodeDraw = BarcodeDrawFactory.CodeEan13WithChecksum;
                if (type == "25")
                    barcodeDraw = BarcodeDrawFactory.Code25StandardWithoutChecksum;
                if (type == "08")
                    barcodeDraw = BarcodeDrawFactory.CodeEan8WithChecksum;
                if (type == "11")
                    barcodeDraw = BarcodeDrawFactory.Code11WithoutChecksum;
                if (type == "93")
                    barcodeDraw = BarcodeDrawFactory.Code93WithChecksum;
                var space = GetSpace(barcode);

                barcode = barcode.TrimStart();

                // Draws at height 80 with scale 2. The picture box receives a new Bitmap copy so
                // it does not hold the disposed drawing.
                using (Image image = barcodeDraw.Draw(barcode, 80, 2))
                {
                    pictureBox1.Image = new Bitmap(image);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Renders a QR code into pictureBox2. Null or whitespace input returns without touching
        /// the current image, and any exception is swallowed, so the old image stays.
        /// </summary>
        public void PrintQrCode(string qrCodeData, int size, int ec)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(qrCodeData))
                {
                    return;
                }
                var space = GetSpace(qrCodeData);

                qrCodeData = qrCodeData.TrimStart();

                // Turns the size argument into pixels per module. 0 becomes 6, and any other value
                // n becomes 2n+1, so 3 gives 7 pixels.
                if (size == 0)
                {
                    size = 6;
                }
                else
                {
                    size = (size * 2) + 1;
                }
                // Moves a positive ec down by one before the cast to ErrorCorrectionLevel, so
                // inputs 0 and 1 both yield enum value 0 and 2 yields 1.
                if(ec > 0)
                {
                    ec--;
                }

                var encoder = new QrEncoder((ErrorCorrectionLevel)ec);
                var qrCode = encoder.Encode(qrCodeData);

                // The matrix is drawn black on white with no quiet zone around it.
                GraphicsRenderer renderer = new GraphicsRenderer(new FixedModuleSize(size, QuietZoneModules.Zero), Brushes.Black, Brushes.White);

                // The QR matrix is written as a BMP into memory and read back as an Image. It is
                // copied into a new Bitmap before the stream is disposed, because an Image loaded
                // from a stream needs that stream to stay open.
                using (MemoryStream ms = new MemoryStream())
                {
                    renderer.WriteToStream(qrCode.Matrix, System.Drawing.Imaging.ImageFormat.Bmp, ms);
                    ms.Position = 0;
                    using (Image image = System.Drawing.Image.FromStream(ms))
                    {
                        pictureBox2.Image = new Bitmap(image);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the count of leading space characters, for example 2 for "  AB" and 0 for an
        /// empty string. Only ' ' is counted, not tabs.
        /// </summary>
        int GetSpace(string qrCodeData)
        {
            int iCount = 0;
            if (qrCodeData.StartsWith("")) {
                while (iCount < qrCodeData.Length && qrCodeData[iCount] == ' ')
                    iCount++;
            }
            return iCount;
        }

        /// <summary>
        /// Key handler shared by the form's inputs. The sender must be a Control, because the Enter
        /// and Escape branches cast it for the focus workflow.
        /// </summary>
        private void Screen_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 replays Enter with the F1 flag raised, so the save path runs at once without
            // walking the remaining fields or tabs. The flag is cleared right after the nested
            // call returns.
            if (e.KeyData == Keys.F1)
            {
                F1 = true;
                Screen_KeyDown(metroMusteriNo, new KeyEventArgs(Keys.Enter));
                F1 = false;
            }

            // Opens the document detail add-on for the code currently in the code box, if that
            // module is registered.
            if (e.KeyData == Keys.F11)
            {
                if (AddonService.DocumentDetailModule != null)
                {
                    AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty
                    {
                        CustomerCode = CariKod
                    });
                }
            }

            // Offers a summary or a detailed product report for the loaded customer. The choice is
            // matched by its Turkish label, so the case strings must stay equal to the option
            // strings.
            if (e.KeyData == Keys.F12)
            {
                if (Cari_Id == null || Cari_Id == 0) return;

                string ocv = "Özet";
                string azv = "Detaylı";
                var options = new List<string>
                {
                    ocv,
                    azv
                };

                var result = AddonService.OptionsView.OpenDynamicOptions(options);

                switch (result)
                {
                    case "Özet":
                        {
                            if (AddonService.ProductReportZView != null)
                                AddonService.ProductReportZView.OpenModule(new QZReportView
                                {
                                    Cari_Id = Cari_Id,
                                });
                            break;
                        }
                    case "Detaylı":
                        {
                            if (AddonService.ProductDetailReportView != null)
                            {
                                // The detailed view also gets the line count from the product
                                // analysis shortcut parameter.
                                AddonService.ProductDetailReportView.OpenView(new QProductDetailViewQuery
                                {
                                    CustomerId = Cari_Id,
                                    TotalLineLength = AppServices.ParametreService.UrunAnalizKisayolToplamSatirSayisi,
                                });
                            }
                            break;
                        }
                }
            }

            if (e.KeyData == Keys.Enter)
            {
                // These tabs have no walkable fields, so Enter on them counts as having reached
                // the end of the tab.
                var tabPages = new List<TabPage>
                {
                    metroTabFinansalTablo,
                    metroTurnikeAyar,
                    metroBarkodlar,
                };
                // The block runs when F1 is active, when the tab is one of the three above, or
                // when FocusWorkflows.Next returns true for this panel and sender. Otherwise the
                // workflow has only moved focus within the tab.
                if (F1 || tabPages.Contains(metroTabControl2.SelectedTab) || FocusWorkflows.Next(SelectedFlowLayoutPanel, (Control)sender))
                {
                    // The card is saved only from the last tab, or on F1. Any other tab advances
                    // to the next one instead.
                    if(F1 || metroTabControl2.TabPages[metroTabControl2.TabPages.Count - 1] == metroTabControl2.SelectedTab)
                    {
                        // Unselected combos are forced to their first entry, so those fields are
                        // never saved empty. This assumes each of them holds at least one item.
                        if (metroParaBirimi.SelectedIndex == -1) metroParaBirimi.SelectedIndex = 0;
                        if (metroCariTuru.SelectedIndex == -1) metroCariTuru.SelectedIndex = 0;
                        if (metroSorumlu.SelectedIndex == -1) metroSorumlu.SelectedIndex = 0;
                        if (metroFaturaTipi.SelectedIndex == -1) metroFaturaTipi.SelectedIndex = 0;
                        // The checks below apply only to new cards. In update mode the code goes
                        // straight to building the record.
                        if (Update == false)
                        {
                            // A non-empty title for the current code means the code is taken.
                            // Confirming the message replaces the code and barcode with freshly
                            // generated ones and continues with the save, while any other answer
                            // aborts it.
                            var varCariKod = CARILER.GetirUnvan(CariKod);
                            if (varCariKod != null && varCariKod.Length > 0)
                            {
                                var cevap = WelroriaMessage.Show(this, Resources.ErrorMessage_CariKoduTanimli, Resources.PopupBilgi);
                                if (cevap == DialogResult.OK)
                                {
                                    metroCariKod.Text = CARILER.YeniCariKodu();
                                    metroBarkod.Text = CARILER.YeniBarkod();
                                }
                                else
                                {
                                    return;
                                }
                            }

                            // With tax-number checking enabled, an empty tax number, province,
                            // district or address prompts for defaults. On OK, all four are
                            // overwritten from the active branch and the placeholder tax number,
                            // and the handler returns, so a second Enter is needed to save.
                            // Declining continues with the fields as they are.
                            if (AppServices.ParametreService.VergiNumarasiSorgula)
                            {

                                if (metroVNumarasi.Text == null || metroVNumarasi.Text == "" || metroIl.Text == "" || metroIlce.Text == "" || metroAdres.Text == "")
                                {
                                    var ans = WelroriaMessage.Show(this, "Cari kartında boş bırakılan alanları varsayılan veriler ile güncellensin mi?", "Bilgi");
                                    if (ans == DialogResult.OK)
                                    {
                                        metroIl.Text = AppServices.AktifSube.Il;
                                        metroIlce.Text = AppServices.AktifSube.Ilce;
                                        metroAdres.Text = AppServices.AktifSube.Adres;
                                        metroVNumarasi.Text = "11111111111";
                                        return;
                                    }
                                }

                            }

                            // Rejects a tax number that already maps to a stored customer code. It
                            // applies only when checking is enabled, the number is not the
                            // placeholder and the code is non-empty.
                            if (metroVNumarasi.Text != null && metroVNumarasi.Text.Length > 0 && AppServices.ParametreService.VergiNumarasiSorgula && metroVNumarasi.Text != "11111111111" && CARILER.GetirCariKodu(metroVNumarasi.Text) != null && CariKod != "")
                            {
                                WelroriaMessage.Show(this, "Mükerrer vergi numarası. Kayıt yapılamaz");
                                return;
                            }
                        }

                        var newCustomer = new VIEW_CARI
                        {
                            Adres = metroAdres.Text,
                            Alan1 = metroAlan1.Text,
                            Alan2 = metroAlan2.Text,
                            Bolge = metroBolge.Text,
                            CariKod = metroCariKod.Text,
                            Barkod = metroBarkod.Text,
                            ParaBirimi = metroParaBirimi.Text,
                            Durum = metroDurum.Checked,
                            Fax = metroFax.Text,
                            FiyatTipi = this.metroFiyatTipi.Text,
                            GSM = metroGSM.Text,
                            Il = metroIl.Text,
                            Ilce = metroIlce.Text,
                            HesapKesimGunu = metroHesapKesimGunu.Text.ToInt(),
                            Sektor = metroSektor.Text,
                            Sorumlu = metroSorumlu.Text,
                            Sube = metroSube.SelectedItem == null ? null : metroSube.SelectedItem.ToString(),
                            Telefon = metroTelefon.Text,
                            Telefon2 = metroTelefon2.Text,
                            ToplamLimit = metroToplamLimit.Text.ToDouble(),
                            Unvan = metroUnvan.Text,
                            Vade = metroVade.Text.ToInt(),
                            VergiDairesi = metroVDairesi.Text,
                            VNo = metroVNumarasi.Text,
                            Yetkili = metroYetkili.Text,
                            CariTuru = metroCariTuru.Text,
                            EntegrasyonCariKod = metroEntegrasyonKod.Text,
                            Tarif = metroTarif.Text,
                            Bakiye = metroBakiye.Text.ToDouble(),
                            MuhasebeKodu1 = metroMuhasebeKodu.Text,
                            MuhasebeKodu2 = metroMuhasebeKodu2.Text,
                            Mail = metroEposta.Text,
                            FaturaTipi = metroFaturaTipi.Text,
                            FaturaDoviz = cmbFaturaDovizCinsi.SelectedItem == null ? null : cmbFaturaDovizCinsi.SelectedItem.ToString(),
                            EFaturaEtiketi = metroEFaturaEtiketi.Text,
                            EIrsaliyeEtiket = metroeIrsaliyeEtiket.Text,
                            TurnikeGrup = metroTurnikeTipi.Text,
                            eFaturaMusteriNo = metroMusteriNo.Text,
                            PostaKodu = metroPostaKodu.Text,
                            Id = Cari_Id.GetValueOrDefault(),
                            Not = txtNot.Text,
                            Ulke = this.txtUlke.Text

                        };

                        var result = CARILER.AddOrUpdate(newCustomer, null);

                        // On success the form returns DialogResult.OK to its caller and closes. On
                        // failure it shows the service's error message, or a generic failure text
                        // when that is null, and jumps back to the first tab.
                        if (result.Successful)
                        {
                            _ = AddonService.PDKSModule;

                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            WelroriaMessage.Show(this, result.ErrorMessage ?? Resources.Message_IslemBasarisiz);
                            metroTabControl2.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        // Advances to the next tab and re-runs the handler with the same key. A
                        // tab from the list above is therefore passed straight through, and
                        // reaching the last tab triggers the save.
                        metroTabControl2.SelectedIndex = metroTabControl2.SelectedIndex + 1;
                        Screen_KeyDown(sender, e);
                    }
                }
            }

            if (e.KeyData == Keys.Escape)
            {
                // Escape closes the form only when FocusWorkflows.Previous returns true. Otherwise
                // it has only moved focus back within the current panel.
                if (FocusWorkflows.Previous(SelectedFlowLayoutPanel, (Control)sender))
                {
                    this.Close();
                }
            }
        }
        #endregion
    }
}
