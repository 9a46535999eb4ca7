/*
 * Builds a product movement report, totalling inbound and outbound quantities per stock code for a
 * date range. A filter expression is composed step by step from the date range, the document
 * rules, an optional customer, the branch restriction and depot-transfer exclusion. The matching
 * movements are projected with their summary rows and then filtered in memory by store. Without a
 * license the result is cut short. The nested classes are plain request and response shapes.
 */
using System;
using Welroria.Business.Convert;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Welroria.Business.Types;
using Welroria.Persistance.Data;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Newtonsoft.Json;
using Welroria.Domain.Model;

namespace Welroria.Business.Reports
{
    public partial class Reports
    {
        /// <summary>
        /// Pairs a HataMesaj text with Veri, a list of ViewEndDays rows.
        /// </summary>
        public class RAPIGunSonu
        {
            public string HataMesaj { get; set; }
            public List<ViewEndDays> Veri { get; set; }
        }

        public class CAPIGirisBilgileri
        {
            public string SirketAdi { get; set; }
            public string ServisAnahtar { get; set; }
            public string KullaniciSessionId { get; set; }
            public string SubeAdi { get; set; }
        }

        public class CAPIRaporFiltre
        {
            public string SutunAdi { get; set; }
            public string SutunDeger { get; set; }
        }

        /// <summary>
        /// Combines the GirisBilgileri credentials with a list of column name and value filters.
        /// </summary>
        public class CAPIGunsonu
        {
            public CAPIGirisBilgileri GirisBilgileri { get; set; }
            public List<CAPIRaporFiltre> Filtreler { get; set; }
        }

