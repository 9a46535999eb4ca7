/*
 * Builds the customer Z report: it checks permission and licence, builds one filter expression
 * over documents, and loads the matching documents with their product movements and, when needed,
 * their payment rows. The loaded documents are sorted by document type and return flag into id
 * lists, but only for the categories whose columns were requested. The movements from those
 * documents are narrowed by product, sales representative, responsibility centre and store. Then
 * one row is computed for each customer, or for each customer and product pair, and rows with no
 * activity are dropped. The other methods fill the report's pick lists and run automatic
 * production from sold quantities. QTemp and QTempCari hold the in-memory shapes of documents and
 * customers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Plasiyer;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;

namespace Welroria.Reports.CustomerZReport
{
    /// <summary>
    /// Exported through MEF under ICustomerReportZModule, so callers obtain it by composition
    /// rather than by constructing it.
    /// </summary>
    [Export(typeof(ICustomerReportZModule))]
    public class Report:ICustomerReportZModule
    {
        /// <summary>
        /// User is optional: null means the logged-in session user. The query object is written to,
        /// because StartDate and EndDate may be widened. The result's Successful flag becomes true
        /// only when the whole report has been built.
        /// </summary>
        public RCustomerZReport GetReport(QCustomerZQuery query, QUser User=null)
        {

            // The row list is created before the try block, so callers get a non-null CustomerZ on
            // every path, including permission, licence and exception failures.
            RCustomerZReport Result = new RCustomerZReport();
            Result.CustomerZ = new List<QCustomerZ>();
            try
            {
              // Both permissions are resolved while User is still the caller's value. A null user
              // takes the session permissions MaliyetYonetim and ZRaporYonetim, and a given user
              // takes Names[20] and Names[10] for that user id. Product cost permission later
              // gates purchase figures, the cost override and FIFO cost.
              var permissionProductCost =  User == null
                    ? PermissionService.MaliyetYonetim
                    : PermissionService.GetPermission(PermissionService.Names[20], User.Id);
              var permissionCustomerCost = User == null
                    ? PermissionService.ZRaporYonetim 
                    : PermissionService.GetPermission(PermissionService.Names[10], User.Id);

                // This replacement has to come after the permission lookups above. Moved earlier,
                // a null caller would be routed through GetPermission for the session user's id
                // instead of the session permissions.
                if (User == null)
                {
                    // The substitute user copies Id, Depo_Id, Sube_Id and Sifre from the logged-in
                    // user. Sube_Id is what the branch-limited filters below read.
                    User = new QUser()
                    {
                        Id = AppServices.CurrentLoggedInUser.Id,
                        Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                        Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                        Sifre = AppServices.CurrentLoggedInUser.Sifre
                    };
                }

              
                    // Only the Incele right of the customer Z permission decides whether any data
                    // is read. Without it the else branch returns an unsuccessful result with the
                    // permission message.
                    if (permissionCustomerCost.Value.Incele)
                {
                    // An InvalidLicense status stops the report before any query runs. Every other
                    // status continues, and statuses other than ValidLicense are limited later to
                    // ten customers.
                    var licenseResponse = License.CheckLicense("ProductZReportModule");
                    if (licenseResponse.LicenseStatus== LicenseStatus.InvalidLicense)
                    {
                        Result.Successful = false;
                        Result.ErrorMessage = Resources.ErrorMessage_LicenseError;
                    }
                    else
                    {


                        // Every document condition is ANDed onto this expression. It starts from
                        // Dao.AddToSube for the user's Sube_Id and also requires a customer, so
                        // documents without a Cari_Id never reach the report.
                        var CariIdexp = Dao.AddToSube<TBL_EVRAK>(User.Sube_Id);
                        CariIdexp = Dao.And(CariIdexp, a => a.Cari_Id != null);
                        if (query.StartDate != null && query.EndDate != null)
                        {
                            var StatDateexp = Dao.AddToSube<TBL_EVRAK>(User.Sube_Id);
                            // A zero or under-two-minute range is widened to whole days by
                            // ToSQLDate (true for the start, false for the end), because the date
                            // filters below use strict < and > and would otherwise match nothing.
                            if (query.StartDate.Value == query.EndDate.Value || (query.EndDate.Value - query.StartDate.Value).TotalMinutes < 2)
                            {
                                // The widened bounds are written back into query.StartDate and
                                // query.EndDate. The date lambdas below capture query and read
                                // those properties when the expression is evaluated, so they see
                                // the widened values.
                                query.StartDate = query.StartDate.Value.ToSQLDate(true);
                                query.EndDate = query.EndDate.Value.ToSQLDate(false);
                            }
                            // Only one date field is filtered, chosen by a global parameter; an
                            // unknown value leaves StatDateexp as the plain branch filter, so the
                            // range is then ignored.
                            switch (AppServices.ParametreService.ReportsFilterDateType)
                            {
                                case (int)QDateType.KayıtTarihi:
                                    StatDateexp = x=>x.Kayit_Tarih>query.StartDate&& x.Kayit_Tarih < query.EndDate;                                    break;
                                case (int)QDateType.KontrolTarihi:
                                    // A document whose Kontrol_Tarih is null never matches when
                                    // the check date is the chosen filter date.
                                    StatDateexp = x => x.Kontrol_Tarih!=null && x.Kontrol_Tarih > query.StartDate && x.Kontrol_Tarih < query.EndDate;
                                    break;
                                case (int)QDateType.EvrakTarihi:
                                    StatDateexp = x => x.Evrak_Tarih > query.StartDate && x.Evrak_Tarih < query.EndDate;
                                    break;

                            }
                            // The date filter is ANDed in only when both StartDate and EndDate are
                            // set; a single bound is ignored.
                            CariIdexp = Dao.And(CariIdexp, StatDateexp);
                        }

                        if (query.CustomerId!=null)
                        {
                            // The customer filter compares Cari_Id directly, so only that one
                            // customer's documents are loaded.
                            CariIdexp = Dao.And(CariIdexp, x => x.Cari_Id == query.CustomerId);
                        }

                        if (query.CariSorumluId!=null)
                        {
                            // The ids of customers whose Sorumlu_Id equals CariSorumluId are read
                            // into memory first, then used in a Contains test on the document. If
                            // no customer has that responsible person, no document matches.
                            var sorumluCariIds = Dao.Select<TBL_CARI, int?>(a => a.Id, a => a.Sorumlu_Id==query.CariSorumluId).ToList();
                            CariIdexp = Dao.And(CariIdexp, a => a.Cari_Id != null && sorumluCariIds.Contains(a.Cari_Id));
                        }

                        if (query.UserId != null)
                        {
                            // Dao.And is called here with the new condition first, unlike the
                            // calls above; both operands must hold either way.
                            CariIdexp = Dao.And<TBL_EVRAK>(x=>x.Kayit_Kullanici_Id== query.UserId, CariIdexp);
                        }



                        if (query.SorumlulukMerkezi_Id!=null)
                        {
                            // A document matches the responsibility centre either on its own
                            // header or through any of its product movements; the movements
                            // themselves are narrowed again further down.
                            CariIdexp = Dao.And<TBL_EVRAK>(x => (x.SorumlulukMerkezi_Id != null && x.SorumlulukMerkezi_Id == query.SorumlulukMerkezi_Id) ||
                            x.Urun_Hareketler.Where(r => r.SorumlulukMerkezi_Id != null && r.SorumlulukMerkezi_Id== query.SorumlulukMerkezi_Id).Count()>0, CariIdexp);
                        }
                        // The load control is optional, and every progress text below is written
                        // only when one was given.
                        if (query.LoadControl!=null)
                        {
                            query.LoadControl.Text = "İşlemler isteniyor.";
                        }

                        // IndexOf(...) > 0 treats a column name found at position 0 as not
                        // selected, so whatever column is listed first never turns on its flag;
                        // the same test is used for every display flag below.
                        var displayNakitTahsilat = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_NakitTahsilat) > 0;
                        var displayTahsilatToplam = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_TahsilatToplam) > 0;
                        var displayKrediKartiTahsilat = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_KrediKartiTahsilat) > 0;
                        var displayCekSenetTahsilat = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_CekSenetTahsilat) > 0;
                        var displayAcikHesap = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_AcikHesap) > 0;

                        // The projection keeps only the document fields used later, together with
                        // the Urun_Hareketler collection. Odemeler is not set in this form.
                        Expression<Func<TBL_EVRAK, QTemp>> zreportQuery = x => new QTemp()
                        {
                            Orj_Tutar = x.Evrak_Orj_Tutar,
                            Cari_Id = x.Cari_Id,
                            Iade = x.Iade,
                            Id = x.Id,
                            Evrak_Tipi = x.Evrak_Tipi,
                            Toplam_Tutar = x.Toplam_Tutar,
                            Urun_Hareketler = x.Urun_Hareketler
                        };
                       
                        // Payment rows (Hesap_Hareket) are loaded only when a collection column is
                        // shown; otherwise Odemeler stays null and the ForEach below skips it.
                        if (displayNakitTahsilat || displayTahsilatToplam|| displayKrediKartiTahsilat|| displayCekSenetTahsilat)
                            zreportQuery = x => new QTemp()
                            {
                                Orj_Tutar = x.Evrak_Orj_Tutar,
                                Cari_Id = x.Cari_Id,
                                Iade = x.Iade,
                                Id = x.Id,
                                Evrak_Tipi = x.Evrak_Tipi,
                                Toplam_Tutar = x.Toplam_Tutar,
                                Urun_Hareketler = x.Urun_Hareketler,
                                Odemeler=x.Hesap_Hareket
                            };

                        // All matching documents are loaded into memory here; every later filter
                        // and sum runs in LINQ to Objects over this list.
                        var evraks = Dao.Query(CariIdexp, zreportQuery).ToList();
                        // Each category list starts empty. A category whose column was not
                        // requested adds no ids, and Contains tests against it are false.
                        List<int> DocumentIds = new List<int>();
                        List<int> saleMovementsId = new List<int>();
                        List<int> buyingMovementsIds = new List<int>();
                        List<int> orderIds = new List<int>();
                        List<int> cancelShoppingIds = new List<int>();
                        List<int> saleReturnIds = new List<int>();
                        List<int> buyingReturnIds = new List<int>();
                        List<int> tahsilatIds = new List<int>();


                        // Sale document ids are collected only when the Satis column is requested.
                        // This list also selects the movements for the sale quantity, turnover and
                        // profit figures.
                        if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Satis) > 0)
                        {
                            // ToList copies the list, so the removal below changes only
                            // tempSalesType.
                            var tempSalesType = SalesType.ToList();

                            // Document type 2 is dropped from the sales types when waybill stock
                            // is off or waybills are read as sales documents in reports; it is
                            // removed from this copy only, so the return filter below still uses
                            // the full SalesType.
                            if(!AppServices.ParametreService.IrsaliyeEvraklarindaStokCalistir || AppServices.ParametreService.IrsaliyeRaporlardaSatisEvrakiAlgilama)
                            { 
                                // The number 2 equals Gelis_EvrakTip.STOK_KIRALAMA.
                                int removeStokKiralamaEvrakTipi = 2;
                                tempSalesType.Remove(removeStokKiralamaEvrakTipi);
                            }
                            // Retail invoices count as sales only when the total is above zero,
                            // and stock rental documents only when the total is not zero.
                            saleMovementsId =
                                evraks.Where(x => tempSalesType.Contains(x.Evrak_Tipi) && x.Iade == false
                                                  && (x.Evrak_Tipi != (int)Gelis_EvrakTip.PERAKENDE_SATIS_FATURA || x.Toplam_Tutar > 0)
                                                  && (x.Evrak_Tipi != (int)Gelis_EvrakTip.STOK_KIRALAMA || x.Toplam_Tutar != 0))
                                    .Select(x => x.Id)
                                    .Distinct().ToList();


                        }
                        // Purchases and purchase returns are collected only when the user may view
                        // product cost, even if the column is requested.
                        if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Alim) > 0 && permissionProductCost.Value.Incele)
                        {
                            // Purchases are documents of type 1 or 7 with Iade false. Purchase
                            // returns are the same types with Iade true.
                            buyingMovementsIds =
                                evraks.Where(x => BuyingType.Contains(x.Evrak_Tipi) && x.Iade == false).Select(x => x.Id)
                                    .Distinct().ToList();
                        }
                        if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Iade) > 0)
                        {
                            // Sale returns use SalesType with Iade true and no total condition, so
                            // returned retail invoices count whatever their Toplam_Tutar.
                            saleReturnIds =
                                evraks.Where(x => SalesType.Contains(x.Evrak_Tipi) && x.Iade).Select(x => x.Id)
                                    .Distinct().ToList();
                        }
                        if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_AlimIade) > 0 && permissionProductCost.Value.Incele)
                        {
                            buyingReturnIds =
                                evraks.Where(x => BuyingType.Contains(x.Evrak_Tipi) && x.Iade).Select(x => x.Id)
                                    .Distinct().ToList();
                        }
                        if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Siparis) > 0)
                        {
                            // Orders are type 5 documents, taken whether or not Iade is set.
                            orderIds =
                                evraks.Where(x => x.Evrak_Tipi == (int)Gelis_EvrakTip.SIPARIS)  
                                    .Select(x => x.Id)
                                    .Distinct().ToList();
                        }
                        if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_IptalAlisveris) > 0)
                        {
                            // Cancelled shopping is type 12 documents, also taken whatever the
                            // return flag.
                            cancelShoppingIds =
                                evraks.Where(x => x.Evrak_Tipi == (int)Gelis_EvrakTip.ALISVERIS_SIPARIS_KAPAT)  
                                    .Select(x => x.Id)
                                    .Distinct().ToList();
                        }
                        // Collection documents are gathered when the cash, credit card or
                        // cheque/note column is shown; TahsilatToplam alone does not add them.
                        if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_NakitTahsilat) > 0 || query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_KrediKartiTahsilat) > 0 || query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_CekSenetTahsilat) > 0)
                        {
                            // Collections are documents of type 3, 26, 25 or 29, whatever their
                            // return flag.
                            tahsilatIds =
                                evraks.Where(x => x.Evrak_Tipi == (int)Gelis_EvrakTip.KASATAHSILAT ||
                    x.Evrak_Tipi == (int)Gelis_EvrakTip.BankaTahsilat ||
                    x.Evrak_Tipi == (int)Gelis_EvrakTip.POSTahsilat 

                    || x.Evrak_Tipi == (int)Gelis_EvrakTip.CEKSENEDIS)  
                                    .Select(x => x.Id)
                                    .Distinct().ToList();
                        }

                        // The order of these AddRange calls does not matter, because the list is
                        // deduplicated right after.
                        DocumentIds.AddRange(saleMovementsId);
                        DocumentIds.AddRange(saleReturnIds);
                        DocumentIds.AddRange(buyingMovementsIds);
                        DocumentIds.AddRange(buyingReturnIds);
                        DocumentIds.AddRange(orderIds);
                        DocumentIds.AddRange(cancelShoppingIds);
                        DocumentIds.AddRange(tahsilatIds);
                        // The id lists are merged and deduplicated because a document could fall
                        // into more than one category; evraks is then reduced to documents in at
                        // least one requested category.
                        DocumentIds = DocumentIds.Distinct().ToList();

                        // Both lists are flattened from the documents that remain, so every later
                        // figure works only on movements and payments of requested categories.
                        List<TBL_URUN_HAREKET> ProductMovements = new List<TBL_URUN_HAREKET>();
                        List<TBL_CARI_HESAP_HAREKET> Odemeler = new List<TBL_CARI_HESAP_HAREKET>();

                        evraks = evraks.Where(x => DocumentIds.Contains(x.Id)).ToList();
                        evraks.ForEach(x =>
                        {
                            // Each kept document contributes all of its product movements here.
                            // Product and other narrowing happens afterwards.
                            ProductMovements.AddRange(x.Urun_Hareketler);
                            if(x.Odemeler!=null)
                                Odemeler.AddRange(x.Odemeler);
                        });


                        // Without cost permission, cost is replaced by net price plus VAT on the
                        // loaded movement objects, which hides the real cost in every later profit
                        // figure.
                        if(!permissionProductCost.Value.Incele)
                        {
                            foreach (var productMovement in ProductMovements)
                            {
                                // For example, Orj_Fiyat 50 and Kdv_Tutar 9 set Orj_Maliyet to 59.
                                // The change is made on the loaded objects, so every later sum
                                // sees it.
                                productMovement.Orj_Maliyet = productMovement.Orj_Fiyat + productMovement.Kdv_Tutar;
                            }
                        }

                        // With cost method 1 and cost permission, sale and return movements take
                        // their FIFO cost, and a null FIFO cost becomes 0.
                        if (AppServices.ParametreService.MaliyetHesaplamaTuru == 1 && permissionProductCost.Value.Incele)
                        {
                            // This block and the one above never both run, since one needs cost
                            // permission and the other needs it to be absent. ToList takes a
                            // snapshot before the objects are changed.
                            foreach (var productMovement in ProductMovements.Where(a => saleMovementsId.Contains(a.Evrak_Id) || saleReturnIds.Contains(a.Evrak_Id)).ToList())
                            {
                                productMovement.Orj_Maliyet = (productMovement.Fifo_Maliyet == null ? 0 : (double)productMovement.Fifo_Maliyet);
                            }
                        }


                        // An unknown product code filters nothing and leaves FilterProductName
                        // unset.
                        if (query.ProductCode != null)
                        {
                           // The product is looked up by exact StokKod, and only the first match
                           // is used.
                           var product = Dao.Select<TBL_URUN, QProductBasic>(a => new QProductBasic
                            {
                                ProductId = a.Id,
                                ProductName =a.UrunAdi
                            }, x => x.StokKod == query.ProductCode).FirstOrDefault();

                            if (product != null)
                            {
                                // Only movements of that product remain. The document list is
                                // narrowed to match further down.
                                ProductMovements = ProductMovements.Where(x => x.Urun_Id == product.ProductId).ToList();
                                Result.FilterProductName = product.ProductName;
                            }
                        }
                        if (query.SalesRepresentativeId!=null)
                        {
                            // The sales representative filter acts on each movement's Plasiyer_Id,
                            // not on the document.
                            ProductMovements = ProductMovements.Where(x => x.Plasiyer_Id== query.SalesRepresentativeId).ToList();
                        }
                        if (query.SorumlulukMerkezi_Id!=null)
                        {
                            // Here only movements recorded for that centre are kept, even when the
                            // document matched through its header.
                            ProductMovements = ProductMovements.Where(x => x.SorumlulukMerkezi_Id != null && x.SorumlulukMerkezi_Id==query.SorumlulukMerkezi_Id).ToList();
                        }

                        if (query.StoreId != null)
                        {
                            // Copied to a plain int so the expression below compares against a
                            // non-nullable value.
                            var StoreId = (int)query.StoreId;
                            // The store filter is taken from the movement summary table by
                            // warehouse, then matched on movement id.
                            var ProductMovementsId = Dao.Distinct<TBL_URUN_HAREKET_OZET>(x => x.Depo_Id == StoreId, x => x.Urun_Hareket_Id).ToList();
                            // A movement stays only if the summary table lists its id for that
                            // warehouse.
                            ProductMovements = ProductMovements.Where(x => ProductMovementsId.Contains(x.Id)).ToList();
                        }

                        if (query.LoadControl != null)
                        {
                            query.LoadControl.Text = "Ürünler tespit ediliyor...";
                        }
                        // Distinct product ids of the remaining movements. In grouped mode these
                        // decide which products get rows.
                        var productsId = ProductMovements.Select(x => x.Urun_Id).Distinct().ToList();

                        // Counts the customer-product pairs processed, for the progress text.
                        int mevcutProgress = 0;

                        if (query.LoadControl != null)
                        {
                            query.LoadControl.Text = "Ürünler isteniyor...";
                        }

                        if (query.LoadControl != null)
                        {
                            query.LoadControl.Text = "Cariler isteniyor...";
                        }

                        // Every customer with a positive id is loaded once with code, title, type
                        // and currency id. The list is narrowed in memory afterwards.
                        var CustomerSearch = Dao.Select<TBL_CARI, QTempCari>(a => new QTempCari()
                        {
                            CariTuru_Id = a.Cari_Turu,
                            Doviz_Id=a.Para_Birimi_Id,
                            CariKodu = a.CariKod,
                            CariUnvan = a.Unvan,
                            Id = a.Id
                        }, a => a.Id > 0).ToList();

                        // Every product with a positive id is loaded once. In grouped mode the
                        // list is reduced to the products that have movements.
                        var ProductSearch = Dao.Select<TBL_URUN, QProductBasic>(a => new QProductBasic()
                        {
                            ProductCode = a.StokKod,
                            ProductName = a.UrunAdi,
                            ProductId = a.Id
                        }, a => a.Id > 0).ToList();

                        if (query.CariTuru_Id != null)
                        {
                            // CariTuru_Id in the query is one higher than the stored customer
                            // type, so 1 selects type 0.
                            CustomerSearch = CustomerSearch.Where(r => r.CariTuru_Id == query.CariTuru_Id.Value - 1)
                                .ToList();

                        }

                        // Any licence status other than valid, which got past the invalid check
                        // above, limits the report to the first 10 customers.
                        if (licenseResponse.LicenseStatus != LicenseStatus.ValidLicense)
                        {
                            // Take(10) runs before customers are narrowed to those with documents,
                            // so the limit picks the first ten of all loaded customers, and fewer
                            // than ten may end up with rows.
                            CustomerSearch = CustomerSearch.Take(10).ToList();
                        }



                        // The profit calculation setting picks which profit percentage formula is
                        // used in the loop.
                        var karHesaplamaTuru = (EKarHesaplamaTuru)AppServices.ParametreService.KarHesaplamaTuru;

                        // These four flags decide which movement sublists each row builds. A
                        // sublist is built when either its quantity column or its value column is
                        // requested.
                        var permissionSaleOrCiro = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Satis) > 0 ||
                                                   query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Ciro) > 0;
                        var permissionBuying = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Alim) > 0 ||
                                               query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_AlimDeger) > 0;
                        var permissionBuyingReturn = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_AlimIade) >
                                                     0
                                                     || query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_AlimIadeDeger) >
                                                     0;
                        var permissionSaleReturn = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Iade) > 0 ||
                                                   query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_IadeDeger) >
                                                   0;

                        // Each display flag gates one field of the row. A field whose flag is off
                        // keeps its default value.
                        var displayAlimDeger = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_AlimDeger) > 0;
                        var displaySatisIadeDeger = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_IadeDeger) > 0;
                        // displayAlimIadeDeger tests the purchase-return quantity column, not the
                        // purchase-return value column, so AlimIadeDeger and AlimIade below follow
                        // the quantity column.
                        var displayAlimIadeDeger = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_AlimIade) > 0;
                        var displayKar = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Kar) > 0;
                        var displayNetKar = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_NetKar) > 0;
                        var displayCiro = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Ciro) > 0;
                        var displayCiroVergisi = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_CiroVergisi) > 0;
                        var displayKarYuzde = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_KarYuzde) > 0;
                        var displayIptalIslem = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_IptalAlisveris) > 0;
                        var displaySiparis = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Siparis) > 0;
                        var displaySonEvrakTarih = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_SonEvrakTarih) > 0;
                        var displaySatisEvrakAdet = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_SatisEvrakAdet) > 0;
                        var displayBakiye = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Bakiye) > 0;
                        var displayCiroOran = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_CiroToplamCiroOran) >
                                              0;


                        var customers = CustomerSearch;
                        // CariIds holds the Evrak_Id of every remaining movement, so a document
                        // with no surviving movements drops out below.
                        var CariIds = ProductMovements.Select(a => a.Evrak_Id).Distinct().ToList();

                        // With a product filter, only documents that still have matching movements
                        // stay; without one, collection documents with no product lines are kept
                        // too.
                        if (query.ProductCode != null)
                        {
                            evraks =
                                evraks.Where(
                                    a => CariIds.Contains(a.Id)).ToList();
                        }
                        else
                        {
                            evraks =
                                evraks.Where(
                                    a => CariIds.Contains(a.Id) || tahsilatIds.Contains(a.Id)).ToList();
                        }

                        // Customer ids may repeat here, one per document. The Contains test below
                        // only asks whether a customer has any document left.
                        var CariId = evraks.Select(a => a.Cari_Id).ToList();
                        // Only customers with at least one remaining document get rows, and the
                        // outer loop runs over this list.
                        customers = customers.Where(a => CariId.Contains(a.Id)).ToList();


                        // Without product grouping, one placeholder product with Id 0 gives one
                        // row per customer across all products; with grouping, there is one row
                        // per customer and product.
                        var products = !query.ProductGroup ? new List<QProductBasic>() { new QProductBasic { ProductId = 0 } } : ProductSearch.Where(a => productsId.Contains(a.ProductId)).ToList();

                        // Stays empty unless the balance column is requested, so the per-customer
                        // balance query inside the loop reads nothing.
                        List<TBL_CARI_HESAP_HAREKET> HareketList = new List<TBL_CARI_HESAP_HAREKET>();
                        

                        if (displayBakiye)
                        {
                            // All account movements with a customer are loaded once for the
                            // balance, not only those in the date range, so Bakiye is the running
                            // total.
                            HareketList = Dao.Query<TBL_CARI_HESAP_HAREKET>(a => a.Cari_Id != null).ToList();
                        }

                        // All currencies are loaded once, so each customer's rate can be found in
                        // memory during the loop.
                        var CurrencyTypes = Dao.Query<TBL_PARA_BIRIMI>(a => a.Id > 0).ToList();

                        foreach (var customer in customers)
                        {

                            foreach (var item in products)
                            {
                                // One result object is built for every customer and product pair.
                                // It is added only if it passes the activity checks at the end.
                                var newZCustomer = new QCustomerZ();

                                // Evraks holds this customer's document ids. It is a separate list
                                // from evraks, which holds all documents.
                                var Evraks = evraks.Where(a => a.Cari_Id == customer.Id).Select(a => a.Id).ToList();



                                var tempProductMovements = ProductMovements.Where(x => Evraks.Contains(x.Evrak_Id)).ToList();
                                // The placeholder product with id 0 skips this filter and keeps
                                // all of the customer's products.
                                if(item.ProductId>0)
                                { 
                                    tempProductMovements = tempProductMovements.Where(x => x.Urun_Id == item.ProductId).ToList();
                                }
                                // Payment rows are matched to this customer through the document
                                // ids, so only payments attached to kept documents count.
                                var documentPayments = Odemeler.Where(s => Evraks.Contains(s.Evrak_Id)).ToList();
                                // Collections count only payment rows that have a cash register
                                // and a Cari_Cinsi of 0, 2, 3 or 4; kind 1 is handled as open
                                // account further down.
                                var cicromodel = documentPayments.Where(s => s.Kasa_Id != null && (s.Cari_Cinsi == 0 || s.Cari_Cinsi == 2 || s.Cari_Cinsi == 3 || s.Cari_Cinsi == 4));




                                // Each sublist stays empty when its flag is off, so the sums below
                                // give 0 for it.
                                var productMovementsSale = new List<TBL_URUN_HAREKET>();
                                var productMovementsSaleReturn = new List<TBL_URUN_HAREKET>();
                                var productMovementsBuying = new List<TBL_URUN_HAREKET>();
                                var productMovementsBuyingReturn = new List<TBL_URUN_HAREKET>();

                                if (permissionSaleOrCiro)
                                {
                                    productMovementsSale = tempProductMovements.Where(x => saleMovementsId.Contains(x.Evrak_Id)).ToList();
                                }
                                if (permissionSaleReturn)
                                {
                                    productMovementsSaleReturn = tempProductMovements.Where(x => saleReturnIds.Contains(x.Evrak_Id)).ToList();
                                }
                                if (permissionBuying)
                                {
                                    productMovementsBuying = tempProductMovements.Where(x => buyingMovementsIds.Contains(x.Evrak_Id)).ToList();
                                }
                                if (permissionBuyingReturn)
                                {
                                    productMovementsBuyingReturn = tempProductMovements.Where(x => buyingReturnIds.Contains(x.Evrak_Id)).ToList();
                                }
                                if (displayAlimDeger == true)
                                {
                                    // Value per line = cost × (1 + VAT%/100) × rate × quantity −
                                    // discount; for example 10 × 1.18 × 1 × 5 − 2 = 57.
                                    newZCustomer.AlimDeger = productMovementsBuying.Sum(x => x.Orj_Maliyet * (1 + x.Kdv_Oran / 100.00) * x.Kur * x.Ana_Miktar - x.Iskonto_Tutar);
                                }
                                if (displaySatisIadeDeger == true)
                                {
                                    newZCustomer.SatisIadeDeger = productMovementsSaleReturn.Sum(x => x.Orj_Fiyat * (1 + x.Kdv_Oran / 100.00) * x.Kur * x.Ana_Miktar - x.Iskonto_Tutar);
                                }
                                if (displayAlimIadeDeger)
                                {
                                    newZCustomer.AlimIadeDeger = productMovementsBuyingReturn.Sum(x => x.Orj_Fiyat * (1 + x.Kdv_Oran / 100.00) * x.Kur * x.Ana_Miktar - x.Iskonto_Tutar);
                                }
                                if (displaySatisEvrakAdet)
                                {
                                    // Counts the distinct sale documents that still have at least
                                    // one movement after all filters.
                                    newZCustomer.SatisEvrakAdet = productMovementsSale.Select(a => a.Evrak_Id).Distinct().Count();
                                }
                                if (displaySonEvrakTarih)
                                {
                                    // When there is no sale movement, FirstOrDefault gives the
                                    // default value of Tarih.
                                    newZCustomer.SonEvrakTarih = productMovementsSale.OrderByDescending(a => a.Tarih).Select(a => a.Tarih).FirstOrDefault();
                                }
                                newZCustomer.Id = customer.Id;
                                newZCustomer.CariKodu = customer.CariKodu;
                                newZCustomer.CariUnvan = customer.CariUnvan;
                                // Only grouped rows carry a product name. Ungrouped rows cover
                                // every product of the customer.
                                if (item.ProductId > 0)
                                {
                                    newZCustomer.UrunAdi = item.ProductName;
                                }
                                if (permissionBuying)
                                {
                                    // Quantities sum Ana_Miktar, so a line of 3 units and a line
                                    // of 2 give 5.
                                    newZCustomer.Alim = productMovementsBuying.Sum(x => x.Ana_Miktar);
                                }
                                if (permissionSaleOrCiro)
                                {
                                    newZCustomer.Satis = productMovementsSale.Sum(x => x.Ana_Miktar);
                                }

                                if (permissionSaleReturn)
                                {
                                    newZCustomer.SatisIade = productMovementsSaleReturn.Sum(x => x.Ana_Miktar);
                                }
                                if (displayAlimIadeDeger)
                                {
                                    newZCustomer.AlimIade = productMovementsBuyingReturn.Sum(x => x.Ana_Miktar);
                                }
                                if (displayKar)
                                {
                                    // Profit per line = net price × rate × qty − discount − (cost
                                    // / (1 + VAT%/100)) × rate × qty, so cost is taken without
                                    // VAT; for example 20×1×3 − 0 − (11.8/1.18)×1×3 = 30.
                                    newZCustomer.Kar = productMovementsSale.Sum(x => (x.Orj_Fiyat) * x.Kur * x.Ana_Miktar - x.Iskonto_Tutar - ((x.Orj_Maliyet) / (1 + (x.Kdv_Oran / 100.00))) * x.Kur * x.Ana_Miktar);
                                }
                                if (displayNetKar)
                                {
                                    // Net profit is sales profit minus the same formula worked out
                                    // over sale returns.
                                    newZCustomer.NetKar = productMovementsSale.Sum(x => (x.Orj_Fiyat) * x.Kur * x.Ana_Miktar - x.Iskonto_Tutar - ((x.Orj_Maliyet) / (1 + (x.Kdv_Oran / 100.00))) * x.Kur * x.Ana_Miktar) - productMovementsSaleReturn.Sum(x => (x.Orj_Fiyat) * x.Kur * x.Ana_Miktar - x.Iskonto_Tutar - ((x.Orj_Maliyet) / (1 + (x.Kdv_Oran / 100.00))) * x.Kur * x.Ana_Miktar);
                                }
                                if (displayCiro)
                                {
                                    // Turnover uses sale price with VAT. For example, Orj_Fiyat
                                    // 20, Kdv_Oran 18, Kur 1, Ana_Miktar 3 and discount 0 give 20
                                    // × 1.18 × 1 × 3 = 70.8.
                                    newZCustomer.Ciro = productMovementsSale.Sum(x => x.Orj_Fiyat * (1 + x.Kdv_Oran / 100.00) * x.Kur * x.Ana_Miktar - x.Iskonto_Tutar);

                                }
                                if (displayCiroVergisi)
                                {
                                    // Turnover tax is VAT-inclusive turnover minus the same sum
                                    // without VAT, and it relies on Ciro having been filled, which
                                    // happens only when the turnover column is shown.
                                    newZCustomer.CiroVergisi = newZCustomer.Ciro - productMovementsSale.Sum(x => (x.Orj_Fiyat * x.Kur * x.Ana_Miktar - x.Iskonto_Tutar));

                                }
                                if (displayKarYuzde)
                                {
                                    if (karHesaplamaTuru == EKarHesaplamaTuru.MaliyetKar)
                                    {
                                        // CiroMaliyet is never set in this method, so this ratio
                                        // depends on its default; when the summed cost is 0 the
                                        // percentage is fixed at 100.
                                        newZCustomer.KarYuzde = productMovementsSale.Sum(x => x.Orj_Maliyet) == 0 ? 100 : ((newZCustomer.Kar / newZCustomer.CiroMaliyet) * 100);

                                    }
                                    else
                                    {
                                        // Both values must be non-zero. KarYuzde is filled only
                                        // when Kar is also computed, that is when the profit
                                        // column is shown.
                                        if (newZCustomer.Ciro != 0 && newZCustomer.Kar != 0)
                                        {
                                            // Profit percent is based on turnover minus the summed
                                            // VAT amount, and it is left unset when turnover or
                                            // profit is zero, which avoids dividing by zero.
                                            newZCustomer.KarYuzde = (newZCustomer.Kar / (newZCustomer.Ciro - productMovementsSale.Sum(x => x.Kdv_Tutar))) * 100;
                                        }

                                    }
                                }
                                if (displayIptalIslem)
                                {
                                    // Cancelled-shopping and order quantities come from this
                                    // customer's movements in those document categories, and they
                                    // do not need the sale flags.
                                    newZCustomer.IptalIslem = tempProductMovements.Where(a => cancelShoppingIds.Contains(a.Evrak_Id)).Sum(x => x.Ana_Miktar);
                                }
                                if (displaySiparis)
                                {
                                    newZCustomer.Siparis = tempProductMovements.Where(a => orderIds.Contains(a.Evrak_Id)).Sum(x => x.Ana_Miktar);
                                }



                                // Total collections sum Ana_Alacak over every kept payment kind.
                                // For example, 100 cash plus 50 card gives 150.
                                if (displayTahsilatToplam)
                                    newZCustomer.TahsilatToplam = cicromodel.Sum(a => a.Ana_Alacak);

                                // Kind 0 is shown as cash, kind 2 as credit card, and kinds 3 and
                                // 4 together as cheque or note.
                                if (displayNakitTahsilat)
                                    newZCustomer.NakitTahsilat = cicromodel.Where(a => a.Cari_Cinsi == 0).Sum(a => a.Ana_Alacak);
                                if (displayKrediKartiTahsilat)
                                    newZCustomer.KrediKartiTahsilat = cicromodel.Where(a => a.Cari_Cinsi == 2).Sum(a => a.Ana_Alacak);
                                if (displayCekSenetTahsilat)
                                    newZCustomer.CekSenetTahsilat = cicromodel.Where(a => a.Cari_Cinsi == 3 || a.Cari_Cinsi == 4).Sum(a => a.Ana_Alacak);
                                // Open account is debit minus credit of kind 1 rows for this
                                // customer, with no cash register needed. For example, Ana_Borc
                                // 100 and Ana_Alacak 30 give 70.
                                if(displayAcikHesap)
                                newZCustomer.AcikHesap = documentPayments.Where(a => a.Cari_Id == customer.Id && a.Cari_Cinsi == 1).Sum(a => a.Ana_Borc - a.Ana_Alacak);
                                // balance holds Bakiye converted by the currency rate. doviz holds
                                // that rate.
                                double balance = 0, doviz = 0;


                                if (displayBakiye)
                                {

                                    // The balance uses the Orj amounts of every loaded account row
                                    // of the customer. In grouped mode the same customer balance
                                    // is repeated on each product row.
                                    newZCustomer.Bakiye = HareketList.Where(a => a.Cari_Id == customer.Id).Sum(a => a.Orj_Borc - a.Orj_Alacak);


                                    // The balance is converted with the customer currency rate,
                                    // and a missing or zero rate is treated as 1.
                                    doviz = CurrencyTypes.Where(a => a.Id == customer.Doviz_Id).Select(a => a.Kur).FirstOrDefault();


                                    if (doviz == 0)
                                        doviz = 1;
                                    // For example, Bakiye 200 at rate 1.5 gives balance 300.
                                    balance = newZCustomer.Bakiye * doviz;
                                }

                                // balance stays 0 unless the balance column is shown, so both
                                // ratios below need it; AlimBakiyeOran flips the sign of a
                                // negative balance, but it tests the unconverted Bakiye.
                                if (newZCustomer.Ciro > 0 && Math.Round(balance, 2) > 0)
                                    newZCustomer.CiroBakiyeOran = (balance / newZCustomer.Ciro) * 100;


                                if (newZCustomer.AlimDeger > 0 && newZCustomer.Bakiye < 0)
                                {
                                    // For example, balance −500 against AlimDeger 1000 gives an
                                    // AlimBakiyeOran of 50.
                                    newZCustomer.AlimBakiyeOran = ((balance * -1) / newZCustomer.AlimDeger) * 100;
                                }

                                // With product grouping, collection-only rows are not kept, since
                                // collections are not split per product.
                                if (query.ProductGroup)
                                {
                                    if (
                                        newZCustomer.Satis != 0 ||
                                        newZCustomer.Alim != 0 ||
                                        newZCustomer.SatisIade != 0 ||
                                        newZCustomer.AlimIade != 0 ||
                                        newZCustomer.Kar != 0 ||
                                        newZCustomer.Ciro != 0 ||
                                        newZCustomer.Gider != 0 ||
                                        newZCustomer.GiderDeger != 0 ||
                                        newZCustomer.IptalIslem != 0 ||
                                        newZCustomer.Siparis != 0
                                        )
                                    {
                                        Result.CustomerZ.Add(newZCustomer);
                                    }
                                }
                                else
                                {
                                    // In ungrouped mode a positive collection also keeps a row.
                                    // AcikHesap, Bakiye, SatisEvrakAdet and SonEvrakTarih alone
                                    // never keep one.
                                    if (
                                        newZCustomer.TahsilatToplam > 0 ||
                                        newZCustomer.NakitTahsilat > 0 ||
                                        newZCustomer.KrediKartiTahsilat > 0 ||
                                        newZCustomer.CekSenetTahsilat > 0 ||
                                        newZCustomer.Satis != 0 ||
                                        newZCustomer.Alim != 0 ||
                                        newZCustomer.SatisIade != 0 ||
                                        newZCustomer.AlimIade != 0 ||
                                        newZCustomer.Kar != 0 ||
                                        newZCustomer.Ciro != 0 ||
                                        newZCustomer.Gider != 0 ||
                                        newZCustomer.GiderDeger != 0 ||
                                        newZCustomer.KarYuzde != 0 ||
                                        newZCustomer.IptalIslem != 0 ||
                                        newZCustomer.Siparis != 0)
                                    {
                                        Result.CustomerZ.Add(newZCustomer);
                                    }
                                }
                                // The counter rises once for each pair, whether or not the row was
                                // added.
                                mevcutProgress++;
                                if (query.LoadControl != null)
                                {
                                    // The progress counter runs once for each customer-product
                                    // pair but is shown against the customer count, so with
                                    // grouping it can go past the total.
                                    query.LoadControl.Text = string.Format("{0}/{1}", mevcutProgress, customers.Count);
                                }

                            }
                        }
                        // For example, a row with Ciro 300 out of a summed 1200 gets a CiroOran of
                        // 25.
                        if (displayCiroOran)
                        {
                            // Each share is of the summed turnover of the rows kept; rows with
                            // zero or negative turnover keep their default share.
                            double sumCiro = Result.CustomerZ.Sum(a => a.Ciro);
                            foreach (var customerZ in Result.CustomerZ)
                            {
                                if (customerZ.Ciro > 0)
                                {
                                    customerZ.CiroOran = (customerZ.Ciro / sumCiro) * 100;
                                }
                            }

                        }
                        // Reached only after every row and share has been computed. An exception
                        // before this point leaves Successful false.
                        Result.Successful = true;
                    }
                }
                else
                {
                    // Without the Incele right nothing is queried, and CustomerZ stays empty.
                    Result.Successful = false;
                    Result.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception e)
            {
                // Any failure is logged and returned as an unsuccessful result with the exception
                // message, and rows added before the failure stay in CustomerZ.
                Logger.WriteLog(e, "GetReportZCustomer");
                // The message passed back is the raw exception text, not a localized resource.
                Result.Successful = false;
                Result.ErrorMessage = e.Message;
            }

            // The result is returned on every path. Callers must check Successful and ErrorMessage
            // rather than expecting an exception.
            return Result;
        }

        /// <summary>
        /// A new list is built on each access, so callers may change the copy they get, as the
        /// sales filter does.
        /// </summary>
        private List<int> SalesType
        {
            get
            {
                return new List<int>()
                {
                    (int) Gelis_EvrakTip.FATURA,
                    (int) Gelis_EvrakTip.IRSALIYE_SATIS,
                    (int) Gelis_EvrakTip.STOK_KIRALAMA,
                    (int) Gelis_EvrakTip.PERAKENDE_SATIS_FATURA 
                };
            }
        }

        /// <summary>
        /// Purchase invoices and purchase waybills, as types 1 and 7. Because the getter is called
        /// inside the Where lambdas, a new list is built for each document tested.
        /// </summary>
        private List<int> BuyingType
        {
            get
            {
                return new List<int>()
                {
                    (int) Gelis_EvrakTip.ALIŞ_FATURA,
                    (int) Gelis_EvrakTip.ALIS_IRSALIYE
                };
            }
        }


        /// <summary>
        /// There is no try block, so query failures reach the caller. Users come from Dao.AddToSube
        /// called with no branch id, and each name is first name and surname joined by a space.
        /// </summary>
        public QZUserResponse GetUsers()
        {
            var Result = new QZUserResponse();

            var Users =
                            Dao.Query(Dao.AddToSube<TBL_KULLANICI>()).Select(
                    x => new QZUser
                    {
                        UserId = x.Id,
                        UserName = string.Format("{0} {1}", x.Ad, x.Soyad)
                    }
                    ).ToList();

            Result.Users = Users;

            Result.Successful = true;


            return Result;
        }

        /// <summary>
        /// Successful is set before the query runs. An exception still propagates to the caller, so
        /// the flag is never seen as true after a failure.
        /// </summary>
        public QZSalesRepresentativeResponse GetSalesRepresentative()
        {
            var Result = new QZSalesRepresentativeResponse();

            Result.Successful = true;

            var SalesRepresentatives =
                            Dao.Query(Dao.AddToSube<TBL_PLASIYER>()).Select(
                    x => new QZSalesRepresentative()
                    {
                        AdSoyad = string.Format("{0} {1}", x.Ad, x.Soyad),
                        Id = x.Id
                    }
                    ).ToList();

            Result.SalesRepresentatives = SalesRepresentatives;

            return Result;
        }

        /// <summary>
        /// Lists customer types with a positive id, mapping Cari_Tipi to CariTuru. Exceptions reach
        /// the caller.
        /// </summary>
        public RCariZRaporuCariTurleriGetir GetCariTurleri()
        {
            var by=new RCariZRaporuCariTurleriGetir();

            by.CariTurleri = Dao.Query<TBL_CARI_TIPI, QCariZRaporuCariTurleri>(x=>x.Id>0,a=>new QCariZRaporuCariTurleri
            {
                CariTuru=a.Cari_Tipi,Id=a.Id
            }).ToList();

            return by;

        }

        /// <summary>
        /// Collects distinct non-empty manufacturer names from products. An empty result gets the
        /// not-found message but still has an empty list.
        /// </summary>
        public QManufacturerResponse GetManufacturer()
        {
            QManufacturerResponse result = new QManufacturerResponse();
            var data = Dao.Query<TBL_URUN>(x => x.Uretici != null && x.Uretici.Length>0).Select(x => x.Uretici).Distinct()
                    .ToList();

            if (data.Count == 0)
            {
                result.ErrorMessage = Resources.ErrorMessage_ManufacturerNotFound;
            }
            result.Manufacturers = data.Select(x => new QManufacturer() { ManufacturerName = x }).ToList();

            // Success is false exactly when no manufacturer was found, and an empty list is still
            // returned.
            result.Successful = result.ErrorMessage == null;

            return result;
        }
        /// <summary>
        /// Returns every product group with a positive id, as name and id. There is no exception
        /// handling here.
        /// </summary>
        public QZGroupResponse GetGroups()
        {
            QZGroupResponse response = new QZGroupResponse();
            response.ErrorMessage = null;
            response.Groups =
Dao.Query<TBL_URUN_GRUP, QZGroup>(x => x.Id > 0, x => new QZGroup { GroupName = x.Grup_isim, Id = x.Id })
.ToList();
            return response;
        }

        /// <summary>
        /// Returns one Marka value per product that has a stock code.
        /// </summary>
        public QZMarkaResponse GetMarka()
        {
            QZMarkaResponse response = new QZMarkaResponse();
            // Brands are not deduplicated and may contain nulls, because only StokKod is checked.
            response.Markalar = Dao.Query<TBL_URUN, string>(x => x.StokKod != null, x => x.Marka).ToList();
            response.ErrorMessage = null;
            return response;
        }

        /// <summary>
        /// For each report row it asks UretimYapOtomatik to produce the shortfall, and it counts
        /// successes and failures. An exception stops the loop, and the counts reached so far are
        /// kept.
        /// </summary>
        public RGenerationProduct GenerationProducts(QGenerationProduct generationProduct)
        {
            RGenerationProduct Result = new RGenerationProduct();
            Result.ErrorMessage = null;
            try
            {
                foreach (QProductZ pro in generationProduct.Reports)
                {
                    // Quantity to produce = sold − returned − already produced; for example 10 − 2
                    // − 3 = 5. Nothing happens at zero or below.
                    double TotalGeneration = pro.Satis - pro.SatisIade - pro.Uretim;
                    if (TotalGeneration > 0)
                    {
                        // The product is identified by its stock code, and the quantity is the
                        // positive shortfall worked out above.
                        QUrunUretimResponse res =  URUN_RECETELER.UretimYapOtomatik(new QOtomatikUretimQuery()
                        {
                            ProductCode = pro.StokKodu,
                            Quantity = TotalGeneration
                        });
                        // Products with no recipe are matched by the exact message text and left
                        // out of every counter; a change to that message would make them count as
                        // errors.
                        if (res.ErrorMessage != "Üründe reçete bulunamadı")
                        {
                            if (res.Successful)
                                Result.SuccessfulProduct++;
                            else
                                Result.ErrorProduct++;

                            // TotalGenerationProduct always equals SuccessfulProduct plus
                            // ErrorProduct, because missing-recipe rows skip all three counters.
                            Result.TotalGenerationProduct++;
                        }

                    }
                }
            }
            catch (Exception e)
            {
                Logger.WriteLog(e, "GenerationProducts ZREport");
                Result.ErrorMessage = e.Message;
            }

            return Result;
        }

        /// <summary>
        /// The in-memory shape of a loaded document. Odemeler is null unless a collection column
        /// was requested, and the flattening step checks for that.
        /// </summary>
        public class QTemp
        {
            public bool Iade { get; set; }
            public int Id { get; set; }
            public int Evrak_Tipi { get; set; }
            public int? Cari_Id { get; set; }
            public double Toplam_Tutar { get; set; }
            public double Orj_Tutar { get; set; }
            public List<TBL_URUN_HAREKET> Urun_Hareketler { get; set; }
            public List<TBL_CARI_HESAP_HAREKET> Odemeler { get; set; }
        }

        /// <summary>
        /// The in-memory shape of a customer. CariTuru_Id holds the stored Cari_Turu and Doviz_Id
        /// holds Para_Birimi_Id, which is used to find the balance rate.
        /// </summary>
        public class QTempCari
        {
            public string CariKodu { get; set; }
            public string CariUnvan { get; set; }
            public int Id { get; set; }
            public int Doviz_Id { get; set; }
            public int CariTuru_Id { get; set; }
        }


    }
}
