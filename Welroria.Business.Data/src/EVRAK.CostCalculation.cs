/*
 * Works out a first-in-first-out purchase cost for each sale and return line of stock products,
 * and writes that cost and its source documents back onto the line. MaliyetHesapla loads purchase
 * lines with a per-unit net cost, sorted by date. It then loads sales lines, sales returns and
 * purchase returns, sorted by line date. For each product it takes quantity from the oldest
 * purchase lines that still have stock, and uses the last purchase cost for any shortfall. Lines
 * dated inside the chosen period get Fifo_Maliyet, Fifo_Evrak_Id and Maliyet_KDV, and the changes
 * are committed once per product.
 */
using Welroria.Business.Convert;
using Welroria.Infrastructure.Data.Model;
using Welroria.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using Welroria.Persistance.Data;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Infrastructure.Data;
using Welroria.Business.Data.Model.Evrak;
using static Welroria.Business.Data.Model.ProductCounting.MessageResult;
using Welroria.Business.Data.Model.ProductCounting;
using Welroria.Business.Types;
using Newtonsoft.Json;
using Welroria.Services.LoggingService;

namespace Welroria.Business.Data
{
public partial class EVRAK
    {

        /// <summary>
        /// Returns true when every product was processed and false after any exception, which is
        /// logged. Progress text goes to messageHandler through SetMessage.
        /// </summary>
        public static bool MaliyetHesapla(DateTime startDate, DateTime endDate, MessageHandler messageHandler)
        {
            try
            {

                // The period covers whole days, from 00:00:00 on the start date to 23:59:59 on the
                // end date. The date checks further down include both bounds, so lines stamped
                // exactly on either bound are written.
                var BaslangicTarih = startDate.Date.Add(new TimeSpan(0, 0, 0));
                var BitisTarih = endDate.Date.Add(new TimeSpan(23, 59, 59));

                int alisFaturaTipi = (int)EVRAK_TURLERI.AlışFaturası;
                List<int> alisFaturaId;
                SetMessage(messageHandler, "Alış faturaları bekleniyor...");
                // Gets the purchase invoices that are not returns, with their counterparty and
                // date. The ids feed the line query below.
                var alisFaturalar = Dao.Select<TBL_EVRAK, AlisEvrak>(r => new AlisEvrak { Cari_Id = r.Cari_Id, Evrak_Id = r.Id, Tarih = r.Evrak_Tarih }, r => r.Evrak_Tipi == alisFaturaTipi && !r.Iade).ToList();
                alisFaturaId = alisFaturalar.Select(r => r.Evrak_Id).ToList();
                var alisIadeFaturalar = Dao.Select<TBL_EVRAK, AlisEvrak>(r => new AlisEvrak { Cari_Id = r.Cari_Id, Evrak_Id = r.Id, Tarih = r.Evrak_Tarih }, r => r.Evrak_Tipi == alisFaturaTipi && r.Iade).ToList();
                List<int> alisIadeFaturaId = alisIadeFaturalar.Select(r => r.Evrak_Id).ToList();

                SetMessage(messageHandler, "Alış faturası maliyetleri bekleniyor...");
                // Unit cost of a purchase line is Orj_Maliyet less the discount per unit of
                // Ana_Miktar. When IskontoKDVDahil is set, VAT at Kdv_Oran is taken out of the
                // discount before dividing. SatisMiktar starts at 0 and counts how much of the
                // line has been used up by sales.
                var alisFaturaHareketler = Dao.Select<TBL_URUN_HAREKET, UrunMaliyet>(r => new UrunMaliyet { Kur = r.Kur, Evrak_Id = r.Evrak_Id, Urun_Id = r.Urun_Id, Maliyet = r.Orj_Maliyet - (r.IskontoKDVDahil ? (r.Iskonto_Tutar / (1 + (r.Kdv_Oran / 100)) / r.Ana_Miktar) : (r.Iskonto_Tutar) / r.Ana_Miktar), Miktar = r.Ana_Miktar, SatisMiktar = 0, KDV_Oran = r.Maliyet_KDV }, r => (alisFaturaId).Contains(r.Evrak_Id)).ToList();
                // Purchase return lines use the same discount rule but start from Orj_Fiyat
                // instead of Orj_Maliyet.
                var alisIadeFaturaHareketler = Dao.Select<TBL_URUN_HAREKET, UrunMaliyet>(r => new UrunMaliyet { Kur = r.Kur, Evrak_Id = r.Evrak_Id, Urun_Id = r.Urun_Id, Maliyet = r.Orj_Fiyat - (r.IskontoKDVDahil ? (r.Iskonto_Tutar / (1 + (r.Kdv_Oran / 100)) / r.Ana_Miktar) : (r.Iskonto_Tutar) / r.Ana_Miktar), Miktar = r.Ana_Miktar, SatisMiktar = 0, KDV_Oran = r.Maliyet_KDV }, r => (alisIadeFaturaId).Contains(r.Evrak_Id)).ToList();
                foreach (var item in alisFaturaHareketler)
                {
                    // The line takes the date of its purchase document. If the document is not in
                    // the list, FirstOrDefault leaves the default DateTime.
                    item.Tarih = alisFaturalar.Where(r => r.Evrak_Id == item.Evrak_Id).Select(r => r.Tarih).FirstOrDefault();
                }

                foreach (var item in alisIadeFaturaHareketler)
                {
                    item.Tarih = alisIadeFaturalar.Where(r => r.Evrak_Id == item.Evrak_Id).Select(r => r.Tarih).FirstOrDefault();
                }

                alisIadeFaturaHareketler = new List<UrunMaliyet>();
                foreach (var iade in alisIadeFaturaHareketler)
                {
                    var alisIade = alisFaturaHareketler.Where(r => r.Urun_Id == iade.Urun_Id && r.Miktar > 0).OrderBy(r => r.Tarih).FirstOrDefault();
                    if (alisIade != null)
                    {
                        alisIade.IadeMiktar += iade.Miktar;
                        alisIade.Miktar -= iade.Miktar;
                    }
                }
                // Keeps only purchase lines whose quantity is greater than IadeMiktar.
                alisFaturaHareketler = alisFaturaHareketler.Where(r => r.Miktar > r.IadeMiktar).ToList();
                // Date order is what makes the allocation first-in-first-out. Every loop over
                // maliyetler below uses the oldest purchase first, and the last element is taken
                // as the latest purchase.
                alisFaturaHareketler = alisFaturaHareketler.OrderBy(r => r.Tarih).ToList();
                alisIadeFaturaHareketler = alisIadeFaturaHareketler.OrderBy(r => r.Tarih).ToList();

                var SatisFaturaTipi = new List<int>() { (int)EVRAK_TURLERI.SatışFaturası, (int)EVRAK_TURLERI.SatışFişi, (int)EVRAK_TURLERI.SatışIrsaliyesi, (int)EVRAK_TURLERI.ZRapor };
                // A second copy is needed because types are removed from this list while the loop
                // walks SatisFaturaTipi. Removing from the list being enumerated would throw.
                var satisFaturaTip = new List<int>() { (int)EVRAK_TURLERI.SatışFaturası, (int)EVRAK_TURLERI.SatışFişi, (int)EVRAK_TURLERI.SatışIrsaliyesi, (int)EVRAK_TURLERI.ZRapor };
                var GiderPusulasiEvrakTipi = 20;
                foreach (var item in SatisFaturaTipi)
                {
                    // The Z report stays: the receipts it bundles point at it (Fatura_UUID) and are
                    // left out below, so its lines are the ones costed.
                    if (!CalculateEarnings((EVRAK_TURLERI)item) && item != (int)EVRAK_TURLERI.ZRapor)
                    {
                        satisFaturaTip.Remove(item);
                    }
                }

                SatisFaturaTipi = satisFaturaTip;
                SetMessage(messageHandler, "Satış faturaları bekleniyor...");
                // Besides sales documents of the kept types that are not returns and are not
                // linked through Fatura_UUID, this query also takes purchase invoices marked as
                // returns. Their lines are costed like outgoing sales.
                var SatisFaturalar = Dao.Select<TBL_EVRAK, AlisEvrak>(r => new AlisEvrak { Cari_Id = r.Cari_Id, Evrak_Id = r.Id, Tarih = r.Evrak_Tarih }, r =>
                (SatisFaturaTipi.Contains(r.Evrak_Tipi) && r.Fatura_UUID == null && !r.Iade) ||
                (r.Evrak_Tipi == alisFaturaTipi && r.Iade)
                ).ToList();

                var SatisFaturaId = SatisFaturalar.Select(r => r.Evrak_Id).ToList();

                // Second set: sales documents of the kept types marked as returns, plus every
                // document whose type is 20. Their lines are added below as return entries.
                var SatisFaturaIadeler = Dao.Select<TBL_EVRAK, AlisEvrak>(r => new AlisEvrak { Cari_Id = r.Cari_Id, Evrak_Id = r.Id, Tarih = r.Evrak_Tarih }, r =>
                (SatisFaturaTipi.Contains(r.Evrak_Tipi) && r.Fatura_UUID == null && r.Iade) ||
                (r.Evrak_Tipi == GiderPusulasiEvrakTipi)
                ).ToList();
                var SatisFaturaIadeId = SatisFaturaIadeler.Select(r => r.Evrak_Id).ToList();
                SetMessage(messageHandler, "Satış faturaları ürün hareketleri bekleniyor...");
                // Each sales line starts with Ana_Miktar as the quantity still to cost. Cari_Id
                // comes from the line's document.
                var satisFaturaHareketler = Dao.Select<TBL_URUN_HAREKET, UrunSatisMaliyet>(r => new UrunSatisMaliyet { Urun_Hareketler = r, Cari_Id = r.Evrak.Cari_Id, MaliyetlendirilecekMiktar = r.Ana_Miktar }, r => (SatisFaturaId).Contains(r.Evrak_Id)).ToList();
                satisFaturaHareketler = satisFaturaHareketler.Select(r =>
                {
                    // Fifo_Evrak_Id is read again for each line straight from the table, with one
                    // query per line. The return handling below relies on this value to find the
                    // purchases an earlier sale used.
                    r.Urun_Hareketler.Fifo_Evrak_Id = Dao.Single<TBL_URUN_HAREKET>(a => a.Id == r.Urun_Hareketler.Id).Fifo_Evrak_Id;
                    return r;
                }).ToList();

                List<TBL_URUN_HAREKET> satisFaturaIadeHareketler =
                    Dao.Query<TBL_URUN_HAREKET>(r => (SatisFaturaIadeId).Contains(r.Evrak_Id)).OrderBy(r => r.Tarih).ToList();

                satisFaturaHareketler.AddRange(satisFaturaIadeHareketler.Select(r =>
                {
                    // Return lines use Evrak_Miktar as the quantity to cost, while sales lines use
                    // Ana_Miktar.
                    var iade = new UrunSatisMaliyet { Urun_Hareketler = r, Cari_Id = SatisFaturaIadeler.Where(e => e.Evrak_Id == r.Evrak_Id).Select(e => e.Cari_Id).FirstOrDefault(), Iade = true, MaliyetlendirilecekMiktar = r.Evrak_Miktar };
                    return iade;
                }).ToList());

                // Sales and returns are merged into one list by line date, so each product's
                // movements take purchase stock in the order they happened.
                satisFaturaHareketler = satisFaturaHareketler.OrderBy(r => r.Urun_Hareketler.Tarih).ToList();
                SetMessage(messageHandler, "Hareket gören ürünler bekleniyor...");
                // Products whose card type is not normal are skipped.
                var urunIdList = satisFaturaHareketler.Select(r => r.Urun_Hareketler.Urun_Id).Distinct().ToList();
                // Ids of products whose Kart_Turu is not NormalCard, the same test
                // DocumentProductStockUpdate applies. These are dropped from the list to cost.
                var StokDisindaId = Dao.Select<TBL_URUN, int>(a => a.Id, a => a.Kart_Turu != (int)ProductType.NormalCard).ToList();
                urunIdList = urunIdList.Where(a => !(StokDisindaId).Contains(a)).ToList();
                // One unit of work serves every product. Refresh marks lines as changed, and
                // CommitChanges at the end of each product's loop saves them.
                var unitOfWork = WorkspaceFactory.Create();
                int i = 0;
                foreach (var urunId in urunIdList)
                {
                    i++;
                    var a = 0;
                    SetMessage(messageHandler, $"{i}/{urunIdList.Count} ürün maliyetlendiriliyor...");
                    var urunHareketler = satisFaturaHareketler.Where(r => r.Urun_Hareketler.Urun_Id == urunId).ToList();
                    var maliyetler = alisFaturaHareketler.Where(r => r.Urun_Id == urunId).ToList();
                    // The fallback values come from the product's latest purchase line: net cost,
                    // currency rate, document id and VAT rate. With no purchases they become 0, 1,
                    // an empty string and 0.
                    double maliyetKdvsiz = maliyetler.Count == 0 ? 0 : maliyetler[maliyetler.Count - 1].Maliyet;
                    double kur = maliyetler.Count == 0 ? 1 : maliyetler[maliyetler.Count - 1].Kur;
                    string Evrak_Id = maliyetler.Count == 0 ? "" : maliyetler[maliyetler.Count - 1].Evrak_Id.ToString();
                    double KDVMaliyet = maliyetler.Count == 0 ? 0 : maliyetler[maliyetler.Count - 1].KDV_Oran;
                    foreach (var satisFaturaHareket in urunHareketler)
                    {
                        a++;
                        var evrakId = satisFaturaHareket.Urun_Hareketler.Evrak_Id;
                        SetMessage(messageHandler, $"{i}/{urunIdList.Count} - {a}/{urunHareketler.Count} ürün hareketleri taranıyor...");
                        var maliyetlendirilecekMiktar = satisFaturaHareket.MaliyetlendirilecekMiktar;
                        bool maliyetleriBul = false;
                        List<UrunMaliyetBilgi> bulunanUrunMaliyetler = new List<UrunMaliyetBilgi>();
                        List<string> maliyetEvrakId = new List<string>();
                        double maliyetBulunan = 0;
                        double maliyetBulunanKDV = 0;
                        double maliyetBulunanKur = 1;
                        // A negative quantity is a return that gives stock back. It does not take
                        // new purchase stock; instead it restores stock to the purchase documents
                        // an earlier line was costed from.
                        if (satisFaturaHareket.MaliyetlendirilecekMiktar < 0)
                        {

                            // The earliest other-document line of this product with quantity left
                            // is picked, from the same counterparty if one exists. Otherwise any
                            // counterparty is used.
                            var urunHareket = urunHareketler.Where(h => h.MaliyetlendirilecekMiktar != 0 && h.Urun_Hareketler.Evrak_Id != evrakId && h.Cari_Id == satisFaturaHareket.Cari_Id).OrderBy(v => v.Urun_Hareketler.Tarih).FirstOrDefault();
                            if (urunHareket == null)
                            {
                                urunHareket = urunHareketler.Where(h => h.MaliyetlendirilecekMiktar != 0 && h.Urun_Hareketler.Evrak_Id != evrakId).OrderBy(v => v.Urun_Hareketler.Tarih).FirstOrDefault();
                            }
                            // The return copies that line's cost and document ids only when the
                            // line has a non-empty Fifo_Evrak_Id.
                            if (urunHareket != null && urunHareket.Urun_Hareketler.Fifo_Evrak_Id != null && urunHareket.Urun_Hareketler.Fifo_Evrak_Id.Length > 0)
                            {
                                satisFaturaHareket.Urun_Hareketler.Fifo_Maliyet = urunHareket.Urun_Hareketler.Fifo_Maliyet;
                                satisFaturaHareket.Urun_Hareketler.Fifo_Evrak_Id = urunHareket.Urun_Hareketler.Fifo_Evrak_Id;
                                // Fifo_Evrak_Id is stored as ids joined with a trailing dash, such
                                // as "12-15-". Splitting on '-' and dropping empty parts gives
                                // [12, 15].
                                var maliyetevrakid = urunHareket.Urun_Hareketler.Fifo_Evrak_Id.Split('-').Where(r => r.Length > 0).Select(r => int.Parse(r)).ToList();
                                var maliyetler2 = maliyetler.Where(r => maliyetevrakid.Contains(r.Evrak_Id)).ToList();
                                foreach (var maliyet2 in maliyetler2)
                                {
                                    var maliyetlendirilecekMiktar2 = satisFaturaHareket.MaliyetlendirilecekMiktar * -1;
                                    if (maliyet2.Miktar >= maliyetlendirilecekMiktar2)
                                    {
                                        maliyet2.SatisMiktar -= maliyetlendirilecekMiktar2;
                                        urunHareket.MaliyetlendirilecekMiktar = 0;
                                        break;
                                    }
                                    else
                                    {
                                        maliyet2.SatisMiktar -= maliyet2.Miktar;
                                        urunHareket.MaliyetlendirilecekMiktar -= maliyet2.Miktar;
                                    }
                                }
                                // This refresh is not limited to the period between BaslangicTarih
                                // and BitisTarih.
                                unitOfWork.Refresh(satisFaturaHareket.Urun_Hareketler);
                            }
                        }
                        else
                        {
                            // FIFO pass: the oldest purchase lines with stock left are used until
                            // the quantity is covered. Take a sale of 10 against A with 4 left at
                            // cost 5 and B with 20 left at cost 6. A gives 4 × 5 = 20 and leaves 6
                            // to cost. B covers those 6 for 36.
                            foreach (var alisHareket in maliyetler)
                            {
                                var kalanMiktar = (alisHareket.Miktar - alisHareket.SatisMiktar);
                                if (kalanMiktar > 0)
                                {
                                    var alisSatisToplam = maliyetlendirilecekMiktar + alisHareket.SatisMiktar;
                                    if (kalanMiktar >= maliyetlendirilecekMiktar)
                                    {
                                        // When the very first purchase line with stock covers the
                                        // whole quantity, its unit cost, rate and VAT are used
                                        // directly and the list stays empty. This is the
                                        // single-source case.
                                        if (bulunanUrunMaliyetler.Count == 0)
                                        {
                                            alisHareket.SatisMiktar = alisSatisToplam;
                                            maliyetEvrakId.Add(alisHareket.Evrak_Id.ToString());
                                            maliyetBulunanKur = alisHareket.Kur == 0 ? 1 : alisHareket.Kur;
                                            maliyetBulunan = alisHareket.Maliyet;
                                            maliyetBulunanKDV = alisHareket.KDV_Oran;
                                            maliyetleriBul = true;
                                        }
                                        else
                                        {
                                            // Otherwise this line finishes a quantity that earlier
                                            // lines began. Its total for the remaining quantity is
                                            // added, and the quantity to cost drops to 0.
                                            var urunMaliyet = alisHareket.Maliyet * maliyetlendirilecekMiktar;
                                            bulunanUrunMaliyetler.Add(new UrunMaliyetBilgi { Maliyet = urunMaliyet, Kur = alisHareket.Kur });
                                            maliyetEvrakId.Add(alisHareket.Evrak_Id.ToString());
                                            maliyetlendirilecekMiktar = 0;
                                            maliyetBulunanKDV = alisHareket.KDV_Oran;
                                            alisHareket.SatisMiktar = alisSatisToplam;
                                        }
                                    }
                                    else
                                    {
                                        // Partial take: all remaining stock of this purchase line
                                        // is costed and used up, and the rest is carried to the
                                        // next line.
                                        var urunMaliyetMiktar = kalanMiktar;
                                        var urunMaliyet = alisHareket.Maliyet * urunMaliyetMiktar;
                                        maliyetlendirilecekMiktar -= urunMaliyetMiktar;
                                        bulunanUrunMaliyetler.Add(new UrunMaliyetBilgi { Maliyet = urunMaliyet, Kur = alisHareket.Kur });
                                        maliyetBulunanKDV = alisHareket.KDV_Oran;
                                        alisHareket.SatisMiktar += urunMaliyetMiktar;
                                        maliyetEvrakId.Add(alisHareket.Evrak_Id.ToString());
                                    }
                                }
                                if (bulunanUrunMaliyetler.Count > 0 && maliyetlendirilecekMiktar == 0)
                                {
                                    maliyetleriBul = true;
                                }
                                // tamamen bulunmuşsa döngüyü kır
                                if (maliyetleriBul)
                                {
                                    break;
                                }
                            }

                            //alış maliyeti tamamen bulunamadıysa ve iade işlemi değilse son alış maliyetini kullanarak kalanı maliyetlendir
                            if (bulunanUrunMaliyetler.Count > 0 && maliyetlendirilecekMiktar != 0)
                            {
                                var urunMaliyet1 = 0.0;
                                if (maliyetKdvsiz > 0)
                                {
                                    maliyetEvrakId.Add(Evrak_Id);
                                    urunMaliyet1 = maliyetKdvsiz;
                                    maliyetBulunanKDV = satisFaturaHareket.Urun_Hareketler.Kdv_Oran;
                                }
                                else
                                {
                                    urunMaliyet1 = satisFaturaHareket.Urun_Hareketler.Orj_Maliyet / (1 + (satisFaturaHareket.Urun_Hareketler.Kdv_Oran / 100d));
                                    maliyetBulunanKDV = satisFaturaHareket.Urun_Hareketler.Kdv_Oran;
                                }
                                urunMaliyet1 *= maliyetlendirilecekMiktar;
                                bulunanUrunMaliyetler.Add(new UrunMaliyetBilgi { Maliyet = urunMaliyet1, Kur = kur });
                                maliyetlendirilecekMiktar = 0;
                                maliyetleriBul = true;
                            }
                            else if (!maliyetleriBul)
                            {
                                if (maliyetler.Count(r => r.SatisMiktar > 0) == 0)
                                {
                                    if (satisFaturaHareket.Urun_Hareketler.Tarih >= BaslangicTarih && satisFaturaHareket.Urun_Hareketler.Tarih <= BitisTarih)
                                    {
                                        maliyetBulunan = maliyetKdvsiz;
                                        // The stored cost is converted from the purchase rate to
                                        // the line's rate, then VAT at the line's Kdv_Oran is
                                        // added. maliyetleriBul is then set to false, so the
                                        // general write below is skipped.
                                        satisFaturaHareket.Urun_Hareketler.Fifo_Maliyet = (maliyetBulunan * kur / satisFaturaHareket.Urun_Hareketler.Kur) * (1 + satisFaturaHareket.Urun_Hareketler.Kdv_Oran / 100d);
                                        satisFaturaHareket.Urun_Hareketler.Fifo_Evrak_Id = Evrak_Id;
                                        satisFaturaHareket.Urun_Hareketler.Maliyet_KDV = (int)KDVMaliyet;

                                        unitOfWork.Refresh(satisFaturaHareket.Urun_Hareketler);
                                        maliyetleriBul = false;

                                    }
                                }
                            }

                            if (maliyetleriBul)
                            {
                                if (satisFaturaHareket.Urun_Hareketler.Tarih >= BaslangicTarih && satisFaturaHareket.Urun_Hareketler.Tarih <= BitisTarih)
                                {
                                    if (bulunanUrunMaliyetler.Count > 0)
                                    {
                                        // Unit cost is the sum of the collected totals divided by
                                        // Ana_Miktar. In the A/B example, (20 + 36) / 10 = 5.6.
                                        // The rate is the plain average of the collected rates,
                                        // not weighted by quantity.
                                        maliyetBulunan = bulunanUrunMaliyetler.Sum(r => r.Maliyet) / satisFaturaHareket.Urun_Hareketler.Ana_Miktar;
                                        maliyetBulunanKur = bulunanUrunMaliyetler.Sum(r => r.Kur) / bulunanUrunMaliyetler.Count;
                                    }

                                    // Same conversion as the fallback: with rates 1 and 1 and VAT
                                    // 18, 5.6 becomes 6.608. Lines outside the period still use up
                                    // purchase stock but are not written.
                                    satisFaturaHareket.Urun_Hareketler.Fifo_Maliyet = (((maliyetBulunan * maliyetBulunanKur) / satisFaturaHareket.Urun_Hareketler.Kur) * (1 + satisFaturaHareket.Urun_Hareketler.Kdv_Oran / 100d));
                                    satisFaturaHareket.Urun_Hareketler.Fifo_Evrak_Id = "";
                                    // Each source id is followed by '-', which gives the "12-15-"
                                    // form that the return branch splits.
                                    foreach (var item in maliyetEvrakId)
                                    {
                                        satisFaturaHareket.Urun_Hareketler.Fifo_Evrak_Id += item + "-";
                                    }

                                    // The VAT rate is cast to int, so any fraction is dropped.
                                    satisFaturaHareket.Urun_Hareketler.Maliyet_KDV = (int)maliyetBulunanKDV;
                                    unitOfWork.Refresh(satisFaturaHareket.Urun_Hareketler);
                                }
                            }
                        }
                    }

                    SetMessage(messageHandler, $"{i}/{urunIdList.Count} ürün hareketleri kayıt ediliyor.");
                    // Saving per product means products finished before a later exception have
                    // already been committed when false is returned.
                    unitOfWork.CommitChanges();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex);
                return false;
            }

            return true;
        }

				/// <summary>
				/// True only for NormalCard products, the same rule MaliyetHesapla uses to choose
				/// which products to cost.
				/// </summary>
				public static bool DocumentProductStockUpdate(ProductType type)
				{
						return type == ProductType.NormalCard;
				}
    }
}
