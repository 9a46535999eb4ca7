/*
 * Pulls customer, price and stock data from a remote web service and writes it into the local
 * database. It also relays progress text to subscribers through the SetMessage and
 * SetNotifyMessage delegates. Login puts the user, password, store and responsibility centre on
 * the shared NetsisServer.Sertifika and sets the client timeout. CustomerSYNC and ProductStockSYNC
 * then pass that certificate with every remote call, so they depend on Login having filled it.
 * Logout clears both the client and the certificate. ProductStockSYNC updates stock only after
 * DocumentSYNC reports that no documents are left to transfer.
 */
using Welroria.SYNC.Domain.Model;
using static Welroria.SYNC.Domain.Model.Event;
using Welroria.Business.Data;
using System.ComponentModel.Composition;
using Welroria.Domain.Model;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Urun;
using System;
using Welroria.Services.Message;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services.ControlService;
using Welroria.Business.Types;
using Welroria.Services.LoggingService;
using System.Windows.Forms;

namespace Welroria.Services.SYNCService
{
    public partial class SYNC : ISoftwareIntegrationService
    {
        /// <summary>
        /// Handlers that subscribe through the interface are attached to the class's own SetMessage
        /// delegate, so they receive every message this class raises.
        /// </summary>
        event LogHandler ISoftwareIntegrationService.SetLog
        {
            add
            {
                SetMessage += value;
            }
            remove
            {
                SetMessage -= value;
            }
        }
        /// <summary>
        /// Handlers that subscribe through the interface are attached to the class's own
        /// SetNotifyMessage delegate. CustomerSYNC and ProductStockSYNC raise it only when it is
        /// not null.
        /// </summary>
        event LogHandler ISoftwareIntegrationService.SetNotifyMessage
        {
            add
            {
                SetNotifyMessage += value;
            }
            remove
            {
                SetNotifyMessage -= value;
            }
        }
        public event Action ProductSYNCEnd;
        /// <summary>
        /// Returns Successful true only when the timeout probe and the responsibility-centre
        /// assignment both complete. Any exception in the inner block also clears the client
        /// through ClearServer, so the next call starts with a fresh client.
        /// </summary>
        public SYNCResponse Login(string user, string pass, int storeCode, string sorumlulukKodu)
        {
            SYNCResponse response = new SYNCResponse();
            // Execution still enters the try block after this message. With no certificate, the
            // responsibility-centre assignment below cannot succeed, and the exception ends in a
            // catch block, which returns Successful false.
            if (NetsisServer.Sertifika == null)
            {
                SetMessage("Lütfen ayarları kontrol ediniz");
            }
            else
            {
                NetsisServer.Sertifika.KullanıcıAdı = user;
                NetsisServer.Sertifika.Şifre = pass;
                NetsisServer.Sertifika.DepoKodu = storeCode;
            }
            try
            {
                SYNCService.Web sycs = NetsisServer.Server;
                try
                {
                    // The probe call is limited to 10000 ms, so an unreachable server fails the
                    // login quickly.
                    sycs.Timeout = 10000;
                    var value = sycs.TimeOutInfo();
                    // A nonzero value from TimeOutInfo replaces the probe timeout. The cached
                    // client field is cleared first, and the value is then set as Timeout through
                    // NetsisServer.Server. A zero value leaves the 10000 ms timeout in place.
                    if (value != 0)
                    {
                        NetsisServer.server = null;
                        NetsisServer.Server.Timeout = value;
                    }
                    NetsisServer.Sertifika.SorumlulukMerkezi = sorumlulukKodu;
                    response.Successful = true;
                    SetMessage(Resources.Message_IslemBasarili);
                }
                catch (Exception e)
                {
                    NetsisServer.ClearServer();
                    SetMessage(e.Message);
                    response.Successful = false;
                }
            }
            catch (Exception e)
            {
                WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarisiz);
                response.Successful = false;
                SetMessage(Resources.Message_IslemBasarisiz + ":" + e.Message);
            }
            return response;

        }

