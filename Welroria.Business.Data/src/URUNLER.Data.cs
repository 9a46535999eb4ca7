/*
 * Turns a counted stock list into per-warehouse adjustment documents. For each store code in the
 * input, SetStockQuantity compares every counted row with the stock already shown by that
 * product's movement summaries, and writes the difference as an incoming or outgoing movement. All
 * rows for one store go under a single TBL_EVRAK, which is added to HOST.Workspace and committed
 * once after its last row. Serial-tracked rows are also checked against the store's active
 * serials; missing serial records are created on the spot, and a paired movement is added where
 * the two sets differ. Progress goes to an optional WinForms control, and the returned
 * ProductCommitResult reports permission and commit failures.
 */
using Welroria.Services.ControlService;
using System;
using System.Collections.Generic;
using System.Linq;
using HOST = Welroria.Services.AppServices;
using Welroria.Infrastructure.Data.Model.Urun;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {

        /// <summary>
        /// SetProducts holds the counted target quantity per store, product code and optional size.
        /// loadControl may be null, in which case no progress text is written. Each status message
        /// replaces the control's Text, so a later message overwrites an earlier one.
        /// </summary>
        public static ProductCommitResult SetStockQuantity(List<QProductStock> SetProducts, System.Windows.Forms.Control loadControl)
        {
            // ErrorMessage is set only when the permission check fails for a store. The final
            // check turns that into Successful = false, even if other stores committed.
            var repsonse = new ProductCommitResult();
            repsonse.ErrorMessage = null;

            // These three counters feed the per-store summary messages. They are zeroed only after
            // a store's document has been sent to the workspace.
            var stockmoveInSucceedCount = 0;
            var notxmovementCount = 0;
            var failedCount = 0;
            // This flag remembers a failed commit for an earlier store, so a later successful
            // store cannot set Successful back to true.
            var commitFailed = false;

            // Each distinct store code is handled once, and each gets its own document and commit.
            int[] stores = SetProducts.Select(x => x.StoreCode).Distinct().ToList().ToArray();
            // All warehouse rows are loaded once, only to look up the DepoAd shown in status
            // messages; a store code with no matching row shows an empty name.
            var storesInfo = Welroria.Persistance.Data.Dao.Query<Welroria.Infrastructure.Data.Model.Urun.TBL_DEPO>().ToList();
            foreach (var sc in stores)
            {
                // The permission is checked again for every store. When it is missing, the store
                // is skipped and the error message is recorded, but the loop goes on to the next
                // store.
                if (Welroria.Services.PermissionService.DevirYonetim.Value.Ekle)
                {
                    // A new document is built for every store, so movements from different stores
                    // never share one document. Its totals and prices are zero because the
                    // movements carry quantities only.
                    var evrak = new Welroria.Infrastructure.Data.Model.Hareket.TBL_EVRAK();
                    evrak.Evrak_Guid = Guid.NewGuid();
                    evrak.Aciklama = "DEVIR";
                    evrak.Guncelleme_Tarih = null;
                    evrak.Iskonto1 = 0;
                    evrak.Orj_Kur = 0;
                    evrak.Evrak_Orj_Borc = 0;
                    evrak.Evrak_Orj_Id = null;
                    evrak.Evrak_Orj_Kur = 0;
                    evrak.Evrak_Orj_Tutar = 0;
                    evrak.Cari_Id = null;
                    evrak.Evrak_Tarih = DateTime.Now;
                    evrak.Evrak_Tipi = 10;
                    evrak.Iade = false;
                    evrak.Kayit_Kullanici_Id = HOST.CurrentLoggedInUser.Id;
                    evrak.Kayit_Tarih = evrak.Evrak_Tarih;
                    evrak.Kazanilan_Puan = 0;
                    evrak.Kullanilan_Puan = 0;
                    evrak.Sube_Id = HOST.AktifSube.Id;
                    evrak.Toplam_Iskonto = 0;
                    evrak.Toplam_KDV = 0;
                    evrak.Toplam_Tutar = Welroria.Business.Convert.Translate.ToTotal(0);
                    evrak.Urun_Hareketler = new List<Infrastructure.Data.Model.Hareket.TBL_URUN_HAREKET>();
                    evrak.Verilen_Para = 0;
                    evrak.Yazdir = 2;
                    evrak.Iskonto1 = 0;
                    evrak.Fatura_No = "";
                    evrak.Guncelleyen_Kullanici_Id = null;
                    evrak.Aktif = true;
                    // Only the rows for the current store are processed; their count is the
                    // denominator of the progress text.
                    var storePProds = SetProducts.Where(x => x.StoreCode == sc).ToList();
                    var querypc = storePProds.Select(x => x.ProductCode).Distinct().ToList();
                    int count = 0;
                    // Products are reloaded for each store, together with Urun_Hareketleri_Ozet,
                    // which the current-stock sum below reads. Only rows with Id > 0 are loaded.
                    var activeProducts = Welroria.Persistance.Data.Dao.Query<Welroria.Infrastructure.Data.Model.Urun.TBL_URUN>(x => x.Id > 0, x => x.Urun_Hareketleri_Ozet).ToList();
                    int DevirId = 10;
                    var querySerials = storePProds.Where(r => r.ProductSerials != null && r.ProductSerials.Count > 0).Select(r => r).Count();
                    List<int> SerialVars = new List<int>();
                    if (querySerials > 0)
                    {
                        SerialVars = Welroria.Persistance.Data.Dao.Select<Welroria.Infrastructure.Data.Model.Hareket.TBL_EVRAK, int>(r => r.Id, r => r.Evrak_Tipi == DevirId).ToList();
                    }
                    foreach (var row in storePProds)
                    {
                        // The product is matched by stock code. If two products share a code, the
                        // first one returned is used.
                        var SelectedProduct = activeProducts.Where(x => x.StokKod == row.ProductCode).FirstOrDefault();
                        if (SelectedProduct != null)
                        {
                            // A null or empty size leaves Beden_Id null, so the stock sum then
                            // matches only summary rows whose Beden_Id is also null.
                            int? Beden_Id = null;
                            if (row.Beden != null && row.Beden != "")
                            {
                                // When no size row matches, FirstOrDefault yields 0 rather than
                                // null, and the row counts as failed below.
                                Beden_Id = Welroria.Persistance.Data.Dao.Select<Welroria.Infrastructure.Data.Model.Urun.TBL_URUN_BEDEN, int>(a => a.Id, a => a.Beden == row.Beden && a.Urun_Id == SelectedProduct.Id).FirstOrDefault();
                            }
                            // ToList never yields null, so the null test on the next line never
                            // fires; a product with no summaries for this store and size simply
                            // sums to 0.
                            var sos = SelectedProduct.Urun_Hareketleri_Ozet.Where(x => x.Depo_Id == sc && x.Beden_Id == Beden_Id).ToList();
                            // ST is current stock minus counted stock. For example, 12 on hand and
                            // 10 counted gives ST = 2, a surplus to remove; 7 on hand and 10
                            // counted gives ST = -3, a shortfall to add.
                            var ST = (sos == null ? 0 : sos.Sum(x => x.Ana_Giris - x.Ana_Cikis)) - row.ProductStock;
                            // A size that was given but not found is checked before ST, so such a
                            // row is counted as failed even when its stock happens to match.
                            if (Beden_Id == 0)
                            {
                                failedCount++;
                            }
                            else if (ST == 0)
                            {
                                notxmovementCount++;
                            }
                            else
                            {
                                RProductActiveSerial activeSerialResult;

                                // Both amounts are kept non-negative, and at most one of them is
                                // non-zero for a given row.
                                double in_amount = 0, out_amount = 0;

                                // A positive ST becomes an outgoing amount; otherwise its sign is
                                // flipped into an incoming amount. With ST = -3 this gives
                                // in_amount = 3 and out_amount = 0.
                                if (ST > 0)
                                    out_amount = ST;
                                else
                                {
                                    in_amount = ST * -1;
                                }
                                // The main adjustment movement has zero price and tax. Its cost is
                                // taken from the product's purchase price, and its date matches
                                // the document date.
                                var NewMovement = new Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_HAREKET();
                                NewMovement.IskontoKDVDahil = true;
                                NewMovement.Ana_Birim_Id = SelectedProduct.Birim_Id;
                                NewMovement.Ana_Fiyat = 0;
                                // The signed quantity is positive for an increase and negative for
                                // a decrease. For example, out_amount 2 gives Ana_Miktar -2, and
                                // in_amount 3 gives Ana_Miktar 3.
                                NewMovement.Ana_Miktar = in_amount > 0 ? in_amount : out_amount * -1;
                                NewMovement.Depo_Id = sc;
                                NewMovement.Doviz_Cinsi_Id = SelectedProduct.Para_Birimi_Id;
                                NewMovement.Evrak_Birim_Id = NewMovement.Ana_Birim_Id;
                                NewMovement.Evrak_Miktar = NewMovement.Ana_Miktar;
                                NewMovement.Iskonto_Tutar = 0;
                                NewMovement.Kdv_Oran = SelectedProduct.Satis_KDV;
                                NewMovement.Kdv_Tutar = 0;
                                NewMovement.Kur = 1;
                                NewMovement.Orj_Fiyat = NewMovement.Ana_Fiyat;
                                NewMovement.Orj_Maliyet = SelectedProduct.Alis_Fiyat;
                                NewMovement.StokKodu = SelectedProduct.StokKod;
                                NewMovement.Sube_Id = HOST.CurrentLoggedInUser.Sube_Id;
                                NewMovement.Tarih = evrak.Evrak_Tarih;
                                NewMovement.Urun_Id = SelectedProduct.Id;
                                NewMovement.Orj_Fiyat_VergiDahil = NewMovement.Orj_Fiyat;
                                NewMovement.Ana_Fiyat_VergiDahil = NewMovement.Ana_Fiyat;
                                NewMovement.Satir_Aciklama = "";
                                NewMovement.Satir_Isim = "";
                                // One summary row carries the unsigned in and out amounts for this
                                // store and size. Code further down changes this row through index
                                // 0 when it adds serial counts.
                                NewMovement.Urun_Hareket_Ozet = new List<Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_HAREKET_OZET>{
                                        new Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_HAREKET_OZET()
                                        {
                                            Beden_Id = Beden_Id,
                                            Ana_Birim_Id = NewMovement.Ana_Birim_Id,
                                            Ana_Cikis = out_amount,
                                            Ana_Giris = in_amount ,
                                            Depo_Id = NewMovement.Depo_Id,
                                            Orj_Birim_Id = NewMovement.Evrak_Birim_Id,
                                            Orj_Cikis = out_amount,
                                            Orj_Giris = in_amount,
                                            Sube_Id = NewMovement.Sube_Id,
                                            Urun_Id = NewMovement.Urun_Id
                                        }
                                    };
                                NewMovement.Beden_Id = Beden_Id;
                                // A row with an infinite amount is reported and counted as failed,
                                // and its movement is not added to the document.
                                if (out_amount == Double.PositiveInfinity
                                    || out_amount == Double.NegativeInfinity
                                    || in_amount == Double.PositiveInfinity
                                    || in_amount == Double.NegativeInfinity)
                                {
                                    if (loadControl != null)
                                    {
                                        loadControl.Text = $"Geçersiz değer tespit edildi S Kod:{SelectedProduct.StokKod}, Id:{SelectedProduct.Id}.(Infinity float)";
                                    }
                                    failedCount++;
                                }
                                else
                                {
                                    // The serial branch runs only when the row lists counted
                                    // serials; rows without serials skip straight to adding the
                                    // plain movement.
                                    if (row.ProductSerials != null && row.ProductSerials.Count > 0)
                                    {
                                        NewMovement.Seri_Hareket = new List<Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_SERIHAREKET>();

                                        // The serials currently active for this product in this
                                        // store are fetched, so they can be compared with the
                                        // counted list.
                                        activeSerialResult = URUN_SERILER.GetActiveSerialCodes(new QActiveSerialProductQuery {
                                            ProductCode = SelectedProduct.StokKod,
                                            StoreId = NewMovement.Depo_Id
                                        });
                                        if (activeSerialResult.Successful)
                                        {
                                            // OutSerials are counted serials that are not active
                                            // in the store. The comparison is exact and
                                            // case-sensitive, while the database lookup below
                                            // ignores case and trailing spaces.
                                            var OutSerials = row.ProductSerials.Where(r => !activeSerialResult.ProductSerials.Contains(r)).ToList();
                                            // InSerials are active serials that were not counted.
                                            // For example, with counted {A,B} and active {B,C},
                                            // OutSerials is {A} and InSerials is {C}.
                                            var InSerials = activeSerialResult.ProductSerials.Where(r => !row.ProductSerials.Contains(r)).ToList();


                                            // The full counted list is only a starting value:
                                            // because ST is non-zero here, one of the two checks
                                            // below always replaces it.
                                            List<string> AddList = row.ProductSerials.ToList();

                                            // When stock is being reduced, the serials attached to
                                            // the main movement are the active ones that were not
                                            // counted.
                                            if (out_amount > 0)
                                            {
                                                AddList = InSerials;
                                            }

                                            // When stock is being increased, the serials attached
                                            // are the counted ones that are not yet active.
                                            if (in_amount > 0)
                                            {
                                                AddList = OutSerials;
                                            }


                                            // Null entries are skipped; every other serial is
                                            // resolved to a TBL_URUN_SERI id before a serial
                                            // movement is added.
                                            foreach (var s in AddList)
                                            {
                                                if (s != null)
                                                {
                                                    // The lookup ignores case and surrounding spaces and
                                                    // is limited to this product. FirstOrDefault returns
                                                    // 0 when nothing matches.
                                                    int SerialVarId = Welroria.Persistance.Data.Dao.Select<TBL_URUN_SERI, int>(r => r.Id, r => r.SeriNo != null && r.SeriNo.ToUpper().Trim() == s.ToUpper().Trim() && r.Urun_Id == NewMovement.Urun_Id).FirstOrDefault();
                                                    // A serial that does not exist is created and
                                                    // committed at once so that it gets a database Id.
                                                    // It stays saved regardless of the later document
                                                    // commit, and it is stored in upper case.
                                                    if (SerialVarId == 0)
                                                    {
                                                        var nSX = new TBL_URUN_SERI();
                                                        nSX.SeriNo = s != null ? s.ToUpper() : "";
                                                        nSX.Sube_Id = HOST.CurrentLoggedInUser.Sube_Id;
                                                        nSX.Urun_Id = NewMovement.Urun_Id;
                                                        HOST.Workspace.Add(nSX);
                                                        HOST.Workspace.CommitChanges();
                                                        SerialVarId = nSX.Id;
                                                    }
                                                    NewMovement.Seri_Hareket.Add(new Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_SERIHAREKET()
                                                    {
                                                        Seri_Id = SerialVarId,
                                                        Sube_Id = NewMovement.Sube_Id,
                                                        Urun_Id = NewMovement.Urun_Id
                                                    });
                                                }

                                            }
                                            // On a decrease, counted serials that are not active
                                            // are handled by a pair of movements. The main
                                            // movement takes out k extra units, and a second
                                            // movement brings in the same k units with those
                                            // serials.
                                            if (OutSerials.Count > 0 && out_amount > 0)
                                            {
                                                // The out figures in the summary grow by the
                                                // OutSerials count, so the summary matches the
                                                // larger signed quantity set just below.
                                                NewMovement.Urun_Hareket_Ozet[0].Ana_Cikis += OutSerials.Count;
                                                NewMovement.Urun_Hareket_Ozet[0].Orj_Cikis += OutSerials.Count;
                                                // The net effect is unchanged. For example, with
                                                // out_amount 2 and one stray serial, the main
                                                // movement is -3 and the paired movement is +1,
                                                // which still nets to -2.
                                                NewMovement.Evrak_Miktar = (out_amount + (OutSerials.Count)) * -1;
                                                NewMovement.Ana_Miktar = (out_amount + (OutSerials.Count)) * -1;
                                                // The paired movement copies the main movement's
                                                // product, unit, store, price and cost fields, and
                                                // differs only in quantity and serials.
                                                var nm = new Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_HAREKET();

                                                nm.IskontoKDVDahil = true;
                                                nm.Ana_Birim_Id = SelectedProduct.Birim_Id;
                                                nm.Ana_Fiyat = 0;
                                                // This quantity is positive because the paired
                                                // movement is an increase of OutSerials.Count units.
                                                nm.Ana_Miktar = OutSerials.Count;
                                                nm.Depo_Id = sc;
                                                nm.Doviz_Cinsi_Id = SelectedProduct.Para_Birimi_Id;
                                                nm.Evrak_Birim_Id = NewMovement.Ana_Birim_Id;
                                                nm.Evrak_Miktar = nm.Ana_Miktar ;
                                                nm.Iskonto_Tutar = 0;
                                                nm.Kdv_Oran = SelectedProduct.Satis_KDV;
                                                nm.Kdv_Tutar = 0;
                                                nm.Kur = 1;
                                                nm.Orj_Fiyat = NewMovement.Ana_Fiyat;
                                                nm.Orj_Maliyet = SelectedProduct.Alis_Fiyat;
                                                nm.StokKodu = SelectedProduct.StokKod;
                                                nm.Sube_Id = HOST.CurrentLoggedInUser.Sube_Id;
                                                nm.Tarih = evrak.Evrak_Tarih;
                                                nm.Urun_Id = SelectedProduct.Id;
                                                nm.Orj_Fiyat_VergiDahil = NewMovement.Orj_Fiyat;
                                                nm.Ana_Fiyat_VergiDahil = NewMovement.Ana_Fiyat;
                                                nm.Satir_Aciklama = "";
                                                nm.Satir_Isim = "";
                                                // The paired summary records the count as incoming
                                                // only, mirroring the extra outgoing units added to
                                                // the main movement.
                                                nm.Urun_Hareket_Ozet = new List<Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_HAREKET_OZET>{
                                                new Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_HAREKET_OZET()
                                                {
                                                    Ana_Birim_Id = NewMovement.Ana_Birim_Id,
                                                    Ana_Cikis = 0,
                                                    Ana_Giris = (double)OutSerials.Count ,
                                                    Depo_Id = NewMovement.Depo_Id,
                                                    Orj_Birim_Id = NewMovement.Evrak_Birim_Id,
                                                    Orj_Cikis = 0,
                                                    Orj_Giris = (double)OutSerials.Count,
                                                    Sube_Id = NewMovement.Sube_Id,
                                                    Urun_Id = NewMovement.Urun_Id
                                                }
                                            };
                                                nm.Seri_Hareket = new List<Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_SERIHAREKET>();

                                                // Each stray counted serial is resolved or created
                                                // with the same lookup as above and attached to the
                                                // paired movement.
                                                foreach (var s in OutSerials)
                                                {
                                                    if (s != null)
                                                    {
                                                        int SerialVarId = Welroria.Persistance.Data.Dao.Select<TBL_URUN_SERI, int>(r => r.Id, r => r.SeriNo != null && r.SeriNo.ToUpper().Trim() == s.ToUpper().Trim() && r.Urun_Id == NewMovement.Urun_Id).FirstOrDefault();
                                                        if (SerialVarId == 0)
                                                        {
                                                            var nSX = new TBL_URUN_SERI();
                                                            nSX.SeriNo = s != null ? s.ToUpper() : "";
                                                            nSX.Sube_Id = HOST.CurrentLoggedInUser.Sube_Id;
                                                            nSX.Urun_Id = NewMovement.Urun_Id;
                                                            HOST.Workspace.Add(nSX);
                                                            HOST.Workspace.CommitChanges();
                                                            SerialVarId = nSX.Id;
                                                        }
                                                        nm.Seri_Hareket.Add(new Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_SERIHAREKET()
                                                        {
                                                            Seri_Id = SerialVarId,
                                                            Sube_Id = NewMovement.Sube_Id,
                                                            Urun_Id = NewMovement.Urun_Id
                                                        });
                                                    }

                                                }
                                                // The paired movement goes into the document before
                                                // the main movement is added further down.
                                                evrak.Urun_Hareketler.Add(nm);
                                            }
                                            // On an increase, active serials that were not counted
                                            // are handled the other way round. The main movement
                                            // brings in k extra units, and a second movement takes
                                            // the same k units out with those serials.
                                            if (InSerials.Count > 0 && in_amount > 0)
                                            {
                                                NewMovement.Urun_Hareket_Ozet[0].Orj_Giris += InSerials.Count;
                                                NewMovement.Urun_Hareket_Ozet[0].Ana_Giris += InSerials.Count;
                                                // With in_amount 3 and two uncounted active serials,
                                                // the main movement becomes +5 and the paired
                                                // movement -2, which nets to +3.
                                                NewMovement.Evrak_Miktar = in_amount + InSerials.Count;
                                                NewMovement.Ana_Miktar = in_amount + InSerials.Count;
                                                // This paired movement has the same fields as the
                                                // decrease case, apart from its sign and serial
                                                // list.
                                                var nm = new Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_HAREKET();
                                                nm.IskontoKDVDahil = true;
                                                nm.Ana_Birim_Id = SelectedProduct.Birim_Id;
                                                nm.Ana_Fiyat = 0;
                                                // This second movement takes the uncounted active
                                                // serials out, so its Ana_Miktar is negative.
                                                nm.Ana_Miktar = InSerials.Count * -1;
                                                nm.Depo_Id = sc;
                                                nm.Doviz_Cinsi_Id = SelectedProduct.Para_Birimi_Id;
                                                nm.Evrak_Birim_Id = NewMovement.Ana_Birim_Id;
                                                nm.Evrak_Miktar = nm.Ana_Miktar ;
                                                nm.Iskonto_Tutar = 0;
                                                nm.Kdv_Oran = SelectedProduct.Satis_KDV;
                                                nm.Kdv_Tutar = 0;
                                                nm.Kur = 1;
                                                nm.Orj_Fiyat = NewMovement.Ana_Fiyat;
                                                nm.Orj_Maliyet = SelectedProduct.Alis_Fiyat;
                                                nm.StokKodu = SelectedProduct.StokKod;
                                                nm.Sube_Id = HOST.CurrentLoggedInUser.Sube_Id;
                                                nm.Tarih = evrak.Evrak_Tarih;
                                                nm.Urun_Id = SelectedProduct.Id;
                                                nm.Orj_Fiyat_VergiDahil = NewMovement.Orj_Fiyat;
                                                nm.Ana_Fiyat_VergiDahil = NewMovement.Ana_Fiyat;
                                                nm.Satir_Aciklama = "";
                                                nm.Satir_Isim = "";
                                                // The summary records the count only as outgoing,
                                                // offsetting the extra incoming units on the main
                                                // movement.
                                                nm.Urun_Hareket_Ozet = new List<Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_HAREKET_OZET>{
                                                new Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_HAREKET_OZET()
                                                {
                                                    Ana_Birim_Id = NewMovement.Ana_Birim_Id,
                                                    Ana_Cikis = InSerials.Count ,
                                                    Ana_Giris = 0 ,
                                                    Depo_Id = NewMovement.Depo_Id,
                                                    Orj_Birim_Id = NewMovement.Evrak_Birim_Id,
                                                    Orj_Cikis =  InSerials.Count,
                                                    Orj_Giris = 0,
                                                    Sube_Id = NewMovement.Sube_Id,
                                                    Urun_Id = NewMovement.Urun_Id
                                                }
                                            };
                                                nm.Seri_Hareket = new List<Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_SERIHAREKET>();

                                                // The uncounted active serials are resolved or
                                                // created and attached to this paired movement, so
                                                // they leave the store's active set.
                                                foreach (var s in InSerials)
                                                {
                                                    if (s != null)
                                                    {
                                                        int SerialVarId = Welroria.Persistance.Data.Dao.Select<TBL_URUN_SERI, int>(r => r.Id, r => r.SeriNo != null && r.SeriNo.ToUpper().Trim() == s.ToUpper().Trim() && r.Urun_Id == NewMovement.Urun_Id).FirstOrDefault();
                                                        if (SerialVarId == 0)
                                                        {
                                                            var nSX = new TBL_URUN_SERI();
                                                            nSX.SeriNo = s != null ? s.ToUpper() : "";
                                                            nSX.Sube_Id = HOST.CurrentLoggedInUser.Sube_Id;
                                                            nSX.Urun_Id = NewMovement.Urun_Id;
                                                            HOST.Workspace.Add(nSX);
                                                            HOST.Workspace.CommitChanges();
                                                            SerialVarId = nSX.Id;
                                                        }
                                                        nm.Seri_Hareket.Add(new Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_SERIHAREKET()
                                                        {
                                                            Seri_Id = SerialVarId,
                                                            Sube_Id = NewMovement.Sube_Id,
                                                            Urun_Id = NewMovement.Urun_Id
                                                        });
                                                    }

                                                }
                                                // Like the decrease case, the paired movement is
                                                // added to the document ahead of the main movement.
                                                evrak.Urun_Hareketler.Add(nm);
                                            }
                                        }
                                        else
                                        {
                                            // If the active serials cannot be read, only a message
                                            // is shown. The main movement is still added below,
                                            // with an empty serial list.
                                            if (loadControl != null)
                                            {
                                                loadControl.Text = "Aktif seriler tespit edilemedi. S Kod : " + SelectedProduct.StokKod + " H Mesaj : " + activeSerialResult.ErrorMessage;
                                            }
                                        }

                                    }
                                    // Only the infinity check above keeps the main movement out of
                                    // the document; every other non-zero row reaches this line.
                                    evrak.Urun_Hareketler.Add(NewMovement);
                                }
                                // This counter goes up for each row whose ST was non-zero, after
                                // the infinity check has run.
                                stockmoveInSucceedCount++;
                            }
                        }
                        else
                        {
                            // A product code with no matching product is counted as failed and
                            // named in the status text.
                            failedCount++;
                            if (loadControl != null)
                            {
                                loadControl.Text = $"Ürün tespit edilemedi. SKod :{row.ProductCode}";
                            }
                        }
                        // Progress is counted for every row of the store, whatever its outcome,
                        // and is shown as processed/total.
                        count++;
                        if (loadControl != null)
                        {
                            loadControl.Text = $"{count}/{storePProds.Count}";
                        }
                    }
                    // A document with no movements is never added or committed; the store is
                    // reported as already matching.
                    if (evrak.Urun_Hareketler.Count > 0)
                    {
                        HOST.Workspace.Add(evrak);
                        // All of the store's movements are saved in this single commit. Serial
                        // records created earlier were already committed on their own.
                        var commitResult = HOST.Workspace.CommitChanges();
                        if (commitResult)
                        {

                            // The three summary messages are written one after another to the same
                            // Text property.
                            if (loadControl != null)
                            {

                                loadControl.Text = $"{storesInfo.Where(x=>x.Id == sc).Select(x=>x.DepoAd).FirstOrDefault()} depo başarılı olarak güncellenen ürün sayısı : {stockmoveInSucceedCount}";
                            }

                            if (loadControl != null)
                            {
                                loadControl.Text = $"{storesInfo.Where(x => x.Id == sc).Select(x => x.DepoAd).FirstOrDefault()} depo güncelleme yapılamayan ürün sayısı : {failedCount}";
                            }
                            if (loadControl != null)
                            {
                                loadControl.Text = $"{storesInfo.Where(x => x.Id == sc).Select(x => x.DepoAd).FirstOrDefault()} depo stok eşit olduğu için güncellenmeyen ürün sayısı : {notxmovementCount}";
                            }
                            // Successful stays false once any warehouse commit has failed.
                            repsonse.Successful = !commitFailed;
                        }
                        else
                        {
                            // A failed commit marks the whole result as unsuccessful and sets
                            // commitFailed, so later stores cannot clear it.
                            repsonse.Successful = false;
                            commitFailed = true;
                            if (loadControl != null)
                            {
                                loadControl.Text = $"{storesInfo.Where(x => x.Id == sc).Select(x => x.DepoAd).FirstOrDefault()} depo devir kaydı yazılamadı.";
                            }
                        }
                        // The counters restart here so that the next store's messages count only
                        // that store's rows.
                        stockmoveInSucceedCount = 0;
                        failedCount = 0;
                        notxmovementCount = 0;
                    }
                    else
                    {
                        // This branch also covers a store whose rows all failed, because those
                        // rows add no movements either.
                        if (loadControl != null)
                        {
                            loadControl.Text = $"{storesInfo.Where(x => x.Id == sc).Select(x => x.DepoAd).FirstOrDefault()} depo stok miktarları eşit ";
                        }
                    }
                }
                else
                {
                    // The permission error text is stored on the response; the check after the
                    // loop turns it into a failure.
                    repsonse.ErrorMessage = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }
            }

            // A recorded permission error overrides any success set by a store's commit.
            if (repsonse.ErrorMessage != null)
                repsonse.Successful = false;

            return repsonse;
        }



    }
}
