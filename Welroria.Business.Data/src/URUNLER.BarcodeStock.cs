/*
 * Computes stock codes, barcodes and stock balances for products. The two barcode generators read
 * existing product codes and barcodes and return the next unused value, and the parameterless one
 * also saves its result in a stored parameter. The balance methods sum the movement summary rows
 * (TBL_URUN_HAREKET_OZET), filtered by product, depot, document date, lot and invoice status. They
 * return nothing, or zero, when the user lacks the stock-balance permission. The
 * GetAllStockAccount overloads chain to the seven-argument version, which fills the stock fields
 * of the given views in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Welroria.Business.Convert;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Infrastructure.Data.Model.Urun;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {
        /// <summary>
        /// With no prefix, the search starts from the stored last code, or from product count plus
        /// 100000 when that is 0. It steps up by one until no product barcode, stock code or extra
        /// barcode matches. The value found is saved and returned. With a prefix, the result is one
        /// more than the largest number found among stock codes with that prefix.
        /// </summary>
        public static string GetUniqueBarcodeGenerate(string startCharacter = "")
        {
            if (String.IsNullOrEmpty(startCharacter))
            {
                int maxIndex = AppServices.ParametreService.BarkodUretmeSonKod == 0 ? Dao.Count<TBL_URUN>(null) + 100000 : AppServices.ParametreService.BarkodUretmeSonKod;
                var indexSearch = maxIndex.ToString();

                var indexCount = Dao.Count<TBL_URUN>(x => x.Barkod == indexSearch || x.StokKod == indexSearch) + Dao.Count<TBL_URUN_BARKOD>(x => x.Barkod == indexSearch);
                while (indexCount > 0)
                {
                    maxIndex = Translate.ToInt(indexSearch) + 1;
                    indexSearch = maxIndex.ToString();
                    indexCount = Dao.Count<TBL_URUN>(x => x.Barkod == indexSearch || x.StokKod == indexSearch) + Dao.Count<TBL_URUN_BARKOD>(x => x.Barkod == indexSearch);
                }
                // The stored value is the returned code itself, not the code plus one, so the next
                // call returns it again unless a record has used it by then.
                AppServices.ParametreService.BarkodUretmeSonKod = Translate.ToInt(indexSearch);
                return AppServices.ParametreService.BarkodUretmeSonKod.ToString();
            }
            else
            {
                int maxLength = 0;
                // A form such as "AB=6" means prefix "AB", and only stock codes exactly 6
                // characters long are counted. If the part after '=' does not parse, maxLength
                // stays 0 and there is no length limit.
                if (startCharacter.Contains("="))
                {
                    int.TryParse(startCharacter.Split('=')[1], out maxLength);
                    startCharacter = startCharacter.Split('=')[0];
                }
                int startNumber = 0;
                // A numeric prefix such as "12" makes the whole code count as the number. With
                // codes "120" and "1299" the result is "1300", with no prefix added.
                bool IsStartNumeric = int.TryParse(startCharacter, out startNumber);

                Expression<Func<TBL_URUN, bool>> exp0 = x => x.StokKod.StartsWith(startCharacter);
                if (maxLength > 0)
                    exp0 = Dao.And(exp0, x => x.StokKod.Length == maxLength);

                List<string> data = Dao.Select<TBL_URUN, string>(x => x.StokKod, exp0).ToList();
                List<int> IntData = new List<int>();
                foreach (var item in data)
                {
                    var output = 0;
                    // For a text prefix only the part after it is parsed. With "AB0007" and "AB12"
                    // this gives 7 and 12, so the result is "AB13". Codes whose remainder is not
                    // an integer are skipped.
                    if (int.TryParse(IsStartNumeric ? item : item.Substring(startCharacter.Length), out output))
                        IntData.Add(output);
                }
                // When no code qualifies, numbering starts at 1, which gives "AB1" or "1".
                int maxIndex = IntData.Count == 0 ? 1 : IntData.Max() + 1;
                return IsStartNumeric ? maxIndex.ToString() : String.Format("{0}{1}", startCharacter, maxIndex);
            }
        }

        public static string GetBedenBarcodeGenerate(string Barkod, string Beden)
        {
            // The literal words "Barkod" and "Beden" in the configured format are placeholders.
            // With the format "Barkod-Beden", barcode "123" and size "M", the result is "123-M".
            return AppServices.ParametreService.BedenBarkoduFormat.Replace("Barkod", Barkod).Replace("Beden", Beden);
        }


        public static int AddProductLot(int Urun_Id, string LotNumber, DateTime ExpirationDate, string LotDescription)
        {
            TBL_URUN_LOTPARTI lot = new TBL_URUN_LOTPARTI()
            {
                LotAciklama = LotDescription,
                LotNumarasi = LotNumber,
                Tarih = ExpirationDate,
                Urun_Id = Urun_Id
            };
            AppServices.Workspace.Add<TBL_URUN_LOTPARTI>(lot);
            // The lot's Id is read only after a successful commit. A failed commit returns -1.
            if (AppServices.Workspace.CommitChanges())
            {
                return lot.Id;
            }
            else return -1;
        }

        public static List<QProductBarcodeUnit> GetBarcode(int ProductId)
        {
            // Every unit is loaded, but only the sizes of this product. The unit and size names
            // are then matched by Id for each barcode of the product.
            List<TBL_URUN_BIRIM> Birimler = Dao.Query<TBL_URUN_BIRIM>().ToList();
            List<TBL_URUN_BEDEN> Bedenler = Dao.Query<TBL_URUN_BEDEN>(x => x.Urun_Id == ProductId).ToList();
            return Dao.Query<TBL_URUN_BARKOD>(x => x.Urun_Id == ProductId).Select(x => new QProductBarcodeUnit()
            {
                Barkod = x.Barkod,
                Birim = Birimler.Where(r => r.Id == x.Birim_Id).Select(r => r.BirimAdi).FirstOrDefault(),
                Beden = x.Beden_Id == null ? "" : Bedenler.Where(r => r.Id == x.Beden_Id).Select(r => r.Beden).FirstOrDefault()
            }).ToList();


        }


        public static void GetAllStockAccount(List<QProductView> products, int storeId, DateTime? Tarih = null, bool totalStock = false, QUser User = null)
        {
            // Calls the next overload with resmiStok set to false.
            GetAllStockAccount(products, storeId, Tarih, totalStock, User, false);
        }
        public static void GetAllStockAccount(List<QProductView> products, int storeId, DateTime? Tarih = null, bool totalStock = false, QUser User = null, bool resmiStok = false)
        {
            // Calls the full overload with tarihSaatGunsonu set to true.
            GetAllStockAccount(products, storeId, Tarih, totalStock, User, resmiStok, true);
        }

        public static void GetAllStockAccount(List<QProductView> products, int storeId, DateTime? Tarih = null, bool totalStock = false, QUser User = null, bool resmiStok = false, bool tarihSaatGunsonu=true)
        {
            // The permissions come from the given user, or from the current session's permission
            // flags when no user is given.
            var StokBakiyeGor = User == null ? PermissionService.StokBakiyeGor : PermissionService.GetPermissionStatic(PermissionService.Names2[(int)Permissions2.stok_bakiye_gor], User.Id).Value;
            var ResmiStokGor = User == null ? PermissionService.ResmiStokGorYetkisi : PermissionService.GetPermissionStatic(PermissionService.Names2[(int)Permissions2.resmi_stok_gor_yetkisi], User.Id).Value;
            if (User == null)
                User = new QUser()
                {
                    Id = AppServices.CurrentLoggedInUser.Id,
                    Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                    Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                    Sifre = AppServices.CurrentLoggedInUser.Sifre
                };
            // Without the balance permission, the products are left untouched.
            if (StokBakiyeGor)
            {
                List<int> dateDocumentIds = new List<int>();
                List<TBL_URUN_HAREKET_OZET> HareketOzetler = new List<TBL_URUN_HAREKET_OZET>();
                List<int> resmiEvrakId = new List<int>();
                if (resmiStok == true && ResmiStokGor == true)
                {
                    // Invoice-backed documents are those with no invoice number, or one that does
                    // not start with "X-". These are only collected when the caller asks for
                    // official stock and the user may see it.
                    resmiEvrakId = Dao.Select<TBL_EVRAK, int>(r => r.Id, r => r.Fatura_No == null || !r.Fatura_No.StartsWith("X-")).ToList();
                }
                if (Tarih != null)
                {
                    // The date is moved to 23:59:59 of that day. With 5 March 10:00, the cutoff
                    // becomes 5 March 23:59:59, and the comparison is strictly earlier.
                    if (tarihSaatGunsonu)
                        Tarih = Tarih.Value.Date.Add(new TimeSpan(23, 59, 59));
                    dateDocumentIds = Dao.Distinct<TBL_EVRAK>(x => x.Evrak_Tarih < Tarih, x => x.Id).ToList();
                }
                Expression<Func<TBL_URUN_HAREKET_OZET, bool>> exp = x => x.Id > 0;
                if (!totalStock)
                {
                    exp = Dao.And(exp, x => x.Depo_Id == storeId);
                }
                // All summary rows are loaded once, for every depot when totalStock is set, and
                // the products are then filtered in memory.
                HareketOzetler = Dao.Query<TBL_URUN_HAREKET_OZET>(exp).ToList();

                foreach (QProductView p in products)
                {
                    TBL_URUN urun = new TBL_URUN();
                    urun.StokKod = urun.StokKod;
                    urun.Urun_Hareketleri_Ozet = HareketOzetler.Where(x => x.Urun_Id == p.Id).ToList();
                    if (urun.Urun_Hareketleri_Ozet != null)
                    {
                        if (p.LotNumarasi != null)
                        {
                            int LotId = GetLotId(p.LotNumarasi, p.StokKod);
                            urun.Urun_Hareketleri_Ozet = urun.Urun_Hareketleri_Ozet.Where(x => x.LotParti_Id == LotId).ToList();
                        }
                        if (Tarih != null)
                        {
                            // When no document falls before the date, the product's rows are
                            // cleared, so its balance is taken from an empty list.
                            if (dateDocumentIds.Count > 0)
                                urun.Urun_Hareketleri_Ozet = urun.Urun_Hareketleri_Ozet.Where(x => dateDocumentIds.Contains(x.Evrak_Id)).ToList();
                            else
                                urun.Urun_Hareketleri_Ozet = new List<TBL_URUN_HAREKET_OZET>();
                        }
                    }

                    // ToplamStok, Stok and FaturalastirilmisBakiye are each read from urun.Stok
                    // right after Urun_Hareketleri_Ozet is narrowed. Reordering these steps
                    // changes which rows each figure uses. ToplamStok covers all depots and is NaN
                    // when totalStock is off.
                    p.ToplamStok = totalStock ? urun.Stok : Double.NaN;
                    if (totalStock)
                        urun.Urun_Hareketleri_Ozet = urun.Urun_Hareketleri_Ozet.Where(x => x.Depo_Id == storeId).ToList();
                    p.Stok = urun.Stok;
                    // If no invoice-backed document exists, FaturalastirilmisBakiye is left unset
                    // rather than zeroed.
                    if (resmiStok == true && resmiEvrakId.Count > 0)
                    {
                        urun.Urun_Hareketleri_Ozet = urun.Urun_Hareketleri_Ozet.Where(a => resmiEvrakId.Contains(a.Evrak_Id)).ToList();
                        p.FaturalastirilmisBakiye = urun.Stok;
                    }
                }



            }

        }

        /// <summary>
        /// Belirtilen Stok Kodunun bakiyesini alır.
        /// </summary>
        /// <param name="Tarih">Buna kadar olan evraklar bakiye olusturur değer girilmediğinde tümü bakiye hesabına dahıl edilir</param>
        /// <param name="UrunId">Stok kodu yerine kullanılacak olan Urun Id'si. Bu girildiğinde Stok Kodu parametresi göz önüne alınmaz.</param>
        public static double GetStockAccountV2(string StokKod, int StoreId, DateTime? Tarih = null, int? UrunId = null, int Urun_Hareket_Id=-1, int LotId=-1,QUser User=null)
        {
            if ((User != null ? PermissionService.GetPermissionStatic(PermissionService.Names2[(int)Permissions2.stok_bakiye_gor], User.Id).Value : PermissionService.StokBakiyeGor) == true)
            {
                int ProductId = -1;
                if (!UrunId.HasValue && StokKod != null)
                {
                    // A stock code that is not found gives 0 as the product Id. When both the code
                    // and UrunId are null, the Id stays -1.
                    ProductId = Dao.Select<TBL_URUN, int>(x => x.Id, x => x.StokKod == StokKod).FirstOrDefault();
                }
                if (UrunId != null)
                    ProductId = UrunId.Value;
                Expression<Func<TBL_URUN_HAREKET_OZET, bool>> exp = x => x.Urun_Id == ProductId && x.Depo_Id == StoreId;
                List<int> DocumentsId = new List<int>();
                if (Tarih != null)
                {
                    // Unlike GetAllStockAccount, the date is not moved to the end of the day here.
                    DocumentsId = Dao.Distinct<TBL_EVRAK>(x => x.Evrak_Tarih < Tarih, x => x.Id).ToList();
                    exp = x => x.Urun_Id == ProductId && x.Depo_Id == StoreId && DocumentsId.Contains(x.Evrak_Id);
                }
                if (Urun_Hareket_Id != -1)
                {
                    // A movement Id replaces the date filter entirely. Only rows with a lower
                    // movement Id count, which gives the balance before that movement.
                    exp = x => x.Urun_Id == ProductId && x.Depo_Id == StoreId && x.Urun_Hareket_Id < Urun_Hareket_Id;
                }
                if (LotId != -1)
                {
                    // The lot filter keeps the date condition only when no movement Id is given.
                    if (Urun_Hareket_Id == -1 && Tarih != null)
                    {
                        exp = x => x.Urun_Id == ProductId && x.Depo_Id == StoreId && DocumentsId.Contains(x.Evrak_Id) && x.LotParti_Id == LotId;

                    }
                    else if (Urun_Hareket_Id == -1)
                    {
                        exp = x => x.Urun_Id == ProductId && x.Depo_Id == StoreId && x.LotParti_Id == LotId;
                    }
                    else
                    {
                        exp = x => x.Urun_Id == ProductId && x.Depo_Id == StoreId && x.Urun_Hareket_Id < Urun_Hareket_Id && x.LotParti_Id == LotId;
                    }
                }
             
                // The balance is the sum of main-unit inflow minus outflow over the matching rows.
                return Dao.Sum<TBL_URUN_HAREKET_OZET>(x => x.Ana_Giris - x.Ana_Cikis, exp);

            }
            return 0;
        }
    }
}
