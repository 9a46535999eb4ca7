/*
 * Builds a stock report as a DataTable with one row per active product, or one per size when the
 * product has size records: price columns come first, then a quantity column for each depot and,
 * when any unit record exists, a second column per depot. GetReport narrows products by the
 * query's stock codes and takes the user from the query or the current session. The query's column
 * indexes decide which depot columns get filled. Quantities are Ana_Giris minus Ana_Cikis from
 * movement summaries, summed per depot. Purchase prices are zeroed without the Incele permission,
 * a TOPLAM row of column sums is appended, and exceptions are logged and returned in ErrorMessage.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Data;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Infrastructure.Data.Model.Hareket;
using System.Collections.Generic;
using Welroria.Persistance.Data;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Infrastructure.Data.Model;
using Welroria.Services.LoggingService;
using System.Linq.Expressions;
using Welroria.Business.Convert;

namespace Welroria.Reports.StoreProductReport
{
    /// <summary>
    /// Inside Report, the nested class of the same name takes precedence, so Report's own code uses
    /// that one and not this class.
    /// </summary>
    public class QDepoUrunStokBilgi
    {
        public int Urun_Id { get; set; }
        public int Depo_Id { get; set; }
        public double Miktar { get; set; }
        public int? Beden_Id { get; set; }
    }

    /// <summary>
    /// Published through MEF under IStoreProductModule, so callers obtain it from a composition
    /// container rather than by name.
    /// </summary>
    [Export(typeof(IStoreProductModule))]
    public class Report : IStoreProductModule
    {
        /// <summary>
        /// A null filter reports every active product, takes the user from the current session and
        /// fills every depot column.
        /// </summary>
        public QStoreProductResponse GetReport(QStoreProductQuery filter = null)
        {
            QStoreProductResponse result = new QStoreProductResponse();
            // A null ErrorMessage is what lets the report be built; on failure it carries the
            // exception text instead.
            result.ErrorMessage = null;

            if (filter != null && filter == null)
            {
                result.ErrorMessage = "QStoreProductQuery kullanın.";
            }

            if (result.ErrorMessage == null)
            {
                System.Data.DataTable dt = new DataTable();
                dt.Columns.Add(Resources.Sepet_Urun_StokKod);
                dt.Columns.Add(Resources.Sepet_Urun_UrunAdi);
                dt.Columns.Add(Resources.Sepet_Urun_Beden);
                dt.Columns.Add(Resources.Sepet_Urun_Uretici);
                dt.Columns.Add(Resources.Sepet_Urun_Barkod);
                // Columns 0 to 7 are fixed and the depot columns start at index 8, which is why
                // later loops and index checks begin there.
                dt.Columns.Add(Resources.Sepet_Urun_SatisFiyat, typeof(double));
                dt.Columns.Add(Resources.Sepet_Urun_NetFiyat, typeof(double));
                dt.Columns.Add(Resources.Sepet_Urun_AlisFiyat, typeof(double));

                try
                {
                    Expression<Func<TBL_URUN, bool>> exp = x => x.Aktif == true;
                    Expression<Func<TBL_URUN_HAREKET_OZET, bool>> DepoSecimExp = null;
                    Expression<Func<TBL_URUN_HAREKET_OZET, bool>> DepoHareketExp = x => x.Id > 0;
                    QUser loggedInUser = null;
                    // Holds DataTable column indexes, not depot Ids; an empty list means every
                    // depot column is filled.
                    List<int> DepolarIndex = new List<int>();
                    //Filtreleme
                    if (filter != null)
                    {
                        if (filter.ProductsCode != null)
                        {
                            var query = filter;
                            // The lambda reads ProductsCode through this local, so only products
                            // whose StokKod is in that list stay in the query.
                            exp = Dao.And<TBL_URUN>(exp, x=> query.ProductsCode.Contains(x.StokKod));
                        }
                        if (filter.User != null)
                        {
                            loggedInUser = filter.User;
                        }

                        if (filter != null && filter.AktifDepoIndex != null)
                        {
                            // Sorted descending; the indexes are later matched against column
                            // positions with Contains.
                            DepolarIndex = filter.AktifDepoIndex.Select(a => a).OrderByDescending(a => a).ToList();
                        }
                    }

                    List<TBL_DEPO> allDepos = Dao.Query<TBL_DEPO>().ToList();

                    if (loggedInUser == null)
                    {
                        // Without a user in the query, the session user's fields are copied, so
                        // the permission check below runs for whoever is logged in.
                        loggedInUser = new QUser() { Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id, Id = AppServices.CurrentLoggedInUser.Id, Nakit_Kasa_Id = AppServices.CurrentLoggedInUser.Kasa_Id, Sifre = AppServices.CurrentLoggedInUser.Sifre, Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id };
                    }

                    // The whole table is loaded once; a single record anywhere adds a second
                    // column to every depot.
                    List<TBL_URUN_BIRIM_KAYITLARI> birimKayit = Dao.Query<TBL_URUN_BIRIM_KAYITLARI>().ToList();
                    // Maps column offset (index minus 8) to a depot Id, with one entry per column,
                    // so a depot with a "(2)" column appears twice in a row.
                    List<int> birimIndex = new List<int>();
                    //Depo isimlerini datatable columns lara yaz.

                    foreach (TBL_DEPO drDepo in allDepos)
                    {
                        // A name already taken by a column gets the depot's Id in brackets, so two
                        // depots of one name each have a column.
                        string depoAd = dt.Columns.Contains(drDepo.DepoAd) ? drDepo.DepoAd + " [" + drDepo.Id + "]" : drDepo.DepoAd;
                        dt.Columns.Add(depoAd, typeof(double));
                        birimIndex.Add(drDepo.Id);

                        if (birimKayit.Count > 0)
                        {
                            dt.Columns.Add(depoAd + "(2)", typeof(double));
                            // Example with unit records and depots A and B: columns 8, 9, 10, 11
                            // are A, A(2), B, B(2), and birimIndex is [A, A, B, B].
                            birimIndex.Add(drDepo.Id);
                        }
                    }

                    List<int> ListingMyDepoIndex = DepolarIndex.Where(r => r > 8).ToList();
                    //Hangi depolarda görinsin ?
                    foreach (int item in ListingMyDepoIndex)
                    {
                        // A depot is found by matching its name to the column name at this index,
                        // so the column of a second depot of one name, which carries its Id,
                        // matches none.
                        int depo_id = allDepos.Where(x => x.DepoAd == dt.Columns[item].ColumnName).Select(x => x.Id).FirstOrDefault();
                        // FirstOrDefault gives 0 when no depot has that column's name, so such
                        // indexes add nothing to the selection.
                        if (depo_id > 0)
                        {
                            //               Deponun Id’si
                            DepoSecimExp = Dao.Or<TBL_URUN_HAREKET_OZET>(DepoHareketExp, a => a.Depo_Id == depo_id);
                        }
                    }

                    // This combined expression is the filter passed to the movement-summary query
                    // below; if no selected index matched a depot name, DepoSecimExp is still null
                    // at this point.
                    DepoHareketExp = Dao.And<TBL_URUN_HAREKET_OZET>(DepoHareketExp, DepoSecimExp);

                    var Urunlistesi = Dao.Query<TBL_URUN, QStoreProduct>(exp, x => new QStoreProduct()
                    {
                        AlisFiyat = x.Alis_Fiyat
            ,
                        NetAlisFiyat = x.NetAlisFiyat
            ,
                        Satis_Fiyat = x.Satis_Fiyat
            ,
                        Barkod = x.Barkod
            ,
                        Uretici = x.Uretici
            ,
                        Beden = x.Beden
            ,
                        Id = x.Id
            ,
                        UrunAdi = x.UrunAdi
            ,
                        StokKodu = x.StokKod
                    }).ToList();

                    // One record per movement-summary row, carrying the net stock of one product,
                    // depot and size.
                    var Urun_Ozet = Dao.Select<TBL_URUN_HAREKET_OZET, QDepoUrunStokBilgi>(x => new QDepoUrunStokBilgi()
                    {
                        Beden_Id = x.Beden_Id
      ,
                        Depo_Id = x.Depo_Id
      ,
                        Urun_Id = x.Urun_Id
      ,
                        Miktar = x.Ana_Giris - x.Ana_Cikis
                    }, DepoHareketExp).ToList();

                    // All size records are loaded once and then filtered per product in memory.
                    List<TBL_URUN_BEDEN> lstUrunBedenBil = Dao.Query<TBL_URUN_BEDEN>().ToList();

                    // The Incele flag of this user's permission decides whether purchase prices
                    // appear in the report.
                    var permission = PermissionService.GetPermission(PermissionService.Names[20], loggedInUser.Id).Value.Incele;

                    foreach (QStoreProduct row in Urunlistesi)
                    {
                        //Alış Fiyat ve Net Alış Fiyat En Son Parametreye Göre Siliniyor.
                        if (!permission)
                        {
                            row.NetAlisFiyat = 0;
                            row.AlisFiyat = 0;
                        }

                        // The placeholder size has no Id set, so a product without size records
                        // still gets one row covering all of its stock.
                        List<TBL_URUN_BEDEN> lstUrunBeden = new List<TBL_URUN_BEDEN>
                        { // + Ana birimi için bir kere daha getirilenir.
                             new TBL_URUN_BEDEN () { }
                        };
                        var lstGelenBeden = lstUrunBedenBil.Where(a => a.Urun_Id == row.Id).ToList();

                        if (lstGelenBeden.Count > 0)
                        {
                            lstUrunBeden = lstGelenBeden;
                        }

                        foreach (TBL_URUN_BEDEN ub in lstUrunBeden)
                        {
                            List<QDepoUrunStokBilgi> productStock = new List<QDepoUrunStokBilgi>();
                            // For the placeholder, stock of every size is counted; a real size
                            // counts only movements with its own Beden_Id.
                            if (ub.Id == 0)
                            {
                                productStock = Urun_Ozet.Where(x => x.Urun_Id == row.Id).ToList();
                            }
                            else
                            {
                                productStock = Urun_Ozet.Where(x => x.Urun_Id == row.Id && x.Beden_Id == ub.Id).ToList();
                            }

                            DataRow dr = dt.NewRow();
                            dr.BeginEdit();
                            dr[0] = row.StokKodu;
                            dr[1] = row.UrunAdi;
                            // The placeholder row shows the product's own Beden text, and size
                            // rows show the size record's text.
                            dr[2] = ub.Id == 0 ? row.Beden : ub.Beden;
                            dr[3] = row.Uretici;
                            dr[4] = row.Barkod;
                            dr[5] = row.Satis_Fiyat;
                            dr[6] = row.NetAlisFiyat;
                            dr[7] = row.AlisFiyat;
                            //Hangi Depolar Seçili ise Onlar
                            for (int i = 8; i < dt.Columns.Count; i++)
                            {
                                // Depot columns that are not selected are left unassigned in this
                                // row.
                                if (DepolarIndex.Count <= 0 || DepolarIndex.Contains(i))
                                {//Tablo daki sıraya uygun indexliden seçim yapılır (datatable ornegi ustte)
                                    // Example: with unit columns, i = 10 gives birimIndex[2],
                                    // which is depot B in the layout above.
                                    int Depo_Id = birimIndex[i - 8];

                                    // Every movement of this product (or size) in the column's
                                    // depot is summed, then rounded to two decimals.
                                    dr[i] = Math.Round(productStock.Where(r => r.Depo_Id == Depo_Id).Sum(a => a.Miktar), 2);

                                    // The second-unit column is filled when nothing is selected or
                                    // when the next column index is also in the selected list above
                                    // 8; the loop then skips it with i++, so it is never summed
                                    // again as a stock column.
                                    if (birimKayit.Count > 0 && (DepolarIndex.Count <= 0 || ListingMyDepoIndex.Contains(i + 1)))//birimKayit.Count > 0 => Birim Kayıtları Satır Bilgilerini Yazar
                                    {
                                        i++;
                                        // FirstOrDefault yields 0 when the product has no unit
                                        // record, and the check below then leaves the second
                                        // column unset.
                                        double payda = birimKayit.Where(a => a.Urun_Id == row.Id).Select(a => a.Payda).FirstOrDefault();
                                        if (payda > 0)
                                        {
                                            // The second column is the main quantity divided by
                                            // Payda, read back from the cell just written: 24 with
                                            // a Payda of 12 gives 2.
                                            dr[i] = Translate.ToDouble(dr[i - 1]) / payda;
                                        }
                                    }
                                }
                            }
                            dr.EndEdit();
                            dt.Rows.Add(dr);
                        }
                    }

                    // The total row is only added after the sums, so dt.Rows holds product rows
                    // alone while columns are totalled.
                    DataRow totalRow = dt.NewRow();
                    totalRow.BeginEdit();
                    totalRow[0] = 0;
                    totalRow[1] = "TOPLAM";
                    totalRow[2] = "";
                    // Sums each column from index 4 onward over all product rows; for example, a
                    // depot column holding 5 and 7 totals 12.
                    for (int i = 4; i < dt.Columns.Count; i++)
                    {
                        double columnTotal = 0;
                        for (int ix = 0; ix < dt.Rows.Count; ix++)
                        {
                            columnTotal += Translate.ToDouble(dt.Rows[ix][i]);
                        }
                        totalRow[i] = columnTotal;
                    }
                    totalRow.EndEdit();
                    dt.Rows.Add(totalRow);

                    // Report is assigned only on success, so after an exception the response
                    // carries just the message.
                    result.Report = dt;
                }
                catch (Exception exc)
                {
                    // The exception is logged, and its message becomes ErrorMessage, so the caller
                    // gets a response rather than a thrown exception.
                    Logger.WriteLog(exc, "GetReport");
                    result.ErrorMessage = exc.Message;
                }
            }
            return result;
        }

        /// <summary>
        /// Projection of one product's text fields and prices; AlisFiyat and NetAlisFiyat may have
        /// been zeroed by the permission check.
        /// </summary>
        public class QStoreProduct
        {
            public int Id { get; set; }
            public string StokKodu { get; set; }
            public string UrunAdi { get; set; }
            public string Beden { get; set; }
            public string Uretici { get; set; }
            public string Barkod { get; set; }
            public double Satis_Fiyat { get; set; }
            public double NetAlisFiyat { get; set; }
            public double AlisFiyat { get; set; }
        }

        /// <summary>
        /// Net quantity of one product in one depot, with Beden_Id set when the movement is tied to
        /// a size.
        /// </summary>
        public class QDepoUrunStokBilgi
        {
            public int? Beden_Id { get; set; }
            public int Depo_Id { get; set; }
            public int Urun_Id { get; set; }
            public double Miktar { get; set; }
        }
    }
}
