/*
 * Ends a stock count by turning the count document's movements into summary rows. For each
 * product, lot and size it works out the difference between the stock before the count and the
 * counted quantity, then writes it as an input or an output row. Old summary rows and placeholder
 * movements are deleted first. One workspace collects these deletions and the new rows, and a
 * final commit writes them together with the updated document. The file also reads product card
 * types, mapping card Ids with an offset of one, and adds, repoints or deletes the links between a
 * supplier's product code and a product, each through its own workspace.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data.Model;
using Welroria.Business.Data.Model.ProductCounting;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.EInvoice;
using Welroria.Domain.Model.Model.Product;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Welroria.Persistance.Data.Dao;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {
        #region Yeni Sayım Yönetimi public static EndCountingResult EndCounting(QEndCountingQuery endCountingQuery)


        /// <summary>
        /// Sayım Sonu Hareketleri işler
        /// endCountingQuery.User Giriş Yapmış mevcut Kullanıcı
        /// endCountingQuery.DocumentId Giriş belgesinin veritabanındaki kimlik (ID) numarası
        /// </summary>
        /// <param name="endCountingQuery"> Sayım Bitir</param>
        public static EndCountingResult EndCounting(QEndCountingQuery endCountingQuery)
        {
            var result = new EndCountingResult();

            try
            {
                QUser user = endCountingQuery.User;

                // Without a user in the query, the Id, branch, depot and password are copied from
                // the logged-in user; the depot is later the default store.
                if (user == null)
                {
                    user = new QUser
                    {
                        Id = AppServices.CurrentLoggedInUser.Id,

                        Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,

                        Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,

                        Sifre = AppServices.CurrentLoggedInUser.Sifre,
                    };
                }

                var islemYetki = Services.PermissionService.GetPermission(string.Format(LocalSettings.IslemYetkiFormat, Welroria.Business.Operation.Document.GetDocumentName(EVRAK_TURLERI.SAYIM_YONTEMI, false)), user.Id, -1);

                // Only the add right of the count document type is checked; without it the method
                // returns with just the message set.
                if (!islemYetki.Value.Ekle)
                {
                    result.ErrorMessage = "Sayım yönetimi ekleme yetkiniz bulunmamaktadır.";
                    return result;
                }

                int evId = endCountingQuery.DocumentId;

                // A StoreId of 0 means no store was chosen, so the user's depot is used, e.g.
                // StoreId 0 and Depo_Id 3 gives 3.
                int departmentId = endCountingQuery.StoreId == 0 ? user.Depo_Id : endCountingQuery.StoreId;

                // The first list holds one entry per product, lot and size, and each entry becomes
                // a summary row. The second list records every processed movement with its stock,
                // so a later movement of the same product can find the stock of the one before it.
                var listproductCountingClass = new List<ProductCountingClass>();

                var listproductCountingClassTemp = new List<ProductCountingClass>();

                var countingDocument = Dao.Query<TBL_EVRAK>(x => x.Id == evId && x.Evrak_Tipi == (int)EVRAK_TURLERI.SAYIM_YONTEMI).FirstOrDefault();

                if (countingDocument == null)
                {
                    result.Successful = false;
                    result.ErrorMessage = Resources.CountingDocumentCountZero;
                    return result;
                }

                // Summary rows left by an earlier run of this method for the same document are
                // deleted below, so running it again does not double them.
                List<TBL_URUN_HAREKET_OZET> deleteList = Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == evId).ToList();

                Welroria.Infrastructure.Data.IWorkspace workspace = Welroria.Persistance.Data.WorkspaceFactory.Create();

                // All movements of the document are processed. Ordering by Id fixes the
                // order that the running stock calculation in the loop below depends on.
                List<TBL_URUN_HAREKET> productMoveList =

                Welroria.Persistance.Data.Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == evId).OrderBy(x => x.Id).ToList();

                // Movements whose quantity is double.MinValue are queued for deletion and left out
                // of all further work, including the document total.
                foreach (var item in productMoveList.Where(r => r.Evrak_Miktar == double.MinValue).ToList())
                {
                    workspace.Delete(item);
                }

                productMoveList =

                productMoveList.Where(r => r.Evrak_Miktar != double.MinValue).OrderBy(x => x.Id).ToList();

                foreach (var item in deleteList)
                    workspace.Delete(item);

                // This commit runs only when old summary rows exist, and it also carries the
                // queued movement deletions; when there are none, those deletions wait for the
                // final commit.
                if (deleteList.Count > 0)
                {
                    if (!workspace.CommitChanges())
                    {
                        result = new EndCountingResult
                        {
                            Successful = false,

                            ErrorMessage = string.Format("OZET NOT DELETED"),
                        };

                        return result;
                    }
                }

                // laterDocumentIds is filled with the Ids of documents dated after the count, but it is not
                // read later in this method.
                var laterDocumentIds = Welroria.Persistance.Data.Dao.Query<TBL_EVRAK, int>(a => a.Evrak_Tarih > countingDocument.Evrak_Tarih, s => s.Id).ToList();

                int count = 0;

                // The handler receives progress text such as "0/25": processed movements over all
                // movements, and in the second loop, summary rows written over rows to write.
                MessageResult.MessageHandler messageHandler = endCountingQuery.messageHandler;

                MessageResult.SetMessage(count.ToString() + @"/" + productMoveList.Count.ToString(), messageHandler);

                var list_urun_stok = new List<QProductView>();

                // In date mode, one entry per movement, with its product and lot name, is handed
                // to GetAllStockAccount for the document date; products without a size later read
                // their old stock from the Stok field of these entries.
                if (endCountingQuery.EvrakTarihineGoreStokKesinlestir == true)
                {
                    list_urun_stok = productMoveList.Select(a => new QProductView()
                    {
                        Id = a.Urun_Id,

                        LotNumarasi = (a.Satir_Isim != null && a.Satir_Isim.Length > 0) ? a.Satir_Isim : null
                    }).ToList();

                    GetAllStockAccount(list_urun_stok, departmentId, countingDocument.Evrak_Tarih, false, user, false, false);
                }

                foreach (var product in productMoveList)
                {

                    System.Int32 IP_COUNTING_PRODCS_UPDATED = product.Id;

                    // In mode 1, -1 is passed instead of this movement's Id as the movement
                    // argument of GetStockAccount in the non-date branch.
                    if (AppServices.ParametreService.SayimCalismaTuru == 1) { IP_COUNTING_PRODCS_UPDATED = -1; }

                    // A movement with a line name has a lot. If GetLotId gives -1, a lot is
                    // created under that name, and a second -1 leaves the movement without a lot.
                    int? Lot_Id = product.Satir_Isim != null && product.Satir_Isim.Length > 0 ? GetLotId(product.Satir_Isim, product.StokKodu) : (int?)null;

                    if (Lot_Id == -1)
                    {
                        if (product.Satir_Isim != null && product.Satir_Isim.Length > 0)
                        {
                            Lot_Id = AddProductLot(product.Urun_Id, product.Satir_Isim, DateTime.Now, product.Satir_Aciklama);

                            if (Lot_Id == -1)
                                Lot_Id = null;
                        }
                    }

                    // Movements are grouped by product, lot and size; only the first of a group
                    // creates an entry, and later ones change its ResultStock.
                    var existProduct = listproductCountingClass.Where(x => x.Id == product.Urun_Id && x.Lot_Id == Lot_Id && x.Beden_Id == product.Beden_Id).FirstOrDefault();

                    if (existProduct != null)
                    {
                        var miktar = product.Evrak_Miktar;

                        if (AppServices.ParametreService.SayimCalismaTuru == 0)
                        {
                            // The running stock is taken from the latest earlier movement of the
                            // same product, matched by product only, minus this movement's
                            // Ana_Miktar; with no earlier movement, FirstOrDefault gives 0.
                            // Example: an entry with old stock 10 and quantity 4 has ResultStock
                            // 6. A later movement with Ana_Miktar 8 and quantity 3 gives 10 - 8 =
                            // 2, and ResultStock becomes 6 - (3 + 2) = 1.
                            double sumPreviousResult =

                            listproductCountingClassTemp.
                            Where(r => r.Id == product.Urun_Id
                            && r.Urun_Hareket_Id < product.Id).
                            OrderByDescending(a => a.Urun_Hareket_Id).
                            Select(a => a.Stock).FirstOrDefault() - product.Ana_Miktar;

                            existProduct.ResultStock -= (miktar + sumPreviousResult);

                            // Stock is set to this movement's Ana_Miktar, so the next movement of
                            // the product compares against it rather than against the first old
                            // stock.
                            listproductCountingClassTemp.Add(new ProductCountingClass
                            {
                                Stock = product.Ana_Miktar,
                                Miktar = miktar,
                                Beden_Id = product.Beden_Id,
                                Lot_Id = Lot_Id,
                                Urun_Hareket_Id = product.Id,
                                Product = product,
                                Id = product.Urun_Id,
                            });
                        }
                        else
                        {
                            // In other modes each further movement only lowers ResultStock by its
                            // quantity, e.g. 6 - 3 = 3.
                            existProduct.ResultStock -= (miktar);
                        }
                    }
                    else
                    {
                        var eskiStok = 0.0;

                        // A movement described as "STOK" takes its own Ana_Miktar as old stock, so
                        // no stock is queried for it.
                        if (product.Satir_Aciklama == "STOK")
                        {
                            eskiStok = product.Ana_Miktar;
                        }
                        else
                        {
                            if (endCountingQuery.EvrakTarihineGoreStokKesinlestir == true)
                            {
                                // A product with a size is queried for the document date with -1
                                // as the movement argument. A product without one is looked up in
                                // the list prepared above by product and lot name, and gives 0
                                // when nothing matches.
                                if (product.Beden_Id != null)
                                {
                                    eskiStok = (GetStockAccount(null,
                                                              departmentId,
                                                              null,
                                                              countingDocument.Evrak_Tarih,
                                                              product.Urun_Id,
                                                              -1,
                                                              Lot_Id == null ? 0 : (int)Lot_Id,
                                                              product.Beden_Id == null ? -1 : (int)product.Beden_Id,
                                                              null));
                                }
                                else
                                {
                                    eskiStok = (list_urun_stok.Where(a => a.Id == product.Urun_Id && a.LotNumarasi == ((product.Satir_Isim != null && product.Satir_Isim.Length > 0) ? product.Satir_Isim : null)).Select(a => a.Stok).FirstOrDefault());
                                }
                            }
                            else
                            {
                                // Without date mode, stock is queried with no date and with the
                                // movement argument chosen above, lot 0 standing for no lot and
                                // size -1 for no size.
                                eskiStok = (GetStockAccount(null,
                                                           departmentId,
                                                           null,
                                                           null,
                                                           product.Urun_Id,
                                                           IP_COUNTING_PRODCS_UPDATED,
                                                           Lot_Id == null ? 0 : (int)Lot_Id,
                                                           product.Beden_Id == null ? -1 : (int)product.Beden_Id,
                                                           null));
                            }
                        }

                        // ResultStock is old stock minus counted quantity, e.g. old 10 and counted
                        // 7 gives 3, and old 5 and counted 8 gives -3.
                        listproductCountingClass.Add(new ProductCountingClass
                        {
                            Miktar = product.Evrak_Miktar,
                            Beden_Id = product.Beden_Id,
                            Lot_Id = Lot_Id,
                            Urun_Hareket_Id = product.Id,
                            Product = product,
                            Id = product.Urun_Id,
                            Stock = eskiStok,
                            ResultStock = eskiStok - product.Evrak_Miktar
                        });

                        // The same values go to the second list, so the first movement of a
                        // product is the starting point for later ones.
                        listproductCountingClassTemp.Add(new ProductCountingClass
                        {
                            Miktar = product.Evrak_Miktar,
                            Beden_Id = product.Beden_Id,
                            Lot_Id = Lot_Id,
                            Urun_Hareket_Id = product.Id,
                            Product = product,
                            Id = product.Urun_Id,
                            Stock = eskiStok,
                            ResultStock = eskiStok - product.Evrak_Miktar
                        });
                    }

                    count++;

                    MessageResult.SetMessage(count.ToString() + @"/" + productMoveList.Count.ToString(), messageHandler);
                }

                count = 0;

                // Each group gives exactly one summary row, with its unit, depot, branch, product,
                // document and movement Id copied from the group's first movement.
                foreach (var r in listproductCountingClass)
                {
                    var toUpdate = r.ResultStock;

                    var old = r.Product;

                    var list = new List<TBL_URUN_HAREKET_OZET>();

                    list.Add(new TBL_URUN_HAREKET_OZET());

                    // A positive difference means more stock than counted and is written as
                    // output, e.g. 3 into Ana_Cikis and Orj_Cikis. Zero or less is negated and
                    // written as input, e.g. -3 becomes 3 in Ana_Giris and Orj_Giris, and 0
                    // becomes an input of 0.
                    if (toUpdate > 0)
                    {
                        list[0].Ana_Cikis = toUpdate;

                        list[0].Orj_Cikis = toUpdate;
                    }
                    else
                    {
                        toUpdate *= -1;

                        list[0].Ana_Giris = toUpdate;

                        list[0].Orj_Giris = toUpdate;
                    }

                    list[0].Ana_Birim_Id = old.Ana_Birim_Id;

                    list[0].Depo_Id = old.Depo_Id;

                    list[0].Orj_Birim_Id = old.Evrak_Birim_Id;

                    list[0].Sube_Id = old.Sube_Id;

                    list[0].Urun_Id = old.Urun_Id;

                    list[0].Evrak_Id = old.Evrak_Id;

                    list[0].Urun_Hareket_Id = old.Id;

                    // The lot field is filled only when the group has a lot; the size is copied
                    // even when null.
                    if (r.Lot_Id != null)
                    {
                        list[0].LotParti_Id = r.Lot_Id;
                    }

                    list[0].Beden_Id = r.Beden_Id;

                    workspace.Add(list);

                    count++;

                    MessageResult.SetMessage(count.ToString() + @"/" + listproductCountingClass.Count.ToString(), messageHandler);
                }

                countingDocument.Guncelleme_Tarih = DateTime.Now;

                countingDocument.Guncelleyen_Kullanici_Id = user.Id;

                // The total is the tax-included price times the quantity, summed over the
                // movements kept after the placeholder filter, e.g. 2 × 5.0 + 1 × 3.0 = 13.0.
                countingDocument.Toplam_Tutar = productMoveList.Sum(a => (a.Ana_Fiyat_VergiDahil * a.Evrak_Miktar));

                workspace.Refresh(countingDocument);

                // Success is whatever this single commit returns, so the new rows, the document
                // change and any queued movement deletions are saved together.
                if (workspace.CommitChanges())
                {
                    result.Successful = true;
                }
                else
                {
                    result.Successful = false;
                }

                workspace = null;
            }
            catch (Exception ex)
            {
                // Any exception is logged and only Successful is set to false; a message is left
                // unset here.
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "EndCounting",
                    Welroria.Localization.Properties.Resources.ErrorMessage_BilinmeyenHata, true);
                result.Successful = false;
            }

            return result;
        }

        #endregion

        #region Ürün İşlemleri
        public static List<QProductCardType> GetProductCardType()
        {
            // Only types with Id above 0 are read, each mapped to its Id, name and supported
            // document types.
            return (from r in Dao.Select<TBL_URUN_KART_TURU, QProductCardType>(r => new QProductCardType
            {
                DestekleyenEvrakTipleri = r.DestekleyenEvrakTipleri,

                Id = r.Id,

                TurAdi = r.TurAdi
            }, r => r.Id > 0)
                    select r).ToList();
        }

        public static int GetProductCardId(string cardTypeName)
        {
            // The stored Id minus one is returned, e.g. a type with Id 3 gives 2. An unknown name
            // gives 0 from FirstOrDefault and so returns -1.
            return ((from r in ProductCardType
                     where r.TurAdi == cardTypeName
                     select r.Id).FirstOrDefault()) - 1;
        }

        public static string GetProductCardName(int Id)
        {
            // This undoes the offset of GetProductCardId, e.g. 2 looks up Id 3. An input of -1
            // would become 0, so it is raised to 1 and gives the first type's name.
            Id = Id + 1;

            if (Id == 0)
            {
                Id = 1;
            }

            return ((from r in ProductCardType
                     where r.Id == Id
                     select r.TurAdi).FirstOrDefault());
        }

        #endregion

        #region E-Fatura Urun Islemleri

        public static REFaturaTedarikciUrunEslestir TedarikciUrunEslestir(Domain.Model.Model.Product.QTedarikciUrunEslestir tedarikciUrunEslestir)
        {
            var response = new REFaturaTedarikciUrunEslestir();
            response.ErrorMessage = null;
            try
            {
                foreach (var tedarikciUrunEslestir2 in tedarikciUrunEslestir.Liste)
                {
                    // FirstOrDefault gives 0 when no account has this supplier code, and that case
                    // only adds a line to the message.
                    int CariId = Dao.Select<Welroria.Infrastructure.Data.Model.Cari.TBL_CARI, int>(r =>
                       r.Id, r => r.CariKod == tedarikciUrunEslestir2.TedarikciKodu).FirstOrDefault();

                    if (CariId > 0)
                    {
                        // Each list item gets its own workspace and commit, so items saved before
                        // a failure or an exception stay saved.
                        Welroria.Infrastructure.Data.IWorkspace workspace = Welroria.Persistance.Data.WorkspaceFactory.Create();
                        var recordChanged = false;

                        // An existing link is found by supplier product code and account. If it
                        // points to another product it is moved to the requested product; if it
                        // already points there, nothing is committed.
                        var info = Welroria.Persistance.Data.Dao.Query<Infrastructure.Data.Model.TBL_URUN_TEDARIKCI_ESLESTIRME>(r =>
                                    r.Tedarikci_Urun_Kodu == tedarikciUrunEslestir2.TedarikciUrunKodu && r.Cari_Id == CariId).FirstOrDefault();

                        if (info != null)
                        {
                            if (info.Urun_Id != tedarikciUrunEslestir.Urun_Id)
                            {
                                info.Urun_Id = tedarikciUrunEslestir.Urun_Id;
                                workspace.Refresh(info);
                                recordChanged = true;
                            }
                        }
                        else
                        {
                            Infrastructure.Data.Model.TBL_URUN_TEDARIKCI_ESLESTIRME newTedarikciUrun = new Infrastructure.Data.Model.TBL_URUN_TEDARIKCI_ESLESTIRME();
                            newTedarikciUrun.Cari_Id = CariId;
                            newTedarikciUrun.Tedarikci_Urun_Kodu = tedarikciUrunEslestir2.TedarikciUrunKodu;
                            newTedarikciUrun.Urun_Id = tedarikciUrunEslestir.Urun_Id;
                            workspace.Add(newTedarikciUrun);
                            recordChanged = true;
                        }

                        if (recordChanged)
                        {
                            // A failed save replaces the message with the save error, together
                            // with any supplier lines gathered so far.
                            if (!workspace.CommitChanges())
                            {
                                response.ErrorMessage = Resources.ErrorMessage_DatabaseSaveError;
                            }
                        }
                    }
                    else
                    {
                        // The message starts as null, so it is set to empty before the first
                        // supplier line, and each unknown code then adds one line.
                        if (response.ErrorMessage == null)
                        {
                            response.ErrorMessage = "";
                        }
                        response.ErrorMessage += "Tedarikçi tespit edilemedi. CariKodu : " + tedarikciUrunEslestir2.TedarikciKodu + Environment.NewLine;
                    }
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TedarikciUrunEslestir", "", true);
                response.ErrorMessage = ex.Message;
            }
            return response;

        }

        public static REFaturaTedarikciUrunEslestir TedarikciUrunEslestirSil(QTedarikciUrunEslestirSil tedarikciUrunEslestirSil)
        {
            var response = new REFaturaTedarikciUrunEslestir();
            response.ErrorMessage = null;
            try
            {
                // Both the account and the product are looked up by code; 0 from FirstOrDefault
                // means not found and gives an error message.
                int CariId = Dao.Select<Welroria.Infrastructure.Data.Model.Cari.TBL_CARI, int>(r =>
                       r.Id, r => r.CariKod == tedarikciUrunEslestirSil.CariKodu).FirstOrDefault();
                if (CariId > 0)
                {
                    int UrunId = Dao.Select<Welroria.Infrastructure.Data.Model.Urun.TBL_URUN, int>(a => a.Id,
                    a => a.StokKod == tedarikciUrunEslestirSil.UrunKodu).FirstOrDefault();

                    if (UrunId > 0)
                    {
                        Welroria.Infrastructure.Data.IWorkspace workspace = Welroria.Persistance.Data.WorkspaceFactory.Create();
                        // Only the first link of this product and account is deleted, even if more
                        // exist.
                        var info = Welroria.Persistance.Data.Dao.Query<Infrastructure.Data.Model.TBL_URUN_TEDARIKCI_ESLESTIRME>(r =>
                                    r.Urun_Id == UrunId && r.Cari_Id == CariId).FirstOrDefault();
                        if (info != null)
                        {
                            workspace.Delete(info);
                        }
                        else
                        {
                            response.ErrorMessage = "Tedarikçi eşleştirme tespit edilemedi.";
                        }

                        // The commit also runs when no link was found; if it fails, the save error
                        // replaces the not-found message.
                        if (!workspace.CommitChanges())
                        {
                            response.ErrorMessage = Resources.ErrorMessage_DatabaseSaveError;
                        }
                    }
                    else
                    {
                        response.ErrorMessage = "Ürün tespit edilemedi. Stok Kod : " + tedarikciUrunEslestirSil.UrunKodu;
                    }
                }
                else
                {
                    if (response.ErrorMessage == null)
                    {
                        response.ErrorMessage = "";
                    }
                    response.ErrorMessage += "Tedarikçi tespit edilemedi. CariKodu : " + tedarikciUrunEslestirSil.CariKodu + Environment.NewLine;
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TedarikciUrunEslestir", "", true);
                response.ErrorMessage = ex.Message;
            }
            return response;

        }

        #endregion
    }
}