        /// <summary>
        /// Drops the client and the certificate that Login filled, so the next Login starts anew.
        /// </summary>
        public SYNCResponse Logout()
        {
            NetsisServer.ClearServer();
            NetsisServer.Sertifika = null;
            return new SYNCResponse() { Successful = true };
        }

        /// <summary>
        /// One remote call returns customers, price types and customer prices together. The catch
        /// block only logs, so after an exception the response comes back without Successful having
        /// been set here.
        /// </summary>
        public SYNCResponse CustomerSYNC()
        {
            SYNCResponse response = new SYNCResponse();
            try
            {
                if (SetNotifyMessage != null)
                {
                    SetNotifyMessage("Cari aktarımı başlıyor.");
                }
                var cRes = NetsisServer.Server.Customers(NetsisServer.Sertifika);
                if (cRes.Successful)
                {
                    var customers = cRes.Customers.ToList();
                    // An empty customer list skips the price-type and customer-price steps too,
                    // yet the response is still marked successful.
                    if (customers.Count > 0)
                    {
                        SetMessage(Resources.Ekran_ChooseDate_BaslangicTarih + ":" + DateTime.Now);
                        SetMessage(customers.Count + " adet cari tespit edildi");
                        int index = 0;
                        foreach (var cari in customers)
                        {
                            index++;
                            SetMessage(index + "/" + customers.Count);
                            // Missing remote values are filled with defaults. A null limit becomes
                            // -1 and a null currency becomes "TL". Null address, tax and city
                            // fields become empty strings. Durum is false only when Aktif is
                            // exactly false, so an Aktif of null maps to active.
                            VIEW_CARI qCari = new VIEW_CARI
                            {
                                Bolge = cari.CariBolge,
                                Barkod = cari.CariBarkod,
                                Mail = cari.CariEmail,
                                CariTuru = cari.CariTipi,
                                FaturaTipi = cari.CariFaturaTipi ?? "",
                                Alan1 = cari.CariAlan1,
                                Alan2 = cari.CariAlan2,
                                ToplamLimit = cari.CariLimit == null ? -1 : (double)cari.CariLimit,
                                FiyatTipi = cari.CariFiyatTipi,
                                CariKod = cari.CariKodu,
                                Unvan = cari.CariAdı,
                                Durum = cari.Aktif == false ? false : true,
                                Adres = cari.CariAdres ?? "",
                                VNo = cari.CariVergiNumarasi ?? "",
                                Telefon = cari.CariTel,
                                Ilce = cari.CariIlce ?? "",
                                VergiDairesi = cari.CariVergiDairesi ?? "",
                                Il = cari.CariIl ?? "",
                                EntegrasyonCariKod = cari.CariKodu,

                                ParaBirimi = cari.CariDovizCinsi ?? "TL"
                            };
                            // A failed save is reported and the loop moves on to the next
                            // customer, so one bad record does not stop the run.
                            if (!CARILER.AddOrUpdate(qCari, null).Successful)
                            {
                                SetMessage(cari.CariKodu + " " + Resources.ErrorMessage_CariKodNotFound);
                            }
                        }
                        if (cRes.PriceTypes != null)
                        {
                            SetMessage("Fiyat tipleri işleniyor...");
                            index = 0;
                            foreach (var item in cRes.PriceTypes)
                            {
                                // FirstOrDefault yields 0 when no local price type has this name,
                                // and that 0 is passed as the Id.
                                var _fTipId = Dao.Select<TBL_CARI_FIYATTIPI, int>(x => x.Id, x => x.FiyatTipi_Ad == item.Name).FirstOrDefault();
                                // The cast to int drops the fraction of DiscountRate, so 12.7
                                // becomes 12. A failed Add is reported and the loop continues.
                                var r = CARI_FIYAT_TIPLERI.Add(new QPriceList()
                                {
                                    PriceName = item.Name,
                                    DiscountRate = (int)item.DiscountRate,
                                    PriceFormula = item.Formula,
                                    Id = _fTipId
                                });
                                if (!r.Successful)
                                {
                                    SetMessage(r.ErrorMessage);
                                }

                            }

                        }
                        if (cRes.CustomerPrices != null)
                        {
                            SetMessage(Resources.Message_CustomerPriceSYNC);
                            index = 0;
                            // Grouping by distinct customer code means each customer's whole price
                            // list is written in a single UpdateCustomerProductPriceAll call.
                            var customerPricesDistinct = cRes.CustomerPrices.Select(x => x.CustomerCode).Distinct().ToList();
                            foreach (string CustomerCode in customerPricesDistinct)
                            {
                                // FirstOrDefault gives null when a price belongs to a customer
                                // code that is not in the local database. Such a customer is
                                // reported and skipped.
                                var _cari = Dao.Query<TBL_CARI>(x => x.CariKod == CustomerCode).Select(x => new { CariKod = x.CariKod, FiyatTipi_Id = x.FiyatTipi_Id, Id = x.Id }).FirstOrDefault();
                                // Each price row looks up the local product by stock code. A code
                                // with no local product gives a ProductId of 0.
                                var ProdPriceClass = cRes.CustomerPrices.Where(x => x.CustomerCode == CustomerCode).Select(x => new QProductPriceClass { Price = x.Price, ProductId = Dao.Select<TBL_URUN, int>(rt => rt.Id, rt => rt.StokKod == x.ProductCode).FirstOrDefault() }).ToList();
                                if (_cari == null)
                                {
                                    SetMessage(CustomerCode + " " + Resources.ErrorMessage_CariKodNotFound);
                                }
                                else if (_cari.FiyatTipi_Id == null)
                                {
                                    SetMessage(string.Format(Resources.ErrorMessage_CustomerPriceTypeNotActived, _cari.CariKod));
                                }
                                else
                                {
                                    // Prices are written only for a customer that exists locally
                                    // and has a price type. The customer Id and that price type Id
                                    // are passed along with the full price list.
                                    FIYAT_TIPLERI.UpdateCustomerProductPriceAll(_cari.Id, _cari.FiyatTipi_Id.Value, ProdPriceClass, true, true);
                                }
                                // The counter advances for skipped customers as well, so the
                                // progress text always reaches the total count.
                                index++;
                                SetMessage(index + "/" + customerPricesDistinct.Count);
                            }
                        }
                        SetMessage(Resources.Ekran_ChooseDate_BitisTarih + ":" + DateTime.Now);
                    }
                    response.Successful = true;
                }
                else
                {
                    response.Successful = false;
                    SetMessage(cRes.ErrorMessage);
                }
            }
            catch (Exception e)
            {
                Logger.WriteLog(e, "CustomerSYNC", Resources.ErrorMessage_BilinmeyenHata, true);
            }
            return response;
        }

