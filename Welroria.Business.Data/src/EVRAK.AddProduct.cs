/*
 * Adds product lines and payments to an existing document in two commits, and undoes the first
 * commit if the rest fails. AddProductDocument checks the relevant permission and loads the
 * document and its customer. It turns each requested product into a stock movement row with a
 * summary row, plus optional fuel, lot and serial data, and the direction of each stock move
 * follows the document type and the return flag. Those rows are committed first. The document
 * totals are then recomputed from all stored rows, the payments are checked against the total and
 * turned into cash and customer-account movements, and a second commit saves these together with
 * the document. The committed rows stay listed until the second part succeeds, so the finally
 * block calls UndoProductMovements to delete them after any later failure.
 */
using Welroria.Business.Convert;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welroria.Business.Data
{
    public partial class EVRAK
    {
        /// <summary>
        /// Returns a response whose Mesaj is null on success and holds the error text otherwise.
        /// Early returns inside the product loop happen before anything is committed. Returns after
        /// the first commit rely on the finally block to remove the stored product rows.
        /// </summary>
        public static QDocumentEditResponse AddProductDocument(QAddProductDocument addProductDocument)
        {
            // Mesaj starts as null, and the code treats any non-null Mesaj as failure. The
            // document is saved only if Mesaj is still null after the payment steps.
            QDocumentEditResponse optStatus = new QDocumentEditResponse() { Mesaj = null };
            // Stays null until the product rows are committed. From then on, any non-null value
            // makes the finally block delete those rows, so every success path must reset it to
            // null.
            List<TBL_URUN_HAREKET> kaydedilenHareketler = null;
            try
            {
                // A request with no products but with payments needs the payment-management update
                // right. Every other request, including an empty one, needs the line-management
                // update right.
                if (addProductDocument.Urunler.Count == 0 && addProductDocument.Payments.Count > 0 ? PermissionService.OdemeYonetim.Value.Guncelle : PermissionService.IslemSatırYonetim.Value.Guncelle)
                {
                    // The document must already exist. Its Id comes from the request, and a
                    // missing document only sets a message.
                    TBL_EVRAK Evrak = Dao.Query<TBL_EVRAK>(a => a.Id == addProductDocument.Evrak_Id).FirstOrDefault();
                    if (Evrak != null)
                    {
                        List<QSafeRegister> payments = addProductDocument.Payments;
                        // Collects products whose entered price differs from the customer's agreed
                        // price. These are written back only after the second commit succeeds.
                        List<QProductPriceClass> lastPrices = new List<QProductPriceClass>();
                        // Loads the document's customer together with its price type and currency,
                        // because later steps read Cari.FiyatTipi_Id and Cari.Para_Birimi.Kur. The
                        // result is null when the document has no matching customer.
                        Evrak.Cari = Dao.Query<TBL_CARI>(a => a.Id == Evrak.Cari_Id, a => a.FiyatTipi, a => a.Para_Birimi).FirstOrDefault();
                        List<QProduct> urunler = addProductDocument.Urunler;
                        List<TBL_URUN_HAREKET> hareketlerTumu = new List<TBL_URUN_HAREKET>();
                        // When the request carries no user, the current login supplies the Id,
                        // warehouse, branch and password. The warehouse and branch ids become the
                        // defaults for every row.
                        var user = addProductDocument.User ?? new QUser() { Id = AppServices.CurrentLoggedInUser.Id, Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id, Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id, Sifre = AppServices.CurrentLoggedInUser.Sifre };
                        // Each product is fully validated and built in memory. Nothing is stored
                        // until the loop has finished, so a failure inside the loop leaves the
                        // database unchanged.
                        foreach (QProduct _urun in urunler)
                        {
                            // Products are matched by stock code with their unit loaded. An
                            // unknown code falls through to the exception at the end of the loop,
                            // and the catch block turns that exception into Mesaj.
                            var Urun = Dao.Query<TBL_URUN>(x => x.StokKod == _urun.StokKod, x => x.Birim).FirstOrDefault();
                            if (Urun != null)
                            {
                                TBL_URUN_HAREKET Hareket = new TBL_URUN_HAREKET();
                                // Derives the net price from the tax-inclusive one using the
                                // product's sales VAT, not the line's TaxRate. For example,
                                // FiyatVergili 118 with Satis_KDV 18 gives 118 / 1.18 = 100.
                                if (_urun.Fiyat == 0 && _urun.FiyatVergili > 0)
                                {
                                    _urun.Fiyat = _urun.FiyatVergili / (1 + Urun.Satis_KDV / 100d);
                                }
                                // A TaxRate of -1 means "not given", and in that case the
                                // product's sales VAT is used.
                                if (_urun.TaxRate == -1)
                                {
                                    _urun.TaxRate = Urun.Satis_KDV;
                                }
                                Hareket.Ana_Miktar = _urun.Amount;
                                Hareket.Evrak_Miktar = _urun.DocumentAmount;
                                // An exemption code on the line wins. An empty or null code falls
                                // back to the product's own code.
                                Hareket.KDV_Muafiyet_Kodu = _urun.IstisnaKodu != null && _urun.IstisnaKodu.Length > 0 ? _urun.IstisnaKodu : Urun.KDV_Muafiyet_Kodu;
                                // A product without a unit cannot be booked, because both unit ids
                                // below are taken from it.
                                if (Urun.Birim == null)
                                {
                                    optStatus.Basarili = false;
                                    optStatus.Mesaj = string.Format(Resources.ErrorMessage_Satis_UrunBirimTespitEdilemedi, _urun.StokKod);
                                    return optStatus;
                                }
                                // Both the base unit and the document unit default to the
                                // product's unit.
                                Hareket.Ana_Birim_Id = Urun.Birim.Id;
                                Hareket.Evrak_Birim_Id = Urun.Birim.Id;
                                // When the line uses a different unit, the document unit is looked
                                // up by name. If no unit has that name, FirstOrDefault yields 0.
                                if (_urun.Unit != _urun.DocumentUnit)
                                {
                                    Hareket.Evrak_Birim_Id = Dao.Select<TBL_URUN_BIRIM, int>(x => x.Id, x => x.BirimAdi == _urun.DocumentUnit).FirstOrDefault();
                                    Hareket.Evrak_Miktar = _urun.DocumentAmount;
                                }
                                // A named warehouse is resolved through DEPOLAR.ReadId for this
                                // user, and a result of 0 is treated as not found. Without a name,
                                // the user's own warehouse is used.
                                if (_urun.StoreName.NullToString().Length > 0)
                                {
                                    Hareket.Depo_Id = DEPOLAR.ReadId(_urun.StoreName, user);
                                    if (Hareket.Depo_Id == 0)
                                    {
                                        optStatus.Mesaj = "Depo kodu hatalı.";
                                        optStatus.Basarili = false;
                                        return optStatus;
                                    }
                                }
                                else
                                {
                                    Hareket.Depo_Id = user.Depo_Id;
                                }
                                Hareket.Tarih = Evrak.Evrak_Tarih;
                                Hareket.Iskonto_Tutar = _urun.DiscountTotal;
                                // A free-text discount wins over the numeric DiscountRate. The
                                // numeric rate is stored as its string form.
                                Hareket.Iskonto_Oran = _urun.DiscountText != null && _urun.DiscountText != "" ? _urun.DiscountText : _urun.DiscountRate.ToString();
                                Hareket.Kdv_Oran = _urun.TaxRate;
                                Hareket.Maliyet_KDV = Urun.Alis_KDV;
                                // When a positive rate is given but no tax total, the tax is
                                // computed as (price × amount − discount) × currency rate × rate /
                                // 100. For example, (100 × 2 − 20) × 1 × 0.18 = 32.4. Otherwise
                                // the given TaxTotal is stored as it is.
                                Hareket.Kdv_Tutar = _urun.TaxRate > 0 && _urun.TaxTotal == 0 ? ((_urun.Fiyat * _urun.Amount) - _urun.DiscountTotal) * _urun.CurrencyRate * (_urun.TaxRate / 100d) : _urun.TaxTotal;

                                Hareket.Orj_Fiyat_VergiDahil = _urun.FiyatVergili;
                                Hareket.Ana_Fiyat_VergiDahil = PARA_BIRIMI.ToMainCurrency(_urun.FiyatVergili, _urun.Currency);

                                // Lines with the miscellaneous stock code from the parameters take
                                // the else branch, which derives cost from the sale price. All
                                // other products derive cost from their purchase price.
                                if (AppServices.ParametreService.MuhtelifStokKodu != _urun.StokKod)
                                {
                                    // Price tracking needs a customer and a price type. The line's
                                    // PriceTypeId is used first, and the customer's type is the
                                    // fallback.
                                    if (Evrak.Cari != null && (_urun.PriceTypeId ?? Evrak.Cari.FiyatTipi_Id) != null)
                                    {
                                        if (AppServices.ParametreService.LastPriceSpecialPriceAgreed)
                                        {
                                            // Compares the entered price, tax-inclusive or net
                                            // depending on the FiyatlarKdvDahil setting, with the
                                            // customer's price for that type. Only price types
                                            // without a formula are checked. A difference is
                                            // queued for the price update after a successful save.
                                            var Fiyat = AppServices.ParametreService.FiyatlarKdvDahil ? _urun.FiyatVergili : _urun.Fiyat;
                                            var FiyatTipiId = _urun.PriceTypeId ?? (Evrak.Cari.FiyatTipi_Id ?? 0);
                                            var FiyatFormul = Dao.Select<TBL_CARI_FIYATTIPI, string>(x => x.FiyatFormul, x => x.Id == FiyatTipiId).FirstOrDefault();
                                            if (FiyatFormul == null || FiyatFormul.Length == 0)
                                            {
                                                var Fiyat2 = FIYAT_TIPLERI.GetProductCustomerPrice(Evrak.Cari.Id, null, null, FiyatTipiId, Urun.Id);
                                                if (Fiyat != Fiyat2.Price) lastPrices.Add(new QProductPriceClass() { ProductId = Urun.Id, Price = Fiyat });
                                            }
                                        }
                                    }

                                    var kdv = _urun.TaxRate / 100d;

                                    // Cost on the line. With net prices, NetAlisFiyat is raised by
                                    // the line VAT. With VAT-inclusive prices, the purchase VAT is
                                    // removed first. For example, 118 with Alis_KDV 18 and TaxRate
                                    // 8 gives 100 × 1.08 = 108.
                                    var maliyetKdvHaric = !AppServices.ParametreService.FiyatlarKdvDahil ? Urun.NetAlisFiyat * (1 + kdv) : (Urun.NetAlisFiyat / (1 + Urun.Alis_KDV / 100d)) * (1 + kdv);

                                    // Ana_Fiyat is the price converted to the main currency, and
                                    // Orj_Fiyat keeps the price as entered.
                                    Hareket.Ana_Fiyat = PARA_BIRIMI.ToMainCurrency(_urun.Fiyat, _urun.Currency);
                                    Hareket.Orj_Fiyat = _urun.Fiyat;
                                    Hareket.Orj_Maliyet = maliyetKdvHaric;
                                }
                                else
                                {
                                    // For the miscellaneous code, the purchase price is read as a
                                    // percentage, with VAT added when prices are net. The cost is
                                    // the tax-inclusive sale price reduced by that percentage. For
                                    // example, 200 with 30 gives 200 − 60 = 140.
                                    var maliyetFiyati = !AppServices.ParametreService.FiyatlarKdvDahil ? Urun.Alis_Fiyat * (1 + Urun.Alis_KDV / 100d) : Urun.Alis_Fiyat;

                                    var maliyetKdvHaric = (Hareket.Orj_Fiyat_VergiDahil) - ((Hareket.Orj_Fiyat_VergiDahil) * (maliyetFiyati / 100d));

                                    Hareket.Ana_Fiyat = PARA_BIRIMI.ToMainCurrency(_urun.Fiyat, _urun.Currency);
                                    Hareket.Orj_Fiyat = _urun.Fiyat;
                                    Hareket.Orj_Maliyet = maliyetKdvHaric;
                                }
                                // Without a currency on the line, the rate is 1 and the product's
                                // own currency id is recorded.
                                if (_urun.Currency != null)
                                {
                                    Hareket.Kur = _urun.Currency.Para_Birimi_Kur;
                                    Hareket.Doviz_Cinsi_Id = _urun.Currency.Id;
                                }
                                else
                                {
                                    Hareket.Kur = 1;
                                    Hareket.Doviz_Cinsi_Id = Urun.Para_Birimi_Id;
                                }
                                Hareket.Sube_Id = user.Sube_Id;
                                Hareket.Urun_Id = Urun.Id;
                                Hareket.StokKodu = _urun.StokKod;
                                Hareket.Barkod = _urun.Barkod;
                                Hareket.Satir_Aciklama = _urun.Description ?? "";
                                Hareket.Satir_Isim = "";
                                // A responsibility center on the document overrides the one on the
                                // line.
                                Hareket.SorumlulukMerkezi_Id = Evrak.SorumlulukMerkezi_Id != null ? Evrak.SorumlulukMerkezi_Id : _urun.SorumlulukMerkeziId;
                                // A size id that is null, 0 or negative is stored as null.
                                Hareket.Beden_Id = (_urun.Beden_Id ?? 0) < 1 ? null : _urun.Beden_Id;

                                if (_urun.SalesRepresentativeId != null)
                                {
                                    Hareket.Plasiyer_Id = _urun.SalesRepresentativeId;
                                }

                                // A plate number adds one fuel record, tied to the document and
                                // branch, under this movement.
                                if (_urun.Plaka != null && _urun.Plaka.Length > 0)
                                {
                                    if (Hareket.Yakit_Hareketleri == null)
                                        Hareket.Yakit_Hareketleri = new List<TBL_YAKIT_HAREKET>();
                                    TBL_YAKIT_HAREKET Yakit_Hareket = new TBL_YAKIT_HAREKET();
                                    Yakit_Hareket.Evrak_Id = Evrak.Id;

                                    Yakit_Hareket.Filo_Kodu = _urun.Filo_Kodu;
                                    Yakit_Hareket.Filo_Unvan = _urun.Filo_Unvan;
                                    Yakit_Hareket.Islem_Numarasi = _urun.Yakit_IslemNumarasi;
                                    Yakit_Hareket.Plaka = _urun.Plaka;
                                    Yakit_Hareket.Tarih = _urun.Yakit_Tarih;
                                    Yakit_Hareket.Sube_Id = Hareket.Sube_Id;
                                    Hareket.Yakit_Hareketleri.Add(Yakit_Hareket);
                                }
                                // Each movement gets exactly one summary row. All the code below
                                // addresses it as element 0.
                                Hareket.Urun_Hareket_Ozet = new List<TBL_URUN_HAREKET_OZET>();
                                Hareket.Urun_Hareket_Ozet.Add(new TBL_URUN_HAREKET_OZET { });
                                int LotPartiId = -1;
                                // Lots apply only when a lot number is given and the product is
                                // lot-tracked. An unknown lot is created on the spot, and
                                // ExpirationDate must then have a value, or .Value throws and the
                                // catch turns that into Mesaj.
                                if (_urun.LotNumber.NullToString().Length > 0 && Urun.LotTakip)
                                {
                                    LotPartiId = URUNLER.GetLotId(_urun.LotNumber, _urun.StokKod);
                                    if (LotPartiId < 1)
                                    {
                                        LotPartiId = URUNLER.AddProductLot(Hareket.Urun_Id, _urun.LotNumber, _urun.ExpirationDate.Value, _urun.LotAciklama);
                                    }
                                }
                                var Iade = Evrak.Iade;
                                // The direction of stock in and out depends on the document type
                                // and on the return flag. For sales, consumption and quotes, a normal
                                // document fills the Cikis fields and a return fills the Giris fields,
                                // as EVRAK.Save does. For purchases it is the reverse.
                                // Order types move stock only when the delivery-note stock setting
                                // is on. Types not listed move nothing.
                                if (DocumentProductStockUpdate((ProductType)Urun.Kart_Turu) || Urun.Kart_Turu == 4)
                                {
                                    // Types that are not listed, and order types with the setting
                                    // off, leave all four in/out fields unset, so the row records
                                    // no stock move.
                                    switch ((EVRAK_TURLERI)Evrak.Evrak_Tipi)
                                    {
                                        case EVRAK_TURLERI.SATIS:
                                            if (Iade)
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Giris = Hareket.Ana_Miktar;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Giris = Hareket.Evrak_Miktar;
                                            }
                                            else
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Cikis = Hareket.Ana_Miktar;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Cikis = Hareket.Evrak_Miktar;
                                            }
                                            break;
                                        case EVRAK_TURLERI.PERAKENDE_SATIS:
                                            if (Iade)
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Giris = Hareket.Ana_Miktar;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Giris = Hareket.Evrak_Miktar;
                                            }
                                            else
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Cikis = Hareket.Ana_Miktar;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Cikis = Hareket.Evrak_Miktar;
                                            }
                                            break;
                                        case EVRAK_TURLERI.ALIS:
                                            if (Iade)
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Cikis = Hareket.Ana_Miktar;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Cikis = Hareket.Evrak_Miktar;
                                            }
                                            else
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Giris = Hareket.Ana_Miktar;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Giris = Hareket.Evrak_Miktar;
                                            }
                                            break;
                                        case EVRAK_TURLERI.ALINAN_SIPARIS:
                                            if (AppServices.ParametreService.IrsaliyeEvraklarindaStokCalistir)
                                            {
                                                if (Iade)
                                                {
                                                    Hareket.Urun_Hareket_Ozet[0].Ana_Cikis = Hareket.Ana_Miktar;
                                                    Hareket.Urun_Hareket_Ozet[0].Orj_Cikis = Hareket.Evrak_Miktar;
                                                }
                                                else
                                                {
                                                    Hareket.Urun_Hareket_Ozet[0].Ana_Giris = Hareket.Ana_Miktar;
                                                    Hareket.Urun_Hareket_Ozet[0].Orj_Giris = Hareket.Evrak_Miktar;
                                                }
                                            }
                                            break;
                                        case EVRAK_TURLERI.VERILEN_SIPARIS:
                                            if (AppServices.ParametreService.IrsaliyeEvraklarindaStokCalistir)
                                            {
                                                if (Iade)
                                                {
                                                    Hareket.Urun_Hareket_Ozet[0].Ana_Giris = Hareket.Ana_Miktar;
                                                    Hareket.Urun_Hareket_Ozet[0].Orj_Giris = Hareket.Evrak_Miktar;
                                                }
                                                else
                                                {
                                                    Hareket.Urun_Hareket_Ozet[0].Ana_Cikis = Hareket.Ana_Miktar;
                                                    Hareket.Urun_Hareket_Ozet[0].Orj_Cikis = Hareket.Evrak_Miktar;
                                                }
                                            }
                                            break;
                                        case EVRAK_TURLERI.REKLAM_SARF:
                                            if (Iade)
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Giris = Hareket.Ana_Miktar;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Giris = Hareket.Evrak_Miktar;
                                            }
                                            else
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Cikis = Hareket.Ana_Miktar;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Cikis = Hareket.Evrak_Miktar;
                                            }
                                            break;
                                        case EVRAK_TURLERI.TEKLIF:
                                            if (Iade)
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Giris = Hareket.Ana_Miktar;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Giris = Hareket.Evrak_Miktar;
                                            }
                                            else
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Cikis = Hareket.Ana_Miktar;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Cikis = Hareket.Evrak_Miktar;
                                            }
                                            break;
                                        case EVRAK_TURLERI.REKLAM_SARF_IADE:
                                            if (Iade)
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Cikis = Hareket.Ana_Miktar;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Cikis = Hareket.Evrak_Miktar;
                                            }
                                            else
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Giris = Hareket.Ana_Miktar;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Giris = Hareket.Evrak_Miktar;
                                            }
                                            break;
                                        case EVRAK_TURLERI.PERAKENDE_ALIS:
                                            if (Iade)
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Cikis = Hareket.Ana_Miktar;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Cikis = Hareket.Evrak_Miktar;
                                            }
                                            else
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Giris = Hareket.Ana_Miktar;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Giris = Hareket.Evrak_Miktar;
                                            }
                                            break;
                                        // For this type the sign of Evrak_Miktar decides the
                                        // direction. A negative quantity is stored as a positive
                                        // Cikis, so −5 becomes Cikis 5, and zero or positive
                                        // becomes Giris.
                                        case EVRAK_TURLERI.CARI_STOK_HAREKETLERI:

                                            if (Hareket.Evrak_Miktar < 0)
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Cikis = Hareket.Ana_Miktar * -1;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Cikis = Hareket.Evrak_Miktar * -1;
                                            }
                                            else
                                            {
                                                Hareket.Urun_Hareket_Ozet[0].Ana_Giris = Hareket.Ana_Miktar;
                                                Hareket.Urun_Hareket_Ozet[0].Orj_Giris = Hareket.Evrak_Miktar;
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    // Runs after the switch and overrides it. Whatever the
                                    // document type or return flag, cards of type 4 have their
                                    // Cikis cleared and their full quantity booked as Giris.
                                    if (Urun.Kart_Turu == 4) //Dovizde her zaman artırır
                                    {
                                        Hareket.Urun_Hareket_Ozet[0].Ana_Cikis = 0;
                                        Hareket.Urun_Hareket_Ozet[0].Orj_Cikis = 0;

                                        Hareket.Urun_Hareket_Ozet[0].Ana_Giris = Hareket.Ana_Miktar;
                                        Hareket.Urun_Hareket_Ozet[0].Orj_Giris = Hareket.Evrak_Miktar;
                                    }
                                }

                                // The summary row copies the keys of its movement. This happens
                                // even when no in/out quantity was set.
                                Hareket.Urun_Hareket_Ozet[0].Evrak_Id = Evrak.Id;
                                Hareket.Urun_Hareket_Ozet[0].Beden_Id = Hareket.Beden_Id;
                                Hareket.Urun_Hareket_Ozet[0].Ana_Birim_Id = Hareket.Ana_Birim_Id;
                                Hareket.Urun_Hareket_Ozet[0].Depo_Id = Hareket.Depo_Id;
                                Hareket.Urun_Hareket_Ozet[0].Orj_Birim_Id = Hareket.Evrak_Birim_Id;
                                Hareket.Urun_Hareket_Ozet[0].Sube_Id = Hareket.Sube_Id;
                                Hareket.Urun_Hareket_Ozet[0].Urun_Id = Hareket.Urun_Id;
                                // LotParti_Id stays unset when no lot applied, because -1 is only
                                // a marker here.
                                if (LotPartiId > 0)
                                {
                                    Hareket.Urun_Hareket_Ozet[0].LotParti_Id = LotPartiId;
                                }

                                Hareket.Evrak_Id = Evrak.Id;
                                if (_urun.Series != null)
                                {
                                    // Serials are booked only when the summary row actually moves
                                    // stock. Otherwise any serial list is ignored.
                                    if (Hareket.Urun_Hareket_Ozet[0].Ana_Cikis > 0 || Hareket.Urun_Hareket_Ozet[0].Ana_Giris > 0)
                                    {
                                        Hareket.Seri_Hareket = new List<TBL_URUN_SERIHAREKET>();
                                        foreach (string Seri in _urun.Series)
                                        {
                                            // Each serial goes through URUN_SERILER.Add. A failed
                                            // result aborts the whole request before the first
                                            // commit.
                                            var Sonuc = URUN_SERILER.Add(new Serial { Seri = Seri, Urun_Id = Urun.Id });
                                            if (!Sonuc.Successful)
                                            {
                                                optStatus.Basarili = false;
                                                optStatus.Mesaj = Resources.ErrorMessage_SerialNotFoundId;
                                                return optStatus;
                                            }
                                            Hareket.Seri_Hareket.Add(new TBL_URUN_SERIHAREKET
                                            {
                                                Seri_Id = Sonuc.SerialId,
                                                Sube_Id = Hareket.Sube_Id,
                                                Urun_Id = Urun.Id
                                            });
                                        }
                                    }
                                }
                                // Only rows that passed every check reach the list that is
                                // committed below.
                                hareketlerTumu.Add(Hareket);
                            }
                            else
                            {
                                throw new Exception(string.Format(Resources.ErrorMessage_UrunEksikSatis, _urun.StokKod));
                            }
                        }

                        // First commit: product movement rows only. The same workspace w is reused
                        // later for the account rows and the document.
                        var w = WorkspaceFactory.Create();
                        foreach (var _hareket in hareketlerTumu)
                        {
                            w.Add(_hareket);
                        }
                        if (w.CommitChanges())
                        {
                            // From here on the product rows are stored. Every path that does not
                            // reset this list makes the finally block delete them.
                            kaydedilenHareketler = hareketlerTumu;
                            // Totals are summed in the database over all movement rows of the
                            // document, not just the new ones. For example, (100 × 1 × 2 − 20) ×
                            // 1.18 = 212.4. A payment-only request keeps the totals already stored
                            // on the document.
                            if (urunler.Count > 0)
                            {
                                Evrak.Toplam_Tutar = Dao.Sum<TBL_URUN_HAREKET>(x => ((x.Orj_Fiyat * x.Kur * x.Ana_Miktar) - x.Iskonto_Tutar) * (1 + x.Kdv_Oran / 100d), a => a.Evrak_Id == Evrak.Id);
                                Evrak.Toplam_KDV = Dao.Sum<TBL_URUN_HAREKET>(x => x.Kdv_Tutar, a => a.Evrak_Id == Evrak.Id);

                                Evrak.Toplam_Iskonto = Dao.Sum<TBL_URUN_HAREKET>(x => x.Iskonto_Tutar, a => a.Evrak_Id == Evrak.Id);
                                // The original-currency total is the main-currency total divided
                                // by the document's own exchange rate.
                                Evrak.Evrak_Orj_Tutar = Evrak.Toplam_Tutar / Evrak.Evrak_Orj_Kur;
                            }

                            if (payments != null && payments.Count > 0)
                            {
                                var kalanNakitTutar = 0d;

                                var toplamTutar = Evrak.Toplam_Tutar; //Ana para birimindeki tutar.

                                if (payments != null)
                                {
                                    // Remaining amount equals the total minus the payments
                                    // converted to main currency. For a negative (return) total
                                    // every non-zero payment counts, otherwise only positive ones
                                    // do. For example, 212.4 with payments 200 and 12.4 gives 0.
                                    kalanNakitTutar += Translate.ToTotal(Translate.ToTotal(toplamTutar) - Translate.ToTotal(((toplamTutar < 0) ? payments.Where(x => x.Tutar * (x.SafeCurrency != null ? x.SafeCurrency.Para_Birimi_Kur : 1) != 0) : payments.Where(x => x.Tutar > 0)).Sum(x => x.Tutar * (x.SafeCurrency != null ? x.SafeCurrency.Para_Birimi_Kur : 1))));
                                }
                                else
                                {
                                    kalanNakitTutar = toplamTutar;
                                }

                                // Where this rule applies, payments must match the total within
                                // 0.01 either way. Otherwise the exception aborts the whole
                                // request, and the product lines already committed are removed.
                                if (Evrak.Evrak_Tipi != (int)EVRAK_TURLERI.KasaTransfer && DocumentTypeCustomerPay((EVRAK_TURLERI)Evrak.Evrak_Tipi) != true && SafeRun((EVRAK_TURLERI)Evrak.Evrak_Tipi))
                                {
                                    // The tolerance is one hundredth either way: 0.02 left open
                                    // throws. The message reports the total minus the positive
                                    // payments in their own amounts.
                                    if (kalanNakitTutar > 0.01 || kalanNakitTutar < -0.01)
                                        throw new Exception("Cari hesap ödemesi eksik. " + (Translate.ToTotal(toplamTutar) - Translate.ToTotal(payments.Where(x => x.Tutar > 0).Sum(x => x.Tutar))).ToString());
                                }

                                // Queues removal of the document's earlier account rows, so the
                                // payments below replace them instead of adding to them. The
                                // removal takes effect only with the second commit.
                                w.Delete<TBL_CARI_HESAP_HAREKET>(a => a.Evrak_Id == Evrak.Id);
                                // With isKasa true, a positive amount lands in tutar as credit. A
                                // negative one is made positive and moved to tutar2 as debit: −50
                                // gives Orj_Alacak 0 and Orj_Borc 50.
                                bool isKasa = true;

                                // Entries named as customer or transfer payments are left to the
                                // account loop further down. Every other entry is treated as a
                                // cash register payment.
                                foreach (var _kasa in payments.Where(x => x.Name != Resources.Ekran_MultiplePay_Cari && x.Name != Resources.Ekran_MultiplePay_Virman))
                                {
                                    // The register must exist in the user's branch. Otherwise the
                                    // message is set and the loop stops, and that message later
                                    // aborts the pending changes and undoes the product rows.
                                    if (Dao.Count(Dao.And<TBL_KASA>(x => x.Id == _kasa.Kasa_Id, Dao.AddToSube<TBL_KASA>(user.Sube_Id))) <= 0)
                                    {
                                        optStatus.Mesaj = Resources.ErrorMessage_UygunKasaTespitEdilemedi;
                                        break;
                                    }
                                    double tutar = 0;
                                    double tutar2 = 0;
                                    if (isKasa)
                                    {
                                        tutar = _kasa.Tutar;
                                    }
                                    else
                                    {
                                        tutar2 = _kasa.Tutar;
                                    }
                                    tutar = tutar < 0 ? tutar * -1d : tutar;
                                    tutar2 = tutar2 < 0 ? tutar2 * -1d : tutar2;
                                    if (_kasa.Tutar < 0)
                                    {
                                        if (tutar2 > 0)
                                        {
                                            tutar = tutar2;
                                            tutar2 = 0;
                                        }
                                        else
                                        {
                                            tutar2 = tutar;
                                            tutar = 0;
                                        }
                                    }
                                    var MainTutar = PARA_BIRIMI.ToMainCurrency(tutar, _kasa.SafeCurrency, true);
                                    var MainTutar2 = PARA_BIRIMI.ToMainCurrency(tutar2, _kasa.SafeCurrency, true);
                                    // Each cash row keeps both the converted and the entered
                                    // amount. SafeCurrency and Date must be present here, because
                                    // they are read without a null check.
                                    w.Add(new TBL_CARI_HESAP_HAREKET
                                    {
                                        Ana_Alacak = MainTutar,
                                        Ana_Borc = MainTutar2,
                                        Evrak_Cinsi = Evrak.Evrak_Tipi,
                                        Kasa_Id = _kasa.Kasa_Id,
                                        Orj_Alacak = tutar,
                                        Orj_Borc = tutar2,
                                        Tarih = _kasa.Date.Value,
                                        Kur = _kasa.SafeCurrency.Para_Birimi_Kur,
                                        Cari_Cinsi = _kasa.Payment_Type,
                                        Sube_Id = user.Sube_Id,
                                        Taksit_Id = _kasa.TaksitId,
                                        CekSenet_Id = _kasa.CekId,
                                        Karsiliksiz = _kasa.Karsiliksiz,
                                        Evrak_Id = Evrak.Id,
                                        Evrak_Tarih = Evrak.Evrak_Tarih
                                    });
                                }
                                // For types where the customer pays, a single customer entry is
                                // appended. It holds all payments converted to main currency and
                                // then to the customer's currency. For example, 100 plus 10 at
                                // rate 30 gives 400, which at a customer rate of 40 is 10. The
                                // check and bounced flags come from the first payment.
                                if (DocumentTypeCustomerPay((EVRAK_TURLERI)Evrak.Evrak_Tipi))
                                {
                                    // Reads the customer's currency directly, so these document
                                    // types require a customer on the document.
                                    var mainCurrency = PARA_BIRIMI.ToCurrency(Evrak.Cari.Para_Birimi);
                                    payments.Add(new QSafeRegister
                                    {
                                        //Hesap ekranına aktarılırken
                                        Karsiliksiz = payments.Select(r => r.Karsiliksiz).FirstOrDefault(),
                                        CekId = payments.Select(r => r.CekId).FirstOrDefault(),

                                        Date = Evrak.Evrak_Tarih,
                                        Name = Resources.Ekran_MultiplePay_Cari,
                                        Tutar = payments.Sum(x => (x.Tutar * (x.SafeCurrency != null ? x.SafeCurrency.Para_Birimi_Kur : 1)) / Evrak.Cari.Para_Birimi.Kur),
                                        SafeCurrency = mainCurrency
                                    });
                                }
                                if (payments != null)
                                {
                                    // Customer and transfer entries, including the one appended
                                    // above, are booked only for types allowed by
                                    // CustomerBalanceRun and for the Devir type.
                                    if (CustomerBalanceRun((EVRAK_TURLERI)Evrak.Evrak_Tipi) || Evrak.Evrak_Tipi == (int)EVRAK_TURLERI.Devir)
                                    {
                                        // Transfers need an active VirmanModule license. This
                                        // return comes after the first commit, so the finally
                                        // block removes the product rows, and the queued changes
                                        // in w are never committed.
                                        if (payments.Where(x => x.Name == Resources.Ekran_MultiplePay_Virman).Count() > 0 && !Services.ControlService.License.CheckLicense("VirmanModule").ActiveLicense)
                                        {
                                            optStatus.Mesaj = Resources.ErrorMessage_LicenseError;
                                            optStatus.Basarili = false;
                                            optStatus.Evrak_Id = -1;
                                            return optStatus;
                                        }
                                        var evrakTarih = Evrak.Evrak_Tarih;
                                        // The current date is read through Dao and is used only
                                        // for the due-date calculation below.
                                        DateTime currentDate = Dao.GetDate();
                                        foreach (var kasa in payments.Where(x => x.Name == Resources.Ekran_MultiplePay_Cari || x.Name == Resources.Ekran_MultiplePay_Virman))
                                        {
                                            double tlMainTutar = 0, tlTutar = 0, kurMainTutar = 0, kurTutar = 0;
                                            bool isVirman = kasa.Name == Resources.Ekran_MultiplePay_Virman;
                                            // Customers with no payment term but a billing day get
                                            // a due date, and only entries dated on the document
                                            // day or undated are moved. Days above 31 are capped
                                            // at 31, and the capped value is written onto the
                                            // loaded customer object.
                                            if (!isVirman && Evrak != null && Evrak.Cari != null && Evrak.Cari.Vade == 0 && Evrak.Cari.HesapKesimGunu > 0)
                                            {
                                                if ((kasa.Date ?? evrakTarih).Date.Add(new TimeSpan(0, 0, 0)) == evrakTarih.Date.Add(new TimeSpan(0, 0, 0)) || !kasa.Date.HasValue)
                                                {
                                                    if (Evrak.Cari.HesapKesimGunu > 31) Evrak.Cari.HesapKesimGunu = 31;
                                                    var guncelVade = currentDate;
                                                    // Last day of the current month. In December the
                                                    // next month rolls over to January of the following
                                                    // year.
                                                    var ayinSonGunu = new DateTime(currentDate.Year + (currentDate.Month == 12 ? 1 : 0), currentDate.Month == 12 ? 1 : currentDate.Month + 1, 1).AddDays(-1);
                                                    // A billing day past the month's end gives the last
                                                    // day of the month. Otherwise the date steps forward
                                                    // from today until it hits that day, and it stays
                                                    // today if today already matches. For example, today
                                                    // the 20th with billing day 15 gives the 15th of
                                                    // next month.
                                                    if (Evrak.Cari.HesapKesimGunu > ayinSonGunu.Date.Day)
                                                    {
                                                        guncelVade = ayinSonGunu;
                                                    }
                                                    else for (; guncelVade.Day != Math.Min(Evrak.Cari.HesapKesimGunu, DateTime.DaysInMonth(guncelVade.Year, guncelVade.Month)); guncelVade = guncelVade.AddDays(1)) ;
                                                    kasa.Date = guncelVade;
                                                }
                                            }
                                            // The boolean picks the side: true books the amounts
                                            // as credit (Ana_Alacak/Orj_Alacak), false as debit.
                                            var DocumentTypeBalance = DocumentCustomerBalanceDebt((EVRAK_TURLERI)Evrak.Evrak_Tipi, Evrak.Iade);
                                            // By default the conversion uses the customer's
                                            // currency rate, or 1 without a customer.
                                            var currencyRate = Evrak.Cari != null ? Evrak.Cari.Para_Birimi.Kur : 1;
                                            // On a non-transfer document, a transfer to another
                                            // customer is allowed only if that customer uses the
                                            // main currency. Its rate is then 1. Any other
                                            // currency throws, and that failure undoes the product
                                            // rows.
                                            if (Evrak.Cari != null && Evrak.Cari.Id != kasa.Kasa_Id && isVirman && !VirmanEvraki((EVRAK_TURLERI)Evrak.Evrak_Tipi))
                                            {
                                                if (Dao.Select<TBL_CARI, int>(a => a.Para_Birimi_Id, a => a.Id == kasa.Kasa_Id).FirstOrDefault() == PARA_BIRIMI.GetMainCurrency.Id)
                                                {
                                                    currencyRate = 1;
                                                }
                                                else
                                                {
                                                    throw new Exception("Evrak üzerinde cari virman işleminde evrakın carisinin döviz cinsi veya ana para birimine tanımlı cariye virman yapılabilmektedir. Virman evrakı ile işlemi yapabilirsiniz.");
                                                }
                                            }
                                            // On transfer documents, a negative credit amount is
                                            // flipped to a positive debit. The rate then comes
                                            // from the entry's own currency, so SafeCurrency must
                                            // not be null here.
                                            if (VirmanEvraki((EVRAK_TURLERI)Evrak.Evrak_Tipi))
                                            {
                                                if (kasa.Tutar < 0 & DocumentTypeBalance)
                                                {
                                                    DocumentTypeBalance = false;
                                                    kasa.Tutar *= -1;
                                                }
                                                currencyRate = kasa.SafeCurrency.Para_Birimi_Kur;
                                            }
                                            if (DocumentTypeBalance)
                                            {
                                                // Main-currency entries keep the amount as the main
                                                // value, and the original value is amount divided by
                                                // rate (0 when the rate is 0). Foreign entries keep
                                                // the amount as the original value and multiply by
                                                // the rate. For example, 400 at rate 40 gives 10,
                                                // and 10 at rate 40 gives 400.
                                                if (kasa.SafeCurrency == null || kasa.SafeCurrency.Id == PARA_BIRIMI.GetMainCurrency.Id)
                                                {
                                                    tlMainTutar = kasa.Tutar;
                                                    kurMainTutar = currencyRate == 0 ? 0 : (tlMainTutar / currencyRate);
                                                }
                                                else
                                                {
                                                    kurMainTutar = kasa.Tutar;
                                                    tlMainTutar = kurMainTutar * currencyRate;
                                                }
                                            }
                                            else
                                            {
                                                if (kasa.SafeCurrency == null || kasa.SafeCurrency.Id == PARA_BIRIMI.GetMainCurrency.Id)
                                                {
                                                    tlTutar = kasa.Tutar;
                                                    kurTutar = currencyRate == 0 ? 0 : (tlTutar / currencyRate);
                                                }
                                                else
                                                {
                                                    kurTutar = kasa.Tutar;
                                                    tlTutar = kurTutar * currencyRate;
                                                }
                                            }
                                            // Only entries with some positive amount produce a
                                            // row, so zero and uncorrected negative amounts are
                                            // skipped.
                                            if (kurMainTutar > 0 || kurTutar > 0 || tlMainTutar > 0 || tlTutar > 0)
                                            {
                                                w.Add(new TBL_CARI_HESAP_HAREKET
                                                {
                                                    Ana_Alacak = tlMainTutar,
                                                    Ana_Borc = tlTutar,
                                                    Orj_Alacak = kurMainTutar,
                                                    Orj_Borc = kurTutar,
                                                    Evrak_Cinsi = Evrak.Evrak_Tipi,
                                                    Kur = kasa.SafeCurrency == null ? (Evrak.Cari != null ? Evrak.Cari.Para_Birimi.Kur : 1) : kasa.SafeCurrency.Para_Birimi_Kur,
                                                    Tarih = kasa.Date ?? evrakTarih,
                                                    Cari_Id = !isVirman ? Evrak.Cari_Id ?? kasa.Kasa_Id : kasa.Kasa_Id,
                                                    Cari_Cinsi = Evrak.Cari != null ? Evrak.Cari.Cari_Turu : Dao.Select<TBL_CARI, int>(a => a.Cari_Turu, a => a.Id == kasa.Kasa_Id).FirstOrDefault(),
                                                    Sube_Id = Evrak.Sube_Id,
                                                    CekSenet_Id = kasa.CekId ?? default(int?),
                                                    Karsiliksiz = kasa.Karsiliksiz,
                                                    Evrak_Tarih = evrakTarih,
                                                    Evrak_Id = Evrak.Id,
                                                });
                                            }
                                        }
                                    }
                                }
                            }

                            // The document and payment rows are committed only when no message was
                            // set. Otherwise the pending changes are dropped, and the product
                            // rows are removed again.
                            if (optStatus.Mesaj == null)
                            {
                                // Hands the document with its recomputed totals to the workspace.
                                // The second commit then stores it together with the queued
                                // deletions and account rows.
                                w.Refresh<TBL_EVRAK>(Evrak);
                                if (!w.CommitChanges())
                                {
                                    // When the second commit fails, the product rows are deleted
                                    // one at a time. The list is then cleared so the finally block
                                    // does not delete them again.
                                    foreach (var _hareket in hareketlerTumu)
                                    {
                                        w.Delete<TBL_URUN_HAREKET>(_hareket);
                                        w.CommitChanges();
                                    }
                                    kaydedilenHareketler = null;
                                    optStatus.Mesaj = Resources.ErrorMessage_DBSaveError;
                                }
                                else
                                {
                                    // Full success: clearing the list keeps the product rows in
                                    // place.
                                    kaydedilenHareketler = null;
                                    // Agreed prices are written only now, under the customer's
                                    // price type, and only when the price check queued at least
                                    // one product.
                                    if (lastPrices.Count > 0 && Evrak.Cari != null && Evrak.Cari.FiyatTipi_Id != null)
                                    {
                                        FIYAT_TIPLERI.UpdateCustomerProductPriceAll(Evrak.Cari.Id, Evrak.Cari.FiyatTipi_Id.Value, lastPrices, true, false);
                                    }
                                }
                            }
                            else
                            {
                                // Drops the queued account rows and document changes. The list is
                                // still set, so the finally block deletes the committed product
                                // rows.
                                w.AbortChanges();
                            }
                        }
                        else
                        {
                            // The first commit failed, so nothing was stored and there is nothing
                            // to undo.
                            optStatus.Mesaj = Resources.ErrorMessage_DBSaveError;
                        }
                    }
                    else
                    {
                        optStatus.Mesaj = Resources.ErrorMessage_EvrakTespitEdilemedi;
                    }
                }
                else
                {
                    optStatus.Mesaj = Resources.ErrorMessage_PermissionNotFound;
                }
                // An exception skips this line, so the catch block below sets only Mesaj.
                optStatus.Basarili = optStatus.Mesaj == null;
            }
            catch (Exception ex)
            {
                optStatus.Mesaj = ex.Message;
            }
            finally
            {
                // Runs on every exit, including early returns and exceptions. A non-null list
                // means the product rows were stored but the document was not completed.
                if (kaydedilenHareketler != null)
                {
                    UndoProductMovements(kaydedilenHareketler);
                }
            }
            return optStatus;
        }

        /// <summary>
        /// Deletes each given movement through a fresh workspace and commits after every single
        /// delete. The results of those commits are not checked.
        /// </summary>
        private static void UndoProductMovements(List<TBL_URUN_HAREKET> hareketler)
        {
            var w = WorkspaceFactory.Create();
            foreach (var _hareket in hareketler)
            {
                w.Delete<TBL_URUN_HAREKET>(_hareket);
                w.CommitChanges();
            }
        }
    }
}
