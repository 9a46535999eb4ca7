/*
 * Prices, discounts and shows the basket. It picks a price-list name for new lines, spreads or
 * sets discounts across the lines, computes the document totals, refreshes the bound grid and
 * summary controls, and renders the basket to a customer screen template. Update is the hub. The
 * discount paths change line fields and then call it, and it rewrites the total, line-count and
 * discount controls, can rebind the grid, and then calls SendCustomerScreen. That method renders
 * only when its conditions hold, through ToPrintClass, which runs the print on a background task
 * guarded by taskCancellation. DocumentMainTotal and DocumentOrjTotal are computed on each read
 * from Urunler and totalDiscount.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Print;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization.Properties;
using Welroria.Modules.ScaleModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using MetroFramework;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welroria.Services.FileService;
using Welroria.Modules.ExchangeModule;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization;

namespace Welroria.Business.Basket
{
    public partial class Basket : IBasket
    {
        /// <summary>
        /// Holds the controls the basket writes to. Update and ApplyDiscount check each one for
        /// null before use, so a basket can run with only some of them set; ProTextBoxInput and
        /// StokKolonAktif do not check.
        /// </summary>
        public class Element
        {
            /// <summary>
            /// Sepet İçeriğini Tutan Control
            /// </summary>
            public Control GridView { get; set; }
            /// <summary>
            /// Sepet Stok Kodu Giriş Textbox
            /// </summary>
            public Control ProTextBox { get; set; }
            /// <summary>
            /// Terazi Control
            /// </summary>
            public ProScaleBox ScaleBoxControl { get; set; }
            /// <summary>
            /// Terazi Text
            /// </summary>
            public Control ScaleBox { get; set; }
            /// <summary>
            /// Belge Toplam Tutarı
            /// </summary>
            public Control TutarBox { get; set; }
            /// <summary>
            /// Sepet Çeşit Adeti
            /// </summary>
            public Control CesitBox { get; set; }
            /// <summary>
            /// Toplam İskonto
            /// </summary>
            public Control DiscountBox { get; set; }
            /// <summary>
            /// Son Satır Birim Fiyatı
            /// </summary>
            public Control PriceBox { get; set; }
        }

        #region ProductCreator

        /// <summary>
        /// Builds the "prefix | name" label for the last added product. For a production entry
        /// document the prefix is the quantity change (Miktar minus _eskiMiktar) plus the unit of
        /// the first line with that name. It is empty when no product is selected, and the quantity
        /// and unit parts are empty strings when no line matches. Every other document type uses
        /// the formatted price.
        /// </summary>
        private string LastProductNameCreate(string UrunAdi, double Fiyat)
        {
            if (DocumentType == EVRAK_TURLERI.URETIM_GIRIS_FISI)
            {
                var Stok = Urunler.Where(a => a.UrunAdi == UrunAdi).FirstOrDefault();

                string Birim = Stok != null ? Stok.Birim : "";
                string miktar = Stok != null ? Translate.NullToString((Stok.Miktar - Stok._eskiMiktar)) : "";
                return string.Format("{0} | {1}", SelectedProduct == null ? "" : Translate.NullToString(miktar + " " + Birim), UrunAdi);
            }
            else
                return string.Format("{0} | {1}", Fiyat.ToTotalToString(), UrunAdi);
        }


        /// <summary>
        /// Chooses FiyatAdi in priority order. A non-empty PriceName on the unit wins. Otherwise
        /// the customer's own price type is used, but only when the customer has one and Price is
        /// -1. Anything else falls back to the default list. The customer rule applies the same way
        /// when UnitInfo is null.
        /// </summary>
        public void SetProductPriceList(BasketView _yenisepeturun, double Price, QProductUnitInfo UnitInfo)
        {
            if (UnitInfo != null)
            {
                if (UnitInfo.PriceName != null && UnitInfo.PriceName != "")
                {
                    _yenisepeturun.FiyatAdi = UnitInfo.PriceName;
                    return;
                }
                else
                    if (this.SelectedCustomer?.FiyatTipi_Id > 0 && SelectedCustomer.FiyatTipi != null && Price == -1) // peşin fiyatı yoksa
                {
                    _yenisepeturun.FiyatAdi = this.SelectedCustomer.FiyatTipi.FiyatTipi_Ad;
                    return;
                }
                else
                {
                    SetDefaultProductPriceList(_yenisepeturun);
                    return;
                }
            }
            else
                if (this.SelectedCustomer?.FiyatTipi_Id > 0 && SelectedCustomer.FiyatTipi != null && Price == -1)
            {
                _yenisepeturun.FiyatAdi = this.SelectedCustomer.FiyatTipi.FiyatTipi_Ad;
                return;
            }
            else
            {
                SetDefaultProductPriceList(_yenisepeturun);
                return;
            }
        }
        /// <summary>
        /// Fallback chain for the price-list name: the terminal's list first, then the branch's
        /// list (looked up by id), then the default parameter. When none yields a name, FiyatAdi is
        /// left as it was, not cleared.
        /// </summary>
        public void SetDefaultProductPriceList(BasketView _yenisepeturun)
        {
            string activePriceList = null;

            if (LocalSettings.Terminal.FiyatTipi_Id != null)
            {
                activePriceList = LocalSettings.Terminal.FiyatTipi_Adi;
            }
            else
                if (AppServices.AktifSube.Fiyat_Tipi_Id != null)
            {
                // Reads only the name column of the price type whose id matches the branch. If no
                // row matches, the result is null and the line keeps its current FiyatAdi.
                activePriceList = Dao.Select<TBL_CARI_FIYATTIPI, string>(a => a.FiyatTipi_Ad, a => a.Id == AppServices.AktifSube.Fiyat_Tipi_Id).FirstOrDefault();
            }
            else
                    if (AppServices.ParametreService.VarsayilanFiyatListesi.Length > 0)
            {
                activePriceList = AppServices.ParametreService.VarsayilanFiyatListesi;
            }
            if (activePriceList != null)
            {
                _yenisepeturun.FiyatAdi = activePriceList;
            }
        }
        #endregion

        /// <summary>
        /// Works in one of two modes. When the DiscountRates parameter is set, preset rates are
        /// toggled on the lines and totalDiscount is ignored. Otherwise totalDiscount is applied as
        /// an amount or a rate. The method returns false only when the user may discount but
        /// totalDiscount is not numeric or is -0.1 or less. Every other path returns true,
        /// including the permission-denied ones.
        /// </summary>
        public bool ApplyDiscount(object totalDiscount = null, int discountType = -1)
        {
            string discountRates = AppServices.ParametreService.DiscountRates;
            if (discountRates.Length > 0)
            {
                if (PermissionService.IskontoYapabilsin)
                {
                    // Splits the comma list and drops empty entries. For example, "5,10,," yields
                    // two rates.
                    var discountRateList = discountRates.Split(',').Where(x => x != null && x.Length > 0).ToList();
                    // With more than one rate, the user picks one through the options module. With
                    // exactly one, it is applied without asking.
                    if (discountRateList.Count > 1)
                    {
                        if (AddonService.OptionsView != null)
                        {
                            string rate = AddonService.OptionsView.OpenDynamicOptions(discountRateList);
                            int Rate = 0;
                            // A pick that does not parse as an integer, such as a cancelled
                            // choice, leaves every line unchanged.
                            if (int.TryParse(rate, out Rate))
                            {
                                // Acts as a toggle on AutoDiscount lines only. The first call
                                // saves IndirimOran and appends the rate after a plus sign; for
                                // example, "10" with rate 5 becomes "10+5", or just "5" if the
                                // line had no rate. The next call restores the saved rate and
                                // clears the flag.
                                Urunler.ForEach(x =>
                                {
                                    if (x.AutoDiscount)
                                    {
                                        if (x.AutoDiscountInclude)
                                        {
                                            x.AutoDiscountInclude = false;
                                            x.IndirimOranS = x.AutoDiscountIncludeBeforeDiscount.ToString();
                                        }
                                        else
                                        {
                                            x.AutoDiscountInclude = true;
                                            x.AutoDiscountIncludeBeforeDiscount = x.IndirimOran;
                                            x.IndirimOranS = (x.IndirimOran > 0) ? (x.IndirimOranS + "+" + Rate.ToString()) : Rate.ToString();
                                        }
                                    }
                                });
                                // Rebinds the grid and refreshes the totals so the new rates show.
                                this.Update(GridSourceRefresh: true, totalRefresh: true);
                            }
                        }
                        else
                        {
                            WelroriaMessage.Show(ActiveMainForm, "Çoklu seçenek modülü yüklü değil");
                        }
                    }
                    else
                    {
                        // Same toggle as above, applied with the single configured rate.
                        int Rate = 0;
                        if (int.TryParse(discountRateList[0], out Rate))
                        {
                            Urunler.ForEach(x =>
                            {
                                if (x.AutoDiscount)
                                {
                                    if (x.AutoDiscountInclude)
                                    {
                                        x.AutoDiscountInclude = false;
                                        x.IndirimOranS = x.AutoDiscountIncludeBeforeDiscount.ToString();
                                    }
                                    else
                                    {
                                        x.AutoDiscountInclude = true;
                                        x.AutoDiscountIncludeBeforeDiscount = x.IndirimOran;
                                        x.IndirimOranS = (x.IndirimOran > 0) ? (x.IndirimOranS + "+" + Rate.ToString()) : Rate.ToString();
                                    }
                                }
                            });
                            this.Update(GridSourceRefresh: true, totalRefresh: true);
                        }
                    }
                }
                else
                {
                    // Without permission, nothing changes; the method still focuses the input box
                    // and returns true.
                    WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_PermissionNotFound);
                }
            }
            else
            {
                if (PermissionService.IskontoYapabilsin)
                {
                    // A non-numeric totalDiscount skips everything below and returns false.
                    if (Translate.IsDouble(totalDiscount))
                    {
                        // From here on totalDiscount holds a double, which the (double) casts
                        // below rely on.
                        totalDiscount = Translate.ToTotal(totalDiscount);
                        if ((double)totalDiscount > -0.1)
                        {
                            // A zero amount forces amount mode without asking. In the spreading
                            // case this resets every line discount to zero.
                            if ((double)totalDiscount == 0)
                            {
                                discountType = 0;
                            }
                            // A discountType of -1 means the caller did not choose, so the user is
                            // asked for amount (0) or rate (1). A cancelled question leaves -1, so
                            // neither branch runs, but the totals are still refreshed and true is
                            // returned.
                            if (discountType == -1)
                            {
                                int discountRes = AddonService.OptionsView.OpenTwoOption(Resources.Option_IskontoTutar, Resources.Option_IskontoOran);
                                if (discountRes > -1)
                                {
                                    discountType = discountRes;
                                }
                            }
                            if (discountType == 0)
                            {
                                double totalDiscountInterim = totalDiscount.ToDouble();
                                List<string> doviz = Urunler.Select(a => a.DovizCinsi).Distinct().ToList();
                                // When every line shares one currency that is not the main one,
                                // the user says which currency the amount is in. Choosing the
                                // second option multiplies the amount by the first line's rate;
                                // for example, 10 at rate 30 becomes 300, in both
                                // totalDiscountInterim and totalDiscount.
                                if (doviz.Count == 1 && doviz[0].Length > 0 && doviz[0] != PARA_BIRIMI.GetMainCurrency.Para_Birim_Sembol)
                                {
                                    string para_birimi = PARA_BIRIMI.GetMainCurrency.Para_Birim_Sembol;
                                    int Onay = AddonService.OptionsView.OpenTwoOption(para_birimi, doviz[0]);
                                    if (Onay > 0)
                                    {
                                        totalDiscountInterim *= Urunler.Select(a => a.Doviz.Para_Birimi_Kur).FirstOrDefault();
                                        totalDiscount = totalDiscountInterim;
                                    }
                                }
                                // A parameter selects how the amount is applied: 0 spreads it over
                                // the lines, 1 enters a target total through Add, and any other
                                // value applies nothing.
                                int iskAtama = AppServices.ParametreService.ToplamIndirimUygulanmaSekli.ToInt();
                                switch (iskAtama)
                                {
                                    case 0:
                                        // SendCustomerScreen does nothing while this flag is
                                        // false, so the screen is not rendered with
                                        // half-distributed discounts. The flag is set back before
                                        // the closing Update.
                                        CustomerScreenOn = false;
                                        foreach (BasketView u in Urunler)
                                        {
                                            u.AlisverisUpdate = false;
                                            u.Indirim = 0;
                                        }
                                        // Every Indirim was just reset to zero, so the sum added
                                        // here is zero and totalReal is the current total without
                                        // line discounts.
                                        double totalReal = DocumentMainTotal + Urunler.Sum(r => r.Indirim);
                                        double kalanIsk = totalDiscountInterim;
                                        foreach (BasketView u in Urunler)
                                        {
                                            // Each line's share of the discount is the ratio of
                                            // its tax-included amount to the real total. Example:
                                            // real total 200 and a line of 50 gives oran 4, so a
                                            // 20 discount puts 5 on that line. The last line takes
                                            // what the rounded shares before it left, so the lines
                                            // add up to the amount entered.
                                            double oran = totalReal / u.TutarKdvli;
                                            double istIsk = u == Urunler.Last() ? kalanIsk : totalDiscountInterim / oran;
                                            u.Indirim = istIsk;
                                            kalanIsk -= u.Indirim;
                                            u.AlisverisUpdate = true;
                                        }
                                        CustomerScreenOn = true;
                                        this.Update(GridSourceRefresh: true, totalRefresh: true);
                                        break;
                                    case 1:
                                        // Passes the target total to Add as a "==" entry. For
                                        // example, a total of 250 with a discount of 30 sends
                                        // "==220".
                                        double total = DocumentMainTotal - (double)totalDiscount;
                                        Add(String.Format("=={0}", total.ToString()));
                                        break;
                                    default:
                                        break;
                                }
                            }
                            // In rate mode, the entered value replaces the rate text on every
                            // AutoDiscount line. Lines without AutoDiscount keep their own rates.
                            if (discountType == 1)
                            {
                                Urunler.ForEach(x =>
                                {
                                    if (x.AutoDiscount)
                                    {
                                        x.IndirimOranS = totalDiscount.ToString();
                                    }
                                });
                                this.Update(GridSourceRefresh: true, totalRefresh: true);
                            }
                            // Refreshes the summary controls once more and clears the typed value.
                            // Returning here skips the focus step at the end of the method.
                            this.Update(totalRefresh: true);
                            if (Controller.ProTextBox != null)
                            {
                                Controller.ProTextBox.Text = "";
                            }
                            return true;
                        }
                    }
                    return false;
                }
                else
                {
                    WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_PermissionNotFound);
                }
            }
            if (Controller.ProTextBox != null)
            {
                Controller.ProTextBox.Focus();
            }
            return true;
        }

        /// <summary>
        /// Renders the basket to the customer screen only when all of these hold: a design name is
        /// set on the terminal or in the parameters; the document kind produces output, or is a
        /// depot transfer, or is closed; no document is loading; CustomerScreenOn is true; and no
        /// smart device is enabled.
        /// </summary>
        public void SendCustomerScreen()
        {

            if ((LocalSettings.Terminal.Musteri_Ekrani_DizaynAdi.Length > 0 || AppServices.ParametreService.CustomerScreenTemplateName.Length > 0) && (Data.EVRAK.DocumentOutput(DocumentType, GetReturnType) || DocumentType == EVRAK_TURLERI.DEPO_TRANSFER_IRSALIYESI || this.documentStatus == DocumentStatus.Closed) && !LoadingDocument && CustomerScreenOn && !AppServices.SmartDeviceEnabled)
            {
                // For an empty or new document, an unchanged total and line count since the last
                // render means there is nothing new to show. Other statuses always render again.
                if (documentStatus == DocumentStatus.Novalue || documentStatus == DocumentStatus.New)
                    if (CustomerScreenTotal == DocumentMainTotal && CustomerScreenProductCount == Urunler.Count)
                    {
                        return;
                    }
                // Records what is about to be shown; the skip check above compares against these
                // values next time.
                CustomerScreenTotal = DocumentMainTotal;
                CustomerScreenProductCount = Urunler.Count;
                ToPrintClass();
            }
        }
        /// <summary>
        /// Opens the customer screen when enabled, picks a template for the current status, builds
        /// the print parameters, and hands them to a background print task.
        /// </summary>
        private void ToPrintClass()
        {
            try
            {
                if (AddonService.CustomerScreenView != null)
                {
                    if (LocalSettings.MusteriEkraniAktif != null)
                    {
                        if ((bool)LocalSettings.MusteriEkraniAktif)
                            AddonService.CustomerScreenView.OpenScreen();
                    }
                }
                // The terminal's comma-separated design list takes precedence over the parameter
                // list.
                string[] printParameterNames = LocalSettings.Terminal.Musteri_Ekrani_DizaynAdi.Length > 0 ? LocalSettings.Terminal.Musteri_Ekrani_DizaynAdi.Split(',') : AppServices.ParametreService.CustomerScreenTemplateName.Split(',');
                string printTemplateName = "0";
                // A single name is used for every status. Otherwise the list is indexed by the
                // numeric value of documentStatus; for example, "A,B,C" with status value 1 gives
                // "B". A list too short for the status, or a "0" entry, means no render.
                if (printParameterNames.Length == 1)
                {
                    printTemplateName = printParameterNames[0];
                }
                else
                    if (printParameterNames.Length > (int)documentStatus)
                {
                    printTemplateName = printParameterNames[(int)documentStatus];
                }
                if (printTemplateName == "0")
                {
                    return;
                }

                QFixedParameter fixedParameter = null;
                List<QProductParameter> productParameter = new List<QProductParameter>();
                // Customer fields become empty strings, or a zero balance, when no customer is
                // selected. The document number and total VAT are always sent as 0. The total
                // discount is totalDiscount plus the lines' tax-included discounts.
                fixedParameter = new QFixedParameter
                {
                    CariAdres = this.SelectedCustomer != null ? this.SelectedCustomer.Adres : "",
                    CariBakiye = this.SelectedCustomer != null ? this.SelectedCustomer.Bakiye.ToCustomerBalance() : 0,
                    CariIl = this.SelectedCustomer != null ? this.SelectedCustomer.Il : "",
                    CariIlce = this.SelectedCustomer != null ? this.SelectedCustomer.Ilce : "",
                    CariTelefon = this.SelectedCustomer != null ? this.SelectedCustomer.Telefon : "",
                    CariUnvan = this.SelectedCustomer != null ? this.SelectedCustomer.Unvan : "",
                    CariVergiDaire = this.SelectedCustomer != null ? this.SelectedCustomer.VergiDairesi : "",
                    CariVergiNumarasi = this.SelectedCustomer != null ? this.SelectedCustomer.VergiNumarasi : "",
                    EvrakAciklama = this.DocumentDescription,
                    EvrakFaturaNo = this.DocumentInvoiceNumber,
                    EvrakHedefDepo = this.SelectedStore2,
                    EvrakKaynakDepo = this.SelectedStore,
                    EvrakKullaniciAdi = AppServices.CurrentLoggedInUser.Ad,
                    EvrakKullaniciSoyisim = AppServices.CurrentLoggedInUser.Soyad,
                    EvrakNumarasi = 0,
                    EvrakOdemeTuru = "",
                    EvrakTarih = DocumentDate != null ? (DateTime)DocumentDate : DateTime.Now,
                    EvrakTipi = Operation.Document.GetDocumentName(DocumentType, GetReturnType),
                    EvrakToplamIndirim = totalDiscount + Urunler.Sum(a => a.IndirimVergili),
                    EvrakToplamKDV = 0,
                    EvrakToplamTutar = DocumentMainTotal,
                    IsletmeUnvan = AppServices.AktifSube.Unvan,
                    IsletmeSubeAdi = AppServices.AktifSube.Sube_Adi
                };
                // An empty basket sends only the fixed parameters, with an empty product list.
                if (Urunler.Count > 0)
                {
                    // When only the last product is sent, it is the line whose code matches
                    // LastProductCode. After Delete or AmountZeroChanged that code is null, so the
                    // first line is sent instead.
                    if (AppServices.ParametreService.MusteriEkraniSonUrunuGonder)
                    {
                        var x = LastProductCode == null ? Urunler[0] : Urunler.Where(a => a.StokKod == LastProductCode).FirstOrDefault();
                        productParameter.Add(new QProductParameter
                        {
                            UrunAdi = x.UrunAdi,
                            UrunBarkod = x.StokKod,
                            UrunBirim = x.Birim,
                            UrunFiyat = x.BirimFiyat,
                            UrunIndirimOran = x.IndirimOran,
                            UrunIskontoTutar = x.Indirim,
                            UrunKdvOran = (double)x.Vergi,
                            UrunKdvTutar = x.VergiTutar,
                            UrunMiktar = x.Miktar,
                            UrunSeriNumarasi = "",
                            UrunStokKod = x.StokKod,
                            UrunEvrakBirim = x.EvrakBirim,
                            UrunEvrakMiktar = x.EvrakBirimMiktar,
                            UrunVergiliFiyat = x.VergiliFiyat,
                            UrunBeden = x.Beden,
                            UrunAciklama = x.SatirAciklama,
                            UrunVergiliIndirimliFiyat = x.NetFiyat,
                            UrunFiyatAnaParaBirimi = x.BirimFiyat * (x.Doviz == null ? 1 : x.Doviz.Para_Birimi_Kur),
                            UrunDoviz = x.DovizCinsi,
                            UrunDepo = x.Depo,
                            UrunKur = x.Doviz == null ? 1 : x.Doviz.Para_Birimi_Kur,
                            UrunSorumlulukMerkezi = x.SorumlulukMerkezi,
                            UrunLotNumarasi = x.LotNumarasi,
                            UrunIskontoTutarVergilerHaric = IskontoKDVDahil == false ? x.Indirim : x.Indirim / (1 + (x.Vergi / 100d)),
                            UrunVergiliFiyatAnaParaBirimi = x.VergiliFiyat * (x.Doviz == null ? 1 : x.Doviz.Para_Birimi_Kur),
                            UrunVergiliTutar = x.TutarKdvli

                        });
                    }
                    else
                        foreach (var x in Urunler)
                        {
                            // Main-currency prices multiply by the line's currency rate, or by 1
                            // without a currency. When discounts include tax, the tax-excluded
                            // discount divides by 1 plus the rate; for example, 118 at 18% becomes
                            // 100.
                            productParameter.Add(new QProductParameter
                            {
                                UrunAdi = x.UrunAdi,
                                UrunBarkod = x.StokKod,
                                UrunBirim = x.Birim,
                                UrunFiyat = x.BirimFiyat,
                                UrunIndirimOran = x.IndirimOran,
                                UrunIskontoTutar = x.Indirim,
                                UrunKdvOran = (double)x.Vergi,
                                UrunKdvTutar = x.VergiTutar,
                                UrunMiktar = x.Miktar,
                                UrunSeriNumarasi = "",
                                UrunStokKod = x.StokKod,
                                UrunEvrakBirim = x.EvrakBirim,
                                UrunEvrakMiktar = x.EvrakBirimMiktar,
                                UrunVergiliFiyat = x.VergiliFiyat,
                                UrunBeden = x.Beden,
                                UrunAciklama = x.SatirAciklama,
                                UrunVergiliIndirimliFiyat = x.NetFiyat,
                                UrunFiyatAnaParaBirimi = x.BirimFiyat * (x.Doviz == null ? 1 : x.Doviz.Para_Birimi_Kur),
                                UrunDoviz = x.DovizCinsi,
                                UrunDepo = x.Depo,
                                UrunKur = x.Doviz == null ? 1 : x.Doviz.Para_Birimi_Kur,
                                UrunSorumlulukMerkezi = x.SorumlulukMerkezi,
                                UrunLotNumarasi = x.LotNumarasi,
                                UrunIskontoTutarVergilerHaric = IskontoKDVDahil == false ? x.Indirim : x.Indirim / (1 + (x.Vergi / 100d)),
                                UrunVergiliFiyatAnaParaBirimi = x.VergiliFiyat * (x.Doviz == null ? 1 : x.Doviz.Para_Birimi_Kur),
                                UrunVergiliTutar = x.TutarKdvli

                            });
                        }

                    // Marks each discounted line with a star for the template to display.
                    foreach (var item in productParameter.Where(a => a.UrunIndirimOran > 0).ToList())
                    {
                        item.IndirimVarsaYildizEkle = "*";
                    }
                }
                // Blocks the calling thread in 50 ms steps until the previous print task's
                // continuation clears taskCancellation. This keeps at most one render running at a
                // time.
                while (taskCancellation != null)
                {
                    Thread.Sleep(50);
                }
                taskCancellation = new CancellationTokenSource();

                CancellationToken ct = taskCancellation.Token;
                try
                {
                    // Prints on a background task. The continuation runs however that task ends;
                    // it refreshes the screen and clears taskCancellation, which releases the wait
                    // above.
                    Task.Factory.StartNew(() =>
                    {
                        BPrint.PrintTicket(fixedParameter, productParameter, printTemplateName);
                    }, ct).ContinueWith(x =>
                    {
                        if (AddonService.CustomerScreenView != null)
                        {
                            AddonService.CustomerScreenView.RefreshScreen();
                        }
                        this.taskCancellation = null;
                    });
                }
                catch
                {
                }
            }

            catch (Exception ex)
            {
                // Exceptions while building the parameters or starting the task are logged, and
                // the basket carries on.
                Logger.WriteLog(ex, System.Reflection.MethodBase.GetCurrentMethod().Name, "Müşteri ekranına yazılamadı.");
            }
        }

        private bool Iade { get; set; }
        private PaymentType Payment_Type { get; set; }
        private String PaymentSafeName { get; set; }


        /// <summary>
        /// Refreshes the display after any basket change. totalRefresh controls only the total box,
        /// and the box is written only when its text would change.
        /// </summary>
        public void Update(bool GridSourceRefresh = false, bool totalRefresh = true)
        {
            if (Controller.TutarBox != null & totalRefresh)
            {
                String tutar = DocumentMainTotal.ToTotalToString();
                if (tutar != Controller.TutarBox.Text)
                {
                    // When the customer's currency rate is not 1, the box shows both totals. For
                    // example, a main total of 300 at rate 30 shows 300 and 10 joined by a hyphen,
                    // followed by the document currency symbol.
                    if (this.DocumentMainTotal != this.DocumentOrjTotal)
                    {
                        Controller.TutarBox.Text = DocumentMainTotal.ToTotalToString() + "-" + DocumentOrjTotal.ToTotalToString() + " " + DocumentCurrency.Para_Birim_Sembol;
                    }
                    else
                    {
                        Controller.TutarBox.Text = tutar;
                    }
                }
            }
            if (Controller.CesitBox != null)
            {
                Controller.CesitBox.Text = Urunler.Count.ToString();
            }
            // ProductChanged is raised on every Update, with null sender and arguments.
            if (ProductChanged != null)
            {
                ProductChanged(null, null);
            }
            if (Controller.DiscountBox != null)
            {
                Controller.DiscountBox.Text = totalDiscount.ToString();
            }
            if (GridSourceRefresh)
            {
                if (Controller.GridView != null)
                {
                    // Promotions are applied before the rebind so the grid shows promoted values.
                    // The currency column index is passed only when currencies are active.
                    PromosyonUygula();
                    GridViewTemplate.Binding<BasketView>((DataGridView)Controller.GridView, Urunler, ActiveMainForm, DovizAktif ? DovizZorunluKolonIndex : null);
                    if (GetDocumentType == EVRAK_TURLERI.SAYIM_FISI)
                    {
                        // On count documents with fewer than four quantity digits, the quantity,
                        // document-unit quantity and difference columns are forced to four
                        // decimals, aligned right.
                        if (AppServices.ParametreService.CurrentQuantityDigits < 4)
                        {
                            ((DataGridView)Controller.GridView).Columns["Miktar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            ((DataGridView)Controller.GridView).Columns["Miktar"].DefaultCellStyle.Format = "N4";
                            ((DataGridView)Controller.GridView).Columns["EvrakBirimMiktar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            ((DataGridView)Controller.GridView).Columns["EvrakBirimMiktar"].DefaultCellStyle.Format = "N4";
                            ((DataGridView)Controller.GridView).Columns["Fark"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            ((DataGridView)Controller.GridView).Columns["Fark"].DefaultCellStyle.Format = "N4";
                        }
                    }
                    // KullanimMiktar is shown only on count documents; Fark only on count and
                    // production entry documents.
                    if (GetDocumentType != EVRAK_TURLERI.SAYIM_FISI)
                    {
                        ((DataGridView)Controller.GridView).Columns["KullanimMiktar"].Visible = false;
                    }
                    if (GetDocumentType != EVRAK_TURLERI.SAYIM_FISI && GetDocumentType != EVRAK_TURLERI.URETIM_GIRIS_FISI)
                    {
                        ((DataGridView)Controller.GridView).Columns["Fark"].Visible = false;
                    }
                }
                // Status is reset only on the rebind path: New when there are lines, Novalue when
                // the basket is empty. SendCustomerScreen's skip check and its template index both
                // depend on this value.
                documentStatus = Urunler.Count > 0 ? DocumentStatus.New : DocumentStatus.Novalue;
            }
            else if (Controller.GridView != null && ((DataGridView)Controller.GridView).DataSource is BindingSource && !((DataGridView)Controller.GridView).IsCurrentCellInEditMode && ((DataGridView)Controller.GridView).Rows.Count != Urunler.Count)
            {
                // Without a rebind the grid still re-reads the lines: the bound list does not
                // tell it of lines added or removed. Not while a cell's edit is committed (a
                // reset would end that edit again, and commit it again), nor at its end with the
                // same lines (Enter: Mono's grid moves on to the next row's cell after it).
                ((BindingSource)((DataGridView)Controller.GridView).DataSource).ResetBindings(false);
            }
            // Called on every Update; SendCustomerScreen itself decides whether anything is
            // rendered.
            SendCustomerScreen();
            // A total above TaxMaxTotal, when a tax POS service exists and the document type
            // counts earnings, switches the document to HIZLI_SATIS. A document already of that
            // type is not switched again.
            if (DocumentMainTotal > AppServices.ParametreService.TaxMaxTotal && AppServices.TaxPOSService != null && GetDocumentType != EVRAK_TURLERI.HIZLI_SATIS && Data.EVRAK.CalculateEarnings(GetDocumentType))
            {
                ApplyDocumentType(EVRAK_TURLERI.HIZLI_SATIS, 2);
            }
        }
        /// <summary>
        /// Works in two phases. Passing a product only queues it; calling with no argument removes
        /// every queued line and empties the queue. Neither call refreshes the grid, and both clear
        /// LastProductCode.
        /// </summary>
        public void Delete(BasketView product = null)
        {
            if (product != null)
            {
                DeleteProduct.Add(product);
            }
            else
            {
                foreach (BasketView p in DeleteProduct)
                {
                    Urunler.Remove(p);
                }
                DeleteProduct.Clear();
            }
            LastProductCode = null;
        }
        /// <summary>
        /// Removes the first line, so Urunler must not be empty, or RemoveAt throws
        /// ArgumentOutOfRangeException. When no lines remain, the basket is cleared. The grid is
        /// rebound directly, without Update, so the total and count controls are not refreshed
        /// here.
        /// </summary>
        public void AmountZeroChanged()
        {
            Urunler.RemoveAt(0);
            if (Urunler.Count == 0)
            {
                ClearAll(false, true, true, true);
            }
            if (Controller.GridView != null)
            {
                GridViewTemplate.Binding<BasketView>((DataGridView)Controller.GridView, Urunler, ActiveMainForm, DovizAktif ? DovizZorunluKolonIndex : null);
            }

            LastProductCode = null;
        }

        /// <summary>
        /// Created on first read, so it is never null when read. Setting it to null makes the next
        /// read create a fresh, empty Element.
        /// </summary>
        public Element Controller
        {
            get
            {
                if (_controller == null)
                {
                    _controller = new Element();
                }
                return _controller;
            }
            set { _controller = value; }
        }
        /// <summary>
        /// Ürün listesi
        /// </summary>
        public List<BasketView> Urunler
        {
            // Created on first read. Setting it to null makes the next read start a new, empty
            // list.
            get
            {
                if (_urunler == null)
                {
                    _urunler = new List<BasketView>();
                }
                return _urunler;
            }
            set { _urunler = value; }
        }

        public double VergiTopla()
        {
            // Converts each line to a tax item, using a rate of 1 for lines without a currency.
            // Data.EVRAK.VergiTopla computes the sum, taking into account whether discounts
            // include tax.
            return Data.EVRAK.VergiTopla(Urunler.Select(r => new VergiUrun { Indirim = r.Indirim, KDVOran = r.Vergi, Kur = r.Doviz != null ? r.Doviz.Para_Birimi_Kur : 1, Tutar = r.Tutar }).ToList(), IskontoKDVDahil);
        }
        /// <summary>
        /// Genel Toplam Değerini Döndürür (Sepetteki ürünlere ait görünen toplam ve Orjinal Tutar)
        /// </summary>
        public double DocumentMainTotal
        {
            get
            {
                // Order documents always total 0. When prices include tax and
                // NetFiyatKDVDahilCalissin is set, each line contributes NetTutar times its rate.
                // Otherwise a line without a currency adds NetTutar plus VergiTutar, and a
                // currency line adds NetTutar times (1 + Vergi/100) times its rate; for example,
                // 10 at 20% and rate 30 gives 360. totalDiscount is then subtracted.
                if (GetDocumentType != EVRAK_TURLERI.SIPARIS_FISI)
                    return
                        ((AppServices.ParametreService.FiyatlarKdvDahil
                        && NetFiyatKDVDahilCalissin)
                        ?
                        (Urunler.Sum(x => x.NetTutar * (x.Doviz == null ? 1 : x.Doviz.Para_Birimi_Kur)) - totalDiscount)
                        :
                        (Urunler.Sum(x => (x.Doviz == null ? (x.NetTutar + x.VergiTutar) : (x.NetTutar * (1 + x.Vergi / 100d))) * (x.Doviz == null ? 1 : x.Doviz.Para_Birimi_Kur)) - totalDiscount)
                        ).ToTotal();
                else
                    return 0;
            }
        }
        /// <summary>
        /// Orjinal Tutar Değerini Döndürür
        /// </summary>
        public double DocumentOrjTotal
        {
            get
            {
                // Converts the main total into the customer's currency; a customer without a
                // currency uses rate 1. For example, 300 at rate 30 gives 10. A zero rate returns
                // 0 instead of dividing.
                if (this.SelectedCustomer == null)
                    return this.DocumentMainTotal;
                else
                {
                    double kur = (this.SelectedCustomer.Para_Birimi == null ? 1 : this.SelectedCustomer.Para_Birimi.Kur);
                    if (kur != 0)
                        return (this.DocumentMainTotal / kur);
                    else
                        return 0;
                }
            }
        }


        public string SelectCurrency(string currency1, string currency2)
        {
            // Returns the user's pick between the two currencies, as shown by the options module.
            return AddonService.OptionsView.OpenDynamicOptions(new List<string>() { currency1, currency2 });
        }

        public IWin32Window ActiveMainFormWin
        {
            get
            {
                return ActiveMainForm;
            }
        }

        /// <summary>
        /// Explicit interface members expose the class's own fields to IBasket callers.
        /// </summary>
        string IBasket.DisableQuantity
        {
            get
            {
                return DisableQuantity;
            }
        }

        bool IBasket.LoadingDocument
        {
            get
            {
                return LoadingDocument;
            }
        }

        public string ProTextBoxInput
        {
            // Reads the input box directly, so ProTextBox must be set before this is used.
            get { return Controller.ProTextBox.Text; }
        }

        public bool StokKolonAktif
        {
            get
            {
                // True only outside CEPTE_ODEME and when the grid shows a column named
                // Resources.Sepet_Stok. The grid control must be a DataGridView.
                return (EVRAK_TURLERI.CEPTE_ODEME != GetDocumentType && GridViewTemplate.ViewColumnNames((DataGridView)Controller.GridView).Contains(Resources.Sepet_Stok));
            }
        }

        TBL_CARI IBasket.SelectedCustomer
        {
            get
            {
                return SelectedCustomer;
            }
        }
        EVRAK_TURLERI IBasket.DocumentType
        {
            set
            {
                // Setting the document type through IBasket writes the class's own DocumentType.
                this.DocumentType = value;
            }
            get
            {
                return this.DocumentType;
            }
        }
    }
}