        /// <summary>
        /// Stock is rebuilt per remote store request. For each row, local product, colour, size and
        /// variant Ids are resolved, quantities are summed per local store, and the result goes to
        /// URUNLER.SetStockQuantity.
        /// </summary>
        public SYNCResponse ProductStockSYNC()
        {
            // This control is never displayed. It is passed to SetStockQuantity, and any change to
            // its Text is forwarded to SetMessage by loadControl_TextChanged.
            Control ctrlControl = new Control();
            ctrlControl.TextChanged += loadControl_TextChanged;

            SYNCResponse response = new SYNCResponse();
            var qDocument = new QDocumentSYNC();
            try
            {

                var DocumentRes = DocumentSYNC(qDocument);
                // Stock is updated only when every pending document has been transferred.
                // Otherwise users are notified and the response is not marked successful.
                if (DocumentRes.RemainingDocumentsCount == 0)
                {
                    // Collects the integration codes of stores with a positive Id and an
                    // integration code of 0 or more. A code of -1 excludes a store.
                    var Depolar = Dao.Select<TBL_DEPO, int>(x => x.EntegrasyonKodu,
                    x => x.Id > 0 && x.EntegrasyonKodu > -1).ToArray();
                    if (SetNotifyMessage != null)
                    {
                        SetNotifyMessage("Stok depo miktarı güncellemesi başlatılıyor.");
                    }
                    foreach (var _x in Depolar)
                    {
                        // With ProductsStockAllStoreSend set, all store codes go out in one
                        // request and the loop stops after it. Otherwise each store is requested
                        // on its own.
                        var productStockRes = NetsisServer.Server.ProductStockInfo(NetsisServer.Sertifika, AppServices.ParametreService.ProductsStockAllStoreSend ? Depolar : new int[] { _x });
                        if (productStockRes.Successful)
                        {
                            var productStock = productStockRes.ProductsStock.ToList();
                            var productStockDB = new List<QProductStock>();
                            // All local stores are loaded, not only the filtered ones. Each row's
                            // quantities are matched to them by EntegrasyonKodu.
                            var productStocks = Dao.Query<TBL_DEPO>();

                            SetMessage(string.Format("{0} : {1}", Resources.Ekran_ChooseDate_BaslangicTarih, DateTime.Now));
                            int rowCount = 0;
                            // Collects stock codes that have a VaryantTip 3 row whose colour and
                            // size are both "0".
                            var bedenliStokKodlari = productStock.Where(
                                x => x.VaryantTip == 3 && x.BedenAdi == x.RengiAdi && x.RengiAdi == "0").Select(x => x.StokKodu).ToList();

                            // For those codes, VaryantTip 2 rows with colour "0" and VaryantTip 3
                            // rows with a real colour are dropped. Example: code A has rows
                            // (3,"0","0"), (3,"RED","M") and (2,"0","S"); only (3,"0","0")
                            // remains. ToList copies the matches first, because removing from a
                            // list while it is being enumerated throws.
                            foreach (var x in productStock.Where(x => ((x.VaryantTip == 2 && x.RengiAdi == "0") || (x.VaryantTip == 3 && x.RengiAdi != "0")) && bedenliStokKodlari.Contains(x.StokKodu)).ToList())
                            {
                                productStock.Remove(x);
                            }

                            // Inside this lambda, return skips only the current row. The other
                            // rows are still processed.
                            productStock.ForEach(x =>
                            {
                                rowCount++;
                                var productGroupCode = x.Grup;
                                var productSubGroupCode = x.AltGrup;
                                var productCode = x.StokKodu;
                                var color = x.RengiAdi;
                                var size = x.BedenAdi;

                                // A product missing locally gives 0 and the row is skipped.
                                // SingleOrDefault throws if the stock code matches more than one
                                // product, and the outer catch then ends the whole run.
                                var productId = Dao.Select<TBL_URUN, int>(xx => xx.Id, rx => rx.StokKod == productCode).SingleOrDefault();
                                var colorId = 0;
                                var productSizeIntId = 0;
                                var productSetLongId = 0;
                                if (productId == 0)
                                {
                                    SetMessage(string.Format(Resources.ErrorMessage_ProductCodeNotFound, productCode));
                                    return;
                                }
                                if (color != "0")
                                {
                                    colorId = Dao.Select<TBL_RENK, int>(b => b.Id, b => b.RenkKod == color).FirstOrDefault();
                                    if (colorId == 0)
                                    {
                                        SetMessage(string.Format(Resources.ErrorMessage_ColorCodeNotFound, productCode));
                                        return;
                                    }
                                }
                                // An unknown size is reported but does not skip the row.
                                // productSizeIntId stays 0 and is carried into the variant lookup
                                // and the stock entry.
                                if (size != "0")
                                {
                                    productSizeIntId = Dao.Select<TBL_BEDEN, int>(xx => xx.Id, xx => xx.BedenKod == size).FirstOrDefault();
                                    if (productSizeIntId == 0)

                                    {
                                        SetMessage(string.Format(Resources.ErrorMessage_SizeCodeNotFound, productCode));
                                    }
                                }
                                // A variant Id is looked up only when both colour and size are
                                // given. The row is skipped if no variant matches the product,
                                // size and colour.
                                if (color != "0" && size != "0")
                                {
                                    productSetLongId = Dao.Scalar<TBL_URUN_VARYANT, int>(xx => xx.Id, xx => xx.SKU.Id == productId && xx.Beden_Id == productSizeIntId && xx.Varyant_Id == colorId);
                                    if (productSetLongId == 0)
                                    {
                                        SetMessage(string.Format(Resources.ErrorMessage_ProductCodeNotFound, productCode));
                                        return;
                                    }
                                }
                                string group = string.IsNullOrEmpty(productGroupCode) ? null : productGroupCode;
                                string subgroup = string.IsNullOrEmpty(productSubGroupCode) ? null : productSubGroupCode;
                                foreach (var storeCode in productStocks)
                                {
                                    // Sums this row's quantities for the store's integration code.
                                    // Only a positive total creates a stock entry, so zero or
                                    // negative totals write nothing for that store.
                                    int sayi = x.DepoStoklari.Where(m => m.DepoKodu == storeCode.EntegrasyonKodu).Sum(m => m.Miktar);
                                    if (sayi > 0)
                                    {
                                        // The unit name and the summed quantity go to Ton2kg, and
                                        // its result is stored as the stock quantity.
                                        double duzeltilmisMiktar = Grid.ConvertHelper.Ton2kg(x.BirimAdi, sayi);

                                        // StoreCode holds the local store Id, not the integration
                                        // code. Tip maps VaryantTip 2 to 0, VaryantTip 3 with
                                        // colour "0" to 2, VaryantTip 3 with a colour to 0, and
                                        // any other type to 1.
                                        productStockDB.Add(new QProductStock
                                        {
                                            StoreCode = storeCode.Id,
                                            ProductCode = productCode,
                                            ProductStock = duzeltilmisMiktar,
                                            Beden = size == "0" ? null : size,
                                            BoxColor_Id = colorId,
                                            Tip = x.VaryantTip == 2 ? 0 : (x.VaryantTip == 3 ? (color == "0" ? 2 : 0) : 1),
                                            BoxSizeInt_Id = productSizeIntId,
                                            BoxSizeLong_Id = productSetLongId,
                                        });
                                    }
                                }
                            });
                            // The entries collected from one remote response are written in a
                            // single call. Progress text from inside it arrives through
                            // ctrlControl.
                            var Res = URUNLER.SetStockQuantity(productStockDB, ctrlControl);
                            if (!Res.Successful)
                            {
                                // A failure without an error message is not reported.
                                if(Res.ErrorMessage != null)
                                {
                                    SetMessage(Res.ErrorMessage);
                                }
                                
                            }
                            SetMessage(string.Format("{0} : {1}", Resources.Ekran_ChooseDate_BitisTarih, DateTime.Now));
                        }
                        else
                        {
                            SetMessage(productStockRes.ErrorMessage);
                        }
                        if(AppServices.ParametreService.ProductsStockAllStoreSend)
                        {
                            break;
                        }

                    }
                    // Success is set once the store loop finishes, even if some store requests
                    // returned errors. Those errors were only reported through SetMessage.
                    response.Successful = true;
                }
                else
                {
                    if (SetNotifyMessage != null)
                    {
                        SetNotifyMessage("Entegre edilemeyen evraklar mevcut. Stok depo güncellemesi yapılamadı. İlgili kişilere bilgi veriniz.");
                    }
                    SetMessage("Lütfen tüm evrakları aktarınız.");
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "ProductStockSYNC", Resources.ErrorMessage_BilinmeyenHata, true);
                // When the service rejects the stock request with this header error text, the user
                // sees a specific message in addition to the log entry.
                if (ex.Message.Contains("Üstbilgisi değerini tanımadı"))
                {
                    SetMessage("Stok güncelleme işlemi versiyonunuz desteklemiyor.");
                }
            }


            return response;
        }

        /// <summary>
        /// Relays the control's new Text as a progress message, so text written during
        /// SetStockQuantity shows up in the same log as the rest of the run.
        /// </summary>
        private void loadControl_TextChanged(object sender, EventArgs e)
        {
            Control txt = (Control)sender;
            SetMessage(txt.Text);
        }
    }
}