        public static List<QReportProduct> ProductDetailReport(DateTime startDate, DateTime endDate, int CustomerId = -1, int StoreId = -1)
        {
            if (startDate == endDate || (endDate - startDate).TotalMinutes < 2) // Gelen tarihler aynıysa sqldeki zaman aralığı kullanılır.
            {
                startDate = Translate.ToSQLDate(startDate);
                endDate = Translate.ToSQLDate(endDate, false);
            }
            List<QReportProduct> outStoks = new List<QReportProduct>();
            // Both bounds are exclusive, so movements stamped exactly at startDate or endDate are
            // left out. Documents carrying a Fatura_UUID are excluded.
            Expression<Func<TBL_URUN_HAREKET, bool>> exp = x => x.Tarih > startDate && x.Tarih < endDate && x.Evrak.Evrak_Tipi != (int)EnumDocumentType.Dağıtım && x.Evrak.Fatura_UUID == null;

            // -1 means every customer.
            if (CustomerId != -1)
            {
                exp = Dao.And(exp, x => x.Evrak.Cari_Id == CustomerId);
            }
            // The branch restriction from Dao is added whatever the parameters are.
            exp = Dao.And(exp, Dao.AddToSube<TBL_URUN_HAREKET>());
            // With no store chosen, depot transfers are dropped. With a store, they stay and are
            // narrowed later through the summaries' Depo_Id.
            if (StoreId == -1)
            {
                exp = Dao.And(exp, x => x.Evrak.Evrak_Tipi != (int)EnumDocumentType.DepoTransfers);
            }

            // ToList materialises the projection, so the store filter, truncation and totals below
            // all run in memory over these rows.
            var urunHareketOzetList = Dao.Query(exp, x => x.Urun, x => x.Urun_Hareket_Ozet, x => x.Evrak).Select(x => new
            {
                x.Id,
                x.StokKodu,
                x.Evrak_Miktar,
                x.Evrak_Birim,
                x.Iskonto_Tutar,
                x.Kdv_Tutar,
                x.Orj_Maliyet,
                x.Urun.UrunAdi,
                x.Urun_Hareket_Ozet
            }).ToList();
            if (StoreId != -1)
            {
                // Keeps only movements that have at least one summary row in the chosen depot.
                List<int> ProductMovementsId = Dao.Distinct<TBL_URUN_HAREKET_OZET>(x => x.Depo_Id == StoreId, x => x.Urun_Hareket_Id).ToList();
                urunHareketOzetList = urunHareketOzetList.Where(x => ProductMovementsId.Contains(x.Id)).ToList();
            }
            LicenseResponse licResult = License.CheckLicense("ProductReportModule");
            if (licResult.LicenseStatus != LicenseStatus.Licensed)
            {
                // Truncation happens before grouping, so an unlicensed report covers at most 10
                // movements, not 10 products.
                urunHareketOzetList = urunHareketOzetList.Take(10).ToList();
            }
            else if (licResult.LicenseStatus == LicenseStatus.Error)
            {
                return null;
            }

            foreach (var ps in urunHareketOzetList)
            {
                // Linear lookup that groups movements by stock code. The first movement seen for a
                // code supplies its UrunAdi.
                QReportProduct st = outStoks.Where(x => x.StokKodu == ps.StokKodu).FirstOrDefault();
                if (st != null)
                {
                    if (st.StokKodu != ps.StokKodu)
                    {
                        st.StokKodu = "";
                    }

                    // Only a positive StoreId restricts the summed summary rows to that depot.
                    if (StoreId > 0)
                    {
                        st.Cikis += ps.Urun_Hareket_Ozet.Where(x => x.Depo_Id == StoreId).Where(a => a.Ana_Cikis > 0).Sum(x => x.Ana_Cikis);
                        st.Giris += ps.Urun_Hareket_Ozet.Where(x => x.Depo_Id == StoreId).Where(a => a.Ana_Cikis < 0).Sum(x => x.Ana_Cikis * -1);
                        st.Giris += ps.Urun_Hareket_Ozet.Where(x => x.Depo_Id == StoreId).Where(a => a.Ana_Giris > 0).Sum(x => x.Ana_Giris);

                        st.Cikis += ps.Urun_Hareket_Ozet.Where(x => x.Depo_Id == StoreId).Where(a => a.Ana_Giris < 0).Sum(x => x.Ana_Giris * -1);
                    }
                    else
                    {
                        // Signs are normalised so both totals grow. For summaries with Ana_Cikis
                        // 5, Ana_Cikis -2, Ana_Giris 3 and Ana_Giris -1, the result is Cikis 5+1=6
                        // and Giris 2+3=5. Zero values add nothing.
                        st.Cikis += ps.Urun_Hareket_Ozet.Where(a => a.Ana_Cikis > 0).Sum(x => x.Ana_Cikis);
                        st.Giris += ps.Urun_Hareket_Ozet.Where(a => a.Ana_Cikis < 0).Sum(x => x.Ana_Cikis * -1);
                        st.Giris += ps.Urun_Hareket_Ozet.Where(a => a.Ana_Giris > 0).Sum(x => x.Ana_Giris);
                        st.Cikis += ps.Urun_Hareket_Ozet.Where(a => a.Ana_Giris < 0).Sum(x => x.Ana_Giris * -1);

                    }
                }
                else
                {
                    // Giris and Cikis start from their defaults and are filled by the same four
                    // sums as the existing-entry branch.
                    st = new QReportProduct
                    {
                        StokKodu = ps.StokKodu,
                        UrunAdi = ps.UrunAdi,

                    };
                    if (StoreId > 0)
                    {
                        st.Cikis += ps.Urun_Hareket_Ozet.Where(x => x.Depo_Id == StoreId).Where(a => a.Ana_Cikis > 0).Sum(x => x.Ana_Cikis);
                        st.Giris += ps.Urun_Hareket_Ozet.Where(x => x.Depo_Id == StoreId).Where(a => a.Ana_Cikis < 0).Sum(x => x.Ana_Cikis * -1);
                        st.Giris += ps.Urun_Hareket_Ozet.Where(x => x.Depo_Id == StoreId).Where(a => a.Ana_Giris > 0).Sum(x => x.Ana_Giris);
                        st.Cikis += ps.Urun_Hareket_Ozet.Where(x => x.Depo_Id == StoreId).Where(a => a.Ana_Giris < 0).Sum(x => x.Ana_Giris * -1);
                    }
                    else
                    {
                        st.Cikis += ps.Urun_Hareket_Ozet.Where(a => a.Ana_Cikis > 0).Sum(x => x.Ana_Cikis);
                        st.Giris += ps.Urun_Hareket_Ozet.Where(a => a.Ana_Cikis < 0).Sum(x => x.Ana_Cikis * -1);
                        st.Giris += ps.Urun_Hareket_Ozet.Where(a => a.Ana_Giris > 0).Sum(x => x.Ana_Giris);
                        st.Cikis += ps.Urun_Hareket_Ozet.Where(a => a.Ana_Giris < 0).Sum(x => x.Ana_Giris * -1);
                    }
                    outStoks.Add(st);
                }
            }

            // Entries appear in the order each stock code was first met. The list is empty when
            // nothing matches.
            return outStoks;
        }
    }
}
