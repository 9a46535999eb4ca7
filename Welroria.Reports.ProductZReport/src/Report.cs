/*
 * Builds a product Z report: documents matching the query's date, branch, customer, user and other
 * filters are loaded once with their product movements, then sorted in memory into id lists, one
 * per report column kind. GetReport adjusts prices and costs on the flattened movements and
 * narrows them further. It loads the matching product cards and any stock figures the columns
 * need, then builds one QProductZ row per product, or per group, and per size by summing the
 * movements of each column's kind. Movement objects are shared across all of these steps and some
 * steps change them in place, so their order matters. The remaining methods fill filter pick
 * lists, and GenerationProducts turns report rows into automatic production requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Report.ZReport;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Plasiyer;
using TBL_EVRAK = Welroria.Infrastructure.Data.Model.Hareket.TBL_EVRAK;
using TBL_SUBE = Welroria.Infrastructure.Data.Model.TBL_SUBE;

namespace Welroria.Reports.ProductZReport
{
    /// <summary>
    /// Exported through MEF as the IProductReportZModule implementation, so a composition container
    /// can hand this class to any importer of that interface.
    /// </summary>
    [Export(typeof(IProductReportZModule))]
    public class Report : IProductReportZModule
    {
       
        /// <summary>
        /// In-memory projection of one document, with its movements attached, so every later bucket
        /// filter runs over a single loaded list instead of new queries.
        /// </summary>
        public class QTemp
        {
            public bool Iade { get; set; }
            public int Id { get; set; }
            public int Evrak_Tipi { get; set; }
            public double Toplam_Tutar { get; set; }
            public int? Kaynak_Depo_Id { get; set; }
            public int? Hedef_Depo_Id { get; set; }
            public double Orj_Tutar { get; set; }
            public Guid? Fatura_UUID { get; set; }
            /// <summary>
            /// Flattened into ProductMovements later; those same movement objects are then edited
            /// in place for tax, cost and sign, so changes here reach every bucket that uses them.
            /// </summary>
            public List<TBL_URUN_HAREKET> Urun_Hareketler { get; set; }

        }


        /// <summary>
        /// Product card projection; in the group report modes the same type also serves as a group
        /// row, with StokKod holding the group id as text and UrunId listing the member product
        /// ids.
        /// </summary>
        public class QTempStok
        {
            public string Barkod { get; set; }
            public string StokKod { get; set; }
            public int Id { get; set; }
            public string UrunAdi { get; set; }
            /// <summary>
            /// Filled from the card's Alis_Fiyat and later multiplied by the row's Stok to give
            /// MevcutStokDeger.
            /// </summary>
            public double Maliyet { get; set; }
            public int Grup_Id { get; set; }
            /// <summary>
            /// Set only on group rows; product rows leave it null, so only the group modes read it.
            /// </summary>
            public List<int> UrunId { get; set; }
            public string Beden { get; set; }
            public string Uretici { get; set; }
            public string Agirlik { get; set; }
            public string AlternatifAciklama { get; set; }
            public string Marka { get; set; }

            public double NetAlisFiyat { get; set; }
            public double AlisFiyat { get; set; }
            public double SatisFiyat { get; set; }
            public int KDV_Oran { get; set; }
            /// <summary>
            /// Filled from the card's Alis_KDV and used only to strip tax from the card purchase
            /// prices, e.g. 118 at 18 gives 100.
            /// </summary>
            public int Maliyet_KDVOran { get; set; }
            public DateTime? Fiyat_Degisiklik_Tarih { get; set; }
        }

        /// <summary>
        /// Errors never escape: any exception is logged and returned as Successful false with its
        /// message. A null User means the role-level permission flags and the currently logged-in
        /// user are used. Each column in DisplayColumnNames switches on both the gathering of its
        /// documents and its sum on the rows.
        /// </summary>
        public QProductZResponse GetReport(QProductZQuery query, QUser User = null)
        {
            var Response = new QProductZResponse();
            Response.ProductsZ = new List<QProductZ>();

            try
            {
                // OkuyabilirMaliyet gates the purchase buckets and whether real costs are kept;
                // Goruntuleyebilir gates the whole report. With a user, both are looked up by
                // index in PermissionService.Names for that user id.
                var OkuyabilirMaliyet = User == null ? PermissionService.MaliyetYonetim : PermissionService.GetPermission(PermissionService.Names[20], User.Id);
                var Goruntuleyebilir = User == null ? PermissionService.ZRaporYonetim : PermissionService.GetPermission(PermissionService.Names[10], User.Id);
                // Keeps the caller's value, possibly null, because the per-size stock call further
                // down receives it, while User is replaced just below.
                var OriginalUser = User;
                // Substitute user copied from the logged-in user, so User.Sube_Id and User.Depo_Id
                // can be read without null checks from here on.
                User = User ?? (new QUser {
                    Id = (AppServices.CurrentLoggedInUser).Id,
                    Depo_Id = (AppServices.CurrentLoggedInUser).Depo_Id,
                    Sube_Id = (AppServices.CurrentLoggedInUser).Sube_Id,
                    Sifre = (AppServices.CurrentLoggedInUser).Sifre
                });

                // Without the Incele right nothing is queried and the response carries
                // ErrorMessage_PermissionNotFound.
                if (Goruntuleyebilir.Value.Incele)
                {
                    LicenseResponse license =
                        License.CheckLicense("ProductZReportModule");
                    // Only a Disabled license stops the report here; any other status that is not
                    // Registered still runs, but further down the product list is cut to 100.
                    if (license.LicenseStatus == LicenseStatus.Disabled)
                    {
                        Response.Successful = false;
                        Response.ErrorMessage = Resources.ErrorMessage_LicenseError;

                        return Response;
                    }

                    int KullaniciDepo;
                    var AddToSube = Dao.AddToSube<TBL_URUN_HAREKET>(User.Sube_Id);
                    // Base document predicate limited to the user's branch; every filter below is
                    // combined onto it with Dao.And.
                    var EvrakAddToSube = Dao.AddToSube<TBL_EVRAK>(User.Sube_Id);

                    // The date filter applies only when both ends are set; with either one
                    // missing, documents of every date pass.
                    if (query.StartDate.HasValue && query.EndDate.HasValue)
                    {
                        // Seeded with the branch predicate and replaced in the switch; if the
                        // parameter holds none of the three date types, the seed stays and the
                        // branch condition is simply combined in twice.
                        var DateFilter = Dao.AddToSube<TBL_EVRAK>(User.Sube_Id);
                        var dateType = (QDateType)AppServices.ParametreService.ReportsFilterDateType;
                        // A zero range or one under two minutes, such as 10:00 to 10:01, counts as
                        // a point: both ends are rewritten through Translate.ToSQLDate, the start
                        // with true and the end with false. Wider ranges are used exactly as
                        // given.
                        if (query.StartDate.Value == query.EndDate.Value || (query.EndDate.Value - query.StartDate.Value).TotalMinutes < 2)
                        {
                            query.StartDate = Translate.ToSQLDate(query.StartDate.Value, true);
                            query.EndDate = Translate.ToSQLDate(query.EndDate.Value, false);
                        }
                        switch (dateType)
                        {
                            case QDateType.DocumentDate:
                                // Both bounds are exclusive, so a document stamped exactly at
                                // StartDate or EndDate is left out.
                                DateFilter = x => x.Evrak_Tarih > query.StartDate && x.Evrak_Tarih < query.EndDate;
                                break;
                            case QDateType.ApproveDate:
                                // Documents not yet approved have no Kontrol_Tarih and never pass
                                // this filter.
                                DateFilter = x =>
                                    x.Kontrol_Tarih != (DateTime?)null && x.Kontrol_Tarih > query.StartDate &&
                                    x.Kontrol_Tarih < query.EndDate;
                                break;
                            case QDateType.SaveDate:
                                DateFilter = x => x.Kayit_Tarih > query.StartDate && x.Kayit_Tarih < query.EndDate;
                                break;
                        }
                        EvrakAddToSube = Dao.And<TBL_EVRAK>(EvrakAddToSube, DateFilter);
                    }

                    // Warehouse used for the transfer buckets and the UserId filter; it defaults
                    // to the requesting user's.
                    KullaniciDepo = User.Depo_Id;

                    if (query.UserId != null)
                    {
                        // With a chosen user, that user's warehouse is used instead;
                        // FirstOrDefault gives 0 when no user has that id.
                        KullaniciDepo = Dao.Select<TBL_KULLANICI, int>(a => a.Depo_Id, a => a.Id == query.UserId.Value).FirstOrDefault();
                    }

                    if (query.CustomerId != null)
                    {
                        EvrakAddToSube = Dao.And<TBL_EVRAK>(EvrakAddToSube, x => x.Cari_Id == query.CustomerId);
                    }
                    if (query.CariSorumluId != null)
                    {
                        // Customer ids are fetched first and captured in the predicate; if no
                        // customer has that responsible person the list is empty and no document
                        // passes.
                        var Cari_Id = Dao.Select<TBL_CARI, int?>(a => a.Id, a => a.Sorumlu_Id == query.CariSorumluId).ToList();

                        EvrakAddToSube = Dao.And<TBL_EVRAK>(EvrakAddToSube, x => x.Cari_Id != null && Cari_Id.Contains(x.Cari_Id));
                    }
                    if (query.Cari_FiyatTipi_Id != null)
                    {
                        // Same pattern for the customer price type: an empty id list leaves no
                        // documents.
                        var Cari_Id = Dao.Select<TBL_CARI, int?>(a => a.Id, a => (a.FiyatTipi_Id == query.Cari_FiyatTipi_Id)).ToList();

                        EvrakAddToSube = Dao.And<TBL_EVRAK>(EvrakAddToSube, x => x.Cari_Id != null && Cari_Id.Contains(x.Cari_Id));
                    }
                    if (query.UserId != null)
                    {
                        // A document passes if the chosen user saved it, or if it has a source
                        // warehouse and either its source or its target is that user's warehouse,
                        // so transfers touching the warehouse show up even when saved by someone
                        // else.
                        EvrakAddToSube = Dao.And<TBL_EVRAK>(x => x.Kayit_Kullanici_Id == query.UserId || (x.Kaynak_Depo_Id != null && (x.Hedef_Depo_Id == KullaniciDepo || x.Kaynak_Depo_Id == KullaniciDepo)), EvrakAddToSube);
                    }

                    if (query.Sube_Id != null)
                    {
                        EvrakAddToSube = Dao.And<TBL_EVRAK>(x => x.Sube_Id == query.Sube_Id, EvrakAddToSube);
                    }
                    if (query.Guncelleyen_Kullanici_Id != null)
                    {
                        EvrakAddToSube = Dao.And<TBL_EVRAK>(x => x.Guncelleyen_Kullanici_Id == query.Guncelleyen_Kullanici_Id, EvrakAddToSube);
                    }
                    if (query.SorumlulukMerkezi_Id != null)
                    {
                        // Since && binds tighter than ||, a document passes when its own centre
                        // matches or when any of its movements has that centre; movements are
                        // filtered again by centre after loading.
                        EvrakAddToSube = Dao.And<TBL_EVRAK>(x => x.SorumlulukMerkezi_Id != null && x.SorumlulukMerkezi_Id == query.SorumlulukMerkezi_Id || x.Urun_Hareketler.Where(r => r.SorumlulukMerkezi_Id != null && r.SorumlulukMerkezi_Id == query.SorumlulukMerkezi_Id).Count() > 0, EvrakAddToSube);
                    }

                    // LoadControl is an optional progress label; every update checks for null, so
                    // callers without a UI can pass none.
                    if (query.LoadControl != null)
                    {
                        query.LoadControl.Text = "İşlemler isteniyor.";
                    }

                    // The only document query: all matching documents and their movements are
                    // loaded here, and every later split is done in memory on this list.
                    var Documents = Dao.Query<Welroria.Infrastructure.Data.Model.Hareket.TBL_EVRAK, QTemp>(
                        EvrakAddToSube,
                        x => new QTemp
                        {
                            Fatura_UUID = x.Fatura_UUID,
                            Orj_Tutar = x.Evrak_Orj_Tutar,
                            Hedef_Depo_Id = x.Hedef_Depo_Id,
                            Kaynak_Depo_Id = x.Kaynak_Depo_Id,
                            Iade = x.Iade,
                            Id = x.Id,
                            Evrak_Tipi = x.Evrak_Tipi,
                            Toplam_Tutar = x.Toplam_Tutar,
                            Urun_Hareketler = x.Urun_Hareketler
                        }).ToList();

                    // Union of every bucket below; only documents listed here keep their
                    // movements.
                    List<int> DocumentIds = new List<int>();

                    // Each list holds the document ids for one column kind and stays empty when
                    // that column is not requested, so later Contains checks then match nothing.
                    List<int> saleMovementsId = new List<int>();
                    List<int> giderMovementsId = new List<int>();
                    List<int> giderMovementsIadeId = new List<int>();
                    List<int> buyingMovementsId = new List<int>();
                    List<int> transfersId = new List<int>();
                    List<int> transfersCikisId = new List<int>();
                    List<int> ordersId = new List<int>();
                    List<int> cancelShoppingIds = new List<int>();
                    List<int> uretimIds = new List<int>();
                    List<int> countingIds = new List<int>();

                    List<int> saleReturnIds = new List<int>();
                    List<int> buyingReturnId = new List<int>();
                    List<int> gayrimaliGiderDegerIdList = new List<int>();

                    // Sales ids are gathered whenever the sales column appears anywhere in
                    // DisplayColumnNames, index 0 included, while most checks below require an
                    // index above 0.
                    if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Satis) != -1)
                    {
                        // SalesType builds a new list on each access, so removing type 2 here
                        // affects the sales bucket only; the sales-return bucket still includes
                        // it.
                        var tempSalesType = SalesType.ToList();
                        // Type 2 is dropped from sales when either stock is not run on irsaliye
                        // documents or the parameter for detecting sales documents in reports is
                        // set.
                        if (!AppServices.ParametreService.IrsaliyeEvraklarindaStokCalistir || AppServices.ParametreService.IrsaliyeRaporlardaSatisEvrakiAlgilama)
                        {
                            var IrsaliyeTipi = 2;
                            tempSalesType.Remove(IrsaliyeTipi);
                        }
                        // A document counts as a sale if its type is in the list and it is not a
                        // return. Type 11 also needs a positive total, and type 2 is excluded at a
                        // zero total. For example, a type 11 document totalling 0 is skipped,
                        // while a type 0 document totalling 0 is kept.
                        saleMovementsId = Documents.Where(x =>
                        (tempSalesType.Contains(x.Evrak_Tipi) && !x.Iade && ((11 == x.Evrak_Tipi ? x.Toplam_Tutar > 0 : true)
                         && !(2 == x.Evrak_Tipi && x.Toplam_Tutar == 0)))).Select(x => x.Id).Distinct().ToList();


                    }

                    // Purchases need the cost right. Documents with a Fatura_UUID are excluded,
                    // and type 7 is removed explicitly, so from BuyingType only type 1 documents
                    // end up here.
                    if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Alim) > 0 && (OkuyabilirMaliyet.Value.Incele))
                    {
                        buyingMovementsId = Documents.Where(x =>
                            (BuyingType.Contains(x.Evrak_Tipi) && x.Fatura_UUID == null && x.Iade == false)
                            && !(x.Evrak_Tipi == 7)).Select(x => x.Id).Distinct().ToList();
                    }

                    if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Iade) > 0)
                    {
                        // Sales returns check the full SalesType, type 2 included, and apply no
                        // total checks.
                        saleReturnIds = Documents.Where(x =>
                            (SalesType.Contains(x.Evrak_Tipi) && x.Iade == true)).Select(x => x.Id).Distinct().ToList();
                    }

                    if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_AlimIade) > 0 && (OkuyabilirMaliyet.Value.Incele))
                    {
                        // Purchase returns keep both buying types and ignore Fatura_UUID.
                        buyingReturnId = Documents.Where(x =>
                           (BuyingType.Contains(x.Evrak_Tipi) && x.Iade == true)).Select(x => x.Id).Distinct().ToList();
                    }

                    if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_DepoTransfer) > 0)
                    {
                        // Type 6 documents are split by direction relative to KullaniciDepo:
                        // incoming here, outgoing below. A document whose source and target are
                        // both that warehouse lands in both buckets.
                        transfersId = Documents.Where(
                                x => (x.Evrak_Tipi == 6) && (x.Hedef_Depo_Id == KullaniciDepo))
                            .Select(x => x.Id).Distinct().ToList();
                    }

                    if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_TransferCikis) > 0)
                    {
                        transfersCikisId = Documents.Where(
                                x => (x.Evrak_Tipi == 6) && (x.Kaynak_Depo_Id == KullaniciDepo)).Select(x => x.Id).Distinct().ToList();
                    }

                    if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Siparis) > 0)
                    {
                        ordersId = Documents.Where(x =>
                            (x.Evrak_Tipi == 5)).Select(x => x.Id).Distinct().ToList();
                    }

                    if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_IptalAlisveris) > 0)
                    {
                        cancelShoppingIds = Documents.Where(x =>
                            (x.Evrak_Tipi == 12)).Select(x => x.Id).Distinct().ToList();
                    }

                    // The production bucket is filled when either production column is asked for;
                    // the rows later split it by the sign of Evrak_Miktar.
                    if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Uretim) > 0 || query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_UretimdeKullanilanDeger) > 0)
                    {
                        uretimIds = Documents.Where(x =>
                            (x.Evrak_Tipi == 8)).Select(x => x.Id).Distinct().ToList();
                    }

                    if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Sayim) > 0)
                    {
                        countingIds = Documents.Where(x =>
                            (x.Evrak_Tipi == 9)).Select(x => x.Id).Distinct().ToList();
                    }

                    if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Gider) > 0)
                    {
                        // Expense documents are split by Iade, so the rows can turn the sign of
                        // returned expenses.
                        giderMovementsId = Documents.Where(x => x.Evrak_Tipi == 14 && x.Iade == false).Select(x => x.Id).Distinct().ToList();
                        giderMovementsIadeId = Documents.Where(x => x.Evrak_Tipi == 14 && x.Iade == true).Select(x => x.Id).Distinct().ToList();
                        // Ids of products whose card type is 1; these products later have their
                        // purchases moved into the expense columns.
                        gayrimaliGiderDegerIdList = Dao.Distinct<TBL_URUN>(r => r.Kart_Turu == 1, r => r.Id).ToList();
                    }

                    DocumentIds.AddRange(saleMovementsId);
                    DocumentIds.AddRange(saleReturnIds);
                    DocumentIds.AddRange(buyingMovementsId);
                    DocumentIds.AddRange(buyingReturnId);
                    DocumentIds.AddRange(transfersId);
                    DocumentIds.AddRange(transfersCikisId);
                    DocumentIds.AddRange(ordersId);
                    DocumentIds.AddRange(cancelShoppingIds);
                    DocumentIds.AddRange(uretimIds);
                    DocumentIds.AddRange(countingIds);
                    DocumentIds.AddRange(giderMovementsId);
                    DocumentIds.AddRange(giderMovementsIadeId);
                    // A document can sit in more than one bucket, such as a transfer in both
                    // directions, so duplicates are removed before filtering.
                    DocumentIds = DocumentIds.Distinct().ToList();

                    // From here on only documents of requested kinds remain, so movements of other
                    // kinds never reach any row.
                    Documents = Documents.Where(x => DocumentIds.Contains(x.Id)).ToList();


                    List<TBL_URUN_HAREKET> ProductMovements = new List<TBL_URUN_HAREKET>();


                    bool RaporMaliyetiVergisizHesapla = AppServices.ParametreService.RaporMaliyetiVergisizHesapla;
                    // The same movement objects are gathered, not copies, so the edits below also
                    // change what the loaded documents hold.
                    Documents.ForEach(
                        x => { ProductMovements.AddRange(x.Urun_Hareketler); });

                    // For sales movements, tax-inclusive prices replace the net ones and the tax
                    // rates are zeroed. Every (1 + rate / 100) factor then becomes 1 and costs are
                    // no longer divided by tax. For example, net 100 with 118 inclusive at 18%
                    // keeps Ciro at 118 but raises Kar's revenue from 100 to 118.
                    if (RaporMaliyetiVergisizHesapla == true)
                    {
                        for (int i = 0; i < ProductMovements.Count; i++)
                        {
                            if (saleMovementsId.Contains(ProductMovements[i].Evrak_Id))
                            {
                                ProductMovements[i].Orj_Fiyat = ProductMovements[i].Orj_Fiyat_VergiDahil;
                                ProductMovements[i].Ana_Fiyat = ProductMovements[i].Ana_Fiyat_VergiDahil;
                                ProductMovements[i].Kdv_Tutar = 0;
                                ProductMovements[i].Kdv_Oran = 0;
                                ProductMovements[i].Maliyet_KDV = 0;
                            }
                        }
                    }

                    // Without the cost right, every movement's cost is overwritten with its price
                    // plus tax amount, e.g. Orj_Fiyat 100 and Kdv_Tutar 18 give Orj_Maliyet 118,
                    // so the stored cost never reaches the output.
                    if (!OkuyabilirMaliyet.Value.Incele)
                    {
                        foreach (var pm in ProductMovements)
                        {
                            pm.Orj_Maliyet = pm.Orj_Fiyat + pm.Kdv_Tutar;
                        }
                    }
                    else
                    {
                        // When the cost calculation type parameter is 1, sales and sales-return
                        // movements take Fifo_Maliyet as their cost, or 0 when it is null; other
                        // movements keep their stored cost.
                        if (AppServices.ParametreService.MaliyetHesaplamaTuru == 1)
                            foreach (var pm in ProductMovements.Where(r => saleMovementsId.Contains(r.Evrak_Id) || saleReturnIds.Contains(r.Evrak_Id)).ToList())
                            {
                                pm.Orj_Maliyet = pm.Fifo_Maliyet ?? 0;
                            }
                    }

                    // These movement-level filters run after the price and cost edits, and they
                    // narrow which products are queried next.
                    if (query.SalesRepresentativeId != null)
                    {
                        ProductMovements = ProductMovements.Where(x => x.Plasiyer_Id == query.SalesRepresentativeId).ToList();
                    }

                    if (query.SorumlulukMerkezi_Id != null)
                    {
                        // Movement-level centre filter: unlike the document filter, each movement
                        // must carry the centre itself.
                        ProductMovements = ProductMovements.Where(x => x.SorumlulukMerkezi_Id != null && x.SorumlulukMerkezi_Id == query.SorumlulukMerkezi_Id).ToList();
                    }

                    if (query.StoreId != null)
                    {
                        var StoreId = query.StoreId.Value;
                        // Movement ids linked to the chosen warehouse in the summary table; a
                        // movement absent from that table is dropped.
                        var ProductMovementsId = Dao
                            .Distinct<TBL_URUN_HAREKET_OZET>(x => x.Depo_Id == StoreId, x => x.Urun_Hareket_Id)
                            .ToList();
                        ProductMovements = ProductMovements.Where(x => ProductMovementsId.Contains(x.Id)).ToList();
                    }

                    if (query.LoadControl != null)
                    {
                        query.LoadControl.Text = "Ürünler tespit ediliyor...";
                    }

                    // Products are derived from the surviving movements, so a product without any
                    // movement in range never appears.
                    var ProductsId = ProductMovements.Select(x => x.Urun_Id).Distinct().ToList();

                    var ProgressBarValue = 0;

                    if (query.LoadControl != null)
                    {
                        query.LoadControl.Text = "Ürünler isteniyor...";
                    }
                    // A null or empty Urun_Id list leaves the product set unrestricted.
                    if (query.Urun_Id != null && query.Urun_Id.Count > 0)
                    {
                        ProductsId = ProductsId.Where(a => query.Urun_Id.Contains(a)).ToList();
                    }
                    // Card predicate; the filters below are combined onto it, and all run in the
                    // card query.
                    Expression<Func<TBL_URUN, bool>> Products = x => ProductsId.Contains(x.Id);

                    if (query.ManufacturerName != null)
                    {
                        // Case-insensitive match done by comparing both lower-cased and
                        // upper-cased forms; cards with no manufacturer are excluded.
                        Products = Dao.And<TBL_URUN>(Products, x => x.Uretici != null &&
                                                     (x.Uretici.ToLower() == query.ManufacturerName.ToLower() ||
                                                      x.Uretici.ToUpper() == query.ManufacturerName.ToUpper()));
                    }
                    if (query.GroupId != null)
                    {
                        // Only the direct children of the chosen group are included; grandchildren
                        // and deeper groups are not matched.
                        var SubGroups = Dao.Query<TBL_URUN_GRUP, int>(x => x.Ust_Grup_Id == query.GroupId, x => x.Id).ToList();
                        if (SubGroups.Count > 0)
                        {
                            Products = Dao.And<TBL_URUN>(Products, x => SubGroups.Contains(x.Grup_Id) || x.Grup_Id == query.GroupId);
                        }
                        else
                        {
                            Products = Dao.And<TBL_URUN>(Products, x => x.Grup_Id == query.GroupId);
                        }

                    }
                    if (query.Marka != null)
                    {
                        Products = Dao.And<TBL_URUN>(Products, x => x.Marka != null && (x.Marka.ToLower() == query.Marka.ToLower() || x.Marka.ToUpper() == query.Marka.ToUpper()));
                    }

                    // Maliyet is taken from Alis_Fiyat, the same field as AlisFiyat.
                    var Product = Dao.Query<TBL_URUN, QTempStok>(
                        Products,
                        x => new QTempStok
                        {
                            Fiyat_Degisiklik_Tarih = x.Fiyat_GuncellemeTarih,
                            Maliyet_KDVOran=x.Alis_KDV,
                            KDV_Oran = x.Satis_KDV,
                            NetAlisFiyat = x.NetAlisFiyat,
                            AlisFiyat = x.Alis_Fiyat,
                            SatisFiyat = x.Satis_Fiyat,
                            Marka = x.Marka,
                            Agirlik = x.Agirlik,
                            AlternatifAciklama = x.AlternatifUrunAdi,
                            Uretici = x.Uretici,
                            Beden = x.Beden,
                            Barkod = x.Barkod,
                            Grup_Id = x.Grup_Id,
                            Id = x.Id,
                            StokKod = x.StokKod,
                            UrunAdi = x.UrunAdi,
                            Maliyet = x.Alis_Fiyat
                        }).ToList();
                    if (license.LicenseStatus != LicenseStatus.Registered)
                    {
                        // With a license status other than Registered, only the first 100 cards in
                        // query order are reported.
                        Product = Product.Take(100).ToList();
                    }
                    var ListProduct = new List<QProductView>();
                    var ListProduct1 = new List<QProductView>();
                    var ListProduct2 = new List<QProductView>();
                    // Warehouses of all users, read only for their count: more than one entry
                    // selects the total-stock figure.
                    var DepoIdList = Dao.Select<TBL_KULLANICI, int>(r => r.Depo_Id, r => r.Id > 0).ToList();
                    // ToplamStok is false when the warehouse-stock parameter is on and a store is
                    // chosen; otherwise it is true only when more than one user warehouse exists.
                    bool ToplamStok = AppServices.ParametreService.ZRaporuDepoFiltresiDepoStokGoster && query.StoreId != null ? false : DepoIdList.Count > 1;

                    // Current stock is loaded for the stock column and also when
                    // StokBulunanUrunler is set, which then keeps only products with stock above
                    // 0.
                    if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Stok) > 0 || query.StokBulunanUrunler)
                    {
                        ListProduct = Product.Select(x => new QProductView
                        {
                            StokKod = x.StokKod,
                            Id = x.Id
                        }).ToList();
                        // The chosen store is used only when the warehouse-stock parameter is on;
                        // otherwise it is the user's own warehouse. The two stock lookups below
                        // choose the same way.
                        int Store = AppServices.ParametreService.ZRaporuDepoFiltresiDepoStokGoster && query.StoreId != null ? query.StoreId.Value : User.Depo_Id;
                        URUNLER.GetAllStockAccount(ListProduct, Store, null, ToplamStok, User);
                        if (query.StokBulunanUrunler)
                        {
                            var productsId = ListProduct.Where(a => a.Stok > 0).Select(a => a.Id).ToList();
                            Product = Product.Where(a => productsId.Contains(a.Id)).ToList();
                        }
                    }
                    if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_DevirStok) > 0)
                    {
                        ListProduct1 = Product.Select(x => new QProductView
                        {
                            StokKod = x.StokKod,
                            Id = x.Id
                        }).ToList();
                        int Store = AppServices.ParametreService.ZRaporuDepoFiltresiDepoStokGoster && query.StoreId != null ? query.StoreId.Value : User.Depo_Id;
                        // Opening stock is taken at 23:59:59 on the day before StartDate; without
                        // a StartDate, .Value throws and the outer catch returns the error.
                        URUNLER.GetAllStockAccount(ListProduct1,Store, query.StartDate.Value.Date.AddDays(-1).Add(new TimeSpan(23, 59, 59)), ToplamStok, User);
                    }
                    if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_RaporStok) > 0)
                    {
                        ListProduct2 = Product.Select(x => new QProductView
                        {
                            StokKod = x.StokKod,
                            Id = x.Id
                        }).ToList();

                        int Store = AppServices.ParametreService.ZRaporuDepoFiltresiDepoStokGoster && query.StoreId != null ? query.StoreId.Value : User.Depo_Id;

                        // Closing stock is taken at 23:59:59 on EndDate's day, which needs EndDate
                        // to be set just as above.
                        URUNLER.GetAllStockAccount(ListProduct2,Store, query.EndDate.Value.Date.Add(new TimeSpan(23, 59, 59)),ToplamStok, User);
                    }


                    var KarHesaplamaTuru = (EKarHesaplamaTuru)AppServices.ParametreService.KarHesaplamaTuru;

                    // Sizes are loaded only for the size column; otherwise rows for sized
                    // movements get no size name.
                    List<TBL_URUN_BEDEN> Beden = new List<TBL_URUN_BEDEN>();
                    if (query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Beden) != -1)
                    {
                        var ProductId = Product.Select(x => x.Id).Distinct().ToList();
                        Beden = Dao.Query<TBL_URUN_BEDEN>(x => ProductId.Contains(x.Urun_Id)).ToList();
                    }

                    // Flags read by the row loop. Several bucket-gathering checks above use the
                    // same column lookups, and a sum over a bucket that was never filled is 0.
                    bool CiroCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Satis) > 0 || query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Ciro) > 0;
                    bool AlisCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Alim) > 0 || query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_AlimDeger) > 0;
                    bool AlisIadeCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_AlimIade) > 0 || query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_AlimIadeDeger) > 0;
                    bool IadeCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Iade) > 0 || query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_IadeDeger) > 0;
                    bool UretimCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Uretim) > 0 || query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_UretimDeger) > 0;
                    bool UretimKuCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_UretimdeKullanilanDeger) > 0;
                    bool AlisDegerCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_AlimDeger) > 0;
                    bool IadeDegerCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_IadeDeger) > 0;
                    bool AlisIadeDegerCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_AlimIadeDeger) > 0;
                    bool KarCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Kar) > 0;
                    bool NetKarCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_NetKar) > 0;
                    bool CiroDegerCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Ciro) > 0;
                    bool CiroVergiCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_CiroVergisi) > 0;
                    bool GiderCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Gider) > 0;
                    bool KarYuzdeCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_KarYuzde) > 0;
                    bool DepoTransferCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_DepoTransfer) > 0;
                    bool TransferCikisCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_TransferCikis) > 0;
                    bool IptalAlisverisCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_IptalAlisveris) > 0;
                    bool SiparisCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Siparis) > 0;
                    bool SayimCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Sayim) > 0;
                    bool StokCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_Stok) > 0;
                    bool SonEvrakTarihCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_SonEvrakTarih) > 0;
                    bool SatisEvrakAdetCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_SatisEvrakAdet) > 0;
                    bool DevirStokCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_DevirStok) > 0;
                    bool RaporStokCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_RaporStok) > 0;
                    bool KesinlesenSayimFarkiCondition = query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_KesinlesenSayimFarki) > 0;


                    // Iterated by the row loop: product cards by default, group rows in the group
                    // modes.
                    var tempProduct = Product;
                    var tempGroupProduct = new List<QTempStok>();

                    var TBL_URUN_GRUPS = new List<Welroria.Infrastructure.Data.Model.Urun.TBL_URUN_GRUP>();
                    // All groups are loaded when a group name column is requested, and
                    // GroupCondition then fills AnaGrup and AltGrup on each row.
                    if (query.DisplayColumnNames.IndexOf(Resources.Ekran_Urun_AnaGrup) != -1 || query.DisplayColumnNames.IndexOf(Resources.Sepet_ZRapor_AltGrup) != -1)
                    {
                        TBL_URUN_GRUPS = Dao.Query<TBL_URUN_GRUP>(r => r.Id > 0).ToList();
                    }

                    bool GroupCondition = TBL_URUN_GRUPS.Count > 0;

                    // In the group modes, movements are summed per group rather than per product.
                    if (query.ReportType == EZReportType.GroupByCategory || query.ReportType == EZReportType.GroupByCategoryAllDetails)
                    {
                        if (TBL_URUN_GRUPS.Count == 0)
                        {
                            TBL_URUN_GRUPS = Dao.Query<TBL_URUN_GRUP>(r => r.Id > 0).ToList();
                        }

                        // Each product whose group has a parent is moved to that parent, one level
                        // only; a product two levels down ends up in its middle group.
                        if (query.ReportType == EZReportType.GroupByCategoryAllDetails)
                        {
                            foreach (var item in Product)
                            {
                                int? _grupUstGrupId = TBL_URUN_GRUPS.Where(r => r.Id == item.Grup_Id).Select(a => a.Ust_Grup_Id).FirstOrDefault();

                                if (_grupUstGrupId != null)
                                {
                                    item.Grup_Id = TBL_URUN_GRUPS.Where(r => r.Id == _grupUstGrupId.Value).Select(a => a.Id).FirstOrDefault();
                                }
                            }
                        }

                        // One row per distinct group; Id, Barkod and prices keep their defaults,
                        // so row fields read from them, such as Id and card prices, do the same.
                        foreach (var rp in Product.Select(r => r.Grup_Id).Distinct().ToList())
                        {
                            tempGroupProduct.Add(new QTempStok
                            {
                                StokKod = rp.ToString(),
                                UrunAdi = TBL_URUN_GRUPS.Where(r => r.Id == rp).Select(r => r.Grup_isim).FirstOrDefault(),
                                UrunId = Product.Where(r => r.Grup_Id == rp).Select(r => r.Id).ToList()
                            });
                        }

                        tempProduct = tempGroupProduct;
                    }

                    // Confirmed counting summaries are loaded only when both counting columns are
                    // requested and counting documents exist.
                    List<TBL_URUN_HAREKET_OZET> countings = new List<TBL_URUN_HAREKET_OZET>();

                    if (SayimCondition && countingIds.Count > 0 && KesinlesenSayimFarkiCondition)
                    {
                        countings = Dao.Query<TBL_URUN_HAREKET_OZET>(a => countingIds.Contains(a.Evrak_Id)).ToList();
                    }

                    // Outer loop over products or groups; rows are added from the inner per-size
                    // loop.
                    foreach (var ps in tempProduct)
                    {
                        var Product_Movements = new List<TBL_URUN_HAREKET>();
                        // Any ReportType other than the three handled leaves the movement list
                        // empty, so that item yields no rows.
                        if (query.ReportType == EZReportType.Basic)
                        {
                            Product_Movements = ProductMovements.Where(x => x.Urun_Id == ps.Id).ToList();
                        }
                        else if (query.ReportType == EZReportType.GroupByCategoryAllDetails || query.ReportType == EZReportType.GroupByCategory)
                        {
                            Product_Movements = ProductMovements.Where(x => ps.UrunId.Contains(x.Urun_Id)).ToList();
                        }

                        // One row is built per distinct size of the movements. A null size stands
                        // for the movements without a size. A product or group with no movements
                        // in range yields no rows at all.
                        foreach (var pbi in Product_Movements.Select(x => x.Beden_Id).Distinct().ToList())
                        {
                            // Fresh copy for each size, so narrowing it does not affect the other
                            // sizes of the same item.
                            var Temp_Product_Movements = Product_Movements.ToList();

                            QProductZ pz = new QProductZ();
                            if (pbi != null)
                            {
                                Temp_Product_Movements = Temp_Product_Movements.Where(x => x.Beden_Id == pbi).ToList();
                                // Size name from the preloaded size table; when the size column
                                // was not requested that table is empty and the name is null.
                                pz.Beden = @Beden.Where(x => x.Id == pbi.Value).Select(x => x.Beden).FirstOrDefault();
                            }
                            else
                            {
                                Temp_Product_Movements = Temp_Product_Movements.Where(x => x.Beden_Id == null).ToList();
                                // Movements without a size take the card's own Beden, or an empty
                                // string.
                                pz.Beden = ps.Beden ?? "";
                            }

                            List<TBL_URUN_HAREKET> Documents2 = new List<TBL_URUN_HAREKET>();
                            List<TBL_URUN_HAREKET> ProductMovements2 = new List<TBL_URUN_HAREKET>();
                            List<TBL_URUN_HAREKET> ProductMovements3 = new List<TBL_URUN_HAREKET>();
                            List<TBL_URUN_HAREKET> ProductMovementsIade = new List<TBL_URUN_HAREKET>();

                            List<TBL_URUN_HAREKET> ProductMovementsUretim = new List<TBL_URUN_HAREKET>();
                            List<TBL_URUN_HAREKET> ProductMovementsUretim2 = new List<TBL_URUN_HAREKET>();

                            // Each list below is the row's movements of one kind, matched by
                            // document id against the buckets above.
                            if (CiroCondition)
                            {
                                Documents2 = Temp_Product_Movements.Where(x => saleMovementsId.Contains(x.Evrak_Id)).ToList();
                            }

                            if (AlisCondition)
                            {
                                ProductMovements2 = Temp_Product_Movements.Where(x => buyingMovementsId.Contains(x.Evrak_Id)).ToList();

                            }

                            if (AlisIadeCondition)
                            {

                                ProductMovementsIade = Temp_Product_Movements.Where(x => buyingReturnId.Contains(x.Evrak_Id)).ToList();
                            }

                            if (IadeCondition)
                            {
                                ProductMovements3 = Temp_Product_Movements.Where(x => saleReturnIds.Contains(x.Evrak_Id)).ToList();
                            }

                            if (UretimCondition)
                            {
                                // Production documents are split by quantity sign: positive lines
                                // count as produced here, negative lines as consumed below.
                                ProductMovementsUretim = Temp_Product_Movements.Where(x => (uretimIds.Contains(x.Evrak_Id)
                                       && x.Evrak_Miktar > 0)).ToList();
                            }

                            if (UretimKuCondition)
                            {
                                ProductMovementsUretim2 = Temp_Product_Movements.Where(x => (uretimIds.Contains(x.Evrak_Id)
                                && x.Evrak_Miktar < 0)).ToList();
                            }

                            var transferProductMovements = new List<TBL_URUN_HAREKET>();
                            var transferProductMovements2 = new List<TBL_URUN_HAREKET>();
                            var ProductMovementsCancel = new List<TBL_URUN_HAREKET>();
                            var ProductMovementsSiparis = new List<TBL_URUN_HAREKET>();
                            if (DepoTransferCondition)
                            {
                                transferProductMovements = Temp_Product_Movements.Where(x =>
                                    transfersId.Contains(x.Evrak_Id)).ToList();
                            }

                            if (TransferCikisCondition)
                            {
                                transferProductMovements2 = Temp_Product_Movements.Where(x =>
                                    transfersCikisId.Contains(x.Evrak_Id)).ToList();
                            }

                            if (IptalAlisverisCondition)
                            {
                                ProductMovementsCancel = Temp_Product_Movements.Where(x =>
                                    cancelShoppingIds.Contains(x.Evrak_Id)).ToList();
                            }

                            if (SiparisCondition)
                            {
                                ProductMovementsSiparis = Temp_Product_Movements.Where(x =>
                                    ordersId.Contains(x.Evrak_Id)).ToList();
                            }

                            if (UretimCondition)
                            {
                                // Produced value is cost times base quantity, with no tax or
                                // exchange rate.
                                pz.UretimDeger = ProductMovementsUretim.Sum(x => x.Orj_Maliyet * x.Ana_Miktar);
                            }

                            if (AlisDegerCondition)
                            {
                                // Gross purchase value: cost plus tax, times rate and quantity,
                                // less discount. Example: cost 10, 18% tax, rate 1, 5 units,
                                // discount 2 gives 10 × 1.18 × 5 − 2 = 57.
                                pz.AlimDeger = ProductMovements2.Sum(x => (x.Orj_Maliyet * (1 + x.Kdv_Oran / 100d) * x.Kur * x.Ana_Miktar) - x.Iskonto_Tutar);
                            }

                            if (IadeDegerCondition)
                            {
                                // Return values use price, not cost, with the same gross formula.
                                pz.SatisIadeDeger = ProductMovements3.Sum(x => (x.Orj_Fiyat * (1 + x.Kdv_Oran / 100d) * x.Kur * x.Ana_Miktar) - x.Iskonto_Tutar);
                            }

                            if (AlisIadeDegerCondition)
                            {
                                pz.AlimIadeDeger = ProductMovementsIade.Sum(x => (x.Orj_Fiyat * (1 + x.Kdv_Oran / 100d) * x.Kur * x.Ana_Miktar) - x.Iskonto_Tutar);
                            }

                            if (SatisEvrakAdetCondition)
                            {
                                // Counts distinct sales documents that have at least one line that
                                // is neither priced at zero nor discounted 100%; the discount rate
                                // is compared as the text "100".
                                pz.SatisEvrakAdet = Documents2.Where(a => a.Ana_Fiyat_VergiDahil != 0
                                        && a.Iskonto_Oran != "100")
                                    .Select(a => a.Evrak_Id).Distinct().Count();
                            }

                            if (SonEvrakTarihCondition)
                            {
                                // Latest movement date among the row's sales lines, or the default
                                // value when it has none.
                                pz.SonEvrakTarih =
                                    Documents2.OrderByDescending(a => a.Tarih).Select(a => a.Tarih)
                                        .FirstOrDefault();

                            }

                            pz.Id = ps.Id;
                            pz.UrunAdi = ps.UrunAdi;
                            pz.Barkod = ps.Barkod;
                            pz.StokKodu = ps.StokKod;
                            pz.Uretici = ps.Uretici ?? "";
                            pz.Agirlik = ps.Agirlik;
                            pz.Marka = ps.Marka ?? "";
                            pz.AlternatifAciklama = ps.AlternatifAciklama;
                            pz.FiyatDegisiklikTarih = ps.Fiyat_Degisiklik_Tarih;

                            // Filled only when the group table was loaded: a group with a parent
                            // gives parent and child names, a top group only AnaGrup.
                            if (GroupCondition)
                            {
                                var Grup = TBL_URUN_GRUPS.FirstOrDefault(a => a.Id == ps.Grup_Id);
                                if (Grup != null)
                                {
                                    if (Grup.Ust_Grup_Id != null)
                                    {
                                        pz.AnaGrup = TBL_URUN_GRUPS.Where(a => a.Id == Grup.Ust_Grup_Id.Value).Select(a => a.Grup_isim).FirstOrDefault();
                                        pz.AltGrup = Grup.Grup_isim;
                                    }
                                    else
                                    {
                                        pz.AnaGrup = Grup.Grup_isim;
                                    }
                                }
                            }
                            if (AlisCondition)
                            {
                                pz.Alim = ProductMovements2.Sum(x => x.Ana_Miktar);
                            }
                            if (CiroCondition)
                            {
                                pz.Satis = Documents2.Sum(x => x.Ana_Miktar);
                                // Free quantity: lines with a zero tax-inclusive price or a
                                // discount rate of "100"; these are also included in Satis.
                                pz.BedelsizSatisMiktar = Documents2.Where(a => a.Ana_Fiyat_VergiDahil == 0 || a.Iskonto_Oran == "100").Sum(a => a.Ana_Miktar);
                            }
                            if (IadeCondition)
                            {
                                pz.SatisIade = ProductMovements3.Sum(x => x.Ana_Miktar);
                            }
                            if (AlisIadeCondition)
                            {
                                pz.AlimIade = ProductMovementsIade.Sum(x => x.Ana_Miktar);
                            }
                            if (KarCondition)
                            {
                                // Profit per line: net revenue, less the discount (made net when
                                // it was entered with tax), less net cost. Example: price 100,
                                // rate 1, 2 units, discount 11.8 with tax at 18% becomes 10, cost
                                // 59 at 18% becomes 50 per unit; 200 − 10 − 100 = 90.
                                pz.Kar = Documents2.Sum(x => (x.Orj_Fiyat * x.Kur * x.Ana_Miktar) - (x.IskontoKDVDahil ? x.Iskonto_Tutar / (1 + x.Kdv_Oran / 100d) : x.Iskonto_Tutar) - (x.Orj_Maliyet / (1 + x.Maliyet_KDV / 100d) * x.Kur * x.Ana_Miktar));
                            }
                            if (NetKarCondition)
                            {
                                // Sales profit minus the same formula over sales returns; the
                                // return list is filled only when a return column is requested,
                                // otherwise NetKar equals the sales profit.
                                pz.NetKar = Documents2.Sum(x => (x.Orj_Fiyat * x.Kur * x.Ana_Miktar) - (x.IskontoKDVDahil ? x.Iskonto_Tutar / (1 + x.Kdv_Oran / 100d) : x.Iskonto_Tutar) - (x.Orj_Maliyet / (1 + x.Maliyet_KDV / 100d) * x.Kur * x.Ana_Miktar))
                                - ProductMovements3.Sum(x => (x.Orj_Fiyat * x.Kur * x.Ana_Miktar) - (x.IskontoKDVDahil ? x.Iskonto_Tutar / (1 + x.Kdv_Oran / 100d) : x.Iskonto_Tutar) - (x.Orj_Maliyet / (1 + x.Maliyet_KDV / 100d) * x.Kur * x.Ana_Miktar));
                            }
                            if (CiroDegerCondition)
                            {
                                // Gross turnover including tax, less discount, with the same
                                // formula as the value columns above.
                                pz.Ciro = Documents2.Sum(x => (x.Orj_Fiyat * (1 + x.Kdv_Oran / 100d) * x.Kur * x.Ana_Miktar) - x.Iskonto_Tutar);
                            }
                            if (CiroVergiCondition || KarCondition || NetKarCondition)
                            {
                                // Tax is gross turnover minus net; it is also computed for the
                                // profit columns, and reads pz.Ciro, which is filled above only
                                // when the turnover column is requested.
                                pz.CiroVergisi = pz.Ciro - Documents2.Sum(x => (x.Orj_Fiyat * x.Kur * x.Ana_Miktar) - x.Iskonto_Tutar);
                            }
                            if (GiderCondition)
                            {
                                // Lazy query: the sign flip edits the shared movement objects
                                // themselves, and both sums re-run the query over the flipped
                                // values.
                                var tempProductMovementsGider = Temp_Product_Movements.Where(x => giderMovementsId.Contains(x.Evrak_Id) || giderMovementsIadeId.Contains(x.Evrak_Id));
                                foreach (var giderProductMovement in tempProductMovementsGider)
                                {
                                    if (giderMovementsIadeId.Contains(giderProductMovement.Evrak_Id))
                                    {
                                        giderProductMovement.Evrak_Miktar *= -1;
                                        giderProductMovement.Ana_Miktar *= -1;
                                    }
                                }
                                pz.Gider = tempProductMovementsGider.Sum(x => x.Evrak_Miktar);
                                pz.GiderDeger = tempProductMovementsGider.Sum(x => x.Orj_Fiyat * (1 + x.Kdv_Oran / 100d) * x.Kur * x.Ana_Miktar - x.Iskonto_Tutar);
                                // For products in the card-type-1 list, the purchase value and
                                // quantity move into the expense columns and the purchase columns
                                // are zeroed; this needs AlimDeger and Alim computed first.
                                if (pz.AlimDeger > 0 && gayrimaliGiderDegerIdList.Contains(pz.Id))
                                {
                                    pz.GiderDeger += pz.AlimDeger;
                                    pz.Gider += pz.Alim;
                                    pz.AlimDeger = 0;
                                    pz.Alim = 0;
                                }

                            }
                            if (KarYuzdeCondition)
                            {
                                // Cost-based: 100 when the sales lines carry no cost, else Kar
                                // over CiroMaliyet. Otherwise 0 if turnover or profit is 0, else
                                // Kar over turnover less tax. Example: Kar 90, Ciro 236, tax 36
                                // gives 90 / 200 × 100 = 45. It relies on Kar and Ciro being
                                // computed above.
                                pz.KarYuzde = KarHesaplamaTuru == EKarHesaplamaTuru.MaliyetBazli
                                    ? (Documents2.Sum(x => x.Orj_Maliyet) == 0
                                        ? 100
                                        : (pz.Kar / pz.CiroMaliyet) * 100)
                                    : ((pz.Ciro == 0 || pz.Kar == 0) ? 0 : pz.Kar / (pz.Ciro - Documents2.Sum(x => x.Kdv_Tutar)) * 100);
                            }
                            if (DepoTransferCondition)
                            {
                                pz.DepoTransfer = transferProductMovements.Sum(x => x.Ana_Miktar);
                            }

                            if (TransferCikisCondition)
                            {
                                pz.TransferCikis = Temp_Product_Movements.Where(x => transfersCikisId.Contains(x.Evrak_Id)).Sum(x => x.Ana_Miktar);
                            }
                            if (IptalAlisverisCondition)
                            {
                                pz.IptalIslem = ProductMovementsCancel.Sum(x => x.Ana_Miktar);
                                pz.IptalAlisverisToplam = ProductMovementsCancel.Sum(x => (x.Orj_Fiyat * (1 + x.Kdv_Oran / 100d) * x.Kur * x.Ana_Miktar) - x.Iskonto_Tutar);
                            }
                            if (SiparisCondition)
                            {
                                pz.Siparis = ProductMovementsSiparis.Sum(x => x.Ana_Miktar);
                            }
                            if (UretimCondition)
                            {
                                pz.Uretim = ProductMovementsUretim.Sum(x => x.Ana_Miktar);
                            }
                            if (SayimCondition)
                            {
                                // Counting uses Evrak_Miktar, the document quantity, not the base
                                // quantity used by the other columns.
                                pz.Sayim = Temp_Product_Movements.Where(x => (countingIds.Contains(x.Evrak_Id))).Sum(x => x.Evrak_Miktar);
                            }
                            if (UretimKuCondition)
                            {
                                // Consumed lines carry negative quantities, so the sum is negated
                                // to report a positive amount.
                                pz.UretimdeKullanilanMiktar = ProductMovementsUretim2.Sum(r => r.Ana_Miktar) * -1;
                            }
                            if (StokCondition)
                            {
                                // Sized rows query stock per size in the user's warehouse, passing
                                // the caller's original user; other rows read the preloaded
                                // figure, total or warehouse stock as ToplamStok selects, and 0
                                // when no entry matches.
                                pz.Stok = pbi != null ? URUNLER.GetStockAccount(null, User.Depo_Id, null, null, ps.Id, -1, -1, pbi.Value, OriginalUser) : ListProduct.Where(x => x.Id == ps.Id).Select(x => !ToplamStok ? x.Stok : x.ToplamStok).FirstOrDefault();
                            }
                            if (DevirStokCondition)
                            {
                                pz.DevirStok = ListProduct1.Where(x => x.Id == ps.Id).Select(x => !ToplamStok ? x.Stok : x.ToplamStok).FirstOrDefault();
                            }
                            if (RaporStokCondition)
                            {
                                pz.RaporStok = ListProduct2.Where(x => x.Id == ps.Id).Select(x => !ToplamStok ? x.Stok : x.ToplamStok).FirstOrDefault();
                            }
                            if (KesinlesenSayimFarkiCondition)
                            {
                                // Confirmed counting difference, incoming minus outgoing base
                                // quantity, matched by product id only, so every size row of a
                                // product shows the same value.
                                pz.KesinlesenSayimFarki = countings.Where(a => a.Urun_Id == ps.Id).Sum(a => a.Ana_Giris - a.Ana_Cikis);
                            }
                            // Card purchase prices are shown without purchase tax, and also with
                            // tax below; the sale price is shown as stored.
                            pz.KartNetAlisFiyat = ps.NetAlisFiyat / (1 + ps.Maliyet_KDVOran / 100d);
                            pz.KartAlisFiyat = ps.AlisFiyat / (1 + ps.Maliyet_KDVOran / 100d);
                            pz.KartSatisFiyat = ps.SatisFiyat;
                            pz.KartKDV = ps.KDV_Oran;

                            pz.KartAlisFiyatKDVDahil = ps.AlisFiyat;
                            pz.KartNetAlisFiyatKDVDahil = ps.NetAlisFiyat;
                            pz.MevcutStokDeger = ps.Maliyet * pz.Stok;

                            // A row is kept only when at least one listed measure is non-zero;
                            // rows with only stock, value or NetKar figures are dropped.
                            if (pz.Satis != 0 ||
                                pz.TransferCikis != 0 ||
                                pz.Alim != 0 ||
                                pz.SatisIade != 0 ||
                                pz.AlimIade != 0 ||
                                pz.Kar != 0 ||
                                pz.Ciro != 0 ||
                                pz.Gider != 0 ||
                                pz.GiderDeger != 0 ||
                                pz.KarYuzde != 0 ||
                                pz.DepoTransfer != 0 ||
                                pz.IptalIslem != 0 ||
                                pz.Siparis != 0 ||
                                pz.Uretim != 0 ||
                                pz.Sayim != 0 ||
                                pz.UretimdeKullanilanMiktar != 0)
                            {
                                Response.ProductsZ.Add(pz);
                            }

                        }
                        // Progress counts products or groups, not rows, against the size of
                        // tempProduct.
                        ProgressBarValue++;
                        if (query.LoadControl != null)
                        {
                            query.LoadControl.Text = ProgressBarValue + "/" + tempProduct.Count;
                        }
                    }



                    // Set only after every item is processed; an exception anywhere above returns
                    // Successful false with partial rows.
                    Response.Successful = true;
                }
                else
                {
                    Response.Successful = false;
                    Response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                }

            }
            catch (Exception exception)
            {
                // Logged under the name GetReportZ, and the exception message is passed back to
                // the caller.
                Welroria.Services.LoggingService.Logger.WriteLog(exception, "GetReportZ");
                Response.Successful = false;
                Response.ErrorMessage = exception.Message;
            }
            return Response;
        }

        /// <summary>
        /// A new list on each access, so edits to one copy never reach another.
        /// </summary>
        private List<int> SalesType => new List<int>
        {
            0,
            13,
            2,
            11
        };


        /// <summary>
        /// Purchase documents use these two types; the purchase bucket removes type 7 again, the
        /// purchase-return bucket keeps both.
        /// </summary>
        private List<int> BuyingType => new List<int>
        {
            1,
            7
        };

        /// <summary>
        /// Lists every branch with a positive id; on error the message goes to HataMesaj and
        /// Subeler stays unset.
        /// </summary>
        public QZSubeResponse GetSube()
        {
            var response = new QZSubeResponse();
            response.HataMesaj = null;
            try
            {
                response.Subeler =
                        Dao.Query<TBL_SUBE>(a => a.Id > 0)
                            .Select(a => new QZSube
                                {
                                    Id = a.Id,
                                    Sube_Adi = a.Sube_Adi
                                }).ToList();

            }
            catch (Exception exception)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(exception, "GetSube", "");
                response.HataMesaj = exception.Message;
            }

            return response;
        }

        /// <summary>
        /// Users limited by the parameterless branch predicate; there is no try here, so query
        /// errors propagate to the caller.
        /// </summary>
        public QZUserResponse GetUsers()
        {
            var response = new QZUserResponse();
            response.Users = Dao.Query<TBL_KULLANICI>(Dao.AddToSube<TBL_KULLANICI>())
                .Select(x => new QZUser
                {
                    UserId = x.Id,
                    UserName = string.Format("{0} {1}", x.Ad, x.Soyad)
                }).ToList();
            response.Successful = true;
            return response;
        }

        /// <summary>
        /// Sales representatives filtered by the branch predicate built with a null user id;
        /// Successful is set before the query runs.
        /// </summary>
        public QZSalesRepresentativeResponse GetSalesRepresentative()
        {
            var response = new QZSalesRepresentativeResponse();
            response.Successful = true;
            int? kullanici_id = null;
            response.SalesRepresentatives = Dao.Query<TBL_PLASIYER>(Dao.AddToSube<TBL_PLASIYER>(kullanici_id))
                .Select(x => new QZSalesRepresentative
                {
                    AdSoyad = string.Format("{0} {1}", x.Ad, x.Soyad),
                    Id = x.Id
                }).ToList();
            return response;
        }

        /// <summary>
        /// Distinct, non-empty manufacturer names across all cards; an empty result sets
        /// ErrorMessage, which makes Successful false while Manufacturers is still an empty list.
        /// </summary>
        public QManufacturerResponse GetManufacturer()
        {
            var response = new QManufacturerResponse();

            var manufacturers = Dao.Query<TBL_URUN>(x => x.Uretici != null && x.Uretici.Length > 0).Select(x => x.Uretici).Distinct().ToList();
            if (manufacturers.Count == 0)
            {
                response.ErrorMessage = Resources.ErrorMessage_ManufacturerNotFound;
            }

            response.Manufacturers = manufacturers.Select(x => new QManufacturer { ManufacturerName = x }).ToList();
            response.Successful = response.ErrorMessage == null;
            return response;
        }


        /// <summary>
        /// Every group with a positive id, top-level and sub-groups alike; Successful is not set
        /// here.
        /// </summary>
        public QZGroupResponse GetGroups()
        {
            var response = new QZGroupResponse();
            response.ErrorMessage = null;

            response.Groups = Dao.Query<TBL_URUN_GRUP, QZGroup>(x => x.Id > 0,
                x => new QZGroup { GroupName = x.Grup_isim, Id = x.Id }).ToList();

            return response;
        }

        /// <summary>
        /// Price types as price lists; ErrorMessage is always null here, so Successful is always
        /// true when the query succeeds.
        /// </summary>
        public QFiyatListesiZReportResponse GetFiyatListesi()
        {
            var response = new QFiyatListesiZReportResponse();
            response.ErrorMessage = null;

            response.FiyatListesi = Dao.Query<TBL_CARI_FIYATTIPI, QFiyatListesiZReport>(x => x.Id > 0,
                x => new QFiyatListesiZReport { FiyatListe_Adi = x.FiyatTipi_Ad, FiyatListe_Id = x.Id }).ToList();
            response.Successful = response.ErrorMessage == null;
            return response;
        }


        /// <summary>
        /// Brand of every card with a stock code, not made distinct, so names repeat and may be
        /// null.
        /// </summary>
        public Welroria.Domain.Model.QZMarkaResponse GetMarka()
        {
            Welroria.Domain.Model.QZMarkaResponse response = new Welroria.Domain.Model.QZMarkaResponse();

            response.Markalar = Dao.Query<TBL_URUN, string>(x => x.StokKod != null, x => x.Marka).ToList();
            response.ErrorMessage = null;

            return response;
        }


        /// <summary>
        /// For each report row, the quantity to produce is sales less returns plus consumed less
        /// produced, e.g. 10 − 2 + 3 − 4 = 7; rows at 0 or below are skipped.
        /// </summary>
        public Welroria.Domain.Model.RGenerationProduct GenerationProducts(Welroria.Domain.Model.QGenerationProduct generationProduct)
        {
            Welroria.Domain.Model.RGenerationProduct Response = new Welroria.Domain.Model.RGenerationProduct();
            Response.ErrorMessage = null;

            try
            {
                foreach (var item in generationProduct.Reports)
                {
                    double adet = item.Satis - item.SatisIade + item.UretimdeKullanilanMiktar - item.Uretim;

                    if (adet > 0)
                    {
                        // One automatic production run per row, in the filter warehouse, with the
                        // product found by stock code.
                        var result = URUN_RECETELER.UretimYapOtomatik(new QOtomatikUretimQuery
                        {
                            Depo_Id = generationProduct.Filtre_DepoId,
                            ProductCode = item.StokKodu,
                            Quantity = adet
                        });

                        // Results with exactly this error message are not counted at all; every
                        // other result adds to the total and to either the success or the error
                        // count.
                        if (result.ErrorMessage != "Üründe reçete bulunamadı")
                        {
                            if (result.Successful)
                            {
                                Response.SuccessfulProduct++;
                            }
                            else
                            {
                                Response.ErrorProduct++;
                            }
                            Response.TotalGenerationProduct++;
                        }
                    }



                }


            }
            catch (Exception exception)
            {

                Welroria.Services.LoggingService.Logger.WriteLog(exception, "GenerationProducts ZREport", "");
                // An exception stops the loop; counts gathered so far are kept and the message is
                // returned.
                Response.ErrorMessage = exception.Message;
            }


            return Response;
        }
    }






}
