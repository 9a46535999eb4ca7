/*
 * Handles product pictures and stock-counting entries for products looked up by stock code, and
 * looks up cash-register department codes. AddProductPicture names a picture file after the
 * product's code and name, writes it through a temporary file, and then saves the new file name on
 * the product record. ProductCounting can do three things: create a counting document with its
 * first product movement, add or replace movements on an existing document, or fill in a reserved
 * movement whose quantity still holds the double.MinValue marker. ProductCountingControl sums the
 * counted quantities that are not that marker. UrunDepartmanKodlar lists group and VAT department
 * codes from the database, while GetDepartmanId resolves one department from local terminal
 * settings.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data.Model.Urunler;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {
        /// <summary>
        /// Errors come back in the result rather than as exceptions. ErrorMessage stays null only
        /// when the product is found, the file is written and the commit succeeds.
        /// </summary>
        public static RAddProductPicture AddProductPicture(QAddProductPicture addProductPicture)
        {
            var res = new RAddProductPicture { ErrorMessage = null };
            // Takes the first product with a matching stock code. If several products share a
            // code, which one is picked depends on the query's order.
            var productDb =
                Dao.Query<TBL_URUN>(
                    r => r.StokKod == addProductPicture.ProductCode).FirstOrDefault();
            if (productDb != null)
            {
                // With no URL, the parts default to an empty name and ".jpg", so the extension
                // steps below still find an extension. Double forward slashes become backslashes,
                // and the path is split on backslash and the platform separator, so only the last
                // segment matters. Example: "C:\pics\a.PNG" gives the last part "a.PNG".
                var pathParts = addProductPicture.ProductPictureURL == null
                    ? new string[] { "", ".jpg" }
                    : addProductPicture.ProductPictureURL.Replace("//", "\\").Split(new char[] { '\\', Path.DirectorySeparatorChar });
                // The stored name comes from the product's own code and name passed through
                // Translate.TextToURLText, never from the source file name, so the same product
                // always maps to the same base name.
                var pictureName = Translate.TextToURLText(productDb.StokKod + " " + productDb.UrunAdi);
                var lastPart = pathParts[pathParts.Length - 1];
                var dotIndex = lastPart.LastIndexOf('.');
                // The extension is whatever follows the last dot, with its case kept. A last part
                // with no dot falls back to "jpg". With no URL, the last part is ".jpg", the dot
                // sits at index 0, and the extension is "jpg".
                var extension = dotIndex < 0 ? "jpg" : lastPart.Substring(dotIndex + 1);
                // Only the file name is kept on the product. The folder is added from
                // LocalSettings.ProductPicturePath when the file is written.
                productDb.ResimYolu = pictureName + "." + extension;
                try
                {
                    // The full path is the configured picture folder plus the file name, with one
                    // fixed folder-name fragment swapped for another before use.
                    var file = (LocalSettings.ProductPicturePath + productDb.ResimYolu).Replace("WelroriaSYNC", "DordaRen");
                    // The content goes to a ".tmp" file first, so an existing picture is deleted
                    // only after the new content is fully on disk.
                    var tempFile = file + ".tmp";
                    // Byte content is used only when no URL is given. Otherwise the URL is treated
                    // as a file path and copied, overwriting any leftover temp file.
                    if (addProductPicture.ProductPictureURL == null && addProductPicture.ProductPicture != null)
                    {
                        File.WriteAllBytes(tempFile, addProductPicture.ProductPicture);
                    }
                    else
                    {
                        File.Copy(addProductPicture.ProductPictureURL, tempFile, true);
                    }
                    // File.Move does not replace an existing target, so the old picture must be
                    // deleted first.
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                    }
                    File.Move(tempFile, file);
                    // Refresh followed by CommitChanges saves the new ResimYolu. If the commit
                    // fails, the picture on disk has already been replaced, but a database save
                    // error is reported.
                    var ws = WorkspaceFactory.Create();
                    ws.Refresh(productDb);
                    if (!ws.CommitChanges())
                    {
                        res.ErrorMessage = Resources.ErrorMessage_DBSaveError;
                    }
                }
                catch (Exception e)
                {
                    // Any I/O or database exception becomes the returned message. Nothing is
                    // logged here.
                    res.ErrorMessage = e.Message;
                }
            }
            else
            {
                // Fixed message literal returned when no product has the given stock code. No file
                // is touched.
                res.ErrorMessage = "Ürün bulunamadı";
            }
            return res;
        }

        /// <summary>
        /// Urun_Hareket_Id selects the mode: -1 (or 0, which is changed to -1) builds a new
        /// movement, and any other value completes the reserved movement with that id. DocumentId
        /// -1 means a new counting document is created. Any other DocumentId means the movement is
        /// added to that document. Unexpected exceptions are logged and end in a failed result.
        /// </summary>
        public static ProductCountingResult ProductCounting(QProductCountingQuery productCountingQuery)
        {
            try
            {
                var stokKod = productCountingQuery.ProductCode;
                // Without a user in the query, the logged-in user's id, warehouse, branch and
                // password are copied in. The warehouse and branch of new movements then default
                // to that user's.
                var user = productCountingQuery.User ?? new QUser { Id = AppServices.CurrentLoggedInUser.Id, Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id, Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id, Sifre = AppServices.CurrentLoggedInUser.Sifre };
                var counting = new ProductCountingResult();
                var ws = WorkspaceFactory.Create();
                var listUrunHareket = new List<TBL_URUN_HAREKET>();
                // Turning a null lot into "" lets the lot comparisons below match movements whose
                // Satir_Isim was stored as "" because they have no lot.
                if (productCountingQuery.Lot_Numarasi == null)
                {
                    productCountingQuery.Lot_Numarasi = "";
                }
                // From here on, both 0 and -1 mean that no existing movement is referenced.
                if (productCountingQuery.Urun_Hareket_Id == 0)
                {
                    productCountingQuery.Urun_Hareket_Id = -1;
                }

                if (productCountingQuery.Urun_Hareket_Id == -1)
                {
                    // Only the price, unit, VAT and currency fields needed to build the movement
                    // are read from the product card.
                    var UrunKart = Dao.Select<TBL_URUN, QUrunSayimBilgi>(
                        x => new QUrunSayimBilgi
                        {
                            Id = x.Id,
                            Alis_Fiyat = x.Alis_Fiyat,
                            Birim_Id = x.Birim_Id,
                            Satis_Fiyat = x.Satis_Fiyat,
                            Alis_KDV = x.Alis_KDV,
                            Para_Birimi_Id = x.Para_Birimi_Id
                        },
                        x => x.StokKod == stokKod
                    ).FirstOrDefault();

                    if (UrunKart != null)
                    {
                        //SAYIM EVRAĞI OLUŞTUR.
                        List<TBL_URUN_HAREKET> Lists = productCountingQuery.DocumentId == -1 ? new List<TBL_URUN_HAREKET>() : Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == productCountingQuery.DocumentId && productCountingQuery.Lot_Numarasi == x.Satir_Isim && x.Urun_Id == UrunKart.Id).ToList();

                        // The new movement is built on every path through this branch, but it is
                        // saved only in the document branches below.
                        var yeniUHareket = new TBL_URUN_HAREKET();
                        if (productCountingQuery.DocumentId != -1)
                        {
                            // A matching movement whose Evrak_Miktar is double.MinValue is a
                            // reserved placeholder that has not been filled yet. Its document and
                            // movement ids are returned with HareketVar, so the caller can fill it
                            // through the Urun_Hareket_Id path instead of adding a second line.
                            var hareketVar = Lists.Where(r => r.Evrak_Miktar == double.MinValue).FirstOrDefault();
                            if (hareketVar != null)
                            {
                                counting.Successful = false;
                                counting.ErrorCode = ErrorStatus.HareketVar;
                                counting.DocumentId = hareketVar.Evrak_Id;
                                counting.Urun_Hareket_Id = hareketVar.Id;
                                return counting;
                            }
                            //son sayım miktarı getir.
                            var hareket = Lists.Where(r => r.Evrak_Miktar != double.MinValue).ToList();
                            // Onceki_Sayilan is the sum of earlier counted quantities for this
                            // product and lot, or double.MinValue when there are none. Example:
                            // earlier lines of 3 and 4 give 7.
                            counting.Onceki_Sayilan = hareket.Count == 0 ? double.MinValue : hareket.Sum(a => a.Evrak_Miktar);
                        }
                        yeniUHareket.Orj_Maliyet = UrunKart.Alis_Fiyat;
                        // Birim_Id 0 means the product has no unit. Counting stops before anything
                        // is added, with a message that includes the stock code.
                        if (UrunKart.Birim_Id == 0)
                        {
                            counting.Successful = false;
                            counting.ErrorMessage = string.Format(Resources.ErrorMessage_Satis_UrunBirimTespitEdilemedi, stokKod);
                            return counting;
                        }
                        yeniUHareket.Ana_Birim_Id = UrunKart.Birim_Id;
                        yeniUHareket.Evrak_Birim_Id = UrunKart.Birim_Id;
                        yeniUHareket.IskontoKDVDahil = true;
                        // Store_Id 0 falls back to the user's warehouse. The branch always comes
                        // from the user.
                        yeniUHareket.Depo_Id = productCountingQuery.Store_Id == 0 ? user.Depo_Id : productCountingQuery.Store_Id;
                        yeniUHareket.Iskonto_Tutar = 0;
                        yeniUHareket.Ana_Fiyat = UrunKart.Satis_Fiyat; ;
                        yeniUHareket.Orj_Fiyat = UrunKart.Satis_Fiyat;
                        yeniUHareket.Ana_Fiyat_VergiDahil = UrunKart.Satis_Fiyat; ;
                        yeniUHareket.Orj_Fiyat_VergiDahil = UrunKart.Satis_Fiyat; ;
                        yeniUHareket.Kdv_Oran = UrunKart.Alis_KDV; ;
                        // VAT is worked out from the sale price and the purchase VAT rate.
                        // Example: price 50 at rate 18 gives 50 × 0.18 = 9.
                        yeniUHareket.Kdv_Tutar = (yeniUHareket.Orj_Fiyat) * (yeniUHareket.Kdv_Oran / 100d);
                        yeniUHareket.Sube_Id = user.Sube_Id;
                        yeniUHareket.Urun_Id = UrunKart.Id;
                        // With no counting date, the local clock is used. The reserved-movement
                        // path uses Dao.GetDate() instead.
                        yeniUHareket.Tarih = productCountingQuery.Sayim_Tarih ?? DateTime.Now;
                        // When Stok is given, Ana_Miktar holds it and the line is marked "STOK",
                        // while Evrak_Miktar always holds the counted Quantity. Example: Stok 12
                        // and Quantity 10 give Ana_Miktar 12 and Evrak_Miktar 10.
                        yeniUHareket.Ana_Miktar = productCountingQuery.Stok ?? productCountingQuery.Quantity;
                        yeniUHareket.Satir_Aciklama = productCountingQuery.Stok != null ? "STOK" : "";
                        yeniUHareket.Evrak_Miktar = productCountingQuery.Quantity;
                        yeniUHareket.StokKodu = stokKod;
                        yeniUHareket.Kur = 1;
                        yeniUHareket.Doviz_Cinsi_Id = UrunKart.Para_Birimi_Id;
                        yeniUHareket.Satir_Isim = "";
                        yeniUHareket.Barkod = productCountingQuery.Barcode;
                        // The lot name is stored in Satir_Isim, which is the field every lot
                        // lookup in this method matches against.
                        if (productCountingQuery.Lot_Numarasi != null && productCountingQuery.Lot_Numarasi.Length > 0)
                        {
                            yeniUHareket.Satir_Isim = productCountingQuery.Lot_Numarasi;
                        }
                        if (productCountingQuery.Beden_Id != null)
                        {
                            yeniUHareket.Beden_Id = productCountingQuery.Beden_Id;
                        }
                        // The list becomes the new document's movement collection, so one commit
                        // saves the document together with its movement.
                        listUrunHareket.Add(yeniUHareket);
                        var dateTime = DateTime.Now;
                        var us = user.Id;
                        // DocumentId -1 creates a fresh counting document. Its totals start at
                        // zero, and both its date and its movement's date come from Sayim_Tarih
                        // when one is given.
                        if (productCountingQuery.DocumentId == -1)
                        {
                            var evrak = new TBL_EVRAK
                            {
                                Evrak_Guid = Guid.NewGuid(),
                                Iskonto1 = 0,
                                Orj_Kur = 1,
                                Evrak_Orj_Borc = 0,
                                Evrak_Orj_Kur = 0,
                                Evrak_Orj_Tutar = 0,
                                Evrak_Tarih = productCountingQuery.Sayim_Tarih ?? DateTime.Now,
                                Evrak_Tipi = 9,
                                Iade = false,
                                Kayit_Kullanici_Id = us,
                                Kayit_Tarih = dateTime,
                                Kazanilan_Puan = 0,
                                Kullanilan_Puan = 0,
                                Sube_Id = user.Sube_Id,
                                Toplam_Iskonto = 0,
                                Toplam_KDV = 0,
                                Toplam_Tutar = 0,
                                Urun_Hareketler = listUrunHareket,
                                Verilen_Para = 0,
                                Yazdir = 0,
                                Aktif = true
                            };
                            if (evrak.Urun_Hareketler.Count > 0)
                            {
                                ws.Add(evrak);
                                if (ws.CommitChanges())
                                {
                                    // The ids are read after the commit, once the store has
                                    // assigned them. The returned movement id is that of the
                                    // first, and here only, movement.
                                    counting.DocumentId = evrak.Id;
                                    counting.Urun_Hareket_Id = evrak.Urun_Hareketler.FirstOrDefault().Id;
                                    counting.Successful = true;
                                }
                                else
                                {
                                    counting.Successful = false;
                                }
                            }
                            else
                            {
                                counting.Successful = false;
                            }
                        }
                        else
                        {

                            // DocumentId is echoed back even if the commit below fails.
                            counting.DocumentId = productCountingQuery.DocumentId;
                            if (productCountingQuery.Lot_Numarasi == null)
                            {
                                productCountingQuery.Lot_Numarasi = "";
                            }
                            // Collect adds another line next to any existing ones for the same
                            // product and lot. Quantities then build up, and later Onceki_Sayilan
                            // sums them.
                            if (productCountingQuery.Status == AmountStatus.Collect)
                            {
                                yeniUHareket.Evrak_Id = productCountingQuery.DocumentId;
                                ws.Add(yeniUHareket);
                            }
                            else
                            {
                                // With Update or no status, existing lines for this product and
                                // lot are checked. Update deletes them so the new line replaces
                                // them. No status rejects the request with AllProductNotCounting.
                                // Any other status skips the check and simply adds the line.
                                if ((productCountingQuery.Status == null || productCountingQuery.Status == AmountStatus.Update) &&
                                 Dao.Count<TBL_URUN_HAREKET>(x => x.Evrak_Id == productCountingQuery.DocumentId && productCountingQuery.Lot_Numarasi == x.Satir_Isim && x.Urun_Id == yeniUHareket.Urun_Id) > 0
                                && Lists.Count > 0)
                                {
                                    if (productCountingQuery.Status == AmountStatus.Update)
                                    {
                                        foreach (var itm in Lists)
                                        {
                                            ws.Delete(itm);
                                        }
                                    }
                                    else
                                    {
                                        counting.Successful = false;
                                        counting.ErrorCode = ErrorStatus.AllProductNotCounting;
                                        return counting;
                                    }
                                }
                                yeniUHareket.Evrak_Id = productCountingQuery.DocumentId;
                                ws.Add(yeniUHareket);
                            }

                            // The deletes and the new line go in one commit, so a failed commit
                            // keeps the old lines.
                            if (ws.CommitChanges())
                            {
                                counting.Urun_Hareket_Id = yeniUHareket.Id;
                                counting.Successful = true;
                            }
                            else
                            {
                                counting.Successful = false;
                            }
                        }
                    }
                    else
                    {
                        counting.ErrorMessage = Resources.ErrorMessage_UrunBulunamadi + " " + stokKod;
                    }
                }
                else
                {

                    // A non-negative Urun_Hareket_Id fills a previously reserved movement instead
                    // of creating one. A missing id returns an empty, unsuccessful result.
                    var uh = Dao.Query<TBL_URUN_HAREKET>(a => a.Id == productCountingQuery.Urun_Hareket_Id).FirstOrDefault();
                    if (uh != null)
                    {
                        // A movement that already has a real quantity was filled elsewhere. It is
                        // reported as FarkliTerminalKullanmis and left unchanged.
                        if (uh.Evrak_Miktar != double.MinValue)
                        {
                            counting.ErrorCode = ErrorStatus.FarkliTerminalKullanmis;
                            counting.Successful = false;
                        }
                        else
                        {
                            // DocumentId is taken from the stored movement, not from the query.
                            counting.DocumentId = uh.Evrak_Id;
                            uh.Evrak_Miktar = productCountingQuery.Quantity;
                            uh.Ana_Miktar = productCountingQuery.Quantity;
                            // The date falls back to Dao.GetDate() here, unlike the local clock
                            // used when creating a movement.
                            uh.Tarih = productCountingQuery.Sayim_Tarih ?? Dao.GetDate();
                            // This overwrites the Ana_Miktar set two lines earlier, so Stok wins
                            // when it is given and Quantity is used otherwise.
                            uh.Ana_Miktar = productCountingQuery.Stok ?? productCountingQuery.Quantity;
                            uh.Satir_Aciklama = productCountingQuery.Stok != null ? "STOK" : "";
                            // Only lines with a real quantity count in this check, so other
                            // reserved placeholders do not trigger a replace or a rejection. The
                            // lookup uses the query's DocumentId.
                            if ((productCountingQuery.Status == null || productCountingQuery.Status == AmountStatus.Update) &&
                            (Dao.Count<TBL_URUN_HAREKET>(x => x.Evrak_Id == productCountingQuery.DocumentId && x.Evrak_Miktar != double.MinValue && productCountingQuery.Lot_Numarasi == x.Satir_Isim && x.Urun_Id == uh.Urun_Id) > 0)
                            )
                            {
                                var Lists = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == productCountingQuery.DocumentId && x.Evrak_Miktar != double.MinValue && productCountingQuery.Lot_Numarasi == x.Satir_Isim && x.Urun_Id == uh.Urun_Id).ToList();
                                if (Lists.Count > 0)
                                {
                                    if (productCountingQuery.Status == AmountStatus.Update)
                                    {
                                        foreach (var itm in Lists)
                                        {
                                            ws.Delete(itm);
                                        }
                                    }
                                    else
                                    {
                                        counting.Successful = false;
                                        counting.ErrorCode = ErrorStatus.AllProductNotCounting;
                                        return counting;
                                    }
                                }
                            }
                            // Refresh puts the filled-in values on the workspace so the commit
                            // below saves them together with any deletes.
                            ws.Refresh(uh);

                            if (ws.CommitChanges())
                            {
                                counting.Urun_Hareket_Id = uh.Id;
                                counting.Successful = true;
                            }
                            else
                            {
                                counting.Successful = false;
                            }
                        }
                    }
                }
                return counting;
            }
            catch (Exception ex)
            {
                // After logging, a generic failed result with an empty message is returned, so the
                // caller cannot tell which step failed.
                Logger.WriteLog(ex, "ProductCounting", Resources.ErrorMessage_CountingError, true);
            }
            return new ProductCountingResult
            {
                Successful = false,
                ErrorMessage = ""
            };
        }

        /// <summary>
        /// Sums the counted quantities of one product on a document and returns the sum as text, or
        /// "" when nothing has been counted. Rows holding the double.MinValue marker are left out.
        /// Example: 2.5 and 3 give "5.5" in the current culture's format.
        /// </summary>
        public static string ProductCountingControl(int DocumentId, int Urun_Id)
        {

            var hareketList = Dao.Select<TBL_URUN_HAREKET, double>(x => x.Evrak_Miktar, x => x.Evrak_Id == DocumentId && x.Evrak_Miktar != double.MinValue && x.Urun_Id == Urun_Id).ToList();
            if (hareketList.Count != 0)
            {
                return hareketList.Cast<double>().ToList().Sum(x => x).ToString();
            }
            return "";
        }

        public static bool CountingControl(int DocumentId)
        {
            // True only for a counting-type document with this id whose Guncelleme_Tarih is still
            // null.
            return Dao.Count<TBL_EVRAK>(x => x.Evrak_Tipi == (int)Business.Types.EVRAK_TURLERI.Sayım && x.Guncelleme_Tarih == null && x.Id == DocumentId) > 0;
        }

        /// <summary>
        /// Returns two kinds of entries in one list: group entries with KDV -1, and VAT entries
        /// with an empty group name. Basarili is true exactly when no exception occurred.
        /// </summary>
        public static QUrunDepartmanYanit UrunDepartmanKodlar()
        {
            var Yanıt = new QUrunDepartmanYanit { HataMesaj = null };
            Yanıt.UrunDepartmanKodlar = new List<QUrunDepartmanClass>();
            try
            {
                //Grup departman listesi kontrol ediliyor
                var GrupListe = Dao.Query<TBL_URUN_GRUP>(x => x.YazarkasaDepartmanId > 0)
                    .Select(x => new { x.Id, x.Grup_isim, x.YazarkasaDepartmanId })
                    .ToList();

                // Every VAT department setting is read, with no filter.
                var KdvListe = Dao.Query<TBL_KDV_DEPARTMAN_AYAR>()
                    .Select(x => new { x.KDV, x.DepartmanId })
                    .ToList();

                // KDV -1 marks an entry as group-based, so callers can tell the two kinds apart.
                GrupListe.ForEach(x =>
                {
                    Yanıt.UrunDepartmanKodlar.Add(new QUrunDepartmanClass
                    {
                        DepartmanKodu = x.YazarkasaDepartmanId,
                        GrupIsim = x.Grup_isim,
                        KDV = -1
                    });
                });

                KdvListe.ForEach(x =>
                {
                    Yanıt.UrunDepartmanKodlar.Add(new QUrunDepartmanClass
                    {
                        KDV = x.KDV,
                        DepartmanKodu = x.DepartmanId,
                        GrupIsim = ""
                    });
                });
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "UrunDepartmanKodlar", "", true);
                Yanıt.HataMesaj = ex.Message;
            }
            Yanıt.Basarili = Yanıt.HataMesaj == null;
            return Yanıt;
        }

        /// <summary>
        /// Looks for a department set on the group first. If the group id is 0 or no department is
        /// found (FirstOrDefault gives 0), the entry with no group and the given VAT rate is used.
        /// Example: group 5 without an entry and kdv 8 gives the department of the group-less row
        /// with KDV 8, or 0 if there is none.
        /// </summary>
        public static int GetDepartmanId(int grup_id, int kdv)
        {
            //Grup departman listesi kontrol ediliyor
            var depId = LocalSettings.TerminalKDVDepartmanlar.Where(r => r.Grup_Id == grup_id).Select(x => x.Departman_Id).FirstOrDefault();
            if (grup_id == 0 || depId == 0)
            {
                // An exception in the fallback lookup is swallowed and leaves depId as it was.
                try
                {
                    depId = LocalSettings.TerminalKDVDepartmanlar.Where(x => x.Grup_Id == null && x.KDV == kdv).Select(x => x.Departman_Id).FirstOrDefault();
                }
                catch (Exception)
                {
                }
            }
            return depId;
        }
    }
}
