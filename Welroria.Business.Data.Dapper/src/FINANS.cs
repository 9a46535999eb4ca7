/*
 * Matches each current account's maturing documents against the account's other movements. Both
 * kinds of movement are offset in due-date order by lowering their Tutar values in place. Only the
 * maturing documents are returned, with what remains open. When a single account is requested,
 * each document also gets its matched payments and the account gets weighted due-day figures.
 * Errors are logged and returned in ErrorMessage instead of being thrown.
 */
using Welroria.Business.Operation;
using Welroria.Domain.Model.Model.Report.IsletmeDurumu;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Persistance.Data.Dapper;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welroria.Business.Data.Dapper
{
    public class FINANS
    {
        /// <summary>
        /// A positive odemeTablo.Cari_Id limits the SQL to that account, so the per-account loop
        /// runs once and the summary fields describe that account alone; otherwise no Odemeler
        /// entries or summary figures are produced.
        /// </summary>
        public static RIsletmeOdemeTablo CariOdemeTablosu(QCariOdemeTablosu odemeTablo)
        {
            // Tablo starts as an empty list, so an exception before the final assignment still
            // returns an empty table and not null.
            RIsletmeOdemeTablo _donecekNesne = new RIsletmeOdemeTablo() { ErrorMessage = null, Tablo = new List<QIsletmeOdemeTablo>() };
            try
            {
                string cariField = "cha.Cari_Id";
                // Tutar and Tutar_DB both load Orj_Borc minus Orj_Alacak; Tutar is consumed by the
                // matching below, while Tutar_DB keeps the loaded amount for the weighted
                // averages.
                string sql = "" +
                    "SELECT pb.ParaBirimAdi as 'DovizTipi', " +
                    "cha.Evrak_Cinsi as 'Evrak_Cinsi', cha.Evrak_Tarih as 'Evrak_Tarih'," +
                    "cha.Evrak_Id as 'Evrak_Id',  " +
                    "cha.Id as 'Hesap_Hareket_Id', " +
                    "cha.Kur as 'Kur', c.Id AS 'Cari_Id', c.Unvan as 'Adi', cha.Tarih as 'Vade', " +
                    "cha.Orj_Borc-cha.Orj_Alacak as 'Tutar', " +
                    "cha.Orj_Borc-cha.Orj_Alacak as 'Tutar_DB', ct.Cari_Tipi as 'CariTuru'   " +
                    "FROM CARI_HESAP_HAREKETLERI cha " +
                    "INNER JOIN CARILER c ON c.Id = cha.Cari_Id " +
                    "INNER JOIN PARA_BIRIMLERI pb ON pb.Id = c.Para_Birimi_Id " +
                    "INNER JOIN CARI_TIPLERI ct ON ct.Id = c.Cari_Turu + 1 " +
                    "WHERE Cari_Id IS NOT NULL " +
                    " ";
                if (odemeTablo.Cari_Id > 0)
                {
                    sql += " AND " + cariField + " = " + odemeTablo.Cari_Id.ToString();
                }
                else
                {
                    // Without a specific account, accounts whose whole balance rounds to 0.00
                    // yield no rows.
                    sql += " and" +
                        "(SELECT round(SUM(chb.Orj_Borc - chb.Orj_Alacak), 2) " +
                        "FROM CARI_HESAP_HAREKETLERI chb where chb.Cari_Id = cha.Cari_Id) " +
                        "!= 0.0 ";
                }



                sql += " order by Vade asc ";


                var query = DAL.Query<QIsletmeOdemeTablo>(sql, new QDapperBaglantiBilgi()
                {
                    VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.SQLServer ? EVeritabaniBaglantiTuru.SqlServer : EVeritabaniBaglantiTuru.MySql,
                    VeritabaniBaglantiYolu = LocalSettings.ConnectionString
                }).ToList();

                List<QIsletmeOdemeTablo> eliminatedList = new List<QIsletmeOdemeTablo>();

                foreach (var cariId in query.Select(a => a.Cari_Id).Distinct().ToList())
                {

                    #region Her bir cariyi çalıştır

                    var currentCari = query.Where(r => r.Cari_Id == cariId).ToList();

                    var currentCariEvraklari = currentCari.Where(r => r.Cari_Id == cariId && Document.VadelendirilecekEvraklar.Contains(r.Evrak_Cinsi)).ToList(); // vade hareketleri
                    var currentCariKasaHareketleri = currentCari.Where(r => r.Cari_Id == cariId && !Document.VadelendirilecekEvraklar.Contains(r.Evrak_Cinsi)).ToList(); // vade hareketi olmayanlar


                    if (currentCari.Count > 0)
                    {

                        foreach (var vadelendirilenHareket in currentCariEvraklari)
                        {
                            while (vadelendirilenHareket.Tutar != 0)
                            {
                                // Candidates belong to the same account, have a Tutar not rounding
                                // to 0, a Borclu flag unlike the document's and another Evrak_Id;
                                // the earliest Vade wins, whether it is a maturing document or a
                                // cash row.
                                var vadelendirilecekEvrak = currentCari.Where(s => Math.Round(s.Tutar, 2) != 0 && !s.Borclu == vadelendirilenHareket.Borclu && s.Evrak_Id != vadelendirilenHareket.Evrak_Id).OrderBy(a => a.Vade).FirstOrDefault();
                                if (vadelendirilecekEvrak == null)
                                {
                                    break;
                                }

                                var evrakTutar = vadelendirilecekEvrak.Tutar < 0 ? vadelendirilecekEvrak.Tutar * -1 : vadelendirilecekEvrak.Tutar;
                                var kalanTutar = vadelendirilenHareket.Tutar < 0 ? vadelendirilenHareket.Tutar * -1 : vadelendirilenHareket.Tutar;

                                // Example: a document of 100 meets a candidate of -30; since 30 is
                                // below 100, the else branch leaves the document at 70, zeroes the
                                // candidate and records 30. The next candidate, -120, covers 70,
                                // so it drops to -50, the document reaches 0 and 70 is recorded.
                                if (Math.Round(evrakTutar, 2) >= Math.Round(kalanTutar, 2))
                                {
                                    vadelendirilecekEvrak.Tutar -= vadelendirilecekEvrak.Tutar < 0 ? kalanTutar * -1 : kalanTutar;

                                    vadelendirilenHareket.Tutar = 0;

                                    if (odemeTablo.Cari_Id > 0)
                                    {
                                        vadelendirilenHareket.Odemeler.Add(new QEvrakOdemeVade() { OdemeEvrakId = vadelendirilecekEvrak.Evrak_Id, EvrakTarih = vadelendirilenHareket.Evrak_Tarih, OdemeTarih = vadelendirilecekEvrak.Vade, OdemeTutar = kalanTutar });
                                    }

                                    break;
                                }
                                else
                                {
                                    vadelendirilenHareket.Tutar -= vadelendirilecekEvrak.Tutar * -1;
                                    vadelendirilecekEvrak.Tutar = 0;

                                    if (odemeTablo.Cari_Id > 0)
                                    {
                                        vadelendirilenHareket.Odemeler.Add(new QEvrakOdemeVade() { OdemeEvrakId = vadelendirilecekEvrak.Evrak_Id, EvrakTarih = vadelendirilenHareket.Evrak_Tarih, OdemeTarih = vadelendirilecekEvrak.Vade, OdemeTutar = evrakTutar });
                                    }
                                }
                            }
                        }


                        // Cash rows still open after the first pass are matched here, and the
                        // payment is recorded on the maturing document, with the cash row as
                        // OdemeEvrakId.
                        foreach (var vadelendirilenHareket in currentCariKasaHareketleri.Where(a => a.Tutar != 0).ToList())
                        {
                            // Only the earliest-due maturing document with another Evrak_Id is
                            // taken, with no check on its Tutar or Borclu, so each cash row meets
                            // at most one document and stays open if that document is already 0.
                            var vadelendirilecekHareket = currentCari.Where(s => Document.VadelendirilecekEvraklar.Contains(s.Evrak_Cinsi) && s.Evrak_Id != vadelendirilenHareket.Evrak_Id).OrderBy(a => a.Vade).FirstOrDefault();
                            // Finding no document ends the pass for all remaining cash rows.
                            if (vadelendirilecekHareket == null)
                            {
                                break;
                            }
                            if (vadelendirilecekHareket.Tutar != 0)
                            {

                                var evrakTutar = vadelendirilecekHareket.Tutar < 0 ? vadelendirilecekHareket.Tutar * -1 : vadelendirilecekHareket.Tutar;
                                var kalanTutar = vadelendirilenHareket.Tutar < 0 ? vadelendirilenHareket.Tutar * -1 : vadelendirilenHareket.Tutar;

                                // Example: a document of 80 and a cash row of -50 leave the
                                // document at 30 and the cash row at 0, with a payment of 50
                                // recorded.
                                if (Math.Round(evrakTutar, 2) >= Math.Round(kalanTutar, 2))
                                {
                                    vadelendirilecekHareket.Tutar -= vadelendirilecekHareket.Tutar < 0 ? kalanTutar * -1 : kalanTutar;

                                    vadelendirilenHareket.Tutar = 0;

                                    if (odemeTablo.Cari_Id > 0)
                                    {
                                        vadelendirilecekHareket.Odemeler.Add(new QEvrakOdemeVade() { OdemeEvrakId = vadelendirilenHareket.Evrak_Id, EvrakTarih = vadelendirilenHareket.Evrak_Tarih, OdemeTarih = vadelendirilenHareket.Vade, OdemeTutar = kalanTutar });
                                    }

                                    continue;
                                }
                                else
                                {
                                    vadelendirilenHareket.Tutar -= vadelendirilenHareket.Tutar < 0 ? evrakTutar * -1 : evrakTutar;

                                    vadelendirilecekHareket.Tutar = 0;

                                    if (odemeTablo.Cari_Id > 0)
                                    {
                                        vadelendirilecekHareket.Odemeler.Add(new QEvrakOdemeVade() { OdemeEvrakId = vadelendirilenHareket.Evrak_Id, EvrakTarih = vadelendirilenHareket.Evrak_Tarih, OdemeTarih = vadelendirilecekHareket.Vade, OdemeTutar = evrakTutar });
                                    }
                                }

                            }
                        }

                        if (odemeTablo.Cari_Id > 0)
                        {
                            // Only documents with a positive loaded amount that are now fully
                            // settled count, except those closed by one payment equal to their
                            // whole amount.
                            var sifiriAcikOdemeler = currentCariEvraklari.Where(a => a.Odemeler.Count > 0 && (a.Odemeler.Count != 1 || a.Odemeler.Sum(r => r.OdemeTutar) != a.Tutar_DB) && (a.Tutar == 0 && a.Tutar_DB > 0)).ToList();
                            if (sifiriAcikOdemeler.Count > 0)
                            {
                                // Example: settled amounts 100 at Vade_Gunu 30 and 300 at 10 give
                                // (3000 + 3000) / 400 = 15, truncated by the int cast.
                                _donecekNesne.OrtalamaVadeGun = (int)(sifiriAcikOdemeler.Sum(a => (a.Tutar_DB) * a.Vade_Gunu) / sifiriAcikOdemeler.Sum(a => a.Tutar_DB));
                            }
                        }

                        // Dropping settled documents here also keeps them out of the overdue
                        // figures below.
                        if (odemeTablo.SifirOdemelerDahil == false)
                        {
                            currentCariEvraklari = currentCariEvraklari.Where(a => Math.Round(a.Tutar, 2) != 0).ToList();
                        }

                        if (odemeTablo.Cari_Id > 0)
                        {
                            var vadeyeAcikLar = currentCariEvraklari.Where(a => a.VadeGecenGunSayisi > 0).ToList();
                            var vadeyeAlHazirlar = currentCariEvraklari.ToList();
                            // Overdue days are weighted by the loaded Tutar_DB, while
                            // VadesiGecenTutar adds up the remaining Tutar; both are truncated to
                            // int and are 0 when nothing is overdue.
                            _donecekNesne.VadesiGecenGun = (int)(vadeyeAcikLar.Count == 0 ? 0 : (vadeyeAcikLar.Sum(a => a.Tutar_DB * a.VadeGecenGunSayisi) / vadeyeAcikLar.Sum(a => a.Tutar_DB)));
                            _donecekNesne.VadesiGecenTutar = (int)(vadeyeAcikLar.Count == 0 ? 0 : vadeyeAcikLar.Sum(a => a.Tutar));

                            // The cast applies to the conditional before the negation. Example:
                            // remaining 50 at 10 days and 150 at 2 days give (500 + 300) / 200 =
                            // 4, stored as -4. A rounded total of 0 yields 0 and avoids division
                            // by zero.
                            _donecekNesne.OrtalamaBakiyeVade = (int)(Math.Round(vadeyeAlHazirlar.Sum(a => a.Tutar), 2) == 0 ? 0 : (vadeyeAlHazirlar.Sum(a => a.Tutar * a.VadeGecenGunSayisi) / vadeyeAlHazirlar.Sum(a => a.Tutar))) * -1;
                        }

                        // Cash rows serve only the matching and never reach the result.
                        eliminatedList.AddRange(currentCariEvraklari);

                    }

                    #endregion
                }

                _donecekNesne.Tablo = eliminatedList;

            }
            catch (Exception Ex)
            {
                // The log entry uses the name GetIsletmeOdemeTablosu, not this method's name.
                Services.LoggingService.Logger.WriteLog(Ex, "GetIsletmeOdemeTablosu", "", true);
                _donecekNesne.ErrorMessage = Ex.Message;
            }
            return _donecekNesne;

        }
    }
}
