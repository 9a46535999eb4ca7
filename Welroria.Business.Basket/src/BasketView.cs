/*
 * Represents one line of a basket-style document (sale, purchase, production, transfer): quantity,
 * unit and taxed prices, totals, discount, tax, currency, warehouse, lot, serials, size,
 * salesperson, responsibility center and promotion data. Almost every property setter stores its
 * raw field and calls the private Update with a code for that field. Update recomputes the
 * dependent amounts, runs the price, stock, maximum-quantity and promotion checks, and finally
 * asks the owning basket (Alışveriş) to recalculate. Getters round through Translate, choosing
 * purchase or sale precision from the document type. The flags SetPriceTriggered,
 * PriceControlEnabled, SerialTrackingView and _siraIslemYapiliyor stop the nested setter calls
 * that Update makes from re-running the same step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.Message;
using License = Welroria.Services.ControlService.License;

namespace Welroria.Business.Basket {
    #region public class BasketView
    /// <summary>
    /// One basket line. Alışveriş must be assigned before quantities, prices or totals are read or
    /// set, because their getters and setters read the document type, settings and line list from
    /// it.
    /// </summary>
    public class BasketView {
        /// <summary>
        /// When true, a discount rate carried by a price-list response is written into IndirimOranS
        /// in Update case 11; when false, only the price is taken.
        /// </summary>
        public bool AutoDiscount;
        public bool AutoDiscountInclude;
        public double AutoDiscountIncludeBeforeDiscount;
        /// <summary>
        /// Raised while SetPrice or PriceValueUpdate runs. PriceValueUpdate does nothing while it
        /// is set, so a price written through SetPrice (for example a reverted price) is never
        /// copied back to the product card.
        /// </summary>
        public bool SetPriceTriggered = false;
        /// <summary>
        /// Upper limit for the discount rate checked in Update cases 4 and 5; zero or less means no
        /// limit.
        /// </summary>
        public double MaksimumIskontoOran = 0.0D;
        /// <summary>
        /// First price passed to SetPrice, captured once. PriceControl restores it when a price
        /// falls below the minimum list price or cost; while it is null those two checks are
        /// skipped.
        /// </summary>
        private double? FirstPrice = null;
        /// <summary>
        /// Set while SetSerialTracking is handling the serial dialog, so that the nested Update(0)
        /// caused by correcting Miktar enters SetSerialTracking again and leaves at once.
        /// </summary>
        private bool SerialTrackingView = false;
        /// <summary>
        /// Re-entry guard for PriceControl: that method calls SetPrice, which runs Update(2), and
        /// Update(1) and Update(2) only call PriceControl while this flag is false.
        /// </summary>
        private bool PriceControlEnabled = false;
        /// <summary>
        /// Cost of the product. PriceControl compares the taxed price with it on output documents,
        /// and Update case 8 uses it as the profit base on non-purchase documents.
        /// </summary>
        [Browsable(false)]
        public double Maliyet = 0.0D;

        /// <summary>
        /// When the basket is in price-view mode (FiyatGor) and this is false, Update case 0 forces
        /// the quantity back to 1.
        /// </summary>
        [Browsable(false)]
        public bool MiktarSor = false;

        /// <summary>
        /// Product key used for every database lookup on this line (stock, size, barcode, promotion
        /// details, card update).
        /// </summary>
        [Browsable(false)]
        public int ProductId = 0;
        /// <summary>
        /// Upper limit of the base-unit quantity; null or zero or less disables the check in Update
        /// case 0.
        /// </summary>
        [Browsable(false)]
        public int? MaksimumSatirMiktar = null;
        /// <summary>
        /// Last successful price-list response. When the price name is cleared later, it decides
        /// whether OldPrice is restored (list had no discount rate) or the rate is reset to "0".
        /// </summary>
        private QProductPriceResponse EndProductPrice = null;
        /// <summary>
        /// Price that was on the line just before a price-list price replaced it.
        /// </summary>
        private double OldPrice = 0.0D;

        /// <summary>
        /// Field initializers run before the constructor body, so Row_UUID is Empty here and each
        /// new line gets a fresh identifier.
        /// </summary>
        public BasketView() {
            if(Row_UUID == Guid.Empty) {
                Row_UUID = Guid.NewGuid();
            }
        }

        /// <summary>
        /// Writes the price to VergiliFiyat when prices include tax, otherwise to BirimFiyat, so
        /// the matching Update path (2 or 1) runs. A NaN price, detected by its text form, changes
        /// nothing.
        /// </summary>
        public void SetPrice(double price) {
            if(price.ToString() == "NaN") { return; }
            SetPriceTriggered = true;
            if(AppServices.ParametreService.FiyatlarKdvDahil == true) {
                VergiliFiyat = price;
            } else {
                BirimFiyat = price;
            }
            // Only the first price is remembered; later calls, including the ones PriceControl
            // makes to revert, leave FirstPrice unchanged.
            if(FirstPrice == null) {
                FirstPrice = price;
            }
            SetPriceTriggered = false;
        }

        /// <summary>
        /// Reads the same price SetPrice writes, following the same tax-included setting.
        /// </summary>
        public double GetPrice() {
            if(AppServices.ParametreService.FiyatlarKdvDahil == true) {
                return VergiliFiyat;
            } else {
                return BirimFiyat;
            }
        }

        /// <summary>
        /// Quantity in the document unit, not the base unit; base quantity is this times Payda.
        /// </summary>
        public double GetQuantity() {
            return EvrakBirimMiktar;
        }

        /// <summary>
        /// Goes through the EvrakBirimMiktar setter, so its checks and Update(14) run.
        /// </summary>
        public void SetQuantity(double Quantity) {
            EvrakBirimMiktar = Quantity;
        }

        /// <summary>
        /// With tax-included prices, true makes NetFiyat and NetTutar taxed amounts; false gives
        /// the untaxed form, and profit calculations then add tax to it.
        /// </summary>
        public bool NetFiyatKDVDahilCalissin = true;

        /// <summary>
        /// Discount amount as IndirimOran percent of the taxed line total; for example 200 at 10
        /// gives 20. A total of zero or less is taken over as the amount unchanged.
        /// </summary>
        private void CalculateDiscount() {
            double Price = AppServices.ParametreService.FiyatlarKdvDahil ? TutarKdvli : Tutar;
            Price = TutarKdvli;
            this._discountTotal = Price > 0 ? (Price * (IndirimOran / 100.0D)) : Price;
        }

        /// <summary>
        /// Reverse of CalculateDiscount: Indirim over the taxed total times 100, stored as text
        /// like every discount rate; for example 20 of 200 gives "10". A total of zero or less
        /// gives 0.
        /// </summary>
        private void CalculateDiscountRate() {
            double Price = AppServices.ParametreService.FiyatlarKdvDahil ? TutarKdvli : Tutar;
            Price = TutarKdvli;
            this._indirimOran = (Price > 0 ? (Indirim / Price) * 100.0D : 0.0D).ToString();
        }

        public Guid Row_UUID = Guid.Empty;

        /// <summary>
        /// Seri takip kaydı oluşturur
        /// </summary>
        /// <returns>Seri takip kaydı oluştuktan sonra geriyede "True" doner. Oluşturmaz ise "False" doner.</returns>
        public bool SetSerialTracking() {
            // The serial dialog opens only when the serial addon is present, the line is
            // serial-tracked, the document type runs serial tracking, the user may add serials (or
            // it is a production entry), the quantity is positive and the dialog is not already
            // open. The result is false when the serial count had to shrink the quantity or any
            // serial failed its movement check.
            bool serial_return = true;
            if(AddonService.SerialTrackingView != null && SerialTracking == true && EVRAK.SerialTrackingRun(Alışveriş.GetDocumentType) == true) {
                if(PermissionService.SeriYonetim.Value.Ekle || Alışveriş.GetDocumentType == EVRAK_TURLERI.URETIM_GIRISI) {
                    if(Miktar > 0 && SerialTrackingView == false) {
                        // Cleared when a serial fails the movement check; after the dialog flag is
                        // reset the method then calls itself so the user can correct the list.
                        bool tekrardenAcilsin = true;
                        SerialTrackingView = true;
                        if(License.CheckLicense("ProductSerialTrackingModule").LicenseStatus != LicenseStatus.Denenemez) {
                            // Warehouse id found by matching the line's warehouse name; with no
                            // match FirstOrDefault gives 0.
                            int StoreId = Dao.Query<TBL_DEPO>(r => r.Id > 0).ToList().Where(s => s.DepoAd == this.Depo).Select(i => i.Id).FirstOrDefault();

                            // Cikis is true for non-purchase documents. The current serial list is
                            // passed in so the dialog starts from the serials already chosen.
                            ProductSerials = AddonService.SerialTrackingView.OpenSerialModule(new Domain.Model.QSerialQuery() {
                                Cikis = EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == false,
                                ProductCode = StokKod,
                                StoreId = StoreId,
                                Amount = Miktar,
                                SerialList = ProductSerials,
                                ProductName = UrunAdi
                            });

                            // Upper-casing and Distinct can merge entries, so the count check
                            // below sees the reduced list.
                            if(AppServices.ParametreService.SeriNumarasiHareketKontrolu == true) {
                                //büyük küçük farkı gözetmediği için büyük harfe çeviriyorum.
                                ProductSerials = ProductSerials.Select(r => r.ToUpper()).Distinct().ToList();
                            }

                            bool abortProcess = false;
                            // On a count mismatch, when either setting demands exact serials, the
                            // quantity is cut to the number of serials (three requested, two
                            // entered gives 2) and the per-serial check is skipped. With no
                            // serials this sets the quantity to zero, which Update case 0 may turn
                            // into removing the line.
                            if(ProductSerials.Count != Miktar) {
                                if(AppServices.ParametreService.SerialTrackingIsEmpty || AppServices.ParametreService.SeriNumarasiHareketKontrolu) {
                                    WelroriaMessage.Show(Alışveriş.ActiveMainFormWin, Resources.ErrorMessage_SerialAmountNotFo);
                                    serial_return = false;
                                    Miktar = ProductSerials.Count;
                                    abortProcess = true;
                                }
                            }

                            //Seri numarası hareket kontrolü değeri True ise seri numarası kontrol edilir
                            if(abortProcess == false && AppServices.ParametreService.SeriNumarasiHareketKontrolu == true) {
                                // Every serial is checked and each failure shows its own message;
                                // a single failure is enough to return false and reopen the
                                // dialog.
                                foreach(string Serilernador in ProductSerials) {
                                    RControlSerialProduct sonuc = URUN_SERILER.ControlSerial(
                                        new Data.QControlSerialQuery() {
                                            Cikis = EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == false,
                                            StoreId = StoreId,
                                            SerialNumber = Serilernador,
                                            ProductCode = StokKod
                                        });
                                    if(sonuc.Successful == false) {
                                        WelroriaMessage.Show(Alışveriş.ActiveMainFormWin, sonuc.ErrorMessage);
                                        serial_return = false;
                                        tekrardenAcilsin = false;
                                    }
                                }
                            }
                        } else { // Modül lisansı yok ise boş ProductSerials nesnesi ve hata mesajı dönecek
                            // Without the module licence the serial list is emptied, so nothing
                            // from an earlier dialog stays on the line.
                            ProductSerials = new List<string>();
                            WelroriaMessage.Show(Alışveriş.ActiveMainFormWin, Resources.ErrorMessage_LicenseError);
                        }

                        // Must be reset before the recursive call, otherwise the reopened call
                        // would return at once.
                        SerialTrackingView = false;
                        if(tekrardenAcilsin == false) {
                            SetSerialTracking();
                        }
                    }
                }
            }
            // True also when none of the conditions held and no dialog was shown.
            return serial_return;
        }

        /// <summary>
        /// Barcode of the chosen size; SetProductSize fills it from the size's barcode record.
        /// </summary>
        [Browsable(false)]
        internal string _barkod = "";
        /// <summary>
        /// Marks a serial-tracked product; besides SetSerialTracking it makes Update case 0 run an
        /// extra basket delete and update when the line is removed.
        /// </summary>
        [Browsable(false)]
        public bool SerialTracking = false;
        [Browsable(false)]
        public bool LotTracking = false;
        /// <summary>
        /// A null stock code reads as an empty string through StokKod.
        /// </summary>
        public string _stokKod = null;

        /// <summary>
        /// Shows the lot dialog for a lot-tracked product and copies its expiry, number and
        /// description. A null result leaves the lot fields as they were.
        /// </summary>
        public void SetLotTracking() {
            if(AddonService.LotTrackingView != null) {
                if(!this.LotTracking) {
                    return;
                }
                QLotTracking view = AddonService.LotTrackingView.OpenModule(UrunAdi);
                if(view != null) {
                    // The expiry is set before LotNumarasi because that setter runs Update(10),
                    // which reopens this dialog for an unknown lot only while the expiry is still
                    // null.
                    SonKullanmaTarihi = view.SonKullanmaTarihi;
                    LotNumarasi = view.LotNumber;
                    LotAciklama = view.LotAciklama;
                }
            }
        }

        /// <summary>
        /// Writes the document-unit quantity directly, without the setter's checks and without
        /// Update(14). Update case 0 relies on this to keep EvrakBirimMiktar in step without
        /// looping back into Miktar.
        /// </summary>
        public void SetDefaultUnitQuantity(double quantity) {
            _evrakBirimMiktar = quantity;
        }

        /// <summary>
        /// Untaxed unit price, untaxed line total, taxed unit price and taxed line total. Update
        /// keeps the four consistent from whichever one was last set.
        /// </summary>
        private double _birimfiyat = 0;

        private double _tutar = 0;

        private double _vergiliFiyat = 0;

        private double _tutarKdvli = 0;//VERGILI

        /// <summary>
        /// The currency's Para_Birimi_Kur converts line amounts into the main currency in Update.
        /// </summary>
        [Browsable(false)]
        public QPriceCurrency _doviz = null;//null = AnaDoviz

        /// <summary>
        /// Taxed line total times the currency rate; Update case 15 converts it back into
        /// _tutarKdvli.
        /// </summary>
        private double _tutarKdvliAnaParaBirim = 0;//VERGILI

        /// <summary>
        /// Discount rate as text: either a single number or a chain such as "10+5", which
        /// IndirimOran resolves.
        /// </summary>
        private string _indirimOran = null;

        /// <summary>
        /// Discount amount. Depending on IskontoKDVDahil it is taken from the taxed or the untaxed
        /// total.
        /// </summary>
        [Browsable(false)]
        private double _discountTotal = 0;//VERGILI
        public int urunKartVergiOran = 0;//Türünü "Int" yapmam gerekti. "Double" ile hata veriyordu

        /// <summary>
        /// Tax rate as a whole percentage; the Vergi setter accepts only company-allowed rates.
        /// </summary>
        public int _vergi = 0;

        /// <summary>
        /// Tax on the untaxed total after the untaxed discount, converted to the main currency when
        /// a currency is set.
        /// </summary>
        private double _vergiTutar = 0;


        public string _depo = null;

        private string _lotNumarasi = null;//null=SecilmemisMi

        /// <summary>
        /// Price type id from the price-list response; cleared when the price name is emptied.
        /// </summary>
        private int? _fiyatId = null;

        public string BirimFiyatAdi = null;

        private string _fiyatAdi = null;

        private int? plasiyerId = null;

        private string _plasiyerAdi = null;

        private int? sorumlulukMerkeziId = null;

        private string _sorumlulukMerkeziAdi = null;

        /// <summary>
        /// First value ever given to KartFiyati. Output documents keep the card price pinned to it,
        /// promotions restore VergiliFiyat to it, and Update cases 0 and 9 skip the basket
        /// recalculation while it is null.
        /// </summary>
        [Browsable(false)]
        private double? _ilkKartFiyati = null;

        /// <summary>
        /// First value given to KarOrani, captured once.
        /// </summary>
        [Browsable(false)]
        private double? _ilkKarOrani = null;

        /// <summary>
        /// Blocks nested Sira assignments while Update(18) renumbers and reloads the basket.
        /// </summary>
        private bool _siraIslemYapiliyor = false;

        /// <summary>
        /// Display position. Update(18) rewrites it directly on every line without going through
        /// Sira.
        /// </summary>
        public int _sira = 0;

        /// <summary>
        /// Owning basket. It supplies the document type, settings, the list of all lines (Urunler)
        /// and the recalculation and delete calls made by Update.
        /// </summary>
        [Browsable(false)]
        public IBasket Alışveriş;

        /// <summary>
        /// Promotion name field. Update case 19 writes it directly to avoid running the setter
        /// again.
        /// </summary>
        [Browsable(false)]
        public string _promosyonAdi = "";

        public Business.Basket.Promosyon.QSatirPromosyonBilgi Promosyon_Bilgi = null;//Null olduğunda kullanılan promosyon yok. (Burada Promosyon Uygulamasında kullanıcaz.)

        /// <summary>
        /// When false, Update does not end with the basket-wide recalculation; branches that call
        /// the basket themselves are not affected.
        /// </summary>
        public bool AlisverisUpdate = true;

        /// <summary>
        /// When false, Fark reads as null.
        /// </summary>
        [Browsable(false)]
        public bool StokGoster = true;

        /// <summary>
        /// Serial numbers chosen for the line. SetSerialTracking replaces this list and compares
        /// its count with Miktar.
        /// </summary>
        [Browsable(false)]
        public List<string> ProductSerials { get; set; }

        /// <summary>
        /// Product type. It decides whether the stock check applies and whether the semi-finished
        /// adjustment in Update case 0 runs.
        /// </summary>
        [Browsable(false)]
        public ProductType KartTipi { get; set; }

        [LocalizedDisplayName("Sepet_StokKod")]
        public string StokKod {
            get {
                if(_stokKod == null) return "";
                return _stokKod;
            }
        }

        [LocalizedDisplayName("Sepet_Barkod")]
        public string Barkod {
            get {
                return _barkod;
            }
        }

        [LocalizedDisplayName("Sepet_UrunAdi")]
        public string UrunAdi { get; set; }

        private double _miktar { get; set; }
        /// <summary>
        /// Base quantity before the latest change through Miktar or EvrakBirimMiktar.
        /// </summary>
        [Browsable(false)]
        public double _eskiMiktar { get; set; }

        /// <summary>
        /// Base-unit quantity. On production output it is returned raw; otherwise it is rounded
        /// with sale quantity precision or purchase precision.
        /// </summary>
        [LocalizedDisplayName("Sepet_Miktar")]
        public double Miktar {
            get {
                if(this.Alışveriş.GetDocumentType == EVRAK_TURLERI.URETIM_CIKISI) {
                    return _miktar;
                } else {
                    if(EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == false) {
                        return Translate.ToQuantity(_miktar);
                    } else {
                        return Translate.ToPriceBuying(_miktar);
                    }
                }

            }
            set {
                // The basket may veto any value through DisableValueControl; a vetoed value is
                // dropped silently.
                if(this.Alışveriş.DisableValueControl(value) == true) {
                    return;
                }

                if(Welroria.Infrastructure.LocalSettings.Terminal.Maksimum_Miktar != null) {

                    // Sum of all lines with this line's change applied. For example, with lines of
                    // 4 and 3 (this one 3), setting 5 gives 4+3+2 = 9, which a limit of 8 rejects.
                    double SatirMiktarToplami = Alışveriş.Urunler.Sum(a => a.Miktar) + (value - Miktar);
                    if(SatirMiktarToplami > Welroria.Infrastructure.LocalSettings.Terminal.Maksimum_Miktar) {
                        WelroriaMessage.Show(Alışveriş.ActiveMainFormWin, "Maksimum Miktar Sayısı Aşıldı. (" + Welroria.Infrastructure.LocalSettings.Terminal.Maksimum_Miktar.ToString() + ")");
                        return;
                    }

                }

                // Increases are always allowed; a decrease needs the line-quantity correction
                // permission unless the line is reserved by a promotion.
                if(!(PermissionService.IslemSatirMiktarDuzeltme || value > this._miktar || Promosyon_Rezerve == true)) {
                    return;
                }

                // Decreases are reported to the basket with the stock code, old quantity, current
                // price and new quantity.
                if(value < this.Miktar) {
                    Alışveriş.AddQuantityChanged(this.StokKod, this.Miktar, this.GetPrice(), value);
                }

                this._eskiMiktar = this._miktar;

                _miktar = value;
                // Update(0) runs the zero-delete, promotion, stock, serial and total steps.
                Update(0);
            }
        }

        /// <summary>
        /// Base units per document unit. Base quantity = EvrakBirimMiktar × Payda when it is
        /// positive.
        /// </summary>
        [Browsable(false)]
        public double Payda { get; set; }

        [LocalizedDisplayName("Sepet_Birim")]
        public string Birim { get; set; }

        private double _evrakBirimMiktar { get; set; }

        /// <summary>
        /// Quantity in the document unit. Rounding follows the same rules as Miktar, and the setter
        /// applies the same veto and terminal limit.
        /// </summary>
        [LocalizedDisplayName("Sepet_EvrakBirimMiktar")]
        public double EvrakBirimMiktar {
            get {
                if(this.Alışveriş.GetDocumentType == EVRAK_TURLERI.URETIM_CIKISI) {
                    return _evrakBirimMiktar;
                } else {
                    if(EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == false) {
                        return Translate.ToQuantity(_evrakBirimMiktar);
                    } else {
                        return Translate.ToPriceBuying(_evrakBirimMiktar);
                    }
                }
            }
            set {
                if(this.Alışveriş.DisableValueControl(value) == true) {
                    return;
                }

                if(Welroria.Infrastructure.LocalSettings.Terminal.Maksimum_Miktar != null) {
                    double SatirMiktarToplami = Alışveriş.Urunler.Sum(a => a.Miktar) + (value - Miktar);
                    if(SatirMiktarToplami > Welroria.Infrastructure.LocalSettings.Terminal.Maksimum_Miktar) {
                        WelroriaMessage.Show(Alışveriş.ActiveMainFormWin, "Maksimum Miktar Sayısı Aşıldı. (" + Welroria.Infrastructure.LocalSettings.Terminal.Maksimum_Miktar.ToString() + ")");
                        return;
                    }
                }

                // Unlike Miktar, promotion-reserved lines get no exemption here, and the increase
                // test compares against the document-unit quantity.
                if(!(PermissionService.IslemSatirMiktarDuzeltme || value > this._evrakBirimMiktar)) {
                    return;
                }
                // Stores the base quantity as the old quantity, so _eskiMiktar stays in base
                // units.
                this._eskiMiktar = this._miktar;
                _evrakBirimMiktar = value;
                // Update(14) turns the document-unit quantity into a base quantity.
                Update(14);
            }
        }

        [LocalizedDisplayName("Sepet_EvrakBirim")]
        public string EvrakBirim { get; set; }

        /// <summary>
        /// Untaxed unit price, rounded by sale or purchase precision. The setter runs Update(1),
        /// which derives the taxed price and totals from it.
        /// </summary>
        [LocalizedDisplayName("Sepet_Fiyat")]
        public double BirimFiyat {
            get {
                if(EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == false) {
                    return Translate.ToPrice(_birimfiyat);
                } else {
                    return Translate.ToPriceBuying(_birimfiyat);
                }
            }
            set {
                if(this.Alışveriş.DisableValueControl(value) == true) {
                    return;
                }

                _birimfiyat = value;
                Update(1);
            }
        }

        /// <summary>
        /// Unrounded untaxed unit price as stored.
        /// </summary>
        public double KusuratsizBirimFiyat() {
            return _birimfiyat;
        }

        /// <summary>
        /// Unrounded taxed unit price as stored.
        /// </summary>
        public double KusuratsizVergiliFiyat() {
            return _vergiliFiyat;
        }

        /// <summary>
        /// Untaxed line total. The setter runs Update(3), which derives the taxed total from it.
        /// </summary>
        [LocalizedDisplayName("Sepet_Tutar")]
        public double Tutar {
            get {
                if(EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == false) {
                    return Translate.ToLineTotal2(_tutar);
                } else {
                    return Translate.ToPriceBuying(_tutar);
                }
            }
            set {
                if(this.Alışveriş.DisableValueControl(value) == true) {
                    return;
                }

                _tutar = value;
                Update(3);
            }
        }

        /// <summary>
        /// Unit price after discount. Example with tax-included prices, this flag on and no tax POS
        /// service: 100 untaxed, 10 percent off, 18 percent tax gives 100 × 0.9 × 1.18 = 106.2.
        /// </summary>
        [LocalizedDisplayName("Sepet_NetFiyat")]
        public double NetFiyat {
            get {
                if(AppServices.ParametreService.FiyatlarKdvDahil && NetFiyatKDVDahilCalissin) {
                    if(AppServices.TaxPOSService != null) {
                        return GetPrice() - (Indirim / Miktar);
                    } else {
                        return _birimfiyat * ((100 - IndirimOran) / 100.0D) * (1 + (Vergi / 100.0D));
                    }
                } else {
                    if(AppServices.ParametreService.FiyatlarKdvDahil || EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType)) {
                        // Untaxed unit price minus the discount per unit, with a tax-included
                        // discount first stripped of tax. Example: 50, discount 23.6 at 18
                        // percent, quantity 2 gives 50 − 20/2 = 40.
                        return _birimfiyat - ((this.Alışveriş.IskontoKDVDahil == false ? (_discountTotal) : (_discountTotal) / (1 + (Vergi / 100.0D))) / _miktar);
                    } else {
                        return (this._birimfiyat * ((100 - IndirimOran) / 100.0D));
                    }
                }
            }
        }

        /// <summary>
        /// Line total after discount, worked the same way as NetFiyat but on totals instead of unit
        /// prices.
        /// </summary>
        [LocalizedDisplayName("Sepet_NetTutar")]
        public double NetTutar {
            get {
                if(AppServices.ParametreService.FiyatlarKdvDahil && NetFiyatKDVDahilCalissin) {
                    if(AppServices.TaxPOSService != null) {
                        return TutarKdvli - Indirim;
                    } else {
                        return Translate.ToTax((_tutar * ((100 - IndirimOran) / 100.0D)) * (1 + (Vergi / 100.0D)));
                    }
                } else {

                    if(AppServices.ParametreService.FiyatlarKdvDahil || EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType)) {
                        return _tutar - ((this.Alışveriş.IskontoKDVDahil == false ? (_discountTotal) : (_discountTotal) / (1 + (Vergi / 100.0D))));
                    } else {
                        return this.Tutar * ((100 - IndirimOran) / 100.0D);
                    }
                }
            }
        }

        /// <summary>
        /// Taxed unit price. The setter runs Update(2), which keeps this price and derives totals
        /// and the untaxed price from it.
        /// </summary>
        [LocalizedDisplayName("Sepet_KdvliFiyat")]
        public double VergiliFiyat {
            get {
                if(EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == false) {
                    return Translate.ToPrice(_vergiliFiyat);
                } else {
                    return Translate.ToPriceBuying(_vergiliFiyat);
                }
            }
            set {
                if(this.Alışveriş.DisableValueControl(value) == true) {
                    return;
                }

                _vergiliFiyat = value;
                Update(2);
            }
        }

        /// <summary>
        /// Taxed line total. The setter runs Update(8), which derives every other amount from it.
        /// </summary>
        [LocalizedDisplayName("Sepet_TutarKdvli")]
        public double TutarKdvli {
            get {
                if(EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == false) {
                    return Translate.ToLineTotal(_tutarKdvli);
                } else {
                    return Translate.ToPriceBuying(_tutarKdvli);
                }
            }

            set {
                if(this.Alışveriş.DisableValueControl(value) == true) {
                    return;
                }

                _tutarKdvli = value;
                Update(8);
            }
        }

        /// <summary>
        /// The currency is replaced, and totals recalculated, only when either side is null or the
        /// currency symbols differ. A new object with the same symbol is not taken.
        /// </summary>
        [Browsable(false)]
        public QPriceCurrency Doviz {
            get {
                return _doviz;
            }
            set {
                if(this._doviz == null || value == null || _doviz.Para_Birim_Sembol != value.Para_Birim_Sembol) {
                    _doviz = value;
                    Update(8);
                }

            }

        }

        /// <summary>
        /// Empty when the line is in the main currency.
        /// </summary>
        [LocalizedDisplayName("Sepet_DovizCinsi")]
        public string DovizCinsi {
            get {
                if(_doviz != null) {
                    return _doviz.Para_Birim_Sembol;
                } else {
                    return "";
                }
            }
        }

        /// <summary>
        /// Taxed total in the main currency. The setter runs Update(15), which converts it back
        /// into the line currency.
        /// </summary>
        [LocalizedDisplayName("Sepet_TutarKdvliAnaParaBirim")]
        public double TutarAnaParaBirim {
            get {

                if(EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == false) {
                    return Translate.ToLineTotal(_tutarKdvliAnaParaBirim);
                } else {
                    return Translate.ToPriceBuying(_tutarKdvliAnaParaBirim);
                }

            }
            set {

                if(this.Alışveriş.DisableValueControl(value) == true) {
                    return;
                }

                _tutarKdvliAnaParaBirim = value;
                Update(15);
            }
        }

        /// <summary>
        /// Discount rate as entered text. The setter ignores a value equal to the basket's
        /// DisableQuantity text and any value whose numeric reading is above 100.
        /// </summary>
        [LocalizedDisplayName("Sepet_IndirimOraniNot")]
        public string IndirimOranS {
            get {
                if(_indirimOran == null) return "";
                return _indirimOran;
            }

            set {
                if(Alışveriş.DisableQuantity != null && Alışveriş.DisableQuantity.ToString() == value) {
                    return;
                }

                if(Translate.ToDouble(value) > 100) {
                    return;
                }

                _indirimOran = value;
                Update(4);
            }
        }

        /// <summary>
        /// Rate applied by a quantity promotion, kept so Update case 0 can tell it from a rate the
        /// user typed and remove it later.
        /// </summary>
        [Browsable(false)]
        private double PromosyonIndirimOran { get; set; }

        /// <summary>
        /// Unit price applied by a quantity promotion, kept so Update case 0 can recognise and undo
        /// it.
        /// </summary>
        [Browsable(false)]
        private double PromosyonBirimFiyat { get; set; }

        /// <summary>
        /// Discount without tax. With a tax-included discount of 11.8 at 18 percent this gives 11.8
        /// / 1.18 = 10.
        /// </summary>
        [Browsable(false)]
        public double IndirimVergisiz {
            get {
                if(!this.Alışveriş.IskontoKDVDahil) {
                    return this.Indirim;
                } else {
                    return this.Indirim / (1 + (this.Vergi / 100.0D));
                }
            }
        }

        /// <summary>
        /// Discount with tax, the reverse of IndirimVergisiz: 10 untaxed at 18 percent gives 11.8.
        /// </summary>
        [Browsable(false)]
        public double IndirimVergili {
            get {
                if(this.Alışveriş.IskontoKDVDahil) {
                    return this.Indirim;
                } else {
                    return this.Indirim * (1 + (this.Vergi / 100.0D));
                }
            }
        }

        /// <summary>
        /// Discount amount. Sale lines in a currency with a rate above 1 return it unrounded. The
        /// setter runs Update(5), which derives the rate from it.
        /// </summary>
        [LocalizedDisplayName("Sepet_Indirim")]
        public double Indirim {
            get {
                if(EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == false) {
                    if(Doviz != null && Doviz.Para_Birimi_Kur > 1) {
                        return _discountTotal;
                    } else {
                        return Translate.ToLineTotal(_discountTotal);
                    }
                } else {
                    return Translate.ToPriceBuying(_discountTotal);
                }
            }
            set {
                if(this.Alışveriş.DisableValueControl(value) == true) {
                    return;
                }

                _discountTotal = value;
                Update(5);
            }
        }

        /// <summary>
        /// Accepted only if it appears in the comma-separated list SirketKDVIzinliOran; any other
        /// rate is dropped silently, with no message.
        /// </summary>
        [LocalizedDisplayName("Sepet_VergiOran")]
        public int Vergi {
            get {
                return _vergi;
            }
            set {
                if(AppServices.ParametreService.SirketKDVIzinliOran.Split(',').Where(a => a == value.ToString()).Count() > 0) {
                    _vergi = value;
                    Update(7);
                }
            }
        }

        /// <summary>
        /// Tax amount, computed by Update cases 4, 5, 7 and 8.
        /// </summary>
        [LocalizedDisplayName("Sepet_VergiTutar")]
        public double VergiTutar {
            get {
                return _vergiTutar;
            }
            set {
                if(this.Alışveriş.DisableValueControl(value) == true) {
                    return;
                }
                value = _vergiTutar;
            }
        }

        [Browsable(false)]
        public int GrupId { get; set; }

        [LocalizedDisplayName("Sepet_Grup")]
        public string Grup { get; set; }

        /// <summary>
        /// Warehouse name. The setter runs Update(9), which resolves its id and reloads the stock.
        /// </summary>
        [LocalizedDisplayName("Sepet_Depo")]
        public string Depo {
            get {
                return _depo;
            }
            set {
                if(Alışveriş.DisableQuantity != null && Alışveriş.DisableQuantity.ToString() == value) {
                    return;
                }
                _depo = value;
                Update(9);
            }
        }

        /// <summary>
        /// Available stock for the warehouse, size and lot, filled by Update cases 9 and 10. Update
        /// case 0 clamps the quantity to it.
        /// </summary>
        private double Stok { get; set; }

        [LocalizedDisplayName("Sepet_Stok")]
        public double stok {
            get {
                return Stok;
            }
        }

        /// <summary>
        /// Lot number. The setter runs Update(10), which checks the licence and reloads the lot's
        /// stock.
        /// </summary>
        [LocalizedDisplayName("Sepet_LotNumarasi")]
        public string LotNumarasi {
            get {
                return _lotNumarasi;
            }
            set {
                if(Alışveriş.DisableQuantity != null && Alışveriş.DisableQuantity.ToString() == value) {
                    return;
                }
                _lotNumarasi = value;
                Update(10);
            }
        }

        public int? GetPriceTypeId() {
            return _fiyatId;
        }

        /// <summary>
        /// Price-list name. The setter runs Update(11), which loads the customer price from that
        /// list.
        /// </summary>
        [LocalizedDisplayName("Sepet_FiyatAdi")]
        public string FiyatAdi {
            get {
                return _fiyatAdi;
            }
            set {
                if(Alışveriş.DisableQuantity != null && Alışveriş.DisableQuantity.ToString() == value) {
                    return;
                }
                string eskiAd = this._fiyatAdi;

                _fiyatAdi = value;
                Update(11);

                //Eğer eski ad boş değil,yeni tanımlanan değerte boş değil ve fiyat adı boşaldıysa operasyonu gerçekleştir.
                if(Translate.NullToString(eskiAd).Length > 0 && Translate.NullToString(value).Length > 0 && (eskiAd != this._fiyatAdi && this._fiyatAdi == "")) {
                    _fiyatAdi = eskiAd;
                    eskiAd = _fiyatAdi;

                    Update(11);
                }
            }
        }

        [Browsable(false)]
        public string Alan4 {
            get; set;
        }

        [Browsable(false)]
        public string Alan3 {
            get; set;
        }

        [Browsable(false)]
        public string UrunSiparisAPIParametreler {
            get; set;
        }

        /// <summary>
        /// Salesperson id. The setter runs Update(12), which loads the displayed name.
        /// </summary>
        [Browsable(false)]
        public int? PlasiyerId {
            get {
                return plasiyerId;
            }
            set {
                plasiyerId = value;
                Update(12);
            }
        }

        [LocalizedDisplayName("Sepet_PlasiyerAdi")]
        public string Plasiyer {
            get {
                return _plasiyerAdi;
            }
        }

        /// <summary>
        /// Responsibility center id. The setter runs Update(13), which checks the licence and may
        /// apply the center's price type.
        /// </summary>
        [Browsable(false)]
        public int? SorumlulukMerkeziId {
            get {
                return sorumlulukMerkeziId;
            }
            set {
                sorumlulukMerkeziId = value;
                Update(13);
            }
        }

        [LocalizedDisplayName("Sepet_SorumlulukMerkezi")]
        public string SorumlulukMerkezi {
            get {
                return _sorumlulukMerkeziAdi;
            }
        }

        [LocalizedDisplayName("Sepet_SatirAciklama")]
        public string SatirAciklama { get; set; }

        private string _beden { get; set; }

        /// <summary>
        /// The setter goes through SetProductSize, so "-1" opens the size choice.
        /// </summary>
        [LocalizedDisplayName("Sepet_Beden")]
        public string Beden {
            get {
                return _beden;
            }
            set {
                SetProductSize(value);
            }
        }

        [LocalizedDisplayName("Sepet_FireOran")]
        public double FireOran { get; set; }

        /// <summary>
        /// A plain number is returned as the rate. A chain is applied step by step on the unit
        /// price: "10+5" on 100 takes 10, leaving 90, then 4.5, so the total of 14.5 gives 14.5
        /// percent. Any other text gives 0.
        /// </summary>
        [LocalizedDisplayName("Sepet_IndirimOrani")]
        public double IndirimOran {
            get {
                double result = 0.0D;
                if(double.TryParse(this._indirimOran, out result) == true) {
                    if(EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == false) {
                        return Translate.ToDouble(_indirimOran);
                    } else {
                        return Translate.ToPriceBuying(_indirimOran);
                    }
                } else {
                    if(Translate.NullToString(this._indirimOran).Contains("+") == true) {
                        List<string> oranlar = _indirimOran.Split('+').Where(x => x.Length > 0).ToList();
                        double currentPrice = this.BirimFiyat;
                        double TotalDiscount = 0;
                        foreach(string a in oranlar) {
                            if(a != "") {
                                TotalDiscount += ((Translate.ToDouble(a) / 100.0D) * currentPrice);
                                currentPrice = currentPrice * (1 - (Translate.ToDouble(a) / 100.0D));
                            }
                        }
                        return (TotalDiscount * 100) / this.BirimFiyat;
                    } else {
                        return 0;
                    }
                }

            }
        }

        [LocalizedDisplayName("Sepet_IstisnaKodu")]
        public string IstisnaKodu { get; set; }

        [Browsable(false)]
        private double _karOrani { get; set; }

        /// <summary>
        /// The first value is remembered. Only non-output documents store it, and Update(16) then
        /// recomputes the card price from it.
        /// </summary>
        [LocalizedDisplayName("Sepet_KarOran")]
        public double KarOrani {
            get {
                return _karOrani;
            }
            set {
                if(_ilkKarOrani == null) {
                    _ilkKarOrani = value;
                }
                if(CikisIslemi() == false) {
                    _karOrani = value;
                    Update(16);
                }
            }
        }

        [Browsable(false)]
        private double _kartFiyati { get; set; }

        /// <summary>
        /// On output documents the card price stays at its first value. Elsewhere the new value is
        /// stored and Update(17) recomputes the profit rate.
        /// </summary>
        [LocalizedDisplayName("Sepet_KartFiyati")]
        public double KartFiyati {
            get {
                return _kartFiyati;
            }
            set {
                if(_ilkKartFiyati == null) {
                    _ilkKartFiyati = value;
                }

                if(CikisIslemi()) {
                    _kartFiyati = (double)(_ilkKartFiyati != null ? _ilkKartFiyati : -1);
                } else {
                    _kartFiyati = value;
                    Update(17);
                }
            }
        }

        /// <summary>
        /// Moving a line to position n pushes every line at n or above up by one, the moved line
        /// included, before its own position is set. Example: moving the third of 1,2,3 to 1 gives
        /// 2,3 for the others and 1 for it. Update(18) then renumbers all lines.
        /// </summary>
        [LocalizedDisplayName("Sepet_Sira")]
        public int Sira {
            get {
                return _sira;
            }
            set {
                if(_siraIslemYapiliyor == true) {
                    return;
                }
                if(_sira != value) {
                    for(int i = 0; i < Alışveriş.Urunler.Count; i++) {
                        int EskiSira = Alışveriş.Urunler[i]._sira;
                        if(EskiSira >= value) {
                            Alışveriş.Urunler[i]._sira = EskiSira + 1;
                        }
                    }

                    _sira = value;
                    _siraIslemYapiliyor = true;
                    Update(18);
                    _siraIslemYapiliyor = false;
                }
            }
        }

        /// <summary>
        /// True for documents that take goods out, as EVRAK.DocumentOutput decides from the
        /// document and return types.
        /// </summary>
        public bool CikisIslemi() {
            return EVRAK.DocumentOutput(Alışveriş.GetDocumentType, Alışveriş.GetReturnType);
        }

        /// <summary>
        /// True when the card price was changed after its first assignment.
        /// </summary>
        public bool SatisFiyatiGuncellenecek() {
            return KartFiyati != _ilkKartFiyati;
        }

        [Browsable(false)]
        public DateTime? SonKullanmaTarihi { get; set; }

        [Browsable(false)]
        public string LotAciklama { get; set; }

        [Browsable(false)]
        public int? AltinIstisnasiHesaplananSiraNo { get; set; }

        [Browsable(false)]
        public string Aktif_GrupSorumlusu { get; set; }

        [LocalizedDisplayName("Sepet_Urun_BarkodGuncellemeTarih")]
        public string BarkodYazdirmaTarih {
            get;
            set;
        }

        /// <summary>
        /// On production output, stock minus usage when usage is positive, otherwise 0. Elsewhere
        /// quantity minus stock: quantity 5 with stock 3 gives 2.
        /// </summary>
        [LocalizedDisplayName("Sepet_SayimFark")]
        public double? Fark {
            get {
                if(StokGoster == false) return null;
                return this.Alışveriş.GetDocumentType == EVRAK_TURLERI.URETIM_CIKISI ? (double)(KullanimMiktar > 0 ? Stok - KullanimMiktar : 0) : Miktar - this.Stok;
            }
        }

        private string _renk { get; set; }

        [LocalizedDisplayName("Sepet_Renk")]
        public string Renk {
            get {
                return _renk;
            }
            set {
                _renk = value;
            }
        }

        [LocalizedDisplayName("Sepet_KullanimMiktar")]
        public double KullanimMiktar { get; set; }

        #region Tevkifat

        /// <summary>
        /// Looks the code up in the withholding table and takes the ratio "a/b" as a fraction:
        /// "5/10" gives 0.5. An unknown code leaves code, ratio and tax unchanged. Update(7) then
        /// recomputes the tax.
        /// </summary>
        [LocalizedDisplayName("Sepet_TevkifatKodu")]
        public string TevkifatKodu {
            get {
                return _tevkifatKodu;
            }
            set {
                TBL_URUN_TEVKIFAT_ORANLARI view = Dao.Query<TBL_URUN_TEVKIFAT_ORANLARI>(a => a.Tevkifat_Kodu == value).FirstOrDefault();
                if(view != null) {
                    var OranViev = view.Tevkifat_Oran.Split('/');
                    TevkifatOran = Translate.ToDouble(OranViev[0]) / Translate.ToDouble(OranViev[1]);
                    _tevkifatKodu = view.Tevkifat_Kodu;
                    TevkifatOran2 = view.Tevkifat_Oran;
                    Update(7);
                }
            }
        }

        /// <summary>
        /// Part of the tax amount withheld: VergiTutar times the ratio, or 0 when no ratio is set.
        /// </summary>
        [LocalizedDisplayName("Sepet_TevkifatTutar")]
        public double TevkifatTutar {
            get {
                if(TevkifatOran > 0) {
                    return this.VergiTutar * TevkifatOran;
                } else {
                    return 0.0D;
                }
            }
        }

        /// <summary>
        /// Withholding ratio as a fraction; TevkifatOran2 keeps the original "a/b" text.
        /// </summary>
        [Browsable(false)]
        public double TevkifatOran { get; set; }

        [Browsable(false)]
        public string TevkifatOran2 { get; set; }

        [Browsable(false)]
        public string _tevkifatKodu { get; set; }

        #endregion Tevkifat

        /// <summary>
        /// The setter runs Update(19). Setting it to null on a promoted line undoes the promotion
        /// on every line of the same promotion.
        /// </summary>
        public string PromosyonAdi {//Satırda uygulanan promosyon adı.
            get {
                return _promosyonAdi;
            }
            set {
                _promosyonAdi = value;
                Update(19);
            }
        }

        /// <summary>
        /// Marks a line held by a promotion. It lets Miktar lower the quantity without the
        /// correction permission and keeps a quantity change from clearing the promotion.
        /// </summary>
        [Browsable(false)]
        public bool Promosyon_Rezerve { get; set; }

        /// <summary>
        /// Id of the cancelling promotion the line belongs to; -1 marks a cancelled one.
        /// </summary>
        [Browsable(false)]
        public int Iptal_Welroria_Promosyon_Id { get; set; }

        /// <summary>
        /// Line total with tax in the main currency: the amount promotions count.
        /// </summary>
        [Browsable(false)]
        public double ToplamFiyat => TutarAnaParaBirim;

        /// <summary>
        /// Line total without tax in the main currency.
        /// </summary>
        [Browsable(false)]
        public double KdvsizTutar => Tutar * (Doviz == null ? 1 : Doviz.Para_Birimi_Kur);

        /// <summary>
        /// Same main-currency taxed total as ToplamFiyat.
        /// </summary>
        public double CalculatePrice() {
            return ToplamFiyat;
        }

        /// <summary>
        /// The line's part of the promoted lines' total, over which a promotion's fixed total
        /// (ToplamBedel) is spread.
        /// </summary>
        [Browsable(false)]
        public double UpdatePromosyonTutar => Translate.ToTotal(TutarAnaParaBirim);

        /// <summary>
        /// Lines with a non-zero value are not merged with new input of the same product.
        /// </summary>
        [Browsable(false)]
        public double MiktarGetir { get; set; }

        /// <summary>
        /// Number of barcode labels the "B" command queues for the line: its quantity.
        /// </summary>
        [Browsable(false)]
        public double BarkodYazdirMiktar => Miktar;

        /// <summary>
        /// On purchase documents, when the setting is on, writes the line's price back to the
        /// product card as purchase price, net purchase price and purchase discount, logging the
        /// old price first. Supplier return waybills are skipped, and nothing runs while
        /// SetPriceTriggered is set.
        /// </summary>
        public void PriceValueUpdate() {
            if(AppServices.ParametreService.PurchaseDocumentSetPriceProductEdit == true && EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) && this.SetPriceTriggered == false) {
                if(Alışveriş.GetDocumentType != EVRAK_TURLERI.TEDARIKCI_IADE_IRSALIYESI) {
                    this.SetPriceTriggered = true;

                    bool IslemdenSonraAlisFiyatiDegistir = false;

                    // With card cost updates off, purchase invoices set the deferral flag, so the
                    // card is not written here.
                    if(AppServices.ParametreService.AlislardaStokKartMaliyetGuncelle == false) {
                        if(Alışveriş.GetDocumentType == EVRAK_TURLERI.ALIS_FATURASI || Alışveriş.GetDocumentType == EVRAK_TURLERI.TEDARIKCI_IADE_IRSALIYESI) {
                            IslemdenSonraAlisFiyatiDegistir = true;
                        }
                    }

                    // The card is written only with cost-update permission and no deferral;
                    // otherwise the message below is shown.
                    if(PermissionService.MaliyetYonetim.Value.Guncelle == true && IslemdenSonraAlisFiyatiDegistir == false) {
                        double FirstPrice = AppServices.ParametreService.FiyatlarKdvDahil ? this.VergiliFiyat : this.BirimFiyat;
                        TBL_URUN Urun = Dao.Query<TBL_URUN>(r => r.Id == this.ProductId).FirstOrDefault();
                        if(Urun != null) {
                            // The old card price is logged before it is overwritten.
                            URUNLER.UrunFiyatGuncellemeKayit(new Domain.Model.QUrunFiyatGuncellemeKayit {
                                EskiFiyat = Urun.Alis_Fiyat,
                                Guncel_Fiyat = FirstPrice,
                                Satis_Fiyat = false,
                                Urun_Id = Urun.Id,
                            }, null, AppServices.Workspace);
                            Urun.Alis_Fiyat = FirstPrice;
                            Urun.NetAlisFiyat = AppServices.ParametreService.FiyatlarKdvDahil ? URUNLER.GetProductTaxApply(NetFiyat, Vergi) : NetFiyat;
                            Urun.AlisIndirimOran = IndirimOran;
                            Urun.Maliyet_Guncelleme_Tarih = Dao.GetDate();
                            Urun.Maliyet_Guncelleme_Kullanici_Id = AppServices.CurrentLoggedInUser.Id;
                            AppServices.Workspace.Refresh(Urun);
                            // Group price-list discounts are rebuilt only after the card change is
                            // committed successfully.
                            if(AppServices.Workspace.CommitChanges() == true) {
                                var PriceListResult = CARI_FIYAT_TIPLERI.GrupFiyatListesiBazliUrunIskontoKaydet(new Domain.Model.QGrupFiyatListesiBazliUrunIskontoKaydetQuery {
                                    Grup_Id = this.GrupId,
                                    NetAlisFiyat = Urun.NetAlisFiyat,
                                    Urun_Id = this.ProductId
                                });
                                if(PriceListResult.Successful == false) {
                                    WelroriaMessage.Show(Alışveriş.ActiveMainFormWin, "Grup bazlı fiyat listesi oluşturma yapılamadı.");
                                }
                            }
                        }
                    } else {
                        WelroriaMessage.Show(Alışveriş.ActiveMainFormWin, "Maliyet yönetimi yetkiniz bulunmadığından maliyet güncellenemedi.");
                    }
                    // After the price handling, the product module receives the stock code
                    // prefixed with "?".
                    if(AddonService.ProductModule != null) {
                        AddonService.ProductModule.NewProduct("?" + this.StokKod);
                    }
                    this.SetPriceTriggered = false;
                }
            }
        }

        /// <summary>
        /// Reloads the product's name, sale price and cost from the card; cost is the net purchase
        /// price, or the purchase price when that is zero.
        /// </summary>
        public void UpdateProductNameOrPrice() {
            var query = Dao.Select<TBL_URUN, Business.Data.QProductBasic>(a => new Business.Data.QProductBasic {
                Satis_Fiyat = a.Satis_Fiyat,
                Maliyet = a.NetAlisFiyat == 0 ? a.Alis_Fiyat : a.NetAlisFiyat,
                ProductName = a.UrunAdi
            }, a => a.StokKod == this.StokKod).FirstOrDefault();

            if(query != null) {
                if(query.ProductName != this.UrunAdi) {
                    this.UrunAdi = query.ProductName;
                }
                if(query.Satis_Fiyat != this.VergiliFiyat) {
                    // Document types matched by DocumentTypeBuy take the card sale price and cost.
                    // Purchase documents then take the cost as the taxed price. The basket is
                    // recalculated at the end in every case where the product was found.
                    if(EVRAK.DocumentTypeBuy(Alışveriş.GetDocumentType) == true) {
                        this.VergiliFiyat = query.Satis_Fiyat;
                        this.Maliyet = query.Maliyet;
                    }
                }
                if(query.Maliyet != this.VergiliFiyat) {
                    if(EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == true) {
                        this.VergiliFiyat = query.Maliyet;
                    }
                }
                Alışveriş.Update(true, true);
            }
        }

        /// <summary>
        /// Size id for stock and barcode lookups; a result of zero or less is stored as null.
        /// </summary>
        [Browsable(false)]
        public int? Beden_Id { get; private set; }
        /// <summary>
        /// Set once the size had to be chosen in the dialog; from then on SetProductSize returns
        /// false when no size name is left.
        /// </summary>
        private bool BedenZorunlu { get; set; }

        /// <summary>
        /// A positive Size_Id resolves the size name from the id. A size of "-1" with no id asks
        /// the user through the product module, and a cancelled choice gives an empty name.
        /// Otherwise the id is looked up by name for this product, and a found size brings its
        /// barcode.
        /// </summary>
        public bool SetProductSize(string Size = null, int Size_Id = -1) {
            this._beden = Size;


            if(this._beden == "-1" || Size_Id != -1) {
                if(Size_Id > 0) {
                    string size = URUN_BEDENLER.GetBeden(Size_Id);
                    this._beden = size;
                    this.Beden_Id = Size_Id;
                } else {
                    this.BedenZorunlu = true;
                    string selected = AddonService.ProductModule.Beden(StokKod);
                    if(selected != null) {
                        this._beden = selected;
                    } else {
                        this._beden = "";
                    }
                }
            }


            // Only a name lookup is needed when no explicit id was given; a name with no match
            // yields 0, which the next step turns into null.
            if(Size_Id <= 0 && this._beden != null && this._beden.Length > 0) {
                this.Beden_Id = Dao.Select<TBL_URUN_BEDEN, int>(x => x.Id, x => x.Beden == this._beden && x.Urun_Id == this.ProductId).FirstOrDefault();
            }

            if(this.Beden_Id <= 0) {
                this.Beden_Id = null;
            }

            if(this.Beden_Id != null) {
                this._barkod = Dao.Select<TBL_URUN_BARKOD, string>(a => a.Barkod, a => a.Beden_Id == this.Beden_Id && a.Urun_Id == this.ProductId).FirstOrDefault();
            }
            if(!this.BedenZorunlu) {
                return true;
            }
            return _beden != null && _beden.Length > 0;
        }

        /// <summary>
        /// True when the document type's number is absent from the comma-separated setting; Update
        /// case 0 then deletes a line that reaches zero quantity. Listed types keep zero lines.
        /// </summary>
        public bool ZeroQuantityNotDelete() {
            return AppServices.ParametreService.ZeroQuantityNotDeletedRowDocumentTypesCode.Split(',').Where(x => x == ((int)Alışveriş.GetDocumentType).ToString()).Count() == 0;
        }

        /// <summary>
        /// Returns false when the price was reset or reverted, or when a check is already running.
        /// A non-zero price without an active price licence (when the licence state is known) is
        /// set to 0.
        /// </summary>
        private bool PriceControl() {
            if(GetPrice() != 0) {
                var PriceLicense = License.CheckLicense("FiyatliCalisma");
                if(PriceLicense.Unknown == false && PriceLicense.ActiveLicense == false) {
                    this.SetPrice(0);
                    return false;
                }
            }

            // Inside a running check, the SetPrice calls below enter Update(2), which skips
            // PriceControl because of this flag and lets the reverted price flow through.
            if(this.PriceControlEnabled == true) {
                return false;
            }

            bool Status = true;
            this.PriceControlEnabled = true;

            // On output documents, except for the miscellaneous stock code, a taxed price below
            // the price on the minimum-price list is reverted to FirstPrice.
            if(AppServices.ParametreService.MinimumSatisFiyatListeId != -1 && EVRAK.DocumentOutput(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == true && StokKod != AppServices.ParametreService.MuhtelifStokKodu) {
                QProductPriceResponse Response = FIYAT_TIPLERI.GetProductCustomerPrice(
                    -1,
                    null,
                    StokKod,
                    AppServices.ParametreService.MinimumSatisFiyatListeId,
                    this.ProductId);
                if(Response.IsDataOK == true && this._vergiliFiyat < Response.Price && FirstPrice != null) {
                    WelroriaMessage.Show(Alışveriş.ActiveMainFormWin, Resources.ErrorMessage_FiyatIleCikisYapilamaz);
                    this.SetPrice((double)FirstPrice);
                    Status = false;
                }
            }

            // Unless selling below cost is allowed, a taxed price under Maliyet on an output
            // document is also reverted to FirstPrice.
            if(!AppServices.ParametreService.MaliyetAltinaIzinVer && FirstPrice != null && EVRAK.DocumentOutput(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == true && this._vergiliFiyat != Double.NaN && StokKod != AppServices.ParametreService.MuhtelifStokKodu && this._vergiliFiyat < this.Maliyet) {
                WelroriaMessage.Show(Alışveriş.ActiveMainFormWin, Resources.ErrorMessage_FiyatIleCikisYapilamaz);
                this.SetPrice((double)FirstPrice);
                Status = false;
            }

            PriceControlEnabled = false;


            return Status;
        }

        /// <summary>
        /// Central recalculation. Id names the field that changed: 0 quantity, 1 unit price, 2
        /// taxed price, 3 total, 4 discount rate, 5 discount amount, 7 tax, 8 taxed total, 9
        /// warehouse, 10 lot, 11 price list, 12 salesperson, 13 responsibility center, 14 document
        /// quantity, 15 main-currency total, 16 profit rate, 17 card price, 18 position, 19
        /// promotion name. Unless a branch clears YenidenHesapla or returns early, the basket
        /// recalculates at the end.
        /// </summary>
        private void Update(int Id, int updateType = -1) {
            //"updateType" Parametresi tavsiye edilmez bir çözüm ancak acele olarak bu eklendi.
            //updateType = 1  -->  BirimTutarı baz alarak Tutarları Güncelle
            //updateType = 2  -->  VergiliFiyatı baz alarak Tutarları Güncelle

            bool YenidenHesapla = true;

            switch(Id) {
            case 0:  // _Miktar

                // Any quantity change drops a promotion that does not reserve the line; clearing
                // PromosyonAdi runs Update(19), which restores the saved prices.
                if(Promosyon_Bilgi != null && Promosyon_Rezerve == false) {
                    this.PromosyonAdi = null;
                }

                // A zero quantity removes the line unless the document type keeps zero lines;
                // serial-tracked lines also get an extra basket delete and update.
                if(this.Miktar == 0 && ZeroQuantityNotDelete()) {
                    Alışveriş.Delete(this);

                    if(SerialTracking == true) {
                        Alışveriş.Delete(null);
                        Alışveriş.Update(true, true);
                    }
                    YenidenHesapla = false;
                } else {
                    // In price-view mode the quantity is forced to 1. That assignment runs
                    // Update(0) again, and this pass then stops.
                    if(this.Alışveriş.FiyatGor == true && this.MiktarSor == false) {
                        if(this.Miktar != 1) {
                            this.Miktar = 1;
                            break;
                        }
                    }
                    // On overflow the document-unit quantity is set so that the base quantity is
                    // the limit and processing stops, so totals are not recalculated from the
                    // rejected value.
                    if(this.MaksimumSatirMiktar != null && this.MaksimumSatirMiktar > 0) {
                        if(this.Miktar > (double)this.MaksimumSatirMiktar) {

                            // Example: limit 12 with Payda 6 gives a document quantity of 2;
                            // without a positive Payda the limit itself is used.
                            this.SetQuantity((double)this.MaksimumSatirMiktar / (Payda > 0 ? Payda : 1));
                            WelroriaMessage.Show(Alışveriş.ActiveMainFormWin, "Maksimum satır miktarından fazla girilemez.");
                            return;
                        }
                    }

                    // On production output, when the input text is a number other than the code or
                    // barcode, the user picks between the unit quantity and a per-production
                    // quantity. The second choice divides the stored quantity by that number (10
                    // with input 4 gives 2.5) without running Update again.
                    if(this.Alışveriş.ProTextBoxInput != null && this.Alışveriş.ProTextBoxInput.Length > 0 && this.Alışveriş.ProTextBoxInput != StokKod && this.Alışveriş.ProTextBoxInput != Barkod && this.Alışveriş.GetDocumentType == EVRAK_TURLERI.URETIM_CIKISI) {
                        double XX = 0;
                        if(double.TryParse(this.Alışveriş.ProTextBoxInput, out XX) == true) {
                            List<string> seçenekler = new List<string>();
                            seçenekler.Add("1/1 birim miktari");
                            seçenekler.Add(String.Format("{0}/{1} Üretim sonundaki miktar", this._miktar, XX));
                            string SecilenSecenek = AddonService.OptionsView.OpenDynamicOptions(seçenekler);
                            if(SecilenSecenek == seçenekler.ToArray()[1]) {
                                this._miktar /= XX;
                            }
                        }

                    }

                    // Quantity promotions on output documents take the detail row with the largest
                    // threshold not above the quantity: with thresholds 3 and 6, quantity 7 uses
                    // the row for 6. A rate on the row takes priority; otherwise its unit price is
                    // applied.
                    if(EVRAK.DocumentOutput(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == true && AppServices.ParametreService.PromosyonUygulamaAktif == true) {
                        if(this.Alışveriş.LoadingDocument == false && this.Miktar > 1) {
                            TBL_URUN_PROMOSYON_DETAY Promosyon = Dao.Query<TBL_URUN_PROMOSYON_DETAY>(a => a.Urun_Id == this.ProductId && a.Miktar <= Miktar).OrderByDescending(a => a.Miktar).FirstOrDefault();
                            if(Promosyon != null) {
                                if(Promosyon.IndirimOran > 0 && this.PromosyonIndirimOran != Promosyon.IndirimOran) {
                                    this.IndirimOranS = Promosyon.IndirimOran.ToString();
                                    this.PromosyonIndirimOran = Promosyon.IndirimOran;
                                } else {
                                    if(Promosyon.BirimFiyat > 0) {
                                        if((AppServices.ParametreService.FiyatlarKdvDahil ? this.VergiliFiyat : this.BirimFiyat) != Promosyon.BirimFiyat) {
                                            this.PromosyonBirimFiyat = Promosyon.BirimFiyat;
                                            if(AppServices.ParametreService.FiyatlarKdvDahil) {
                                                this.VergiliFiyat = Promosyon.BirimFiyat;
                                            } else {
                                                this.BirimFiyat = Promosyon.BirimFiyat;
                                            }
                                        }
                                    }
                                }
                            }
                            // With no row, or a row that gives a rate, a promotional price still
                            // on the line is dropped and the taxed price returns to the first card
                            // price.
                            if(Promosyon == null || Promosyon.IndirimOran > 0) {
                                if(this.BirimFiyat == this.PromosyonBirimFiyat || this.VergiliFiyat == this.PromosyonBirimFiyat) {
                                    this.PromosyonBirimFiyat = 0;
                                    this.VergiliFiyat = this._ilkKartFiyati.GetValueOrDefault();
                                }
                            }
                            // A rate equal to the last promotional rate is removed when no row now
                            // gives a rate.
                            if((Promosyon == null || Promosyon.IndirimOran == 0) && this.IndirimOran == this.PromosyonIndirimOran) {
                                this.PromosyonIndirimOran = 0;
                                this.IndirimOranS = "";
                            }
                        } else {
                            // While a document loads or the quantity is 1 or less, promotional
                            // prices (compared at two decimals) and promotional rates are taken
                            // off.
                            if(AppServices.ParametreService.PromosyonUygulamaAktif == true && this._ilkKartFiyati != null) {
                                if(Math.Round(this.BirimFiyat, 2) == Math.Round(this.PromosyonBirimFiyat, 2) || Math.Round(this.VergiliFiyat, 2) == Math.Round(this.PromosyonBirimFiyat, 2)) {
                                    this.PromosyonBirimFiyat = 0;
                                    this.VergiliFiyat = this._ilkKartFiyati.GetValueOrDefault();
                                }
                            }
                            if(this.IndirimOran == this.PromosyonIndirimOran) {
                                this.PromosyonIndirimOran = 0;
                                if(this.IndirimOranS != "") {
                                    this.IndirimOranS = "";
                                }
                            }
                        }
                    }

                    #region Satire Sahip Ürün, Belirtilen depoda Stok Kontrolü
                    // When the stock check applies, the quantity on output and transfer documents
                    // is cut to available stock, with negative stock read as 0. Price-view mode
                    // and exempt warehouses or document types are skipped. Both sides are rounded
                    // to one decimal, so 5.04 against 5.0 passes.
                    if(AppServices.ParametreService.SaleProductAmountControl == true && EVRAK.DocumentProductStockUpdate(KartTipi) == true) {
                        if(Alışveriş.LoadingDocument == false) {
                            double OldQuentity = 0.0f;
                            OldQuentity = this.Miktar;
                            if(EVRAK.DocumentOutput(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) == true || Alışveriş.GetDocumentType == EVRAK_TURLERI.DEPOLAR_ARASI_TRANSFER || Alışveriş.GetDocumentType == EVRAK_TURLERI.SUBELER_ARASI_TRANSFER) {
                                if(Alışveriş.FiyatGor == false &&
                                    AppServices.ParametreService.CikistaStokKontroluYapilmayacakDepolar.Split(',').Where(x => x == this.Depo).FirstOrDefault() == null &&
                                    AppServices.ParametreService.StokKontroluYapilmayacakEvrakKodlar.Split(',').Where(r => r == ((int)Alışveriş.GetDocumentType).ToString()).FirstOrDefault() == null
                                ) {
                                    Stok = Stok < 0 ? 0 : Stok;
                                    if(Math.Round(OldQuentity, 1, System.MidpointRounding.AwayFromZero) > Math.Round(Stok, 1, System.MidpointRounding.AwayFromZero)) {
                                        this.Miktar = Stok;
                                        WelroriaMessage.Show(Alışveriş.ActiveMainFormWin, Resources.ErrorMessage_StokMiktarFazla);
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    // For semi-finished products the stored quantity is reduced by the value
                    // URUNLER.GetStockAccountV2 returns for the user's warehouse.
                    if(KartTipi == ProductType.YARI_MAMUL) {
                        double ToplamMaliyet = URUNLER.GetStockAccountV2(StokKod, AppServices.CurrentLoggedInUser.Depo_Id); ;
                        this._miktar = Miktar - ToplamMaliyet;
                    }

                    // The document-unit quantity follows the base quantity; for example, 12 with
                    // Payda 6 gives 2. It is written directly so that Update(14) does not run.
                    if(Payda > 0) {
                        SetDefaultUnitQuantity(Miktar / Payda);
                    }

                    // Serials are reconciled with the final quantity before totals are rebuilt.
                    SetSerialTracking();

                    // The taxed total is rebuilt from taxed price × quantity. Update(8) spreads it
                    // to the other amounts only once a card price is known; otherwise the basket
                    // recalculation is skipped too.
                    this._tutarKdvli = this.VergiliFiyat * this.Miktar;

                    if(this._ilkKartFiyati != null) {
                        Update(8);
                    } else {
                        YenidenHesapla = false;
                    }

                }

                break;
            case 1:  // _Birim
                // Untaxed price drives everything: 100 at 18 percent, quantity 2, gives taxed
                // price 118, taxed total 236 and total 200. Update(8, 1) then keeps the untaxed
                // price as entered.
                if(PriceControlEnabled == false && PriceControl() == false) {
                    return;
                }

                this._vergiliFiyat = this.BirimFiyat * (1 + ((double)this.Vergi / 100.0D));
                this._tutarKdvli = (this.BirimFiyat * this.Miktar) * (1 + ((double)this.Vergi / 100.0D));
                this._tutar = this.TutarKdvli / (1 + ((double)this.Vergi / 100.0D));


                Update(8, 1);

                PriceValueUpdate();

                break;
            case 2:  // _VergiliBirim

                // Taxed price drives the total, and Update(8, 2) keeps the taxed price as entered.
                // The nested Update(8) already ends with the basket recalculation, so this pass
                // skips its own.
                if(PriceControlEnabled == false && PriceControl() == false) {
                    return;
                }

                this._tutarKdvli = (this.Miktar * this.VergiliFiyat);

                Update(8, 2);

                YenidenHesapla = false;

                PriceValueUpdate();

                break;
            case 3:  // _Tutar

                // Unlike cases 1 and 2, the price check runs here even inside a running check.
                if(PriceControl() == false) {
                    return;
                }

                this._tutarKdvli = this.Tutar * (1 + ((double)this.Vergi / 100.0D));

                Update(8, 3);

                break;
            case 4:  // _IndirimOran
                // The discount base is the taxed total when discounts include tax, otherwise the
                // untaxed total; purchase documents always use the untaxed total. Example: total
                // 200 untaxed, 10 percent, 18 percent tax gives discount 20 and tax (200 − 20) ×
                // 0.18 = 32.4.
                double yeniTutar = 0.0D;

                if(Alışveriş.IskontoKDVDahil) {
                    yeniTutar = this.TutarKdvli;
                } else {
                    yeniTutar = this.Tutar;
                }
                if(EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType)) {
                    yeniTutar = this.Tutar;
                }
                this._discountTotal = yeniTutar * (this.IndirimOran / 100.0D);
                this._vergiTutar = (this.Tutar - this.IndirimVergisiz) * (this._vergi / 100.0D);

                if(this._doviz != null) {
                    this._vergiTutar *= this._doviz.Para_Birimi_Kur;
                }

                // A rate above the maximum is replaced by the maximum and recomputed. When free
                // sales are exempt by setting, a rate of 100 or more is left as it is.
                if(this.MaksimumIskontoOran > 0 && IndirimOran > MaksimumIskontoOran) {
                    if((AppServices.ParametreService.BedelsizSatislarMaksimumIskontoOranDevreDisi == true ? IndirimOran < 100 : true)) {
                        this._indirimOran = MaksimumIskontoOran.ToString();
                        Update(Id, updateType);
                        return;
                    }
                }

                break;
            case 5:  // _IskontoTutar

                // The rate is derived from the amount: 30 off an untaxed total of 200 gives 15
                // percent, using the same base rules as case 4.
                double HesaplanacakTutar = 0.0D;

                if(Alışveriş.IskontoKDVDahil == true || EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType)) {
                    HesaplanacakTutar = this.TutarKdvli;
                } else {
                    HesaplanacakTutar = this.Tutar;
                }

                if(EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType)) {
                    HesaplanacakTutar = this.Tutar;
                }

                double OranHesapla = HesaplanacakTutar > 0 ? (this.Indirim / HesaplanacakTutar) * 100.0D : HesaplanacakTutar;

                // When the amount implies a rate above the maximum, Update(4) recomputes the
                // discount from the rate still stored, so the entered amount is not kept.
                if(this.MaksimumIskontoOran > 0 && OranHesapla > MaksimumIskontoOran) {
                    if((AppServices.ParametreService.BedelsizSatislarMaksimumIskontoOranDevreDisi == true ? OranHesapla < 100 : true)) {
                        Update(4, updateType);
                        break;
                    }
                }

                this._indirimOran = (HesaplanacakTutar > 0 ? (this.Indirim / HesaplanacakTutar) * 100.0D : HesaplanacakTutar).ToString();
                this._vergiTutar = (this.Tutar - this.IndirimVergisiz) * (this._vergi / 100.0D);

                if(this._doviz != null) {
                    this._vergiTutar *= this._doviz.Para_Birimi_Kur;
                }

                if(this.MaksimumIskontoOran > 0 && IndirimOran > MaksimumIskontoOran) {
                    if((AppServices.ParametreService.BedelsizSatislarMaksimumIskontoOranDevreDisi == true ? IndirimOran < 100 : true)) {
                        this._indirimOran = MaksimumIskontoOran.ToString();
                        Update(Id, updateType);
                        return;
                    }
                }

                break;
            case 7:  // _Vergi

                // The tax amount and taxed total are rebuilt from the untaxed total; Update(8)
                // then derives the prices and discount.
                this._vergiTutar = (this.Tutar - this.IndirimVergisiz) * (this._vergi / 100.0D);


                if(AppServices.ParametreService.FiyatlarKdvDahil == false) {
                    this._tutarKdvli = this.Tutar * (1 + ((double)this.Vergi / 100.0D));
                } else {
                    if(this.Vergi == 0) {
                        this._tutarKdvli = this.Tutar;
                    } else {
                        this._tutarKdvli = this.Tutar * (1 + ((double)this.Vergi / 100.0D));
                    }
                }

                if(this._doviz != null) {
                    this._vergiTutar *= this._doviz.Para_Birimi_Kur;
                }

                Update(8);

                break;
            case 8:  // _TutarKdvli

                // Every amount is derived from the taxed total. Example: 236 at 18 percent with
                // quantity 2 gives total 200, taxed price 118 and unit price 100. updateType 2
                // keeps the entered taxed price; updateType 1 keeps the entered unit price.
                this._tutar = this.TutarKdvli / (1 + ((double)this.Vergi / 100.0D));

                double HesaplanacakTutar2 = 0.0D;

                if(EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType) || Alışveriş.IskontoKDVDahil == true) {
                    HesaplanacakTutar2 = this.TutarKdvli;
                } else {
                    HesaplanacakTutar2 = this.Tutar;
                }

                if(EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType)) {
                    HesaplanacakTutar2 = this.Tutar;
                }

                this._discountTotal = HesaplanacakTutar2 * (this.IndirimOran / 100.0D);

                // With zero quantity the taxed price is left as it is.
                if(updateType != 2 && this.Miktar != 0) {
                    this._vergiliFiyat = ((this.Tutar * (1 + ((double)this.Vergi / 100.0D))) / this.Miktar);
                }

                if(updateType != 1) {
                    this._birimfiyat = this.VergiliFiyat / (1 + ((double)this.Vergi / 100.0D));
                }

                this._vergiTutar = (this.Tutar - this.IndirimVergisiz) * (this._vergi / 100.0D);

                this._tutarKdvliAnaParaBirim = this._tutarKdvli * (this._doviz == null ? 1 : _doviz.Para_Birimi_Kur);

                if(this._doviz != null) {
                    this._vergiTutar *= this._doviz.Para_Birimi_Kur;
                }

                // The profit base is the card price on purchase documents and the cost elsewhere.
                double _OKartFiyat = this.KartFiyati;
                if(!EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType)) {
                    _OKartFiyat = this.Maliyet;
                }
                double _Netfiyat = NetFiyatKDVDahilCalissin ? NetFiyat : (NetFiyat * (1 + Vergi / 100.0D));
                // Setting 0 divides by the base, otherwise by the net price. Purchase: card 120,
                // net 100 gives 16.67 or 20. Other documents flip the sign: cost 80, net 100 with
                // setting 1 gives −20, stored as 20.
                if(AppServices.ParametreService.KarHesaplamaTuru == 0) {
                    _karOrani = (_OKartFiyat - _Netfiyat) / _OKartFiyat * 100.0;
                } else {
                    _karOrani = (_OKartFiyat - _Netfiyat) / _Netfiyat * 100.0;
                }

                if(!EVRAK.DocumentTypePurchase(Alışveriş.GetDocumentType, Alışveriş.GetReturnType)) {
                    _karOrani *= -1;
                }

                // A price that fails the check returns here, skipping the basket recalculation.
                if(PriceControl() == false) {
                    return;
                }

                break;
            case 9:  // _Depo
                // The user's own warehouse is matched by name before any lookup. An unknown name
                // resets the line to the user's warehouse, which runs Update(9) again.
                int DepoId = AppServices.CurrentLoggedInUser.Depo.DepoAd == this.Depo ? AppServices.CurrentLoggedInUser.Depo.Id : DEPOLAR.ReadId(Depo);

                if(DepoId <= 0) {
                    Depo = AppServices.CurrentLoggedInUser.Depo.DepoAd;
                    return;
                }

                if(Alışveriş.StokKolonAktif == true) {
                    if(DepoId > 0) {
                        // A line without a lot queries stock with lot id −1, and a line without a
                        // size uses size id 0.
                        int LotId = this.LotNumarasi == null || this.LotNumarasi.Length == 0 ? -1 : URUNLER.GetLotId(this.LotNumarasi, this.StokKod);
                        this.Stok = Welroria.Business.Data.Dapper.URUNLER.StokMiktarHesapla(new Data.Dapper.URUNLER.QDBUrunStokMiktar {
                            Depo_Id = DepoId,
                            Urun_Id = this.ProductId,
                            Beden_Id = this.Beden_Id == null ? 0 : (int)this.Beden_Id,
                            Lot_Id = LotId
                        });
                    } else {
                        Depo = AppServices.CurrentLoggedInUser.Depo.DepoAd;
                    }
                    YenidenHesapla = false;
                    // The basket is refreshed only for lines with a positive quantity.
                    if(Miktar > 0) {
                        Alışveriş.Update(true, true);
                    }

                }

                if(this._ilkKartFiyati == null) {
                    YenidenHesapla = false;
                }
                break;
            case 10:  // _LotNumarasi
                // With a lot licence, stock is read for the lot in the user's warehouse. An
                // unknown lot gives stock 0 and opens the lot dialog when no expiry is set yet.
                // Without a licence, or when the product is not lot-tracked, the lot field is
                // cleared directly, without running this case again.
                if(this.LotTracking == true) {
                    if(License.CheckLicense("ProductLotTrackingModule").LicenseStatus != LicenseStatus.Denenemez) {
                        int LotId = URUNLER.GetLotId(this.LotNumarasi, this.StokKod);
                        if(LotId > 0) {
                            this.Stok = Welroria.Business.Data.Dapper.URUNLER.StokMiktarHesapla(new Data.Dapper.URUNLER.QDBUrunStokMiktar {
                                Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                                Urun_Id = this.ProductId,
                                Beden_Id = this.Beden_Id == null ? 0 : (int)this.Beden_Id,
                                Lot_Id = LotId
                            });
                        } else {
                            this.Stok = 0;
                            if(Translate.NullToString(this.LotNumarasi).Length > 0 && this.SonKullanmaTarihi == null) {
                                this.SetLotTracking();
                            }
                        }
                    } else {
                        _lotNumarasi = "";
                        WelroriaMessage.Show(Alışveriş.ActiveMainFormWin, Resources.ErrorMessage_LicenseError);
                    }
                } else {
                    _lotNumarasi = "";
                }
                YenidenHesapla = false;
                Alışveriş.Update(true, true);

                break;
            case 11:  // _FiyatAdi

                // Loads the customer's price from the named list. When the document unit differs
                // from the base unit and the list is BirimFiyatAdi, the price is divided by Payda:
                // 60 with Payda 6 gives 10.
                if(FiyatAdi != null && FiyatAdi.Length > 0) {
                    if(License.CheckLicense("PriceList").ActiveLicense) {
                        QProductPriceResponse Price = FIYAT_TIPLERI.GetProductCustomerPrice(Alışveriş.GetCustomerId, FiyatAdi, StokKod, -1, -1);
                        if(Price.IsDataOK == true) {
                            EndProductPrice = Price;
                            double Prc = 0.0D;
                            if(EvrakBirim != Birim) {
                                Prc = this.BirimFiyatAdi == FiyatAdi ? Price.Price / Payda : Price.Price;
                            } else {
                                Prc = Price.Price;
                            }
                            // With that setting on, a customer price below the card price removes
                            // any existing discount.
                            if(AppServices.ParametreService.CariOzelFiyatiKartFiyatindanDusukIseIskontoyuKaldir && Price.Price < KartFiyati && IndirimOran > 0) {
                                IndirimOranS = "";
                            }
                            // A list rate either replaces a lower rate (when the higher rate is
                            // preferred) or, outside document loading, is chained after the
                            // current one, for example "10+5". Either way it is applied only when
                            // AutoDiscount is set.
                            if(Price.DiscountRate != 0) {
                                if(AppServices.ParametreService.PerakendeOranYukseksePerakendeOranKullan) {
                                    if(Price.DiscountRate > IndirimOran && AutoDiscount) {
                                        IndirimOranS = Price.DiscountRate.ToString();
                                    }
                                } else if(AutoDiscount && Alışveriş.LoadingDocument == false) {
                                    if(IndirimOran != 0) {
                                        IndirimOranS = IndirimOran.ToString() + "+" + Price.DiscountRate.ToString();
                                    } else {
                                        IndirimOranS = Price.DiscountRate.ToString();
                                    }
                                }
                            }
                            // The list price is applied when the list gives no rate, or a rate
                            // together with a positive price; the previous price is kept in
                            // OldPrice.
                            if(Price.DiscountRate == 0 || (Price.DiscountRate > 0 && Price.Price > 0)) {
                                OldPrice = GetPrice();
                                SetPrice(Prc);
                            }
                            this._fiyatId = Price.PriceTypeId;
                            YenidenHesapla = true;
                        } else {
                            // No data clears the name through its setter, which puts back the
                            // previous list name when there was one.
                            FiyatAdi = "";
                            YenidenHesapla = false;
                        }
                    } else {
                        WelroriaMessage.Show(Alışveriş.ActiveMainFormWin, Resources.ErrorMessage_LicenseError);
                        this.FiyatAdi = "";
                        YenidenHesapla = false;
                    }
                } else {
                    // Clearing the name undoes the last list: a list without a rate restores
                    // OldPrice, and a list with a rate resets the rate to "0".
                    if(EndProductPrice != null) {
                        if(EndProductPrice.DiscountRate == 0) {
                            SetPrice(this.OldPrice);
                        } else {
                            IndirimOranS = "0";
                        }
                        YenidenHesapla = true;
                    } else {
                        YenidenHesapla = false;
                    }
                    this._fiyatId = null;
                }
                // This branch does its own basket update and then skips the final one.
                if(YenidenHesapla == true) {
                    Alışveriş.Update(true, false);
                }
                YenidenHesapla = false;
                break;
            case 12:  // _Plasiyer
                // Display name is "first last"; an unknown id leaves the previous name in place.
                if(this.PlasiyerId != null) {
                    QSalesRepresentatives st00 = PLASIYERLER.Get((int)this.PlasiyerId);
                    if(st00 != null) {
                        _plasiyerAdi = String.Format("{0} {1}", st00.Ad, st00.Soyad);
                    }

                    Alışveriş.Update(true, true);
                }
                YenidenHesapla = false;

                break;
            case 13:  // _SorumlulukMerkezi
                // Without an active or demo licence the id is cleared, which re-enters this case
                // with null and changes nothing. A center that has a price type applies it as the
                // line's price list.
                if(this.SorumlulukMerkeziId != null) {
                    LicenseResponse response = License.CheckLicense("SorumlulukMerkeziModule");
                    if(response.ActiveLicense != true && response.DemoLicense != true) {
                        WelroriaMessage.Show(Alışveriş.ActiveMainFormWin, Resources.ErrorMessage_LicenseError);
                        this.SorumlulukMerkeziId = null;
                        return;
                    }
                    QSorumlulukMerkeziClass Merkez = SORUMLULUK_MERKEZI.Getir((int)this.SorumlulukMerkeziId);
                    if(Merkez != null) {
                        this._sorumlulukMerkeziAdi = Merkez.SorumlulukMerkeziAdi;
                        if(Translate.NullToString(Merkez.FiyatTipi).Length > 0) {
                            this.FiyatAdi = Merkez.FiyatTipi;
                        }
                        Alışveriş.Update(true, true);
                    }

                    YenidenHesapla = false;
                }


                break;
            case 14:  // _EvrakBirimMiktar
                // Base quantity = document quantity × Payda through the Miktar setter, so its
                // checks and Update(0) run: 2 boxes of 6 give 12. This is skipped when quantities
                // are set independent and the quantity is already positive.
                if(AppServices.ParametreService.MiktarAnaMiktarBagimsizAktif == false || this.Miktar <= 0) {
                    if(Payda > 0) {
                        this.Miktar = this.EvrakBirimMiktar * Payda;
                    }
                    YenidenHesapla = false;
                }
                break;
            case 15:  // _TutarKdvliAnaParaBirim
                // Converts back to the line currency: 500 at rate 25 gives 20, then Update(8)
                // spreads it.
                this._tutarKdvli = (this._tutarKdvliAnaParaBirim / (this._doviz == null ? 1 : _doviz.Para_Birimi_Kur));

                Update(8);
                break;
            // The card price is set from the net price with tax (added unless the net price already
            // holds it) and the profit rate. Example: 100 at 18 percent with 20 percent profit gives 141.6.
            case 16:  // _KarOrani

                this._kartFiyati = (AppServices.ParametreService.FiyatlarKdvDahil && NetFiyatKDVDahilCalissin ? this.NetFiyat : this.NetFiyat * (1 + ((double)this.Vergi / 100.0D))) * (1 + this.KarOrani / 100);

                break;
            case 17:  // _KartFiyati
                // Reverse of case 16: a card price of 141.6 over a taxed net of 118 gives a profit
                // rate of 20.
                double HesaplananNetFiyat = (AppServices.ParametreService.FiyatlarKdvDahil && NetFiyatKDVDahilCalissin ? this.NetFiyat : (this.NetFiyat * (1 + ((double)this.Vergi / 100.0D))));
                this._karOrani = (this.KartFiyati - HesaplananNetFiyat) / HesaplananNetFiyat * 100.0;
                break;
            case 18:  // _Sira

                // Positions become 1..n in their current order, then the list is sorted with the
                // highest position first.
                Alışveriş.Urunler = Alışveriş.Urunler.OrderBy(a => a._sira).ToList();
                for(int i = 0; i < Alışveriş.Urunler.Count; i++) {
                    Alışveriş.Urunler[i]._sira = i + 1;
                }

                Alışveriş.Urunler = Alışveriş.Urunler.OrderByDescending(a => a._sira).ToList();

                YenidenHesapla = false;
                Alışveriş.Update(true, true);
                break;
            case 19:

                // Clearing the name on a promoted line restores each line of the same promotion to
                // its saved price and rate and removes its promotion data. The name field is
                // cleared directly so this case does not run again per line. The basket then
                // reapplies promotions.
                if(this.Promosyon_Bilgi != null && this.PromosyonAdi == null) {
                    foreach(var item in Alışveriş.Urunler.Where(r => r.Promosyon_Bilgi != null && r.Promosyon_Bilgi.Promosyon_Guid == this.Promosyon_Bilgi.Promosyon_Guid).ToList()) {
                        if(item.Promosyon_Bilgi.Eski_Fiyat != null) {
                            item.VergiliFiyat = (double)item.Promosyon_Bilgi.Eski_Fiyat;
                        }
                        if(item.Promosyon_Bilgi.Eski_Indirim != null) {
                            item.IndirimOranS = item.Promosyon_Bilgi.Eski_Indirim.ToString();
                        }
                        item.Promosyon_Bilgi = null;
                        if(item.PromosyonAdi != null) {
                            item._promosyonAdi = null;
                        }
                    }
                    Alışveriş.PromosyonUygula();
                }
                break;
            }
            // Full basket recalculation unless a branch already did it, returned early or the line
            // has basket updates turned off.
            if(YenidenHesapla == true && AlisverisUpdate) {
                Alışveriş.Update(false, true);
            }
        }

    }
    #endregion
}
