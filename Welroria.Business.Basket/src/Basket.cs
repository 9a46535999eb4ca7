/*
 * Applies promotions to the lines of a sales document, clears the basket back to its default
 * state, and keeps a temporary file of the lines so an unfinished basket can be reloaded.
 * PromosyonUygula filters the shared promotion list by customer price type, amount, time and
 * weekday. It reserves matching lines, stamps them with one activation Guid per applied promotion,
 * splits surplus quantities into new lines, and calls itself again after any pass that applied a
 * promotion. The PromosyonUygulaniyor and LoadingDocument flags are shared state: they are raised
 * while lines change and lowered before a rerun. DocumentTempSaveChanges writes the file at
 * TempDocumentPath, DocumentTempLoad reads it back, and ClearAll can delete it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Welroria.Business.Types;
using Welroria.Business.Data;
using Welroria.Business.Convert;
using Welroria.Business.Basket.Promosyon;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Services;
using Welroria.Services.Message;
using Welroria.Services.ControlService;

namespace Welroria.Business.Basket
{
    public partial class Basket : IBasket
    {
        public void PromosyonUygula()
        {
            #region var
            DateTime Tarih;
            TimeSpan Saat;
            string Gun;
            double Promosyon_Uygun_Tutar;
            List<BasketView> minimumTutarKosulluAktifPromosyonlar;
            List<Guid> minimumTutarKosulluAktifPromosyonlarGuidsler;
            double minimumTutarKosulluToplamTutar;
            List<int> ids;
            List<int> _iptalIds;
            List<Guid> _promosyonAktifUUID;
            List<Guid> _iptalPromosyonUUID;
            List<Guid> _tutarliIptalEdilecekPromosyonId;
            List<BasketView> _pUrun;
            #endregion
            // Promotions are applied only when EVRAK.DocumentOutput accepts the document type with
            // its return type, or when the type is EVRAK_TURLERI.Çeşitli_Hizmet_Faturası_Satış;
            // every other document leaves its lines untouched.
            if (!(Welroria.Business.Data.EVRAK.DocumentOutput(DocumentType, GetReturnType) || DocumentType == EVRAK_TURLERI.Çeşitli_Hizmet_Faturası_Satış)) return;
            // PromosyonUygulaniyor guards against re-entry: while it is true, any nested call (for
            // example from a line property change made below) returns here.
            if (!PromosyonUygulaniyor && !Welroria.Services.AppServices.SmartDeviceEnabled)
            {
                // The shared promotion list is built lazily on first use; if it is still null or
                // empty afterwards, there is nothing to apply.
                if (Welroria.Services.AppServices.Promosyonlar == null)
                {
                    PromosyonYarat();
                }
                if (Welroria.Services.AppServices.Promosyonlar == null || Welroria.Services.AppServices.Promosyonlar.Count == 0)
                    return;
                bool Rerun = false;
                try
                {
                    // This early return, and the one after filtering, skip the flag reset at the
                    // end, but both flags are already false at those points.
                    if (Urunler.Count == 0) return;
                    // Tarih keeps only the date, for comparing against the start and end dates;
                    // Saat keeps the time of day, whose Ticks are compared against Baslangic_Saat
                    // and Bitis_Saat.
                    Tarih = Welroria.Services.AppServices.DateService.Tarih; Saat = Tarih.TimeOfDay; Tarih = Tarih.Date.Add(new TimeSpan(0, 0, 0));
                    // The day name comes from the current culture, so a promotion's Aktif_Gunler text must
                    // hold day names in that same culture or it never matches.
                    Gun = Thread.CurrentThread.CurrentCulture.DateTimeFormat.DayNames[(int)Tarih.DayOfWeek];
                    // Only lines with positive quantity count toward the eligible total, so lines
                    // with zero or negative quantity never help a promotion qualify.
                    Promosyon_Uygun_Tutar = Urunler.Where(x => x.Miktar > 0).Sum(x => x.ToplamFiyat);
                    // Lines that already carry promotion info and are not reserved; their
                    // KdvsizTutar sum becomes the base of Minimum_Tutar_Kosul for promotions
                    // applied in this pass.
                    minimumTutarKosulluAktifPromosyonlar = Urunler.Where(x => !x.Promosyon_Rezerve && x.Promosyon_Bilgi != null).ToList();
                    minimumTutarKosulluAktifPromosyonlarGuidsler = minimumTutarKosulluAktifPromosyonlar.Select(x => x.Promosyon_Bilgi.Promosyon_Guid).Distinct().ToList();
                    minimumTutarKosulluToplamTutar = minimumTutarKosulluAktifPromosyonlar.Sum(x => x.KdvsizTutar);
                    var fiyatTipiId = SelectedCustomer?.FiyatTipi_Id;
                    // A promotion with no price type applies to every customer; one with a price
                    // type applies only when the selected customer has that same FiyatTipi_Id.
                    // With no customer selected, only promotions without a price type remain.
                    var promosyonlar = Welroria.Services.AppServices.Promosyonlar.Where(x => (x.Fiyat_Tipi_Kodu == null || x.Fiyat_Tipi_Kodu == fiyatTipiId) && x.Onceki_Promosyon_Kullanimi == 0).ToList();

                    ids = promosyonlar.Select(x => x.Id).Distinct().ToList();
                    var iptalPromosyonlar = Welroria.Services.AppServices.Promosyonlar.Where(x => x.PromosyonTipi == PromosyonTip.Hizmet_PromosyonVazgeç && x.Promosyonlar_Iptal_Id == -1).ToList();
                    _iptalIds = iptalPromosyonlar.Select(x => x.Promosyonlar_Iptal_Id).Distinct().ToList();

                    #region Verileri yenile
                    PromosyonUygulaniyor = true;
                    LoadingDocument = true;
                    _promosyonAktifUUID = Urunler.Where(x => x.Promosyon_Bilgi != null).Select(x => x.Row_UUID).ToList();
                    _iptalPromosyonUUID = promosyonAktifSatirlar.Where(x => x.Iptal_Welroria_Promosyon_Id == -1).Select(x => x.Row_UUID).ToList();
                    // Collects the activation Guids of applied promotions whose stored
                    // Minimum_Tutar_Kosul is now above the eligible total, for example after a
                    // line was removed or its quantity lowered.
                    _tutarliIptalEdilecekPromosyonId = Urunler.Where(x => x.Promosyon_Bilgi != null && x.Promosyon_Bilgi.Minimum_Tutar_Kosul > Promosyon_Uygun_Tutar).Select(x => x.Promosyon_Bilgi.Promosyon_Guid).ToList();
                    // Only promotions whose minimum amount no longer holds are undone; the others
                    // stay, so each rerun works on the lines left and the reruns end.
                    foreach (var item in Urunler.Where(x => x.Promosyon_Bilgi != null && _tutarliIptalEdilecekPromosyonId.Contains(x.Promosyon_Bilgi.Promosyon_Guid)).ToList())
                    {
                        item.PromosyonAdi = null;
                    }
                    LoadingDocument = false;
                    PromosyonUygulaniyor = false;
                    #endregion

                    // A promotion qualifies when the eligible total, minus the price of lines from
                    // promotions outside the already active set, reaches its minimum (Toplam_Satis_Tutar). The
                    // eligible total must also stay within Maksimum_Tutar. The current time, the
                    // date and the weekday must all fall inside the promotion's window.
                    promosyonlar = promosyonlar.Where(x => x.Toplam_Satis_Tutar <= (Promosyon_Uygun_Tutar - minimumTutarKosulluAktifPromosyonlar.Where(y => y.Promosyon_Bilgi != null && !minimumTutarKosulluAktifPromosyonlarGuidsler.Contains(y.Promosyon_Bilgi.Promosyon_Guid)).Sum(y => y.CalculatePrice())) && x.Maksimum_Tutar >= Promosyon_Uygun_Tutar && (x.Baslangic_Saat <= Saat.Ticks && x.Bitis_Saat >= Saat.Ticks) && (x.Baslangic_Tarih == null || (DateTime)x.Baslangic_Tarih <= Tarih) && (x.Bitis_Tarih == null || (DateTime)x.Bitis_Tarih >= Tarih) && x.Aktif_Gunler.Contains(Gun)).ToList();
                    if (promosyonlar.Count == 0)
                        return;

                    PromosyonUygulaniyor = true;
                    LoadingDocument = true;
                    // Candidate lines for this pass are those neither reserved nor already in a
                    // promotion, so a line is never given a second promotion.
                    _pUrun = Urunler.Where(x => !x.Promosyon_Rezerve && x.Promosyon_Bilgi == null).ToList();
                    // silinecekler gathers surplus quantities cut from promoted lines; they are
                    // added back as separate lines after the loop.
                    var silinecekler = new List<QTempProduct>();
                    // Records lines whose original discount was saved while applying Iskonto_Oran,
                    // so the fixed-total pass below does not overwrite Eski_Indirim with the
                    // promotion's own rate.
                    var eskiIndirimKaydedilenler = new List<Guid>();
                    foreach (var item in promosyonlar)
                    {
                        bool ProductFound = true;
                        var guidsler = new List<Guid>();

                        foreach (var pUrun in item.Urunler)
                        {
                            // A line that covers the promotion's full quantity is preferred;
                            // otherwise any line of that stock code with at least one unit is
                            // taken, and its quantity is checked again when it is consumed below.
                            var urun = _pUrun.Where(x => x.StokKod == pUrun.StokKodu && x.Miktar >= pUrun.Miktar).FirstOrDefault();
                            if (urun == null)
                                urun = _pUrun.Where(x => x.StokKod == pUrun.StokKodu && x.Miktar >= 1).FirstOrDefault();
                            // One missing product abandons the whole promotion: the reservations
                            // made for it so far are released and the remaining products are not
                            // checked.
                            if (urun == null)
                            {
                                PromosyonRezerveKaldir(guidsler);
                                guidsler = new List<Guid>();
                                ProductFound = false;
                                break;
                            }
                            if (urun != null)
                            {
                                guidsler.Add(urun.Row_UUID);
                                urun.Promosyon_Rezerve = true;
                            }
                        }
                        if (ProductFound)
                        {
                            // A single Guid marks every line taken by this application of the
                            // promotion, which lets the refresh step undo them together.
                            var promosyonAkitvasyonGuid = Guid.NewGuid();
                            var toplamTutar = _pUrun.Where(x => x.Promosyon_Rezerve && x.Promosyon_Bilgi == null).Sum(x => x.ToplamFiyat);
                            // gecersizTutar is the total of all basket lines whose stock code the
                            // promotion excludes; zero when it lists none.
                            double gecersizTutar = item.Gecersiz_UrunKodlar == null || item.Gecersiz_UrunKodlar.Count == 0 ? 0 : Urunler.Where(x => item.Gecersiz_UrunKodlar.Contains(x.StokKod)).Sum(x => x.ToplamFiyat);


                            // The amount left after removing excluded lines and the lines the
                            // promotion consumes must still reach its minimum. With eligible 500,
                            // excluded 50 and reserved 200, 250 is below a minimum of 300, so
                            // every reservation in the candidate list is released and the next
                            // promotion is tried.
                            if (Promosyon_Uygun_Tutar - gecersizTutar - toplamTutar < item.Toplam_Satis_Tutar)
                            {
                                foreach (var urun in _pUrun.Where(x => x.Promosyon_Rezerve).ToList())
                                    urun.Promosyon_Rezerve = false;
                                continue;
                            }

                            foreach (var pUrun in item.Urunler)
                            {
                                var quantity = pUrun.Miktar;
                                var pUrunlist = _pUrun.Where(x => x.StokKod == pUrun.StokKodu && x.Promosyon_Rezerve).ToList();
                                if (pUrunlist.Count > 0)
                                {
                                    // Any applied line triggers another full pass after this one,
                                    // so promotions can also match the lines left over or split
                                    // off here.
                                    Rerun = true;
                                    double silinecekMiktar = quantity;

                                    foreach (var urun in pUrunlist)
                                    {
                                        double fazlasi = 0;
                                        if (silinecekMiktar == 0) break;
                                        // Quantity is consumed line by line. With a requirement of
                                        // 2 and a line of 5, fazlasi is 3, the line drops to 2 and
                                        // 3 units are re-added later. With lines of 1 and 3, the
                                        // first is used whole and the second is cut to 1, leaving
                                        // 2 to re-add.
                                        if (silinecekMiktar >= urun.Miktar)
                                        {
                                            silinecekMiktar -= urun.Miktar;
                                        }
                                        else
                                        {
                                            fazlasi = urun.Miktar - silinecekMiktar;
                                            urun.Miktar -= fazlasi;
                                        }

                                        urun.Promosyon_Rezerve = false;
                                        // Gecersiz_Urun_Kodlar gets an empty list when the
                                        // promotion has none, so readers of the line info do not
                                        // meet a null list.
                                        urun.Promosyon_Bilgi = new Promosyon.QSatirPromosyonBilgi() { Kullanim_Miktar = item.Maksimum_Kullanim, Promosyon_Guid = promosyonAkitvasyonGuid, Promosyon_Id = item.Id, Gecersiz_Urun_Kodlar = item.Gecersiz_UrunKodlar == null ? new List<string>() : item.Gecersiz_UrunKodlar };

                                        // For a fixed promotion price, the line's original
                                        // tax-inclusive price is kept in Eski_Fiyat before being
                                        // replaced.
                                        if (pUrun.Fiyat != null)
                                        {
                                            urun.Promosyon_Bilgi.Eski_Fiyat = urun.VergiliFiyat;
                                            urun.VergiliFiyat = (double)pUrun.Fiyat;
                                        }
                                        // For a promotion discount rate, the previous rate is kept
                                        // in Eski_Indirim and the new rate is set through the
                                        // string property IndirimOranS.
                                        if (pUrun.Iskonto_Oran != null)
                                        {
                                            urun.Promosyon_Bilgi.Eski_Indirim = urun.IndirimOran;
                                            eskiIndirimKaydedilenler.Add(urun.Row_UUID);
                                            urun.IndirimOranS = pUrun.Iskonto_Oran.ToString();
                                        }

                                        // A fixed total price is only stored on the line here; it
                                        // is spread across the promoted lines after this loop.
                                        if (item.Toplam_Bedel > 0)
                                        {
                                            urun.Promosyon_Bilgi.ToplamBedel = item.Toplam_Bedel;
                                        }
                                        // This threshold is what the refresh step compares against
                                        // the eligible total on a later run. With 200 already
                                        // under promotion and a minimum of 300, it is 500; if the
                                        // eligible total falls to 450, the next run undoes this
                                        // promotion's lines.
                                        urun.Promosyon_Bilgi.Minimum_Tutar_Kosul = minimumTutarKosulluToplamTutar + item.Toplam_Satis_Tutar;
                                        urun.Promosyon_Bilgi.Minimum_Tutar = item.Toplam_Satis_Tutar;
                                        // Assigns _promosyonAdi directly, not the PromosyonAdi
                                        // property that the refresh step sets to null.
                                        urun._promosyonAdi = item.PromosyonAdi;
                                        if (fazlasi > 0)
                                            silinecekler.Add(new QTempProduct() { StokKod = urun.StokKod, Miktar = fazlasi });
                                    }
                                }
                            }
                        }
                    }
                    var promosyonlanacakUrunler = Urunler.Where(x => x.Promosyon_Bilgi != null && x.Promosyon_Bilgi.ToplamBedel > 0).ToList();
                    // promosyonTutar is the sum of UpdatePromosyonTutar over all lines with a
                    // fixed total, and each line's share below is measured against it.
                    double promosyonTutar = promosyonlanacakUrunler.Sum(x => x.UpdatePromosyonTutar);

                    foreach (var urun in promosyonlanacakUrunler)
                    {
                        // Worked through: promosyonTutar 200 and a line amount of 100 give
                        // newPercent 2. ToplamBedel 150 then gives a promotion price of 75, and
                        // with TutarKdvli 100 newPrice is 25, so the discount rate becomes 25.
                        var newPercent = promosyonTutar / Translate.ToTotal(urun.TutarAnaParaBirim);
                        var newPromosyonPrice = urun.Promosyon_Bilgi.ToplamBedel / newPercent;
                        var newPrice = urun.TutarKdvli - newPromosyonPrice;
                        if (!eskiIndirimKaydedilenler.Contains(urun.Row_UUID))
                            urun.Promosyon_Bilgi.Eski_Indirim = urun.IndirimOran;
                        urun.IndirimOranS = ((newPrice / urun.TutarKdvli) * 100).ToString();
                        urun.AlisverisUpdate = true;
                        // Zeroing ToplamBedel takes the line out of this filter, so a rerun does
                        // not spread the fixed total a second time.
                        urun.Promosyon_Bilgi.ToplamBedel = 0;
                    }
                    // Surplus quantities are re-added as new lines while LoadingDocument is true;
                    // those lines have no promotion info, so the rerun can consider them.
                    if (silinecekler.Count > 0)
                    {
                        LoadingDocument = true;
                        foreach (var item in silinecekler)
                        {
                            Add(item.StokKod, item.Miktar, true);
                        }
                        LoadingDocument = false;
                    }
                    Update();
                    // The promoted lines are kept in promosyonAktifSatirlar, which the refresh
                    // step reads on the next run.
                    promosyonAktifSatirlar = new List<BasketView>();
                    promosyonAktifSatirlar.AddRange(Urunler.Where(x => x.Promosyon_Bilgi != null));
                }
                catch (Exception e) { Welroria.Services.LoggingService.Logger.WriteLog(e, "PromosyonUygula", string.Empty, true); }
                // The flags are reset after the try block, so an exception that is logged above
                // does not leave them raised.
                PromosyonUygulaniyor = false;
                LoadingDocument = false;
                // The rerun is made only after PromosyonUygulaniyor is false again, since the
                // guard at the top would otherwise stop it at once.
                if (Rerun)
                    PromosyonUygula();
            }
        }

        /// <summary>
        ///Alışveriş Listesini Temizler...
        /// </summary>
        public QSaveResponse ClearAll(bool messagePost = true, bool tempDocumentDeleted = true, bool DocumentTypeClear = true, bool ClearEventClicked = true, DAfterSaveChanges AfterSaveChanges = null)
        {
            // In price-lookup mode (FiyatGor), the basket is cleared without asking for
            // confirmation.
            if (FiyatGor)
            {
                messagePost = false;
            }
            if (messagePost)
            {
                // Anything but OK in the confirmation dialog leaves the basket unchanged and
                // returns an empty response.
                if (WelroriaMessage.Show(ActiveMainForm, Welroria.Localization.Properties.Resources.ErrorMessage_AlisverisIptal, Welroria.Localization.Properties.Resources.PopupBilgi) != DialogResult.OK)
                    return new QSaveResponse();
            }
            // After confirmation, an unsaved document of a type for which TaxRun holds is saved as
            // a Çeşitli_Hizmet_Faturası_Satış document when CanceledDocumentSave is set, instead
            // of being wiped. This path returns null, unlike the others, and AfterSaveChanges
            // falls back to a delegate that does nothing.
            if (messagePost && Data.EVRAK.TaxRun(DocumentType, false) && DocumentId == null && AppServices.ParametreService.CanceledDocumentSave)
            {
                DocumentType = Welroria.Business.Types.EVRAK_TURLERI.Çeşitli_Hizmet_Faturası_Satış;
                Iade = false;
                SaveChanges(false, false, AfterSaveChanges ?? new DAfterSaveChanges((x) => { }));
                return null;
            }
            else
            {
                documentStatus = Welroria.Business.Types.DocumentStatus.Open;
                ChangePaymentMethods(PaymentType.Tümü);
                DocumentCurrency = PARA_BIRIMI.GetMainCurrency;
                Payment_Type = PaymentType.Tümü;
                SetDocumentDate(null);
                SetInvoiceDescription(null);
                Urunler = new List<BasketView>();
                SelectedCustomer = null;
                Update_User_Id = null;
                Update_Date = null;
                SelectedStore = null;
                SelectedStore2 = null;
                Iade = false;
                LastProductCode = null;
                TeknikServis_Guid = null;
                TeknikServis_Getirildi = false;
                totalDiscount = 0;
                Irsaliye_UUID = null;
                Kargo_Guid = null;
                Kargo_Gonderim_Guid = null;

                // Grid and text box are re-enabled only when the graphics mode is on; the
                // document-type step below may disable them again.
                if (!GraphicsModeOff)
                {
                    if (Controller.GridView != null)
                        Controller.GridView.Enabled = true;
                    if (Controller.ProTextBox != null)
                        Controller.ProTextBox.Enabled = true;
                }
                if (DocumentTypeClear)
                {
                    // VarsayilanEvrak of -1 means the user has no default document. The
                    // miscellaneous service invoice type is then applied only with the Ekle
                    // permission; without it, input is disabled.
                    if (AppServices.CurrentLoggedInUser.VarsayilanEvrak == -1)
                    {
                        if (PermissionService.IslemSatırYonetim.Value.Ekle)
                        {
                            ApplyDocumentType(EVRAK_TURLERI.Çeşitli_Hizmet_Faturası_Satış, -1);
                        }
                        else
                        {
                            if (Controller.GridView != null)
                                Controller.GridView.Enabled = false;
                            if (Controller.ProTextBox != null)
                                Controller.ProTextBox.Enabled = false;
                        }
                    }
                    else
                    {
                        // Otherwise, the user's default document is looked up by its index into
                        // DocumentNames.
                        ApplyDocumentType(Operation.Document.GetDocument(Operation.Document.DocumentNames[AppServices.CurrentLoggedInUser.VarsayilanEvrak]), 2);
                    }
                }
                Update();
                if (PaymentTypeChanged != null)
                    PaymentTypeChanged();
                if (CustomerChanged != null)
                    CustomerChanged();
                // The single & operators evaluate every operand; ClearChanged fires only when a
                // handler exists and both tempDocumentDeleted and ClearEventClicked are true.
                if (ClearChanged != null & tempDocumentDeleted & ClearEventClicked)
                    ClearChanged();
                SorumlulukMerkezi_Id = null;
                TableOrderId = null;
                DocumentId = null;
                LoadingDocument = false;
                // The temporary file is removed only when requested, so a caller can clear the
                // screen and keep the file for a later DocumentTempLoad.
                if (tempDocumentDeleted)
                    DocumentTempDelete();
                QuantityChanged = new List<QTempProduct>();
                ProTextFocus();
                if (!GraphicsModeOff)
                {
                    if (Controller.ScaleBox != null)
                        Controller.ScaleBox.Enabled = false;
                }
                if (Controller.ScaleBoxControl != null)
                    Controller.ScaleBoxControl.DaraSifirla();
                // In online cash-register mode, an inactive or demo license switches online mode
                // off and saves the settings. A valid license makes the grid read-only.
                if (LocalSettings.CashRegisterPOS.Online)
                {
                    LicenseResponse result = License.CheckLicense("TaxOnlineModule");
                    if (!result.ActiveLicense || result.DemoLicense)
                    {
                        //Lisans Pasif
                        WelroriaMessage.Show(ActiveMainForm, Welroria.Localization.Properties.Resources.ErrorMessage_TaxOnlineActive);
                        LocalSettings.CashRegisterPOS.Online = false;
                        LocalSettings.SaveSettings();
                    }
                    else
                    {
                        if (Controller.GridView != null)
                            ((DataGridView)Controller.GridView).ReadOnly = true;
                    }
                }
                // The SalesGridReadOnly parameter also makes the grid read-only, whether or not
                // online mode applies.
                if (AppServices.ParametreService.SalesGridReadOnly)
                {
                    if (Controller.GridView != null)
                        ((DataGridView)Controller.GridView).ReadOnly = true;
                }

                if (!GraphicsModeOff)
                    GC.Collect();
            }
            return new QSaveResponse();
        }

        #region Yardımcı Methodlar

        /// <summary>
        /// Returns true for a value whose text is "NaN", or one that matches DisableQuantity or
        /// contains its first half. A match clears DisableQuantity, so it fires only once.
        /// </summary>
        public bool DisableValueControl(object Value)
        {
            if (Value == null)
                return false;
            var valStr = Value.ToString();
            if (valStr == "NaN")
                return true;
            if (Value is double)
                valStr = (Value as double?).Value.ToString("#");

            if (DisableQuantity != null && DisableQuantity != "")
            {
                // Half uses integer division: for DisableQuantity "1234", the first two characters
                // "12" are sought, so the value 12.0 formatted as "12" matches.
                if (valStr.ToString() == DisableQuantity || valStr.ToString().Contains(DisableQuantity.Substring(0, DisableQuantity.Length / 2)))
                {
                    DisableQuantity = null;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Geçici Alışveriş Listesini Temizleyici
        /// </summary>
        void DocumentTempDelete()
        {
            if (File.Exists(TempDocumentPath))
            {
                File.Delete(TempDocumentPath);
            }
        }

        public void CancelChanges()
        {
            // Detaches the input handlers from the scale box, price box, grid and product text
            // box, clears their AccessibleName and rebinds the grid to Urunler. The required
            // currency column index is passed only when DovizAktif is set.
            Controller.ScaleBox.KeyDown -= _scaleBox_KeyDown;
            Controller.ScaleBox.AccessibleName = null;
            if (Controller.PriceBox != null)
            {
                Controller.PriceBox.Tag = null;
                Controller.PriceBox.KeyDown -= PriceBox_KeyDown;
            }
            if (Controller.GridView != null)
            {
                Controller.GridView.AccessibleName = null; ((DataGridView)Controller.GridView).CellEndEdit -= new DataGridViewCellEventHandler(Basket_CellEndEdit);
                Welroria.Business.Templates.GridViewTemplate.Binding<BasketView>((DataGridView)Controller.GridView, Urunler, ActiveMainForm, DovizAktif ? DovizZorunluKolonIndex : null);
            }
            Controller.ProTextBox.KeyUp -= new KeyEventHandler(ProTextBox_KeyUp);
            Controller.ProTextBox.KeyDown -= new KeyEventHandler(ProTextBox_KeyDown);
            Controller.ProTextBox.AccessibleName = null;
            CustomerScreenTotal = 0.1;
            CustomerScreenProductCount = 0;
        }


        /// <summary>
        /// Each basket Index and form name gets its own file under DataPath, so several open
        /// baskets do not overwrite each other's saved lines.
        /// </summary>
        private string TempDocumentPath { get { return Welroria.Infrastructure.LocalSettings.DataPath + "\\" + Index + "-" + ActiveMainForm.Name + ".txt"; } }
        /// <summary>
        /// The sale view uses one fixed file, named from the integer value of
        /// EVRAK_TURLERI.Perakende_Satış and the text SaleViewForm.
        /// </summary>
        private string TempDocumentPathSaleView { get { return string.Format("{0}\\{1}-{2}.txt", Welroria.Infrastructure.LocalSettings.DataPath, (int)EVRAK_TURLERI.Perakende_Satış, "SaleViewForm"); } }
        /// <summary>
        /// Geçici Alışveriş Listesini Yükleyici
        /// </summary>
        public void DocumentTempLoad()
        {
            // Reload runs only when ShoppingMemorySave is set, the file exists and no
            // technical-service record is attached.
            if (AppServices.ParametreService.ShoppingMemorySave)
            {
                if (File.Exists(TempDocumentPath))
                {
                    if (TeknikServis_Guid == null)
                    {
                        var online = LocalSettings.CashRegisterPOS.Online;
                        try
                        {
                            CustomerScreenOn = false;
                            var file = Welroria.Services.FileService.FileService.ReadToList<QTempProduct>(TempDocumentPath);
                            if (file != null && file.Count > 0)
                            {
                                // Online mode is switched off while saved lines are re-added and
                                // restored afterwards; the catch block also restores it if loading
                                // fails.
                                LocalSettings.CashRegisterPOS.Online = false;
                                var Run = true;
                                // More than 50 saved lines require the user's confirmation before
                                // they are re-added; if the user declines, the file is left as it
                                // is.
                                if (file.Count > 50)
                                {
                                    Run = WelroriaMessage.Show(ActiveMainForm, "Elektrik kesintisi desteğinden etkilenen ürün mevcut. Ürünler ekrana getirilsin mi?", "Bilgi") == System.Windows.Forms.DialogResult.OK;
                                }
                                if (Run)
                                {
                                    Welroria.Services.Message.Wait.Show();
                                    var i = 0;
                                    foreach (var tempItem in file)
                                    {
                                        // Each line is re-added from its saved stock code,
                                        // quantity and price, and the wait dialog shows progress
                                        // as done/total.
                                        Add(tempItem.StokKod, tempItem.Miktar, Price: tempItem.Fiyat);
                                        i++;
                                        Welroria.Services.Message.Wait.Message = ($"{i}/{file.Count}");
                                    }
                                    Welroria.Services.Message.Wait.Close();
                                }
                                LocalSettings.CashRegisterPOS.Online = online;
                            }
                            // The customer screen is turned off during loading, so it is refreshed
                            // only once, after all lines are in.
                            CustomerScreenOn = true;
                            SendCustomerScreen();
                            Update();
                        }
                        catch (Exception e)
                        {
                            LocalSettings.CashRegisterPOS.Online = online;
                            Welroria.Services.Message.Wait.Close();
                            CustomerScreenOn = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Geçici Alışveriş Listesini Kaydeder
        /// </summary>
        public void DocumentTempSaveChanges(int type = 0)
        {
            if (AppServices.ParametreService.ShoppingMemorySave)
            {
                var path = TempDocumentPath;
                // Type 0 and any unknown type use the basket's own file; type 1 uses the shared
                // sale view file.
                switch (type)
                {
                    case 0:
                        path = TempDocumentPath;
                        break;
                    case 1:
                        path = TempDocumentPathSaleView;
                        break;
                }
                // An empty basket writes nothing, so a file saved earlier keeps its old contents
                // until ClearAll deletes it.
                if (Urunler.Count > 0)
                {
                    // Only stock code, quantity, price and VAT are stored per line; these are what
                    // DocumentTempLoad needs to rebuild the lines through Add.
                    Welroria.Services.FileService.FileService.WriteListToXml(path, Urunler.Select(x => new QTempProduct { Fiyat = x.GetPrice(), KDV = x.Vergi, Miktar = x.Miktar, StokKod = x.StokKod }).ToList());

                }
            }
        }

        public void SetProductUnit()
        {
            if (SelectedProduct != null)
            {
                var response = Welroria.Services.AddonService.AddonService.ProductUnitView.OpenModule();
                if (response.Successful)
                {
                    // The chosen unit's Id is found by its name in TBL_URUN_BIRIM; work continues
                    // only when that Id is not -1.
                    int selectedUnitId =
                        Welroria.Persistance.Data.Dao.Select<TBL_URUN_BIRIM, int>(x => x.Id, x => x.BirimAdi == response.Birim).FirstOrDefault();
                    if (selectedUnitId != -1)
                    {
                        // If the product defines this unit, the unit name and its Miktar as
                        // denominator are applied. For output documents, a non-empty price type of
                        // the unit also becomes the line's price name.
                        var productUnit = URUN_BIRIMLER.GetProductUnit(SelectedProduct.ProductId, selectedUnitId);
                        if (productUnit != null)
                        {
                            SelectedProduct.EvrakBirim = response.Birim;
                            SelectedProduct.Payda = productUnit.Miktar;
                            SelectedProduct.Miktar = SelectedProduct.Miktar;

                            if (EVRAK.DocumentOutput(GetDocumentType, GetReturnType) && productUnit.FiyatTipi != "")
                            {
                                SelectedProduct.BirimFiyatAdi = productUnit.FiyatTipi;
                                SelectedProduct.FiyatAdi = productUnit.FiyatTipi;
                            }
                            else
                            {
                                SelectedProduct.BirimFiyatAdi = null;

                            }

                        }
                        else
                        {
                            // If the product has no such unit, the line falls back to its base
                            // unit with denominator 1 and both price names cleared.
                            SelectedProduct.Payda = 1;
                            SelectedProduct.EvrakBirim = SelectedProduct.Birim;
                            SelectedProduct.BirimFiyatAdi = null;
                            SelectedProduct.FiyatAdi = null;
                        }
                        Update();
                    }
                }
            }
        }
        #endregion
    }
}
