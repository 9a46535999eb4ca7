/*
 * Builds a business status snapshot by grouping account balances, cashbox balances and active
 * product stock values into QVarlik rows, then summing their converted totals. GetReport loads
 * every account movement, product movement summary, account, account type and currency up front,
 * and trims movements to documents dated on or before the requested date. It then runs three
 * passes in order (accounts, cashboxes, products) over one shared list and one running sequence
 * counter. GetIsletmeOdemeTablosu stands apart and hands a default payment table query to FINANS.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Report.IsletmeDurumu;

using Welroria.Business.Data;
using System;
using Welroria.Localization.Properties;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Business.Data.Dapper;
using URUNLER = Welroria.Business.Data.URUNLER;
using Welroria.Services;
using Welroria.Persistance.Data;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Business.Templates;
using Welroria.Business.Types;

namespace Welroria.Reports.IsletmeDurumReport
{
    public class Report
    {
        public RIsletmeDurum GetReport(QIsletmeDurumQuery isletmeDurumQuery)
        {
            var report = new RIsletmeDurum();
            report.ErrorMessage = null;

            // With no user, the shared IsletmeDurumRapor permission is used; with a user, the
            // permission named at index 22 is looked up for that user's Id. Only the Incele flag
            // gates the report.
            if ((isletmeDurumQuery.User == null ? PermissionService.IsletmeDurumRapor : PermissionService.GetPermission(PermissionService.Names[22], isletmeDurumQuery.User.Id, -1)).Value.Incele)
            {
                var varlikList = new List<QVarlik>();
                var Tar1 = isletmeDurumQuery.Tarih;

                var Hareketler = Dao.Query<TBL_CARI_HESAP_HAREKET>().ToList();
                var HareketlerOzet = Dao.Query<TBL_URUN_HAREKET_OZET>().ToList();
                var CariHesaplar = Dao.Query<TBL_CARI>(r => r.CariKod != null).ToList();
                var CarilerTipleri = Dao.Query<TBL_CARI_TIPI>().ToList();
                var ParaBirimleri = Dao.Query<TBL_PARA_BIRIMI>().ToList();

                // Date filtering is skipped only when the requested date equals today at 23:59:59;
                // any other value, including another time today, keeps just movements whose
                // document is dated on or before it.
                if (Tar1 != DateTime.Now.Date.Add(new TimeSpan(23, 59, 59)))
                {
                    var EvrakId = Dao.Distinct<TBL_EVRAK>(r => r.Evrak_Tarih <= Tar1, r => r.Id);
                    Hareketler = Hareketler.Where(r => EvrakId.Contains(r.Evrak_Id)).ToList();
                    HareketlerOzet = HareketlerOzet.Where(r => EvrakId.Contains(r.Evrak_Id)).ToList();
                }

                // The counter is shared by all three loops. Each row stamps its number onto its
                // group, so a group keeps the number of the last row that touched it.
                int Sira = 1;

                foreach (var row in CariHesaplar)
                {
                    row.Cari_Hesap_Hareketler = Hareketler.Where(r => r.Cari_Id == row.Id).ToList();
                    var Doviz = ParaBirimleri.Where(r => r.Id == row.Para_Birimi_Id).FirstOrDefault();
                    // Account type rows are matched on Cari_Turu plus one, and that shifted value
                    // is also what KartTipi receives.
                    var CariTuru = CarilerTipleri.Where(r => r.Id == row.Cari_Turu + 1).Select(r => r.Cari_Tipi).FirstOrDefault();
                    var item = varlikList.Where(r => r.VarlikAdi == CariTuru && r.DovizCinsi == Doviz.ParaBirimAdi).FirstOrDefault();
                    
                    if (item == null)
                    {
                        item = new QVarlik();
                        item.VarlikAdi = CariTuru;
                        varlikList.Add(item);
                    }
                    // Example: a balance of -200 at rate 2 adds -200 to Bakiye and Alacak, -400 to
                    // BakiyeTL and nothing to Borc; negative balances go to Alacak, positive ones
                    // to Borc.
                    double kur = Doviz.Kur;
                    item.DovizCinsi = Doviz.ParaBirimAdi;
                    item.Bakiye += row.Bakiye;
                    item.BakiyeTL += row.Bakiye * kur;
                    item.Alacak += row.Bakiye < 0 ? row.Bakiye:0;
                    item.Borc += row.Bakiye > 0 ? row.Bakiye : 0;
                    item.KartTipi = row.Cari_Turu + 1;
                    item.Tipi = 0;
                    item.Sira = Sira;
                    Sira++;
                }

                foreach (var row in Dao.Query<TBL_KASA>(r => r.Id > 0).ToList())
                {
                    string Cins = "";
                    // Kasa_Cinsi is read as a PaymentType to pick the group label; Havale
                    // cashboxes are labelled as bank.
                    switch ((PaymentType)row.Kasa_Cinsi)
                    {
                        case PaymentType.Nakit:
                            Cins = Resources.Nakit;
                            break;
                        case PaymentType.Kredi:
                            Cins = Resources.Kredi;
                            break;
                        case PaymentType.Cek:
                            Cins = Resources.Çek;
                            break;
                        case PaymentType.Senet:
                            Cins = Resources.Senet;
                            break;
                        case PaymentType.Havale:
                            Cins = Resources.Banka;
                            break;
                    }
                    var Doviz = ParaBirimleri.Where(r => r.Id == row.Para_Birimi_Id).FirstOrDefault();
                    var item = varlikList.Where(r => r.VarlikAdi == Cins && r.DovizCinsi == Doviz.ParaBirimAdi).FirstOrDefault();
                    
                    if (item == null)
                    {
                        item = new QVarlik();
                        item.VarlikAdi = Cins;
                        item.DovizCinsi = Doviz.ParaBirimAdi;
                        varlikList.Add(item);
                    }
                    
                    // Cashbox movements are taken from the already date-filtered account
                    // movements, matched on Kasa_Id.
                    row.Kasa_Odemeler = Hareketler.Where(r => r.Kasa_Id != null && r.Kasa_Id == row.Id).ToList();
                    item.DovizCinsi = Doviz.ParaBirimAdi;
                    item.KartTipi = row.Kasa_Cinsi;
                    // Unlike accounts, cashbox Alacak and Borc come from the cashbox's own totals,
                    // not from the sign of its balance.
                    item.Alacak += row.Alacak;
                    item.Borc += row.Borc;
                    item.Bakiye += row.Bakiye;
                    item.BakiyeTL += row.Bakiye * Doviz.Kur;
                    item.Tipi = 1;
                    item.Sira = Sira;
                    Sira++;
                }

                foreach (var row in Dao.Query<TBL_URUN>(r=>r.Id > 0 && r.Aktif).ToList())
                {
                    var StokTuru = URUNLER.GetProductCardName(row.Kart_Turu);
                    var Doviz = ParaBirimleri.Where(r => r.Id == row.Para_Birimi_Id).FirstOrDefault();
                    // The currency name is folded into the label, so products group by card kind
                    // and currency through the name alone.
                    StokTuru = StokTuru + "(" + Doviz.ParaBirimAdi + ")";
                    var item = varlikList.Where(r => r.VarlikAdi == StokTuru).FirstOrDefault();
                    if (item == null)
                    {
                        item = new QVarlik();
                        item.VarlikAdi = StokTuru;
                        varlikList.Add(item);
                    }
                    row.Urun_Hareketleri_Ozet = HareketlerOzet.Where(r => r.Urun_Id == row.Id).ToList();
                    // Stock is valued at the net purchase price, or at the purchase price when
                    // that is zero; for example, Alis_Fiyat 12, Stok 5 and Kur 30 add 60 to Bakiye
                    // and 1800 to BakiyeTL.
                    var Fiyat = row.NetAlisFiyat == 0 ? row.Alis_Fiyat : row.NetAlisFiyat;
                    item.KartTipi = row.Kart_Turu;
                    item.DovizCinsi = Doviz.ParaBirimAdi;
                    item.Bakiye += Fiyat * row.Stok;
                    item.BakiyeTL += Fiyat * Doviz.Kur * row.Stok;
                    item.Tipi = 2;
                    item.Sira = Sira;
                    // The check uses the group's running TL total after this product, so a group
                    // sitting at zero is dropped and a later product with the same label starts a
                    // fresh entry.
                    if(item.BakiyeTL == 0)
                        varlikList.Remove(item);
                    Sira ++;
                }

                report.Varliklar = varlikList;

                // This total adds the converted BakiyeTL values, so every currency is counted at its rate.
                report.IsletmeDurumu = varlikList.Sum(r => r.BakiyeTL);
                
            }
            else
            {
                report.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
            }

            return report;
        }

        /// <summary>
        /// Builds a query with its default values and returns the customer payment table that
        /// FINANS computes for it.
        /// </summary>
        public RIsletmeOdemeTablo GetIsletmeOdemeTablosu()
        {
            var query = new QCariOdemeTablosu();
            return FINANS.CariOdemeTablosu(query);
        }
    }
}
