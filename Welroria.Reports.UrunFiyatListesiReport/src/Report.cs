/*
 * Builds a product price-list report as a DataTable: nine fixed product columns, then a price
 * column and a discount-rate column for each price list whose name is unique. GetReport first
 * works out which product card types apply, from the document types flagged as output. It then
 * narrows active products by the optional filter and by card type, and expands each product into
 * one row per size record. Purchase prices are zeroed when the user lacks the inspect permission,
 * and any exception is logged and returned as the report's error message instead of being thrown.
 */
namespace Welroria.Reports.UrunFiyatListesiReport
{
    using Business.Convert;
    using Business.Operation;
    using Infrastructure.Data.Model;
    using Infrastructure.Data.Model.Cari;
    using Infrastructure.Data.Model.Urun;
    using Localization.Properties;
    using Persistance.Data;
    using Services;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;

    /// <summary>
    /// Ürün fiyat listesi raporu
    /// </summary>
    [Export(typeof(Domain.Model.IUrunFiyatListesiReport))]
    public class Report : Domain.Model.IUrunFiyatListesiReport
    {
        /// <summary>
        /// Ürün fiyat listesi raporunu hazırlar
        /// </summary>
        /// <param name="filter">Filtre</param>
        /// <returns>Rapor</returns>
        public Domain.Model.RUrunFiyatListesiReport GetReport(Domain.Model.QUrunFiyatListesiQuery filter = null)
        {
            // ErrorMessage starts as null, so the block below always runs; on failure it carries
            // the exception message and Report stays unset.
            var result = new Domain.Model.RUrunFiyatListesiReport();
            result.ErrorMessage = null;

            if (result.ErrorMessage == null)
            {
                // Rows fill the first nine columns by position (0 to 8) and the price-list columns
                // are appended from index 9, so this order must stay in step with the row code
                // below. The three price columns are typed double; the others default to string.
                var data = new DataTable();
                data.Columns.Add(Resources.Sepet_Urun_StokKod);
                data.Columns.Add(Resources.Sepet_Urun_UrunAdi);
                data.Columns.Add(Resources.Sepet_Urun_Beden);
                data.Columns.Add(Resources.Sepet_Urun_BirimAdi);
                data.Columns.Add(Resources.Sepet_Urun_Uretici);
                data.Columns.Add(Resources.Sepet_Urun_Barkod);
                data.Columns.Add(Resources.Sepet_Urun_SatisFiyat, typeof(double));
                data.Columns.Add(Resources.Sepet_Urun_NetFiyat, typeof(double));
                data.Columns.Add(Resources.Sepet_Urun_AlisFiyat, typeof(double));

                try
                {
                    // Collects the indexes, within Document.AllDocumentName, of documents for
                    // which DocumentOutput returns true with the false argument; card types are
                    // matched against these indexes.
                    var satis = new List<int>();
                    for (int i = 0; i < Document.AllDocumentName.Count; i++)
                    {
                        if (Business.Data.EVRAK.DocumentOutput(Document.GetDocument(Document.AllDocumentName[i]), false))
                            satis.Add(i);
                    }

                    var kart_turleri = Dao.Query<TBL_URUN_KART_TURU>(a => a.Id > -1).ToList();
                    // A card type with a null or empty DestekleyenEvrakTipleri is always kept;
                    // otherwise it is kept only if at least one comma-separated entry, converted
                    // with Translate.ToInt, is among the collected indexes. For example "2,5" is
                    // kept when index 5 was collected.
                    var kart_TurleriId = kart_turleri.Where(r =>
                    {
                        if (r.DestekleyenEvrakTipleri != null && r.DestekleyenEvrakTipleri != "")
                            return r.DestekleyenEvrakTipleri.Split(',').Where(a => satis.Contains(Translate.ToInt(a))).Count() > 0;
                        return true;
                    }).Select(a => a.Id).ToList();

                    // Filtreleme için ihtiyaç duyulan sorgu
                    Expression<Func<TBL_URUN, bool>> ques = x => x.Aktif;

                    var user = null as Domain.Model.QUser;
                    List<int> AktifFiyatListesi = new List<int>();

                    // A null filter leaves the query at active products only, the user at the
                    // currently logged-in user, and every price list filled.
                    if (filter != null)
                    {
                        if (filter.ProductsCode != null)
                        {
                            // Dao.And joins this to the active-product condition, so only active
                            // products whose StokKod is in ProductsCode are read.
                            ques = Dao.And(ques, x => filter.ProductsCode.Contains(x.StokKod));
                        }
                        if (filter.User != null)
                        {
                            user = filter.User;
                        }
                        if (filter != null && filter.AktifFiyatListesi != null)
                        {
                            // These values are later compared against DataTable column indexes,
                            // not price list Ids; an empty list means every price list is filled.
                            AktifFiyatListesi = filter.AktifFiyatListesi.OrderByDescending(a => a).ToList();
                        }
                    }

                    #region Eğer user null gelirse ben kendim set ediyorum.
                    // Without a user from the filter, the permission check below runs for the
                    // currently logged-in user.
                    if(user == null)
                    {
                        user = new Domain.Model.QUser();
                        user.Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id;
                        user.Id = AppServices.CurrentLoggedInUser.Id;
                        user.Nakit_Kasa_Id = AppServices.CurrentLoggedInUser.Kasa_Id;
                        user.Sifre = AppServices.CurrentLoggedInUser.Sifre;
                        user.Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id;
                    }
                    #endregion

                    var fiyat_Listeler = Dao.Query<TBL_CARI_FIYATTIPI>().ToList();

                    // Aynı fiyat listeler duplicate geliyor, bunun haricinde diğer fiyat listelerini tabloya ekliyorum.
                    var ayniFiyatListeler = fiyat_Listeler.Select(a => a.FiyatTipi_Ad).Where(r => fiyat_Listeler.Where(a => a.FiyatTipi_Ad == r).Count() > 1).ToList();
                    fiyat_Listeler.RemoveAll(a => ayniFiyatListeler.Contains(a.FiyatTipi_Ad));

                    // Each remaining list adds a price column named after the list and its
                    // discount-rate column right after it, so price columns sit at 9, 11, 13 and
                    // so on.
                    foreach (var item in fiyat_Listeler)
                    {
                        data.Columns.Add(item.FiyatTipi_Ad, typeof(double));
                        data.Columns.Add(item.FiyatTipi_Ad + " " + Resources.Sepet_UrunFiyat_IskontoOran, typeof(double));
                    }

                    var stoklar = Dao.Query<TBL_URUN, QStoreProduct>(ques, x => new QStoreProduct
                    {
                        Birim_Id = x.Birim_Id,
                        Kart_TuruId = x.Kart_Turu,
                        AlisFiyat = x.Alis_Fiyat,
                        NetAlisFiyat = x.NetAlisFiyat,
                        Satis_Fiyat = x.Satis_Fiyat,
                        Barkod = x.Barkod,
                        Uretici = x.Uretici,
                        Beden = x.Beden,
                        Id = x.Id,
                        UrunAdi = x.UrunAdi,
                        StokKodu = x.StokKod
                    }).ToList();

                    // Card-type filtering runs in memory and only when some card type survived;
                    // the product's Kart_TuruId plus one is matched against the card type Id, so a
                    // product with Kart_TuruId 0 needs card type Id 1.
                    if (kart_TurleriId.Count > 0)
                        stoklar = stoklar.Where(r => kart_TurleriId.Contains(r.Kart_TuruId + 1)).ToList();

                    // Units, price entries and sizes are loaded in full once, then looked up per
                    // product in memory.
                    var birimler = Dao.Query<TBL_URUN_BIRIM>().ToList();
                    var fiyatlar = Dao.Query<TBL_CARI_FIYATTIPI_URUN>().ToList();
                    var bedenler = Dao.Query<TBL_URUN_BEDEN>().ToList();


                    #region Eğer kullanıcı incele yetkisi olmadığı taktirde maliyet fiyatları sıfırlanır.
                    // Reads the Incele flag of the permission at PermissionService.Names[20] for
                    // the resolved user; false hides cost prices.
                    bool RowVisible = PermissionService.GetPermission(PermissionService.Names[20], user.Id).Value.Incele;
                    #endregion

                    foreach (var row in stoklar) // Tüm stoklar için
                    {
                        // Alış fiyatları sıfırlanır.
                        if (!RowVisible)
                        {
                            // The values change only on the in-memory projection, so the report
                            // shows 0 for both purchase prices.
                            row.NetAlisFiyat = 0;
                            row.AlisFiyat = 0;
                        }

                        // A default-constructed size stands in when the product has no size
                        // records, so every product yields at least one row; otherwise one row is
                        // written per size record.
                        var bedenList = new List<TBL_URUN_BEDEN>
                            {
                                new TBL_URUN_BEDEN()
                            };
                        var urun_beden_list = bedenler.Where(a => a.Urun_Id == row.Id).ToList();
                        if (urun_beden_list.Count > 0)
                        {
                            bedenList = urun_beden_list;
                        }
                        foreach (var beden in bedenList)
                        {
                            var urn = new TBL_URUN();
                            urn.Id = row.Id;
                            urn.StokKod = row.StokKodu;

                            var dr = data.NewRow();
                            dr.BeginEdit();
                            dr[0] = row.StokKodu;
                            dr[1] = row.UrunAdi;
                            dr[2] = beden.Id == 0 ? row.Beden : beden.Beden; // beden set edilmediyse normal ürünün bedenini gösteriliyor
                            // The unit name is looked up by Birim_Id; FirstOrDefault gives no name
                            // when no unit matches.
                            dr[3] = birimler.Where(x => x.Id == row.Birim_Id).Select(r => r.BirimAdi).FirstOrDefault();
                            dr[4] = row.Uretici;
                            dr[5] = row.Barkod;
                            dr[6] = row.Satis_Fiyat;
                            dr[7] = row.NetAlisFiyat;
                            dr[8] = row.AlisFiyat;

                            // The product's price entries across all lists; every size row of the
                            // product reuses them, so sizes do not get separate prices.
                            var productPrices = fiyatlar.Where(a => a.Urun_Id == row.Id).ToList();

                            for (int i = 9; i < data.Columns.Count; i++)
                            {
                                // Finds the price list whose name equals this column's name; a
                                // column matching no list gives the default Id.
                                var fiyatListeId = fiyat_Listeler
                                    .Where(a => a.FiyatTipi_Ad == data.Columns[i].ColumnName)
                                    .Select(a => a.Id).FirstOrDefault();

                                // A column is filled when no active list was given or its index is
                                // in AktifFiyatListesi. When it is taken, i also skips the paired
                                // discount column, so each pass writes a price and its rate
                                // together. With lists A and B and no filter, pass 9 fills columns
                                // 9 and 10, and pass 11 fills 11 and 12.
                                if (AktifFiyatListesi.Count <= 0 || AktifFiyatListesi.Contains(i))
                                {
                                    var fiyat = productPrices.Where(a => a.Fiyat_Tipi_Id == fiyatListeId).FirstOrDefault();
                                    // A product with no entry for this list gets 0 for both price
                                    // and discount rate instead of an empty cell.
                                    if (fiyat == null)
                                        fiyat = new TBL_CARI_FIYATTIPI_URUN() { Iskonto_Oran = 0, Ozel_Fiyat = 0 };

                                    double ozelFiyat = fiyat.Ozel_Fiyat;
                                    double iskontoOran = fiyat.Iskonto_Oran ?? 0;

                                    // Values are rounded to two decimals, so 12.3456 becomes
                                    // 12.35; a missing discount rate counts as 0.
                                    dr[i] = Math.Round(ozelFiyat, 2);
                                    dr[i + 1] = Math.Round(iskontoOran, 2);
                                    i++;
                                }
                            }
                            dr.EndEdit();
                            // The row is added only after all its columns are set; price columns
                            // that were not taken stay empty.
                            data.Rows.Add(dr);
                        }
                    }

                    result.Report = data;
                }
                catch (Exception ex)
                {
                    // The exception is logged and its message returned in ErrorMessage, so callers
                    // must check ErrorMessage rather than catch. Rows built before the failure are
                    // lost, because Report is set only after the loop finishes.
                    Services.LoggingService.Logger.WriteLog(ex, "GetReport UrunFiyatListesi");
                    result.ErrorMessage = ex.Message;
                }
            }
            return result;
        }

