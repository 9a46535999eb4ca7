/*
 * Builds the product list for a search text, either by calling a remote product API or by building
 * a LINQ filter and querying the local database. When the enabled company has an API URL, the
 * request and the user's session token go to the server, and its result or error message is
 * returned unchanged. Otherwise the method checks permissions, parses the search text into a
 * filter, adds per-card-type, per-unit, branch, list-type and update-date conditions, and runs one
 * query. Each product row is then turned into a view row, and further helpers fill in stock and
 * sub-group data for the whole list.
 */
#region using
using System;
using System.Collections.Generic;
using Welroria.Persistance.Data;
using Welroria.Localization.Properties;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Business.Convert;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Urun;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Welroria.Services;
using Welroria.Domain.Model;
using Welroria.Business.Types;
using Welroria.Services.AddonService;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Services.ControlService;
using Welroria.Domain.Model.Model.Service;
using Welroria.Services.LoggingService;
using Newtonsoft.Json;
using Welroria.Services.Message;
using Welroria.Business.Operation;

#endregion

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {
        /// <summary>
        /// Returns a ProductsResponse rather than throwing for expected failures. An unreachable
        /// server, a bad token or missing view permission is reported through ErrorMessage. StoreId
        /// -1 means the user's warehouse. productCardType -1 means no card type filter. A non-null
        /// GuncellemeTarih restricts the list to products created or updated after that moment.
        /// </summary>
        public static ProductsResponse ReadAll(string Temp, List<string> listViewColumnsName = null, QListType listType = QListType.None, int StoreId = -1, DateTime? stockDate = null, QUser User = null, int productCardType = -1, DateTime? GuncellemeTarih = null)
        {
            ProductsResponse result = new ProductsResponse();

            // UserObj keeps the caller's argument, which may be null, and that value is what the
            // conversion and stock helpers receive. User itself is replaced by a copy of the
            // logged-in user's id, warehouse, branch and password, so the filters below can read
            // its fields.
            QUser UserObj = User;
            if (UserObj == null)
                User = new QUser
                {
                    Id = AppServices.CurrentLoggedInUser.Id,
                    Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                    Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                    Sifre = AppServices.CurrentLoggedInUser.Sifre
                };

            // A non-empty API URL selects the remote path. A null or empty URL selects the local
            // database path.
            if (LocalSettings.EnabledCompany.ApiURL != null && LocalSettings.EnabledCompany.ApiURL.Length > 0)
            {
                try
                {
                    // The server time call works as a connectivity probe. A result with year 1 is
                    // default(DateTime), which is read as no answer.
                    DateTime zaman = Persistance.Data.Dao.VeriGetir<DateTime>(LocalSettings.EnabledCompany.ApiURL + "/durum/zamani-getir", "");
                    if (zaman.Year == 1)
                    {
                        result.ErrorMessage = Resources.ErrorMessage_ServerBaglantisiYok;
                    }
                    else
                    {
                        string Token = AppServices.KullaniciToken();
                        // A token that is empty or starts with "!!" is not used for the request.
                        // In that case the token text itself becomes the error message.
                        if (Token.Length > 0 && !Token.StartsWith("!!"))
                        {
                            // The server does all the filtering. Only the raw search text, the
                            // stock date, the column names and the login details are sent, and the
                            // store sent is User.Depo_Id rather than the StoreId argument.
                            string jsonstring = JsonConvert.SerializeObject(new QServisUrunGetir
                            {
                                Temp = Temp,
                                StokTarih = stockDate,
                                StoreId = User.Depo_Id,
                                Alanlar = listViewColumnsName,
                                GirisBilgileri = new QServisGirisBilgileri
                                {
                                    SubeAdi = AppServices.AktifSube.Sube_Adi,
                                    SirketAdi = LocalSettings.EnabledCompany.CompanyName,
                                    KullaniciSessionId = Token
                                }
                            });

                            var denemex = Persistance.Data.Dao.VeriGetir<RServisUrunGetir>(LocalSettings.EnabledCompany.ApiURL + "/urun/urunleri-getir", jsonstring);
                            // A null HataMesaj means success. Any other value is passed to the
                            // caller as the error.
                            if (denemex.HataMesaj == null)
                            {
                                result.Products = denemex.UrunlerObj;
                                result.Successful = true;
                            }
                            else
                            {
                                result.ErrorMessage = denemex.HataMesaj;
                            }
                        }
                        else
                        {
                            result.ErrorMessage = Token;
                        }
                    }
                }
                catch
                {
                    // Any exception on the remote path, including a failed probe or
                    // deserialization, is reported as a lost server connection.
                    result.ErrorMessage = Resources.ErrorMessage_ServerBaglantisiYok;
                }
            }
            else
            {
                // Return-management view permission widens plain-text search to GetProductSearch
                // and the multi-field Contains match. Without it, a plain term only matches a
                // stock code or barcode exactly.
                KeyValuePair<string, PermissionService.PermissionDetail> IadeYonetimControl = User == null ? PermissionService.IadeYonetim : PermissionService.GetPermission(PermissionService.Names[(int)AuthorizationType.IadeYonetimIslemi], User.Id, -1);

                KeyValuePair<string, PermissionService.PermissionDetail> UrunYonetimControl = User == null ? PermissionService.UrunYonetim : PermissionService.GetPermission(PermissionService.Names[(int)AuthorizationType.UrunIslemi], User.Id, -1);
                // When this is false, the result is cut to the parameter limit after the query.
                bool isUnlimitedList = User == null ? PermissionService.UrunListelemeSinirsiz : PermissionService.GetPermissionStatic(PermissionService.Names2[(int)AuthorizationType.UrunListelemeSinirsiz], User.Id, -1).Value;
                // Without view permission on product management, nothing is queried and a
                // permission error is returned.
                if (UrunYonetimControl.Value.Incele)
                {
                    List<Expression<Func<TBL_URUN, object>>> Include = null;
                    if (StoreId == -1)
                        StoreId = User.Depo_Id;

                    // A null column list loads unit, group and currency, and is replaced by an
                    // empty list. Because it is empty, the active-only filter, the user-name
                    // fill-in and the stock calculation are all skipped later.
                    if (listViewColumnsName == null)
                    {
                        Include = new List<Expression<Func<TBL_URUN, object>>>();
                        Include.Add(x => x.Birim);
                        Include.Add(x => x.Grup);
                        Include.Add(x => x.Para_Birimi);
                        listViewColumnsName = new List<string>();
                    }
                    else
                    {
                        if (Include == null)
                            Include = new List<Expression<Func<TBL_URUN, object>>>();

                        // Each requested column loads only the navigation it needs. The barcode
                        // collection is loaded only here, when its column is asked for.
                        if (listViewColumnsName.Contains(Resources.Sepet_Urun_BirimAdi))
                            Include.Add(x => x.Birim);
                        if (listViewColumnsName.Contains(Resources.Sepet_Urun_Grup))
                            Include.Add(x => x.Grup);
                        if (listViewColumnsName.Contains(Resources.Sepet_Urun_ParaBirimi))
                            Include.Add(x => x.Para_Birimi);
                        if (listViewColumnsName.Contains(Resources.Sepet_Urun_Barkodlar))
                            Include.Add(x => x.Urun_Barkodlar);

                        // An empty include list becomes null, so the query at the end is called
                        // with no includes.
                        if (Include.Count == 0)
                            Include = null;
                    }

                    Expression<Func<TBL_URUN, bool>> Where = null;

                    Expression<Func<TBL_URUN, bool>> WhereInner = null;

                    // The "%" syntax searches the stock code only. Temp is dereferenced directly,
                    // so it must not be null.
                    if (Translate.NullToString(Temp.Replace("%", "")).Length > 0)
                    {
                        if (Temp.StartsWith("%") || Temp.EndsWith("%"))
                        {
                            // Kod drops every "%", so for "%AB" it is "AB".
                            var Kod = Temp.Replace("%", "");
                            // A "%" prefix produces StartsWith and a "%" suffix produces EndsWith.
                            // When "%" is at both ends, the stock code must match exactly.
                            if (Temp.StartsWith("%") && !Temp.EndsWith("%"))
                                WhereInner = Dao.And(WhereInner, x => x.StokKod.StartsWith(Kod));
                            else if (!Temp.StartsWith("%") && Temp.EndsWith("%"))
                                WhereInner = Dao.And(WhereInner, x => x.StokKod.EndsWith(Kod));
                            else if (Temp.StartsWith("%") && Temp.EndsWith("%"))
                                WhereInner = Dao.And(WhereInner, x => x.StokKod == Kod);

                            if (Where == null)
                                Where = WhereInner;
                            else
                                Where = Dao.And(Where, WhereInner);

                            // The jump skips the "*" parsing and the empty-search fallback, and
                            // goes straight to the permission, list-type and branch filters.
                            goto KayitGetir;
                        }
                    }
                    // The "*" syntax is used when the text has a comma, starts with ".", or starts
                    // or ends with "*". Any other non-empty text is a single plain term handled in
                    // the else branch.
                    if (Translate.NullToString(Temp.Replace("*", "")).Length > 0)
                    {
                        if (Temp.Contains(",") || Temp.StartsWith(".") || Temp.StartsWith("*") || Temp.EndsWith("*"))
                        {
                            // The condition of each comma-separated term is ANDed into Where, so a
                            // product must match every term. For "*AB,CD*" the first term gives
                            // StartsWith("AB") and the second gives EndsWith("CD").
                            foreach (string term in Temp.Split(','))
                            {
                                // Once an earlier term has left a filter, WhereInner is reset to
                                // Id > 0 so this term's condition starts from that base and not
                                // from the previous term.
                                if (WhereInner != null)
                                    WhereInner = (x => x.Id > 0);

                                // A term that is empty or only stars adds no condition of its own,
                                // but the current WhereInner is still combined at the end of the
                                // loop.
                                if (Translate.NullToString(term.Replace("*", "")).Length > 0)
                                {
                                    if (term.StartsWith("*") || term.EndsWith("*"))
                                    {
                                        var Kod = term.Replace("*", "");
                                        // A single leading "*" means StartsWith across the code,
                                        // name, alternative name, Alan1, Alan2 and main barcode
                                        // fields. It also matches products whose extra barcodes in
                                        // TBL_URUN_BARKOD start with Kod.
                                        if (!term.StartsWith("**") && term.StartsWith("*") && !term.EndsWith("*"))
                                        {
                                            // The extra-barcode table is queried first, and its
                                            // product ids are embedded in the filter as a Contains
                                            // list.
                                            var barcodeProductId = Dao.Distinct<TBL_URUN_BARKOD>(x => x.Barkod.StartsWith(Kod), x => x.Urun_Id).ToList();
                                            WhereInner = Dao.And(WhereInner, x => x.StokKod.StartsWith(Kod) || x.UrunAdi.StartsWith(Kod) || x.Alan1.StartsWith(Kod) || x.AlternatifUrunAdi.StartsWith(Kod) || x.Alan2.StartsWith(Kod) || x.Barkod.StartsWith(Kod) || barcodeProductId.Contains(x.Id));
                                        }
                                        else if (!term.StartsWith("*") && term.EndsWith("*"))
                                        {
                                            var barcodeProductId = Dao.Distinct<TBL_URUN_BARKOD>(x => x.Barkod.EndsWith(Kod), x => x.Urun_Id).ToList();
                                            WhereInner = Dao.And(WhereInner, x => x.StokKod.EndsWith(Kod) || x.UrunAdi.EndsWith(Kod) || x.Alan1.EndsWith(Kod) || x.AlternatifUrunAdi.EndsWith(Kod) || x.Alan2.EndsWith(Kod) || x.Barkod.EndsWith(Kod) || barcodeProductId.Contains(x.Id));
                                        }
                                        else if (term.StartsWith("**") && !term.EndsWith("*"))
                                        {
                                            var barcodeProductId = Dao.Distinct<TBL_URUN_BARKOD>(x => x.Barkod.StartsWith(Kod), x => x.Urun_Id).ToList();
                                            WhereInner = Dao.And(WhereInner, x => x.StokKod == Kod || x.UrunAdi == Kod || x.Alan1 == Kod || x.Alan2 == Kod || x.AlternatifUrunAdi == Kod || x.Barkod == Kod || barcodeProductId.Contains(x.Id));
                                        }
                                    }
                                    else if (term.StartsWith("."))
                                    {
                                        // The slice is taken from the current term. For ".123"
                                        // it compares the last 3
                                        // characters of StokKod or Barkod with "123".
                                        var Temp3 = term.Substring(1, term.Length - 1);
                                        WhereInner = Dao.And(WhereInner, x => x.StokKod.Substring(x.StokKod.Length - Temp3.Length, Temp3.Length) == Temp3 || x.Barkod.Substring(x.Barkod.Length - Temp3.Length, Temp3.Length) == Temp3);
                                    }
                                    else
                                    {
                                        // A plain term inside a comma list is first looked up as
                                        // an exact extra barcode.
                                        var barcodeProductId = Dao.Select<TBL_URUN_BARKOD, int>(r => r.Urun_Id, x => x.Barkod == term).ToList();
                                        // GetProductSearch replaces the Id > 0 base with its own
                                        // filter. When extra barcodes matched, the result is then
                                        // narrowed to those product ids.
                                        if (IadeYonetimControl.Value.Incele)
                                        {
                                            WhereInner = GetProductSearch(term);
                                            if (barcodeProductId.Count > 0)
                                                WhereInner = Dao.And(WhereInner, x => barcodeProductId.Contains(x.Id));
                                        }
                                        else if (barcodeProductId.Count > 0)
                                        {
                                            WhereInner = Dao.And(WhereInner, x => x.StokKod == term || x.Barkod == term || barcodeProductId.Contains(x.Id));
                                        }
                                        else
                                        {
                                            WhereInner = Dao.And(WhereInner, x => x.StokKod == term || x.Barkod == term);
                                        }
                                    }
                                }

                                if (Where == null)
                                    Where = WhereInner;
                                else
                                    Where = Dao.And(Where, WhereInner);
                            }
                        }
                        else
                        {
                            // A single plain term is looked up as an exact extra barcode first.
                            // WhereInner is still null here.
                            var barcodeProductId = Dao.Select<TBL_URUN_BARKOD, int>(r => r.Urun_Id, x => x.Barkod == Temp).ToList();
                            // The lambdas below capture term, a copy of Temp.
                            var term = Temp;
                            if (IadeYonetimControl.Value.Incele)
                            {
                                // The GetProductSearch filter is ORed with a Contains search over
                                // both names, Alan1 to Alan4 and Renk, plus an exact code or
                                // barcode match. The extra-barcode id list joins only when it is
                                // non-empty.
                                WhereInner = GetProductSearch(Temp);
                                if (barcodeProductId.Count > 0)
                                    WhereInner = Dao.Or(WhereInner, x => x.UrunAdi.Contains(term) || x.AlternatifUrunAdi.Contains(term) || x.StokKod == term || x.Barkod == term || barcodeProductId.Contains(x.Id) || x.Alan1 != null && x.Alan1.Contains(term) || x.Alan2 != null && x.Alan2.Contains(term) || x.Alan3 != null && x.Alan3.Contains(term) || x.Alan4 != null && x.Alan4.Contains(term) || x.Renk != null && x.Renk.Contains(term));
                                else
                                    WhereInner = Dao.Or(WhereInner, x => x.UrunAdi.Contains(term) || x.AlternatifUrunAdi.Contains(term) || x.StokKod == term || x.Barkod == term || x.Alan1 != null && x.Alan1.Contains(term) || x.Alan2 != null && x.Alan2.Contains(term) || x.Alan3 != null && x.Alan3.Contains(term) || x.Alan4 != null && x.Alan4.Contains(term) || x.Renk != null && x.Renk.Contains(term));
                            }
                            else if (barcodeProductId.Count > 0)
                            {
                                WhereInner = Dao.And(WhereInner, x => x.StokKod == term || x.Barkod == term || barcodeProductId.Contains(x.Id));
                            }
                            else
                            {
                                WhereInner = Dao.And(WhereInner, x => x.StokKod == term || x.Barkod == term);
                            }

                            if (Where == null)
                                Where = WhereInner;
                            else
                                Where = Dao.And(Where, WhereInner);
                        }
                    }
                    else if (!IadeYonetimControl.Value.Incele)
                    {
                        Where = x => x.Id == 0;
                    }

                    KayitGetir:
                    var productCardTypeList = Dao.Query<TBL_URUN_KART_TURU>(r => r.Id > 0).ToList();
                    var productUnitList = Dao.Query<TBL_URUN_BIRIM>(r => r.Id > 0).ToList();

                    foreach (var row in productCardTypeList)
                    {
                        // The permission name comes from ProductPermissionFormat filled with the
                        // type name. Denied types are excluded.
                        KeyValuePair<string, PermissionService.PermissionDetail> DegerOkuyabilirMi = PermissionService.GetPermission(string.Format(LocalSettings.ProductPermissionFormat, row.TurAdi), User.Id, -1);
                        if (!DegerOkuyabilirMi.Value.Incele)
                        {
                            // Kart_Turu is compared with row.Id - 1. For example, the type row
                            // with Id 3 matches products whose Kart_Turu is 2.
                            Where = Dao.And(Where, r => r.Kart_Turu != row.Id - 1);
                        }
                        else if (productCardType == row.Id)
                        {
                            // Only an allowed type can be selected. productCardType -1 never
                            // equals a row id, because the rows were queried with Id > 0.
                            Where = Dao.And(Where, r => r.Kart_Turu == row.Id - 1);
                        }
                    }

                    foreach (var row in productUnitList)
                    {
                        // Units are handled like card types, using the ProductUnitFormat name.
                        // Denied units are excluded by Birim_Id.
                        KeyValuePair<string, PermissionService.PermissionDetail> DegerOkuyabilirMi = PermissionService.GetPermission(string.Format(LocalSettings.ProductUnitFormat, row.BirimAdi), User.Id, -1);
                        if (!DegerOkuyabilirMi.Value.Incele)
                        {
                            Where = Dao.And(Where, r => r.Birim_Id != row.Id);
                        }
                    }

                    // When the caller listed columns and left out the Aktif column, only active
                    // products are returned. An empty column list keeps inactive products as well.
                    if (listViewColumnsName.Where(x => x == Resources.Sepet_Urun_Aktif).FirstOrDefault() == null && listViewColumnsName.Count > 0)
                    {
                        if (Where == null)
                        {
                            Where = x => x.Aktif;
                        }
                        else
                        {
                            Where = Dao.And(Where, x => x.Aktif);
                        }
                    }

                    List<QProductLot> ProductLot = null;
                    switch (listType)
                    {
                        // The manufactured list keeps products that are the main product of at
                        // least one recipe row.
                        case QListType.ManufacturedProductList:
                            var productId = Dao.Distinct<TBL_URUN_RECETE>(x => x.Id > 0, x => x.Ana_Urun_Id).ToList();
                            Where = Dao.And(Where, x => productId.Contains(x.Id));
                            break;
                        case QListType.LotProductList:
                            // The lot list loads every lot row. ProductLot is then used below to
                            // emit one view row per lot instead of one per product.
                            ProductLot = Dao.Query<TBL_URUN_LOTPARTI>().Select(x => new QProductLot() { LotId = x.Id, Lot = x.LotNumarasi, ProductId = x.Urun_Id }).ToList();
                            var lotProductId = ProductLot.Select(x => x.ProductId).ToList();
                            // Only lot-tracked products that have at least one lot row remain.
                            Where = Dao.And(Where, x => x.LotTakip && lotProductId.Contains(x.Id));
                            break;
                        default:
                            ProductLot = null;
                            break;
                    }

                    // The branch restriction from AddToSube is always added, using the user's
                    // Sube_Id.
                    Where = Dao.And(Where, Dao.AddToSube<TBL_URUN>(User.Sube_Id));

                    if (GuncellemeTarih.HasValue)
                    {
                        // For an incremental list, a product passes if it was created after the
                        // date or has a non-null update date after it.
                        Where = Dao.And(Where, a => a.KayitTarih > GuncellemeTarih || (a.GuncellemeTarih != null && a.GuncellemeTarih > GuncellemeTarih));
                    }

                    // Sorting by Id before the limit means an unlimited-list denial keeps the
                    // lowest Ids. With a limit of 100, the first 100 products by Id are kept.
                    var products = Dao.Query(Where, Include == null ? null : Include.ToArray()).OrderBy(r => r.Id).ToList();
                    if (!isUnlimitedList)
                    {
                        int limit = AppServices.ParametreService.YetkisizKullaniciUrunListelemeLimit;
                        // A limit of zero or less leaves the list uncut.
                        if (limit > 0)
                        {
                            products = products.Take(limit).ToList();
                        }
                    }

                    var items = new List<QProductView>();

                    GetProductCardType();

                    List<TBL_KULLANICI> users = new List<TBL_KULLANICI>();
                    //Bazı alanları getirebilmek için iki tabloyu birleştirmemiz gerekiyor.
                    bool x11 = listViewColumnsName.Where(x => x == Resources.Sepet_Urun_FiyatGuncellemeKullanici || x == Resources.Sepet_Urun_BarkodGuncellemeKullanici || x == Resources.Sepet_Urun_MaliyetGuncellemeKullanici).FirstOrDefault() != null;
                    // All users are loaded only when one of the three update-user columns is
                    // requested. In that case, all five user names below are filled.
                    if (x11)
                    {
                        users = Dao.Query<TBL_KULLANICI>(a => a.Id > 0).ToList();
                    }
                    foreach (var product in products)
                    {
                        QProductView item = null;
                        // Without lot data there is one view row per product. With lot data each
                        // lot is added directly, so item stays null and the user names below are
                        // not filled for lot rows.
                        if (ProductLot == null)
                        {
                            // Lot id -1 and a null lot number mark a row that is not tied to a
                            // lot.
                            item = UrunTableToViewUrun(product, StoreId, stockDate, -1, null, false, UserObj);
                        }
                        else
                        {
                            foreach (var x in ProductLot.Where(x => x.ProductId == product.Id))
                            {
                                items.Add(UrunTableToViewUrun(product, StoreId, stockDate, x.LotId, x.Lot, false, UserObj));
                            }
                        }

                        if (item != null)
                        {
                            if (x11)
                            {
                                if (product.Fiyat_GuncellemeKullaniciId.HasValue)
                                {
                                    // The name is "KullaniciAdi Soyad". It becomes null when the
                                    // id is not found in the loaded users.
                                    item.Fiyat_Guncelleme_Kullanici = users.Where(a => a.Id == product.Fiyat_GuncellemeKullaniciId).Select(a => a.KullaniciAdi + " " + a.Soyad).FirstOrDefault();
                                }
                                if (product.Barkod_Yazdirma_Kullanici_Id.HasValue)
                                {
                                    item.Barkod_Guncelleme_Kullanici = users.Where(a => a.Id == product.Barkod_Yazdirma_Kullanici_Id).Select(a => a.KullaniciAdi + " " + a.Soyad).FirstOrDefault();
                                }
                                if (product.Maliyet_Guncelleme_Kullanici_Id.HasValue)
                                {
                                    item.Maliyet_Guncelleme_Kullanici = users.Where(a => a.Id == product.Maliyet_Guncelleme_Kullanici_Id).Select(a => a.KullaniciAdi + " " + a.Soyad).FirstOrDefault();
                                }
                                if (product.GuncellemeKullaniciId.HasValue)
                                {
                                    item.Guncelleyen_Kullanici = users.Where(a => a.Id == product.GuncellemeKullaniciId).Select(a => a.KullaniciAdi + " " + a.Soyad).FirstOrDefault();
                                }
                                if (product.KayitKullaniciId.HasValue)
                                {
                                    item.Kayit_Kullaníci = users.Where(a => a.Id == product.KayitKullaniciId).Select(a => a.KullaniciAdi + " " + a.Soyad).FirstOrDefault();
                                }
                            }

                            items.Add(item);
                        }
                    }

                    // Stock is computed for the whole list in one call, and only when the stock
                    // column is requested. The total-stock and invoiced-balance flags come from
                    // their own columns.
                    if (listViewColumnsName.Where(x => x == Resources.Sepet_Urun_Stok).FirstOrDefault() != null)
                    {
                        GetAllStockAccount(items, StoreId, stockDate, listViewColumnsName.Where(x => x == Resources.Sepet_Urun_ToplamStok).FirstOrDefault() != null, UserObj, listViewColumnsName.Where(x => x == Resources.Sepet_Urun_FaturalastirilmisBakiye).FirstOrDefault() != null);

                    }
                    // Sub-group data is filled only when at least one queried product has a group
                    // with a parent group.
                    if (products.Where(x => x.Grup != null && x.Grup.Ust_Grup_Id != null).Select(x => new { Id = x.Id }).FirstOrDefault() != null)
                    {
                        GetAllProductSubGroupEdit(items);
                    }
                    
                    // The local path reports success even when the list is empty.
                    result.Successful = true;
                    result.Products = items;
                }
                else
                {
                    // Only a missing product view permission reaches this branch. No query is run.
                    result.Successful = false;
                    result.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            // Every path returns the response object, and failures are described only by
            // ErrorMessage.
            return result;
        }
    }
}