        /// <summary>
        /// Stok sorgulamak için kullanılan model
        /// </summary>
        public class QStoreProduct
        {
            /// <summary>
            /// Id
            /// </summary>
            public int Id { get; set; }

            /// <summary>
            /// Stok kodu
            /// </summary>
            public string StokKodu { get; set; }

            /// <summary>
            /// Ürün Adi
            /// </summary>
            public string UrunAdi { get; set; }

            /// <summary>
            /// Beden
            /// </summary>
            public string Beden { get; set; }

            /// <summary>
            /// Üretici
            /// </summary>
            public string Uretici { get; set; }

            /// <summary>
            /// Barkod
            /// </summary>
            public string Barkod { get; set; }

            /// <summary>
            /// Satış fiyatı
            /// </summary>
            public double Satis_Fiyat { get; set; }

            /// <summary>
            /// Net alış fiyatı
            /// </summary>
            public double NetAlisFiyat { get; set; }

            /// <summary>
            /// Alış fiyatı
            /// </summary>
            public double AlisFiyat { get; set; }

            /// <summary>
            /// Stok kart türü
            /// </summary>
            public int Kart_TuruId { get; set; }

            /// <summary>
            /// Birim id
            /// </summary>
            public int Birim_Id { get; set; }
        }
    }
}
