/*
 * Builds product queries as SQL text for SQL Server or MySQL, runs them, and returns product,
 * stock and recipe data to the caller. Getir assembles its column list from string fragments
 * chosen by permissions, parameters, list type and the grid's visible captions. It joins them into
 * one SELECT, adds a WHERE built from the search text or a scanned code, and splices extra joins
 * into the FROM text by matching it. For a scanned code, Getir reruns the same statement with
 * barcode, serial and lot filters until something is found, then attaches unit and currency data.
 * GetProductSearchDapper supplies Getir's word search clause and SqlEscape quotes the literals
 * Getir builds. StokMiktarHesapla sums stock with a parameterized query, UrunReceteleriGetir lists
 * recipe lines, and the license result in fiyatTakip is kept across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Domain.Model;
using Dapper;
using Welroria.Infrastructure.Data.Model;
using Welroria.Services;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data.Dapper;
using Welroria.Persistance.Data;
using Welroria.Services.LoggingService;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Services.ControlService;
using Welroria.Business.Convert;

namespace Welroria.Business.Data.Dapper
{
    /// <summary>
    /// Every member is static. The nested classes are the input and result shapes used by the
    /// methods around them, so no instance of this class is needed.
    /// </summary>
    public class URUNLER
    {
        #region Ürün Sorgulama
        /// <summary>
        /// Holds the result of the price change tracking license check. It is null until Getir
        /// first runs, which fills it, and Getir does not check the license again while it is set.
        /// </summary>
        public static LicenseResponse fiyatTakip;
        /// <summary>
        /// Result of Getir. Successful turns true only after the query path completes. On a missing
        /// permission or an exception it stays false, and ErrorMessage carries the reason. UnitInfo
        /// is filled only during a code lookup that ends with exactly one product.
        /// </summary>
        public class ProductsResponse
        {
            public bool Successful { get; set; }
            public string ErrorMessage { get; set; }
            /// <summary>
            /// Null unless Successful is true. An empty list is still a successful result.
            /// </summary>
            public List<QProductView> Products { get; set; }
            /// <summary>
            /// Set to Code whenever a WHERE clause is added, then changed by the barcode, serial or
            /// lot fallback that found exactly one product.
            /// </summary>
            public EProductDetectingCodeType ProductDetectingCodeType { get; set; }
            public QProductUnitInfo UnitInfo { get; set; }
        }
        
        /// <summary>
        /// List search overload. It forwards with Kod null, so Temp drives the filter and the card
        /// type, unit, active, list type, branch and date filters all apply.
        /// </summary>
        public static ProductsResponse Getir(string Temp, List<string> listViewColumnsName = null,
            QListType listType = QListType.Stok, int StoreId = -1, DateTime? stockDate = null, QUser User = null, int productCardType = -1, DateTime? GuncellemeTarih = null)
        {
            return Getir(null, Temp, listViewColumnsName, listType, StoreId, stockDate, User, productCardType, GuncellemeTarih);
        }
        /// <summary>
        /// A non null Kod turns the call into a single code lookup. The WHERE becomes a stock code
        /// match and the barcode, serial and lot fallbacks run. Temp is free search text with its
        /// own syntax of commas, '*', '.' and '|'. listViewColumnsName holds grid captions compared
        /// with Resources strings. StoreId -1 means the user's warehouse. productCardType -1 adds
        /// no card type narrowing.
        /// </summary>
        public static ProductsResponse Getir(string Kod, string Temp,
            List<string> listViewColumnsName = null,
            QListType listType = QListType.Stok, int StoreId = -1, DateTime? stockDate=null, QUser User = null, int productCardType = -1, DateTime? GuncellemeTarih = null)
        {
            // Successful starts false, so a permission failure or an exception returns a failed
            // response without further work.
            ProductsResponse response = new ProductsResponse();
            response.ErrorMessage = null;
            try
            {
                
                // After this block, _user supplies the price type, default warehouse and branch
                // for the rest of the method, whether it came from the caller or from the logged
                // in user.
                QUser _user = null;
                if (User == null)
                {
                    // With no user passed in, the current logged in user is used. The price type
                    // is taken from the active branch, not from the user.
                    _user = new QUser { Fiyat_Tipi_Id = AppServices.AktifSube.Fiyat_Tipi_Id, Id = AppServices.CurrentLoggedInUser.Id, Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id, Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id, Sifre = AppServices.CurrentLoggedInUser.Sifre };
                }
                else
                {
                    _user = User;
                }
                #region Değişkenler
                // Compared with the first office id in the branch filter. Outside the first
                // office, an extra branch definition check is added to the WHERE.
                int _tempSubeId = _user.Sube_Id;
                int? _fiyatTipiId = null;

                // The first office id. It is passed to Dao.AddToSubeSQL and compared with the
                // user's branch.
                int ilkOfisId = LocalSettings.FirstOfficeId;
                // Read only workspace. It is used to load the card types and units whose
                // permissions are checked during a list search.
                IReadOnlyWorkspace cnnReadOnly = WorkspaceFactory.CreateReadOnly();

                //Eğer şirkete ilk kez stok girişi yapıldıysa default depoyu çekiyoruz
                if (StoreId == -1)
                {
                    // -1 means no warehouse was chosen, so the user's default warehouse is used.
                    StoreId = _user.Depo_Id;
                }

                // A null Fiyat_Tipi_Id leaves _fiyatTipiId null. The list price is then kept and
                // the cfu join is never spliced in.
                if (_user.Fiyat_Tipi_Id != null)
                {
                    _fiyatTipiId = _user.Fiyat_Tipi_Id;
                }
                #endregion
                // Without a price type, the list price is used. With a price type, a per-type
                // special price from cfu overrides it when one exists. The same expression feeds
                // every derived price column below.
                string _fiyatParametreKey = " Satis_Fiyat ";
                if (_fiyatTipiId != null)
                {
                    // The cfu alias only exists after the join is spliced in further down, so this
                    // expression depends on that replacement succeeding.
                    _fiyatParametreKey = LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL ? " IFNULL(cfu.Ozel_Fiyat,Satis_Fiyat) " : " ISNULL(cfu.Ozel_Fiyat,Satis_Fiyat) ";
                }
                // Base column list. The price expression is written twice, so Satis_Fiyat and
                // Satis_Fiyat_Kdvli carry the same value here. OtomatikIndirimAktif comes back as
                // the text 'true' or 'false' rather than a bit.
                string strSelect = "u.Id,  StokKod, Barkod, UrunAdi, AlternatifUrunAdi, " + _fiyatParametreKey + " as 'Satis_Fiyat', " + _fiyatParametreKey + " AS 'Satis_Fiyat_Kdvli', Alis_KDV, Satis_KDV,  Grup_Id, Birim_Id, Aktif, SeriNoTakip, Alan1, Alan2, MinimumStok, Alan3, Alan4, Renk, Beden, Uretici, Marka, Model, RafNo, Raf_Omru, PLU_No, Maximum_Stok, Puan_Oran, Indirim_Oran, LotTakip, AlisIndirimOran, MuhasebeKodu, En, Boy, Yukseklik, Hacim, Agirlik, CASE WHEN OtomatikIndirimAktif=1 THEN 'true' else 'false' END AS 'OtomatikIndirimAktif', KayitTarih, GuncellemeTarih, EskiKodu as 'EskiKod', ResimYolu, Mensei, KDV_Muafiyet_Kodu as  'KDVMuafiyetKodu', Kar_Orani as 'Kar_Orani', Fiyat_GuncellemeTarih as 'Fiyat_Guncelleme_Tarih', Barkod_Yazdirma_Tarih as 'Barkod_Guncelleme_Tarih', Maliyet_Guncelleme_Tarih, Onay_Bekleyen_Fiyat, Maksimum_Satir_Miktar, Promosyon_Grup as 'PromosyonGrubu', Promosyon_Aktif as 'PromosyonAktif', Evrak_Kontrol_Aktif as 'EvrakKontrolAktif' ";

                // With no User given, the cached permissions of the logged in user are used.
                // Otherwise the permissions are looked up for the given user id.
                var _maliyetKontrolPermission = (User == null) ? PermissionService.MaliyetYonetim : PermissionService.GetPermission(PermissionService.Names[(int)EPermissions.MAL1], User.Id);
                // Both branches yield a plain bool. Later it decides whether the stock and total
                // stock columns survive.
                var _stokBakiyesi = (User == null) ? PermissionService.StokBakiyeGor : PermissionService.GetPermissionStatic(PermissionService.Names2[(int)ES.SBG], User.Id).Value;

                // Cost columns are considered only when the grid shows the purchase or net price,
                // or during a code lookup. The cost management view right then decides whether
                // they are added.
                if ((listViewColumnsName != null && (listViewColumnsName.Contains(Resources.Sepet_Urun_AlisFiyat) || listViewColumnsName.Contains(Resources.Sepet_Urun_NetFiyat))) || Kod != null)
                {
                    if (_maliyetKontrolPermission.Value.Incele)
                    {
                        // The base select ends with an alias and no comma. The comma is needed
                        // before the cost columns are appended.
                        if (!strSelect.EndsWith(","))
                        {
                            strSelect += ",";
                        }
                        // Stored net purchase price is treated as VAT inclusive and divided back
                        // to a net amount. Example: 118 with Alis_KDV 18 gives 118 / 1.18 = 100.
                        // NULLIF turns a zero price into NULL.
                        strSelect += " NULLIF(NetAlisFiyat,0)  /(1+(Alis_KDV/100.00)) as 'NetAlisFiyat',";

                        // The FiyatlarKdvDahil parameter says whether Alis_Fiyat is stored with
                        // VAT or without. Both branches yield one net column and one VAT inclusive
                        // column.
                        if (!AppServices.ParametreService.FiyatlarKdvDahil)
                        {
                            strSelect += " NULLIF(Alis_Fiyat,0) as 'Alis_Fiyat',";
                            // Example: Alis_Fiyat 100 with Alis_KDV 18 gives Alis_Fiyat_Kdvli 118.
                            strSelect += " Alis_Fiyat *  (1+(Alis_KDV/100.00)) as 'Alis_Fiyat_Kdvli' ";
                        }
                        else
                        {
                            // Example: a stored 118 with Alis_KDV 18 gives Alis_Fiyat 100, and 118
                            // stays as the VAT inclusive value.
                            strSelect += " NULLIF(Alis_Fiyat,0) /(1+(Alis_KDV/100.00)) as 'Alis_Fiyat',";
                            strSelect += " Alis_Fiyat as 'Alis_Fiyat_Kdvli' ";
                        }
                    }
                }

                // sqlKolonlar is a placeholder. It is replaced once, after every column fragment
                // below has reached its final form, so a change made to a fragment after that
                // point has no effect.
                string strFrom = "SELECT sqlKolonlar FROM URUNLER as u ";

                #region Tablo alan sorgulaması
                // FOR XML PATH('') concatenates the extra barcodes as ",a,b". SUBSTRING from
                // position 2 drops the leading comma. A product with none gets an empty string.
                string strBarkodlar = ",ISNULL((SELECT SUBSTRING((SELECT ',' + g.Barkod FROM URUN_BARKODLAR g WHERE g.Urun_Id = u.Id FOR XML PATH('')),2,200000) ),'') AS 'Barkodlar' ";
                // Stays empty except in a serial list, where it carries the serial number column.
                string strBarkodHacimAgirlikSeriNo = "";
                // Each fragment from here starts with its own comma, so it can be appended after
                // strSelect in any order. Setting a fragment to an empty string drops its column
                // without breaking the list.
                string strParaBirimi = ", (SELECT ParaBirimAdi FROM PARA_BIRIMLERI g WHERE g.Id = u.Para_Birimi_Id )AS 'Para_Birimi_Adi' ";
                // The price converted with the currency's Kur. Example: price 10 with Kur 30 gives
                // SatisFiyatTL 300. A product whose currency row is missing gets NULL, because the
                // subquery yields NULL.
                string strSatisFiyatTl = "," + _fiyatParametreKey + "* (SELECT Kur FROM PARA_BIRIMLERI g WHERE g.Id = u.Para_Birimi_Id )AS 'SatisFiyatTL' ";
                // Non null only when the product's own group has a parent, that is, when the
                // product sits in a sub group.
                string strAltGrup = ",(SELECT Grup_isim FROM URUN_GRUPLAR g WHERE g.Id = u.Grup_Id and g.Ust_Grup_Id IS NOT NULL )AS 'AltGrup' ";
                // Grup is the parent group's name, or the product's own group name when that group
                // has no parent. Example: a product in group 7 whose parent is 2 gets group 2's
                // name and Ana_Grup_Id 2. A product in group 2 with no parent also gets 2.
                string strGrup = ", (SELECT Grup_isim FROM URUN_GRUPLAR g WHERE g.Id = (ISNULL((SELECT Ust_Grup_Id FROM URUN_GRUPLAR g WHERE g.Id = u.Grup_Id ),u.Grup_Id)))AS 'Grup', ISNULL((SELECT Ust_Grup_Id FROM URUN_GRUPLAR g WHERE g.Id = u.Grup_Id ),u.Grup_Id)AS 'Ana_Grup_Id' ";

                string strUrunBirim = ",(SELECT BirimAdi FROM URUN_BIRIMLER g WHERE g.Id = u.Birim_Id )AS 'BirimAdi' ";
                // Name of the branch stored on the product row.
                string strSube = ",(SELECT Sube_Adi FROM SUBELER g WHERE g.Id = u.Sube_Id )AS 'Sube' ";
                // Stock is the sum of inputs minus outputs in the selected warehouse.
                string strStok = ",(SELECT SUM(Ana_Giris-Ana_Cikis) FROM URUN_HAREKET_OZET g WHERE g.Urun_Id = u.Id and g.Depo_Id = '" + StoreId.ToString() + "'  )AS 'Stok' ";

                // This counts only movements whose document has no Fatura_No, or a Fatura_No not
                // starting with 'X-'. A product without such movements gets 0 rather than NULL.
                string strStokUrunVeMusteri = ",(SELECT  ISNULL(SUM(Ana_Giris-Ana_Cikis),0) FROM URUN_HAREKET_OZET g WHERE g.Urun_Id = u.Id and g.Depo_Id = '" + StoreId.ToString() + "' AND (SELECT COUNT(*) FROM EVRAKLAR e where g.Evrak_Id = e.Id and ( e.Fatura_No IS NULL OR e.Fatura_No NOT LIKE 'X-%'))>0 )AS 'FaturalastirilmisBakiye' ";
                // Total over every warehouse, since there is no Depo_Id filter here.
                string strUrunToplamStok = ",(SELECT SUM(Ana_Giris-Ana_Cikis) FROM URUN_HAREKET_OZET g WHERE g.Urun_Id = u.Id )AS 'ToplamStok' ";
                // URUN_KART_TURLERI ids run one above the stored Kart_Turu values. The card type
                // permission filter further down uses the same offset.
                string strUrunKartTipi = ",(SELECT TurAdi FROM URUN_KART_TURLERI g WHERE g.Id = u.Kart_Turu+1 )AS 'KartTipi' ";
                // This fragment and the four below look up a user's first and last name, joined by
                // a space. The user id columns differ: record, update, price update, barcode print
                // and cost update.
                string strKayitKullanici = ",(SELECT Ad + ' ' + Soyad FROM KULLANICILAR g WHERE g.Id = u.KayitKullaniciId )AS 'Kayit_Kullaníci' ";
                string strGuncelleyenKullanici = ",(SELECT Ad + ' ' + Soyad FROM KULLANICILAR g WHERE g.Id = u.GuncellemeKullaniciId )AS 'Guncelleyen_Kullanici' ";
                string strFiyatGuncelleyenKullanici = ",(SELECT Ad + ' ' + Soyad FROM KULLANICILAR g WHERE g.Id = u.Fiyat_GuncellemeKullaniciId )AS 'Fiyat_Guncelleme_Kullanici' ";
                string strBarkodGuncelleyenKullanici = ",(SELECT Ad + ' ' + Soyad FROM KULLANICILAR g WHERE g.Id = u.Barkod_Yazdirma_Kullanici_Id )AS 'Barkod_Guncelleme_Kullanici' ";
                string strMaliyetGuncelleyenKullanici = ",(SELECT Ad + ' ' + Soyad FROM KULLANICILAR g WHERE g.Id = u.Maliyet_Guncelleme_Kullanici_Id )AS 'Maliyet_Guncelleme_Kullanici' ";
                // Example: price 200 with Indirim_Oran 10 gives 200 - 2000/100 = 180. A zero price
                // or a zero discount becomes NULL through NULLIF.
                string strIndirimliFiyat = ", (NULLIF(" + _fiyatParametreKey + " ,0) - NULLIF( (Indirim_Oran*" + _fiyatParametreKey + "),0) /100.00) as 'IndirimliFiyat'";
                // This gives the markup on cost. The cost is NetAlisFiyat when positive, otherwise
                // Alis_Fiyat. Example: price 200, cost 150 gives (50/150)*100 = 33.33.
                string strKarOrani = ", ((NULLIF((" + _fiyatParametreKey + " - (CASE WHEN NetAlisFiyat >0 THEN NetAlisFiyat ELSE Alis_Fiyat END)),0) / NULLIF((CASE WHEN NetAlisFiyat >0 THEN NetAlisFiyat ELSE Alis_Fiyat END),0)))*100 as 'KarOrani' ";
                // The shelf life in days is added to today's date, giving the expiry for goods
                // received now. Zero or empty shelf life yields NULL.
                string strSonKullanmaTarih = ", (CASE WHEN LEN(Raf_Omru)>0 AND Raf_Omru != 0 THEN CAST((DATEADD(day,  cast(Raf_Omru as int), getdate())) AS VARCHAR) ELSE NULL END) as 'SonKullanmaTarih'";
                // EskiFiyatTarih is the date of the newest sale price change row whose
                // Guncel_Fiyat differs from the current price, with a fixed date literal when
                // there is none. EskiFiyat is Eski_Fiyat from the newest sale price change row, or
                // 0.
                string strEskiFiyat = ", ISNULL((SELECT TOP 1 ufd.Tarih FROM URUN_FIYAT_DEGISIMLERI ufd where ufd.Urun_Id=u.Id and ufd.Satis_Fiyat=1 and ufd.Guncel_Fiyat!=" + _fiyatParametreKey + " order by ufd.Tarih Desc),'1998-03-20 00:00:00') as 'EskiFiyatTarih',  ISNULL((SELECT TOP 1 Eski_Fiyat FROM URUN_FIYAT_DEGISIMLERI ufd where ufd.Urun_Id=u.Id and ufd.Satis_Fiyat=1 order by ufd.Tarih Desc),0) as 'EskiFiyat' ";

                // The license result is cached in a static field. It is checked once per process
                // and reused on every later call.
                if(fiyatTakip == null)
                {
                    fiyatTakip = License.CheckLicense("FiyatDegisimTakip");
                }

                // Without the price change tracking license, the old price columns are never
                // selected.
                if (!fiyatTakip.ActiveLicense)
                {
                    // Once this fragment is empty, the later MySQL rewrites of it and its append
                    // to strSelect add nothing.
                    strEskiFiyat = "";
                }

                // Any other KarHesaplamaTuru value keeps the markup on cost built above.
                if (AppServices.ParametreService.KarHesaplamaTuru == 1)
                {
                    // With KarHesaplamaTuru 1, the profit is taken on the sale price instead.
                    // Example: price 200, cost 150 gives (50/200)*100 = 25.
                    strKarOrani = ", (((NULLIF((" + _fiyatParametreKey + " - (CASE WHEN NetAlisFiyat >0 THEN NetAlisFiyat ELSE Alis_Fiyat END)),0) / NULLIF(" + _fiyatParametreKey + ",0))) * 100) as 'KarOrani' ";
                }
                if (!_maliyetKontrolPermission.Value.Incele)
                {
                    // The stored Kar_Orani column in strSelect is separate from this computed
                    // KarOrani. The column removal step decides whether Kar_Orani stays.
                    strKarOrani = "";
                }
                // The MySQL dialect needs LENGTH, DATE_ADD, GROUP_CONCAT, IFNULL and LIMIT in
                // place of the SQL Server forms. Only these fragments are rewritten here; the
                // others are shared.
                if (LocalSettings.EnabledCompany.DBType==DatabaseType.MySQL)
                {
                    // MySQL form of the expiry date. DATE_ADD with an INTERVAL in days replaces
                    // DATEADD, and the result is cast to CHAR rather than VARCHAR.
                    strSonKullanmaTarih = ",(CASE WHEN LENGTH(Raf_Omru)>0   AND Raf_Omru != 0 THEN CAST((DATE_ADD(NOW(), INTERVAL Raf_Omru DAY)) AS CHAR(100)) ELSE NULL END) as 'SonKullanmaTarih'";
                    // GROUP_CONCAT joins the extra barcodes with commas, the same shape the SQL
                    // Server FOR XML form produces, and IFNULL gives an empty string for none.
                    strBarkodlar = ",  cast(IFNULL((SELECT  GROUP_CONCAT(g.Barkod )FROM URUN_BARKODLAR g WHERE g.Urun_Id = u.Id  ),'')  as char(2000)) AS 'Barkodlar' ";
                    // The ISNULL in the parent group lookup appears twice. Replace changes both
                    // occurrences.
                    strGrup = strGrup.Replace("ISNULL(", "IFNULL(");
                    // The fixed date literal is cast to DATETIME and TOP 1 is removed. LIMIT 1 is
                    // added after ORDER BY, and that replacement reaches both subqueries because
                    // they share the same ORDER BY text.
                    strEskiFiyat = strEskiFiyat.Replace("'1998-03-20 00:00:00'", "CAST('1998-03-20 00:00:00' AS DATETIME)").Replace("ISNULL(","IFNULL(").Replace("TOP 1","").Replace("order by ufd.Tarih Desc", "order by ufd.Tarih Desc LIMIT 1");
                }

                // A lot list reads the lot number and lot date from the ul join. Stock is then
                // counted per lot.
                if (listType == QListType.LotPartiUrun)
                {
                    // The ul alias comes from the URUN_LOTPARTI join added in the list type switch
                    // further down. This fragment therefore only works together with that join.
                    strSonKullanmaTarih = ", ul.LotNumarasi as 'LotNumarasi', ul.LotAciklama as 'LotAciklama', ul.Tarih as 'SonKullanmaTarih' ";
                    // Stock is limited to movements tied to the joined lot row, in the chosen
                    // warehouse.
                    strStok = ",(SELECT SUM(Ana_Giris-Ana_Cikis) FROM URUN_HAREKET_OZET g WHERE g.Urun_Id = u.Id and g.Depo_Id = " + StoreId.ToString() + " and g.LotParti_Id=ul.Id )AS 'Stok' ";
                }
                else if (listType == QListType.SeriliUrun)
                {
                    // A serial list adds the serial number column. Stock is summed over the
                    // movements linked to that serial.
                    strBarkodHacimAgirlikSeriNo += ", us.SeriNo as 'SeriNumarasi' ";
                    // Appended straight to strSelect. None of the removal texts match it, so the
                    // column list step cannot drop it.
                    strSelect += strBarkodHacimAgirlikSeriNo;
                    // The us alias comes from the URUN_SERILER join added in the list type switch
                    // below. Movements are reached through URUN_SERIHAREKETLER, so only those
                    // linked to that serial are summed.
                    strStok = ",(SELECT SUM(uho.Ana_Giris-uho.Ana_Cikis) FROM URUN_HAREKETLERI uh INNER JOIN URUN_SERIHAREKETLER ush ON ush.Urun_Hareket_Id=uh.Id LEFT JOIN URUN_HAREKET_OZET uho ON uho.Urun_Hareket_Id=uh.Id WHERE uh.Urun_Id = u.Id and uho.Depo_Id = " + StoreId.ToString() + " and ush.Seri_Id=us.Id )AS 'Stok' ";
                }
                // With a stock date, only documents dated strictly before it are counted;
                // StokMiktarHesapla below uses <= instead. This overrides the serial stock
                // expression set above.
                if (stockDate.HasValue)
                {
                    // Built in pieces: the warehouse condition first, then the optional lot
                    // condition, then the document date limit and the closing parentheses.
                    strStok = ",(SELECT SUM(Ana_Giris-Ana_Cikis) FROM URUN_HAREKET_OZET g WHERE g.Urun_Id = u.Id and g.Depo_Id = " + StoreId.ToString() + "  ";
                    if (listType == QListType.LotPartiUrun)
                    {
                        strStok += "  and g.LotParti_Id=ul.Id ";
                    }
                    strStok += " and g.Evrak_Id IN(SELECT EVRAKLAR.Id FROM EVRAKLAR WHERE EVRAKLAR.Evrak_Tarih<'"+Dao.SQLFormatTarih(stockDate.Value)+"'))AS 'Stok' ";
                    // ToplamStok gets the same strict date limit, summed across every warehouse.
                    strUrunToplamStok = ",(SELECT SUM(Ana_Giris-Ana_Cikis) FROM URUN_HAREKET_OZET g WHERE g.Urun_Id = u.Id  and g.Evrak_Id IN(SELECT EVRAKLAR.Id FROM EVRAKLAR WHERE EVRAKLAR.Evrak_Tarih<'" + Dao.SQLFormatTarih(stockDate.Value) + "'))AS 'ToplamStok' ";
                    // The same invoiced balance rule as above, with the document date limit added
                    // inside the EVRAKLAR check.
                    strStokUrunVeMusteri = ",(SELECT  ISNULL(SUM(Ana_Giris-Ana_Cikis),0) FROM URUN_HAREKET_OZET g WHERE g.Urun_Id = u.Id and g.Depo_Id = '" + StoreId.ToString() + "' AND (SELECT COUNT(*) FROM EVRAKLAR e where g.Evrak_Id = e.Id and e.Evrak_Tarih<'" + Dao.SQLFormatTarih(stockDate.Value) + "' and ( e.Fatura_No IS NULL OR e.Fatura_No NOT LIKE 'X-%'))>0 )AS 'FaturalastirilmisBakiye' ";
                }
                // The price and invoiced-balance fragments take MySQL's IFNULL too.
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
                {
                    strSelect = strSelect.Replace("ISNULL(", "IFNULL(");
                    strStokUrunVeMusteri = strStokUrunVeMusteri.Replace("ISNULL(", "IFNULL(");
                }
                
                // These three rights govern the search syntax, product viewing and the row limit.
                // For a passed user they are read by user id. Otherwise the cached values of the
                // logged in user are used.
                var _productSearchPermissionFilter = (User == null) ? PermissionService.UrunAramaYetkisi : PermissionService.GetPermissionStatic(PermissionService.Names2[(int)ES.MOD4], User.Id).Value;
                var _productManagementPermissionFilter = (User == null) ? PermissionService.UrunYonetim : PermissionService.GetPermission(PermissionService.Names[(int)EPermissions.CRD1], User.Id);

                var _urunListelemeSinirsiz = (User == null) ? PermissionService.UrunListelemeSinirsiz : PermissionService.GetPermissionStatic(PermissionService.Names2[(int)ES.BID2], User.Id).Value;

                

                // Without view permission on product management, nothing is queried and only the
                // permission error is returned.
                if (_productManagementPermissionFilter.Value.Incele)
                {
                    // Users without the stock balance permission never get stock or total stock
                    // columns, whatever columns are listed.
                    if(_stokBakiyesi==false)
                    {
                        strStok = "";
                        strUrunToplamStok = "";
                    }
                    // These four checks run before a null column list is replaced with an empty
                    // one. A null list therefore adds all four computed fragments, while an empty
                    // list adds none of them, apart from the expiry fragment that a code lookup
                    // forces.
                    if (listViewColumnsName == null || listViewColumnsName.Contains(Resources.Sepet_Urun_IndirimliFiyat))
                    {
                        // IndirimliFiyat is appended even when the stored Indirim_Oran column is
                        // removed, because the SQL reads the table column directly.
                        strSelect += strIndirimliFiyat;
                    }
                    if (listViewColumnsName == null || listViewColumnsName.Contains(Resources.Sepet_Urun_KarOrani))
                    {
                        // strKarOrani may already be empty when the cost right is missing.
                        // Appending it then adds nothing.
                        strSelect += strKarOrani;
                    }
                    // A code lookup always selects expiry and lot data, so that a lot fallback can
                    // replace this fragment later.
                    if (listViewColumnsName == null || listViewColumnsName.Contains(Resources.Sepet_Urun_SonKullanmaTarih) || listViewColumnsName.Contains(Resources.Sepet_Urun_LotNumarasi) || Kod != null)
                    {
                        strSelect += strSonKullanmaTarih;
                    }
                    if (listViewColumnsName == null || listViewColumnsName.Contains(Resources.Sepet_Urun_EskiFiyat))
                    {
                        // Already empty when the price change tracking license is not active.
                        strSelect += strEskiFiyat;
                    }
                    
                    #region Kolon Alanına Göre Select Oluşturma
                    // A null list is replaced by an empty one so the later Where and Contains
                    // calls do not throw. With an empty list, every optional column is kept and
                    // passive products are not filtered out.
                    if (listViewColumnsName == null || listViewColumnsName.Count == 0)
                    {
                        listViewColumnsName = new List<string>();
                    }
                    else if (listViewColumnsName != null && listViewColumnsName.Count > 0)
                    {
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Barkod) && !listViewColumnsName.Contains(Resources.Sepet_Barkod))
                        {
                            // Columns are removed by matching " Name," with a leading space and a
                            // trailing comma. A column must keep exactly that spelling in
                            // strSelect for the match to work. The last column has no trailing
                            // comma, so it can never be removed this way.
                            strSelect = strSelect.Replace(" Barkod,", "");
                        }
                        // The product name is kept when either the product grid caption or the
                        // basket caption is shown.
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_UrunAdi) && !listViewColumnsName.Contains(Resources.Sepet_UrunAdi))
                        {
                            strSelect = strSelect.Replace(" UrunAdi,", "");
                        }
                        // AlternatifUrunAdi is also kept when the basket product name caption is
                        // shown, even if its own caption is absent.
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_AlternatifUrunAdi) && !listViewColumnsName.Contains(Resources.Sepet_UrunAdi))
                        {
                            strSelect = strSelect.Replace(" AlternatifUrunAdi,", "");
                        }
                        // Most removals are skipped when Kod is set, because a scanned lookup
                        // needs price, VAT, unit and similar fields whatever the grid shows.
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_SatisFiyat) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" Satis_Fiyat,", "");
                        }
                        // Both promotion columns follow the single promotion group caption and are
                        // removed together.
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_PromosyonGrubu) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" Promosyon_Grup as 'PromosyonGrubu'," ,"").Replace(" Promosyon_Aktif as 'PromosyonAktif',","");
                        }
                        // One tax caption controls both Alis_KDV and Satis_KDV, handled in this
                        // check and the next.
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Vergi) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" Alis_KDV,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Vergi) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" Satis_KDV,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Grup) && !listViewColumnsName.Contains(Resources.Sepet_Urun_Grup) && !listViewColumnsName.Contains(Resources.Sepet_Grup))
                        {
                            // Grup_Id has no Kod exemption. During a code lookup it stays only if
                            // a group caption is shown.
                            strSelect = strSelect.Replace(" Grup_Id,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_BirimAdi) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" Birim_Id,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_SeriNoTakip) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" SeriNoTakip,", "");
                        }
                        
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Alan1) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" Alan1,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Alan2) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" Alan2,", "");
                        }
                        // MinimumStok, Alan3, Alan4, Uretici, Marka, Model, RafNo, Raf_Omru,
                        // PLU_No, Maximum_Stok and Puan_Oran have no Kod exemption. They are
                        // removed even during a code lookup when their caption is absent.
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_MinimumStok))
                        {
                            strSelect = strSelect.Replace(" MinimumStok,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Alan3))
                        {
                            strSelect = strSelect.Replace(" Alan3,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Alan4))
                        {
                            strSelect = strSelect.Replace(" Alan4,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Renk) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" Renk,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Beden) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" Beden,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Uretici))
                        {
                            strSelect = strSelect.Replace(" Uretici,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Marka))
                        {
                            strSelect = strSelect.Replace(" Marka,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Model))
                        {
                            strSelect = strSelect.Replace(" Model,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_RafNo))
                        {
                            strSelect = strSelect.Replace(" RafNo,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_RafOmru))
                        {
                            // This removes only the raw column. SonKullanmaTarih reads Raf_Omru
                            // from the table and is not affected.
                            strSelect = strSelect.Replace(" Raf_Omru,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_PluNo))
                        {
                            strSelect = strSelect.Replace(" PLU_No,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_MaximumStok))
                        {
                            strSelect = strSelect.Replace(" Maximum_Stok,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_PuanOran))
                        {
                            strSelect = strSelect.Replace(" Puan_Oran,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_IndirimOran) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" Indirim_Oran,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_LotTakip) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" LotTakip,", "");
                        }
                        
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_AlisIndirimOran) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" AlisIndirimOran,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_MuhasebeKodu))
                        {
                            strSelect = strSelect.Replace(" MuhasebeKodu,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_En))
                        {
                            // The leading space and trailing comma make this text match only the
                            // En column in the base list.
                            strSelect = strSelect.Replace(" En,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Boy))
                        {
                            strSelect = strSelect.Replace(" Boy,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Yukseklik))
                        {
                            strSelect = strSelect.Replace(" Yukseklik,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Hacim))
                        {
                            strSelect = strSelect.Replace(" Hacim,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Agirlik))
                        {
                            strSelect = strSelect.Replace(" Agirlik,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_OtomatikIndirim) && Kod == null)
                        {
                            // The whole CASE expression, with its exact spacing, must match for
                            // this removal to take effect.
                            strSelect = strSelect.Replace(" CASE WHEN OtomatikIndirimAktif=1 THEN 'true' else 'false' END AS 'OtomatikIndirimAktif',","");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_KayitTarih))
                        {
                            strSelect = strSelect.Replace(" KayitTarih,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_GuncellemeTarih))
                        {
                            strSelect = strSelect.Replace(" GuncellemeTarih,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_EskiKod))
                        {
                            // The removal text includes the alias. If EskiKodu or its alias is
                            // renamed in strSelect, this text must change to match.
                            strSelect = strSelect.Replace(" EskiKodu as 'EskiKod',", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_ResimYolu))
                        {
                            strSelect = strSelect.Replace(" ResimYolu,", "");
                        }

                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Mensei))
                        {
                            strSelect = strSelect.Replace(" Mensei,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_KDVMuafiyetKodu) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" KDV_Muafiyet_Kodu as  'KDVMuafiyetKodu',", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_KarOrani))
                        {
                            // This is the stored Kar_Orani column. The computed KarOrani fragment
                            // was already decided before this step.
                            strSelect = strSelect.Replace(" Kar_Orani as 'Kar_Orani',", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Fiyat_Guncelleme_Tarih) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" Fiyat_GuncellemeTarih,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_BarkodGuncellemeTarih) && Kod == null)
                        {
                            // As with the other aliased columns, the alias is part of the matched
                            // text.
                            strSelect = strSelect.Replace(" Barkod_Yazdirma_Tarih as 'Barkod_Guncelleme_Tarih',", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_MaliyetGuncellemeTarih))
                        {
                            strSelect = strSelect.Replace(" Maliyet_Guncelleme_Tarih,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_OnayBekleyenFiyat) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" Onay_Bekleyen_Fiyat,", "");
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_MaksimumSatirMiktar) && Kod == null)
                        {
                            strSelect = strSelect.Replace(" Maksimum_Satir_Miktar,", "");
                        }
                        // Lookup subqueries are dropped wholesale when their column is not shown,
                        // which removes their cost from the query.
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_BirimAdi) && !listViewColumnsName.Contains(Resources.Sepet_Birim))
                        {
                            // Of the lookup subqueries removed in this step, only the currency and
                            // card type ones are kept for a code lookup. The rest follow their
                            // captions alone.
                            strUrunBirim = "";
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Grup) && !listViewColumnsName.Contains(Resources.Sepet_Grup))
                        {
                            strGrup = "";
                        }
                        // The sub group column also stays when a group caption is shown, so group
                        // and sub group appear together.
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_AltGrup) && !listViewColumnsName.Contains(Resources.Sepet_Urun_Grup) && !listViewColumnsName.Contains(Resources.Sepet_Grup))
                        {
                            strAltGrup = "";
                        }
                        // A code lookup keeps Para_Birimi_Adi because the currency lookup that
                        // runs after the fallbacks reads it.
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_ParaBirimi) && Kod == null)
                        {
                            strParaBirimi = "";
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_SatisFiyatTL))
                        {
                            strSatisFiyatTl = "";
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Barkodlar))
                        {
                            strBarkodlar = "";
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Sube))
                        {
                            strSube = "";
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_KartTipi) && Kod == null)
                        {
                            strUrunKartTipi = "";
                        }
                        // This drop applies when the stock caption is absent, on top of the
                        // balance permission rule applied earlier.
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_Stok) && !listViewColumnsName.Contains(Resources.Sepet_Stok))
                        {
                            strStok = "";
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_FaturalastirilmisBakiye))
                        {
                            // The invoiced balance column is never added unless its caption is
                            // present. A null or empty list keeps it.
                            strStokUrunVeMusteri = "";
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_ToplamStok))
                        {
                            strUrunToplamStok = "";
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_KayitKullaníci))
                        {
                            strKayitKullanici = "";
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_GuncelleyenKullanici))
                        {
                            strGuncelleyenKullanici = "";
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_FiyatGuncellemeKullanici))
                        {
                            strFiyatGuncelleyenKullanici = "";
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_BarkodGuncellemeKullanici))
                        {
                            strBarkodGuncelleyenKullanici = "";
                        }
                        if (!listViewColumnsName.Contains(Resources.Sepet_Urun_MaliyetGuncellemeKullanici))
                        {
                            strMaliyetGuncelleyenKullanici = "";
                        }
                    }
                    #endregion

                    // The order here sets the column order of the result only. Dapper maps by
                    // alias, so the order can change as long as each fragment keeps its leading
                    // comma.
                    strFrom = strFrom.Replace("sqlKolonlar", strSelect + strGrup + strUrunToplamStok + strStokUrunVeMusteri + strBarkodGuncelleyenKullanici + strMaliyetGuncelleyenKullanici + strFiyatGuncelleyenKullanici +
                        strGuncelleyenKullanici + strKayitKullanici + strUrunKartTipi + strStok + strBarkodlar + strParaBirimi + strSatisFiyatTl + strAltGrup + strUrunBirim + strSube);

                    // Filled below for a list search. For a code lookup it is replaced outright by
                    // the stock code match.
                    string strWHERE = "";

                    #region Temp Sorgulama
                    // Temp is escaped before any filter is built. Kod keeps its raw form for
                    // prefix checks and for copying back into results, and kodSql is its escaped
                    // form for SQL.
                    Temp = SqlEscape(Temp ?? "");
                    string kodSql = SqlEscape(Kod);
                    string strFilter = "";
                    // Asterisks are ignored for this check. A text made only of '*' counts as
                    // empty and goes to the branch for an empty search.
                    if (Translate.NullToString(Temp.Replace("*", "")).Length > 0)
                    {
                        // birden fazla sorgulama için
                        if (Temp.Contains(",") || Temp.StartsWith(".") || Temp.StartsWith("*") || Temp.EndsWith("*"))
                        {
                            // Items are combined with AND. Example: "cola,1l" returns only
                            // products that match both items.
                            foreach (string item in Temp.Split(','))
                            {
                                // Empty items, as in "a,,b", add nothing to the filter.
                                if (Translate.NullToString(item.Replace("*", "")).Length > 0)
                                {
                                    if (item.StartsWith("*") || item.EndsWith("*"))
                                    {
                                        // Every asterisk is removed, including inner ones.
                                        // Example: "*a*b" takes the prefix form and searches for
                                        // "ab".
                                        string searchText = item.Replace("*", "");

                                        // "*abc" gives a prefix match LIKE 'abc%'.
                                        if ((!item.StartsWith("**")) && item.StartsWith("*") && !item.EndsWith("*"))
                                        {
                                            strFilter += (strFilter.Length > 0 ? " AND " : "") +
                                                " (StokKod LIKE '" + searchText + "%' OR " +
                                                " UrunAdi LIKE '" + searchText + "%' OR " +
                                                " Alan1 LIKE '" + searchText + "%' OR " +
                                                " AlternatifUrunAdi LIKE '" + searchText + "%' OR " +
                                                " Alan2 LIKE '" + searchText + "%' OR " +
                                                " Barkod LIKE '" + searchText + "%' OR (SELECT COUNT(*) FROM URUN_BARKODLAR WHERE Barkod LIKE '" + searchText + "%' AND URUN_BARKODLAR.Urun_Id = u.Id )>0) ";

                                        }

                                        else if ((!item.StartsWith("*")) && item.EndsWith("*"))
                                        {
                                            // "abc*" puts the percent sign in front and gives LIKE
                                            // '%abc', which matches values ending in abc.
                                            strFilter += (strFilter.Length > 0 ? " AND " : "") +
                                                " (StokKod LIKE '%" + searchText + "' OR " +
                                                " UrunAdi LIKE '%" + searchText + "' OR " +
                                                " Alan1 LIKE '%" + searchText + "' OR " +
                                                " AlternatifUrunAdi LIKE '%" + searchText + "' OR " +
                                                " Alan2 LIKE '%" + searchText + "' OR " +
                                                " Barkod LIKE '%" + searchText + "' OR (SELECT COUNT(*) FROM URUN_BARKODLAR WHERE Barkod LIKE '%" + searchText + "' AND URUN_BARKODLAR.Urun_Id = u.Id)>0) ";
                                        }
                                        else if (item.StartsWith("**") && !item.EndsWith("*"))
                                        {
                                            // "**abc" is an exact equality test on each listed
                                            // field and on the extra barcode rows.
                                            strFilter += (strFilter.Length > 0 ? " AND " : "") +
                                            "( StokKod = '" + searchText + "' OR " +
                                            " UrunAdi = '" + searchText + "' OR " +
                                            " Alan1 = '" + searchText + "' OR " +
                                            " AlternatifUrunAdi = '" + searchText + "' OR " +
                                            " Alan2 = '" + searchText + "' OR " +
                                            " Barkod = '" + searchText + "' OR (SELECT COUNT(*) FROM URUN_BARKODLAR WHERE Barkod = '" + searchText + "' AND URUN_BARKODLAR.Urun_Id = u.Id)>0) ";
                                        }
                                    }
                                    else if (item.StartsWith("."))
                                    {
                                        // A leading dot matches the end of the stock code or
                                        // barcode. Example: ".123" compares the last 3
                                        // characters, substring(x, LEN(x)-2, 3), with "123".
                                        string tempStr = item.Substring(1);
                                        string tempSql = " (substring(StokKod,LENGTH(StokKod)-" + (tempStr.Length - 1).ToString() + "," + tempStr.Length.ToString() + ") = '" + tempStr + "' OR substring(Barkod,LENGTH(Barkod)-" + (tempStr.Length - 1).ToString() + "," + tempStr.Length.ToString() + ")= '" + tempStr + "' OR  (SELECT COUNT(*) FROM URUN_BARKODLAR WHERE  substring(Barkod,LENGTH(Barkod)-" + (tempStr.Length - 1).ToString() + "," + tempStr.Length.ToString() + ") ='" + tempStr + "' AND URUN_BARKODLAR.Urun_Id = u.Id)>0 )  ";
                                        // LENGTH is the MySQL function and SQL Server uses LEN, so
                                        // the text is rewritten for any other database type.
                                        if (LocalSettings.EnabledCompany.DBType!=DatabaseType.MySQL)
                                        {
                                            tempSql = tempSql.Replace("LENGTH(", "LEN(");
                                        }
                                        strFilter += (strFilter.Length > 0 ? " AND " : "") + tempSql;
                                    }
                                    else
                                    {
                                        // Users with product search permission get the word
                                        // search, plus an exact extra barcode match. Others only
                                        // get exact matches on stock code or barcodes.
                                        if (_productSearchPermissionFilter)
                                        {
                                            
                                            // A plain item inside a comma list joins the earlier
                                            // items with AND, like the star and dot forms.
                                            if (strFilter.Length > 0)
                                            {
                                                strFilter += " AND ";
                                            }

                                            // The item was escaped along with the rest of Temp, so
                                            // it goes into the quoted literal unchanged.
                                            strFilter += "(" + GetProductSearchDapper(item)+" OR ((SELECT COUNT(*) FROM URUN_BARKODLAR WHERE URUN_BARKODLAR.Barkod='"+item+"' AND URUN_BARKODLAR.Urun_Id = u.Id)>0))";
                                        }
                                        else
                                        {
                                            strFilter += (strFilter.Length > 0 ? " AND " : "") + " (StokKod = '" + item + "' OR Barkod = '" + item + "' or (SELECT COUNT(*) FROM URUN_BARKODLAR WHERE URUN_BARKODLAR.Barkod='" + item + "' and URUN_BARKODLAR.Urun_Id = u.Id)>0)";
                                        }
                                    }
                                }
                            }
                        }
                        else if (Temp.Contains("|"))
                        {
                            // "A|B|C" matches any of these exact stock codes. Empty parts are
                            // skipped, and the trailing "or " is cut off.
                            foreach (var eachStokCode in Temp.Split('|').Where(r => r != null && r.Length > 0).ToList())
                            {
                                strFilter += " StokKod = '" + eachStokCode + "' or ";
                            }
                            if (strFilter.EndsWith("or "))
                            {
                                // Cuts the final three characters "or ". The space before them
                                // stays, which is harmless.
                                strFilter = strFilter.Substring(0, strFilter.Length - 3);
                            }
                        }
                        else
                        {
                            if (_productSearchPermissionFilter)
                            {
                                // GetProductSearchDapper gives the word match over several fields.
                                // The exact extra barcode check is ORed onto that result.
                                strFilter = GetProductSearchDapper(Temp);
                                strFilter += " OR   (SELECT COUNT(*) FROM URUN_BARKODLAR WHERE URUN_BARKODLAR.Barkod='" + Temp + "' and URUN_BARKODLAR.Urun_Id = u.Id)>0";
                            }
                            else
                            {
                                // Without the search right, a single term matches only by exact
                                // stock code, main barcode or extra barcode.
                                strFilter += " (StokKod = '" + Temp + "' OR Barkod = '" + Temp + "' or (SELECT COUNT(*) FROM URUN_BARKODLAR WHERE URUN_BARKODLAR.Barkod='" + Temp + "' and URUN_BARKODLAR.Urun_Id = u.Id)>0)";
                            }
                        }
                    }
                    else
                    {
                        // With an empty search and no search permission, only a product with Id 0
                        // can match.
                        if (!_productSearchPermissionFilter)
                        {
                            strFilter = " Id=0";
                        }
                    }

                    if (strFilter != "")
                    {
                        // The parentheses keep the OR terms inside the filter apart from the AND
                        // clauses that are appended after it.
                        strWHERE += "(" + strFilter + ")";
                    }
                    #endregion

                    // A list search applies card type, unit, active, list type, branch and date
                    // filters. A code lookup replaces the whole WHERE with the stock code match
                    // alone.
                    if (Kod == null)
                    {
                        // Only rows with Id above zero are loaded. The default productCardType of
                        // -1 therefore never equals a type id and adds no narrowing.
                        var dControlUrunKartuTuru = cnnReadOnly.Query<TBL_URUN_KART_TURU>(r=>r.Id>0).ToList();
                        var dControlUrunBirim = cnnReadOnly.Query<TBL_URUN_BIRIM>(r => r.Id > 0).ToList();

                        #region Ürün Kart Tipi Kontrol
                        foreach (var itemOfUrunKartTuru in dControlUrunKartuTuru)
                        {
                            // One permission is checked per card type. Its name is built by
                            // formatting ProductPermissionFormat with the type name.
                            if (!PermissionService.GetPermission(string.Format(LocalSettings.ProductPermissionFormat, itemOfUrunKartTuru.TurAdi), _user.Id).Value.Incele)
                            {
                                // Card types are stored on the product as zero based, while
                                // URUN_KART_TURLERI ids start at one; line 128 uses the same
                                // offset (Kart_Turu+1). Example: type row Id 3 filters Kart_Turu
                                // 2.
                                strWHERE += " AND Kart_Turu != "+((int)(itemOfUrunKartTuru.Id-1)).ToString();
                            }
                            else
                            {
                                if(productCardType == itemOfUrunKartTuru.Id)
                                {
                                    // A permitted type equal to productCardType narrows the list
                                    // to that one type. Denied types are still excluded by the !=
                                    // clauses added for them.
                                    strWHERE += " AND Kart_Turu = " + ((int)(itemOfUrunKartTuru.Id - 1)).ToString();
                                }
                            }
                        }
                        #endregion

                        #region Ürün Birim Tipi Kontrol
                        foreach (var itemOfUrunBirim in dControlUrunBirim)
                        {
                            // Units the user may not view are excluded by id, one clause per unit.
                            if (!PermissionService.GetPermission(string.Format(LocalSettings.ProductUnitFormat, itemOfUrunBirim.BirimAdi), _user.Id).Value.Incele)
                            {
                                // Example: a denied unit with Id 4 adds " AND Birim_Id !=4".
                                strWHERE += " AND Birim_Id !=" + itemOfUrunBirim.Id;
                            }
                        }
                        #endregion

                        #region Ürün View de aktif/pasif ürünlerin görünüp görünmezliği
                        // Passive products are hidden when columns are given and the Aktif column
                        // is not among them.
                        if (listViewColumnsName.Where(x => x == Resources.Sepet_Urun_Aktif).FirstOrDefault() == null
                         && listViewColumnsName.Count > 0)
                        {
                            strWHERE += " AND Aktif=1";
                        }
                        #endregion

                        #region Sadece Recete veya Lot Partiye sahip olan ürünleri getirme
                        // Recipe, lot and serial lists only return products that have at least one
                        // row of that kind. Lot and serial lists also join those rows, so a
                        // product appears once per lot or serial.
                        switch (listType)
                        {
                            case QListType.Recete:
                                // A recipe list needs only the existence check. No join is added,
                                // so each product appears once.
                                strWHERE += " AND (SELECT COUNT(*) FROM URUN_RECETELER WHERE URUN_RECETELER.Ana_Urun_Id=u.Id)>0 ";
                                break;
                            case QListType.LotPartiUrun:
                                strWHERE += " AND (SELECT COUNT(*) FROM URUN_LOTPARTI WHERE URUN_LOTPARTI.Urun_Id=u.Id)>0 ";
                                // The LEFT JOIN, together with the count check above, leaves only
                                // products that have lots, with one row per lot.
                                strFrom += " LEFT JOIN URUN_LOTPARTI as  ul ON ul.Urun_Id=u.Id ";
                                break;
                            case QListType.SeriliUrun:
                                strWHERE += " AND (SELECT COUNT(*) FROM URUN_SERILER WHERE URUN_SERILER.Urun_Id=u.Id)>0 ";
                                // Same pattern for serials, giving one row per serial number.
                                strFrom += " LEFT JOIN URUN_SERILER as us ON us.Urun_Id=u.Id ";

                                break;
                            default:
                                break;
                        }

                        #endregion

                        #region ŞUBE FİLTER
                        // Every later clause starts with " AND", so the leading one is stripped
                        // further down when the card type and unit loops added nothing.
                        strWHERE += " AND (" + Dao.AddToSubeSQL<TBL_URUN>(ilkOfisId, _user.Sube_Id).Replace("Sube_Id", "u.Sube_Id");
                        // Outside the first office, a product is shown only when it has no branch
                        // definitions or is defined for the user's branch.
                        if (_tempSubeId != ilkOfisId)
                        {
                            strWHERE += " and  ((SELECT COUNT(*) FROM URUN_SUBE_TANIMLARI ust where ust.Urun_Id=u.Id)=0 or (SELECT COUNT(*) FROM URUN_SUBE_TANIMLARI us WHERE us.Sube_Id=" + _user.Sube_Id.ToString() + " and us.Urun_Id=u.Id)>0) ";
                        }
                        // Closes the parenthesis opened with the branch condition, whether or not
                        // the branch definition check was added.
                        strWHERE += " )";
                        #endregion

                        #region GuncellemeTarihi

                        if (GuncellemeTarih.HasValue)
                        {
                            // With a date given, only products created after it, or updated after
                            // it, are returned.
                            strWHERE += " AND (KayitTarih >  '" + Dao.SQLFormatTarih(GuncellemeTarih.Value) + "' OR (GuncellemeTarih IS NOT NULL  AND  GuncellemeTarih > '" + Dao.SQLFormatTarih(GuncellemeTarih.Value) + "'))";
                        }
                        #endregion
                    }
                    else
                    {
                        // A code starting with "." or "," is matched as a stock code suffix, after
                        // those characters are removed.
                        if ((Kod.StartsWith(".") || Kod.StartsWith(",")))
                        {
                            strWHERE = " u.StokKod LIKE '%" + kodSql.Replace(".", "").Replace(",", "") + "' ";
                        }
                        else
                        {
                            // An exact match on the escaped code. The raw Kod stays available for
                            // the prefix checks and for copying into results.
                            strWHERE = " u.StokKod='" + kodSql + "' ";
                        }
                    }


                    #region WHERE Sorguyu eski yerine yapıştırıyoruz

                    if (strWHERE != null && strWHERE.Length > 0)
                    {
                        if (strWHERE.StartsWith(" AND"))
                        {
                            // This removes the leading " AND" left when the first clause added was
                            // one of the AND clauses.
                            strWHERE = strWHERE.Substring(4);
                        }
                        // strWHERE keeps its own copy of the text, so the fallbacks can find it
                        // inside strFrom and swap it.
                        strFrom += " WHERE " + strWHERE;
                        // SKU is the default detection type. The barcode, serial and lot fallbacks
                        // overwrite it when they find exactly one product.
                        response.ProductDetectingCodeType = EProductDetectingCodeType.Code;
                    }
                    #endregion

                    if (_fiyatTipiId != null)
                    {
                        // The cfu join is spliced in by matching the exact text "as u  ": the two
                        // spaces come from "FROM URUNLER as u " followed by " WHERE " or by an
                        // appended LEFT JOIN. The text is kept for the lot join below.
                        strFrom = strFrom.Replace("as u  ", "as u  LEFT JOIN CARI_FIYATTIPI_URUNLER as  cfu ON cfu.Urun_Id=u.Id and cfu.Fiyat_Tipi_Id=@Fiyat_Tipi_Id and cfu.Cari_Id IS NULL ");
                    }




                    // Fiyat_Tipi_Id is the only bound parameter. It is null when no price type
                    // applies, and the statement then contains no @Fiyat_Tipi_Id.
                    var p = new DynamicParameters();
                    p.Add("Fiyat_Tipi_Id", _fiyatTipiId);
                    // Any database type other than MSSQL gets the MySQL connection type. The same
                    // connection info is built again for each later query in this method.
                    var urunler = DAL.Query<QProductView>(strFrom, p,new QDapperBaglantiBilgi() { VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MSSQL ? EVeritabaniBaglantiTuru.MSSQLTuru : EVeritabaniBaglantiTuru.MySQLTuru,VeritabaniBaglantiYolu = LocalSettings.ConnectionString }).ToList();
                    #region Kod 1 defa okutuluk kayıt yoksa
                    // Code lookup falls back in order: stock code, then barcode and extra
                    // barcodes, then serial number, then lot number. Each step runs only while
                    // nothing has been found.
                    if (Kod != null)
                    {
                        #region Barkod Arama Kontrolu
                        if (urunler.Count == 0)
                        {
                            // A leading "." or "," means a suffix match on the main barcode and
                            // the extra barcodes, mirroring the stock code rule.
                            string strBarkodFilter = " ";
                            if ((Kod.StartsWith(".") || Kod.StartsWith(",")))
                            {
                                strBarkodFilter = " u.Barkod LIKE '%" + kodSql.Replace(".", "").Replace(",", "") + "' or (SELECT COUNT(*) FROM URUN_BARKODLAR WHERE Barkod LIKE '%" + kodSql.Replace(".", "").Replace(",", "") + "' AND URUN_BARKODLAR.Urun_Id = u.Id ) >0 ";
                            }
                            else
                            {
                                // An exact match on the main barcode or on any extra barcode row.
                                strBarkodFilter = " u.Barkod='" + kodSql + "' or (SELECT COUNT(*) FROM URUN_BARKODLAR WHERE Barkod = '" + kodSql + "' AND URUN_BARKODLAR.Urun_Id = u.Id ) >0 ";
                            }


                            // Each fallback swaps the previous filter by finding the strWHERE text
                            // verbatim inside strFrom. strWHERE is then set to the new filter, so
                            // the next fallback can find and replace it in turn.
                            strFrom = strFrom.Replace(strWHERE, strBarkodFilter);
                            strWHERE = strBarkodFilter;
                            urunler = DAL.Query<QProductView>(strFrom,p, new QDapperBaglantiBilgi() { VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MSSQL ? EVeritabaniBaglantiTuru.MSSQLTuru : EVeritabaniBaglantiTuru.MySQLTuru, VeritabaniBaglantiYolu = LocalSettings.ConnectionString }).ToList();

                            // Unit, price type and size come from the matched URUN_BARKODLAR row,
                            // so a barcode can carry its own unit and size.
                            if (urunler.Count == 1)
                            {
                                response.ProductDetectingCodeType = EProductDetectingCodeType.BarCode;
                                // The unit row is found by taking the escaped code as an exact
                                // barcode. When several rows match, the first is used. The left
                                // joins add the price type name and size when they exist and still
                                // keep the row when they do not.
                                response.UnitInfo = DAL.Query<QProductUnitInfo>("select ub.Fiyat_Sor as 'PriceQuestions', ub.MiktarSor as 'QuantityQuestions', cf.FiyatTipi_Ad as 'PriceName', ub.Id as 'UnitId', ub.BirimAdi as 'UnitName', ubr.Beden_Id as 'Beden_Id', ubeden.Beden as 'Beden'  from URUN_BARKODLAR ubr INNER JOIN URUN_BIRIMLER ub on ub.Id=ubr.Birim_Id LEFT JOIN URUN_BIRIM_KAYITLARI ubk on ubk.Urun_Id=ubr.Urun_Id and ubk.Birim1_Id=ubr.Birim_Id LEFT JOIN CARI_FIYATTIPLERI cf on cf.Id=ubk.FiyatTipi_Id LEFT JOIN URUN_BEDENLER ubeden  on ubeden.Id=ubr.Beden_Id where ubr.Barkod='" + kodSql + "'", new QDapperBaglantiBilgi() { VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MSSQL ? EVeritabaniBaglantiTuru.MSSQLTuru : EVeritabaniBaglantiTuru.MySQLTuru, VeritabaniBaglantiYolu = LocalSettings.ConnectionString }).FirstOrDefault();

                                if (response.UnitInfo!=null)
                                {
                                    // The barcode's unit name is placed on the returned row in
                                    // BarkodBirimi.
                                    urunler[0].BarkodBirimi = response.UnitInfo.UnitName;

                                    if (response.UnitInfo.Beden!=null && response.UnitInfo.Beden.Length > 0)
                                    {
                                        // The size from the barcode row replaces the product's
                                        // Beden only when it is non empty.
                                        urunler[0].Beden = response.UnitInfo.Beden;
                                    }
                                }
                            }
                        }
                        #endregion

                        #region Barkod Okuttuğumuz için basit ürün kartı açıyoruz
                        // When a plain code matched but is not the stock code, it is shown as the
                        // product's barcode.
                        if (!Kod.StartsWith(".") && !Kod.StartsWith(","))
                        {
                            if (Temp == null || Temp.Length == 0)
                            {
                                // A stock code match keeps its own barcode. Otherwise the scanned
                                // code is shown as the product's barcode.
                                if (urunler.Count == 1 && urunler[0].StokKod != Kod)
                                {
                                    urunler[0].Barkod = Kod;
                                }
                            }
                        }
                        #endregion

                        #region Seri Numarasına göre arama
                        if (urunler.Count == 0)
                        {
                            // An exact serial number match through URUN_SERILER, tied to the
                            // product by Urun_Id.
                            string strFilterUrunSeri = " (select count(*) from URUN_SERILER us where us.SeriNo='" + kodSql + "' and us.Urun_Id=u.Id) >0 ";
                            strFrom = strFrom.Replace(strWHERE, strFilterUrunSeri);
                            strWHERE = strFilterUrunSeri;

                            urunler = DAL.Query<QProductView>(strFrom, p,new QDapperBaglantiBilgi() { VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MSSQL ? EVeritabaniBaglantiTuru.MSSQLTuru : EVeritabaniBaglantiTuru.MySQLTuru, VeritabaniBaglantiYolu = LocalSettings.ConnectionString }).ToList();
                            if (urunler.Count == 1)
                            {
                                // The scanned code is written back, so the returned row carries
                                // the serial that matched.
                                urunler[0].SeriNumarasi = Kod;
                                response.ProductDetectingCodeType = EProductDetectingCodeType.SerialCode;
                            }
                        }
                        #endregion

                        #region Lot partiye göre arama
                        if (urunler.Count == 0)
                        {
                            // The ul alias is not in the FROM yet. The INNER JOIN spliced in a few
                            // steps below adds it before this query runs.
                            string strFilterUrunLot = " ul.LotNumarasi = '" + kodSql + "' ";
                            strFrom = strFrom.Replace(strWHERE, strFilterUrunLot);
                            strWHERE = strFilterUrunLot;
                            // The same lot columns as the lot list fragment, read from the joined
                            // lot row.
                            string strSonKullanmaTarih2 = ", ul.LotNumarasi as 'LotNumarasi', ul.LotAciklama as 'LotAciklama', ul.Tarih as 'SonKullanmaTarih' ";
                            // Per lot stock in the chosen warehouse, in the same form as the lot
                            // list uses.
                            string strStok2 = ",(SELECT SUM(Ana_Giris-Ana_Cikis) FROM URUN_HAREKET_OZET g WHERE g.Urun_Id = u.Id and g.Depo_Id = '" + StoreId.ToString() + "' and g.LotParti_Id=ul.Id )AS 'Stok' ";
                            // The stock fragment is swapped for the per lot version only when it
                            // was selected. An empty string would match everywhere.
                            if (strStok != "")
                            {
                                strFrom = strFrom.Replace(strStok, strStok2);
                            }
                            // The expiry fragment is swapped for the lot columns. This relies on
                            // it having been added, which a code lookup always does.
                            strFrom = strFrom.Replace(strSonKullanmaTarih, strSonKullanmaTarih2);
                            // This relies on the same "as u  " text as the price type join, which
                            // that join keeps.
                            strFrom = strFrom.Replace("as u  ", "as u  INNER JOIN URUN_LOTPARTI as  ul ON ul.Urun_Id=u.Id ");
                            urunler = DAL.Query<QProductView>(strFrom, p,new QDapperBaglantiBilgi() { VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MSSQL ? EVeritabaniBaglantiTuru.MSSQLTuru : EVeritabaniBaglantiTuru.MySQLTuru, VeritabaniBaglantiYolu = LocalSettings.ConnectionString }).ToList();
                            if (urunler.Count == 1)
                            {
                                // Keeps the scanned lot number on the returned row.
                                urunler[0].LotNumarasi = Kod;
                                response.ProductDetectingCodeType = EProductDetectingCodeType.LotPartiCode;
                            }
                        }
                        #endregion

                        #region UnitInfo

                        // Unit data not found through a barcode is taken from the product's own
                        // unit.
                        if (urunler.Count == 1)
                        {
                            if (response.UnitInfo == null)
                            {
                                // Looks up the found product's own unit by its escaped stock code.
                                // Only the unit fields are set; the price type name and size stay
                                // empty.
                                response.UnitInfo = DAL.Query<QProductUnitInfo>("select ub.Fiyat_Sor as 'PriceQuestions', ub.MiktarSor as 'QuantityQuestions', ub.Id as 'UnitId', ub.BirimAdi as 'UnitName'  from URUNLER ubr INNER JOIN URUN_BIRIMLER ub on ub.Id=ubr.Birim_Id where ubr.StokKod='" + SqlEscape(urunler[0].StokKod) + "'", new QDapperBaglantiBilgi() { VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MSSQL ? EVeritabaniBaglantiTuru.MSSQLTuru : EVeritabaniBaglantiTuru.MySQLTuru, VeritabaniBaglantiYolu = LocalSettings.ConnectionString }).FirstOrDefault();
                                if (response.UnitInfo != null)
                                {
                                    urunler[0].BarkodBirimi = response.UnitInfo.UnitName;
                                }
                            }
                        }
                        #endregion

                        #region Parabirimi veritabanindan bulup ekliyoruz
                        // The currency is looked up by the name selected in Para_Birimi_Adi. It
                        // comes back null when that column was not selected.
                        if(urunler.Count==1)
                        {
                            var pBirimi = urunler[0].Para_Birimi_Adi;
                            // The first currency row with that name is attached. Its columns are
                            // aliased to the QPriceCurrency property names.
                            urunler[0].Para_Birimi = DAL.Query<QPriceCurrency>("select AnaParaBirimi,Id, ParaBirimAdi as 'Para_Birimi_Ad', Kur as 'Para_Birimi_Kur', ParaBirimSembol as 'Para_Birim_Sembol' FROM PARA_BIRIMLERI WHERE ParaBirimAdi='"+SqlEscape(pBirimi)+"'", new QDapperBaglantiBilgi() { VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MSSQL ? EVeritabaniBaglantiTuru.MSSQLTuru : EVeritabaniBaglantiTuru.MySQLTuru, VeritabaniBaglantiYolu = LocalSettings.ConnectionString }).FirstOrDefault();
                        }
                        #endregion
                    }
                    // Users without unlimited listing see at most
                    // YetkisizKullaniciUrunListelemeLimit rows; zero or less means no limit.
                    if (!_urunListelemeSinirsiz)
                    {
                        int sb = AppServices.ParametreService.YetkisizKullaniciUrunListelemeLimit;
                        if (sb > 0)
                        {
                            if (urunler.Count > sb)
                            {
                                // Only these two captions count as promotion columns in the check
                                // below.
                                var lPromosyonKolonlar = new List<string> { Resources.Sepet_Urun_PromosyonAktif, Resources.Sepet_Urun_PromosyonGrubu };
                                // Counts the promotion captions present. Example: the captions
                                // PromosyonGrubu, PromosyonAktif and UrunAdi give 2 with a total
                                // of 3. Since 3 equals 2 + 1, the promotion filter applies.
                                var sbPkcount = listViewColumnsName.Where(r => lPromosyonKolonlar.Contains(r)).Count();
                                // When the only columns are the promotion ones plus one other,
                                // products with a promotion group are kept instead of truncating
                                // to the limit.
                                if (listViewColumnsName.Contains(Resources.Sepet_Urun_PromosyonGrubu) && listViewColumnsName.Count == sbPkcount + 1)
                                {
                                    urunler = urunler.Where(r => r.PromosyonGrubu != null && r.PromosyonGrubu.Length > 0).ToList();
                                }
                                else
                                {
                                    // Example: a limit of 50 with 120 rows keeps the first 50 in
                                    // the order the query returned them.
                                    urunler = urunler.Take(sb).ToList();
                                }
                            }
                        }
                    }
                    // Reached by list searches and by code lookups alike, including lookups that
                    // found nothing.
                    response.Successful = true;
                    response.Products = urunler;
                    #endregion
                }
                else
                {
                    // Products stays null and Successful stays false.
                    response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and returned as ErrorMessage with Successful false. The
                // caller never sees the exception.
                Logger.WriteLog(ex, "URUNLER getir", "", true);
                response.ErrorMessage = ex.Message;
            }
            // Returned on every path, including after an exception.
            return response;
        }

        /// <summary>
        /// This doubles single quotes for SQL literals, and null passes through. On MySQL
        /// backslashes are doubled first, so a backslash is not read as escaping the following
        /// quote.
        /// </summary>
        private static string SqlEscape(string value)
        {
            if (value == null)
            {
                return null;
            }
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
            {
                value = value.Replace("\\", "\\\\");
            }
            // Example: it's becomes it''s. On MySQL, a\'b first becomes a\\'b and then a\\''b.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Input for StokMiktarHesapla. Zero ids and a null date select the defaults described on
        /// each field.
        /// </summary>
        public class QDBUrunStokMiktar
        {
            public int Urun_Id { get; set; }
            /// <summary>
            /// Zero or less sums every lot.
            /// </summary>
            public int Lot_Id { get; set; }
            /// <summary>
            /// Zero is replaced by the logged in user's default warehouse.
            /// </summary>
            public int Depo_Id { get; set; }
            /// <summary>
            /// Zero or less sums every size.
            /// </summary>
            public int Beden_Id { get; set; }
            /// <summary>
            /// When set, only documents dated up to and including this value are counted.
            /// </summary>
            public DateTime? Tarih { get; set; }
        }
        /// <summary>
        /// Stock of one product in one warehouse, optionally up to and including a date, and for
        /// one size and one lot. It always uses the logged in user.
        /// </summary>
        public static double StokMiktarHesapla(QDBUrunStokMiktar urunStokMiktar)
        {
            // The user is always built from the logged in user, since this method takes no user
            // argument.
            QUser _user = null;
            if (_user == null)
            {
                _user = new QUser {Id = AppServices.CurrentLoggedInUser.Id, Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id, Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id, Sifre = AppServices.CurrentLoggedInUser.Sifre };
            }
            var p = new DynamicParameters();
            // A local copy, so a zero can be swapped for the user's warehouse without changing the
            // caller's object.
            int depoId = urunStokMiktar.Depo_Id;
            DateTime? dtTarih = urunStokMiktar.Tarih;

            // Without the stock balance permission, the result is always 0.
            bool _stokBakiyesi2 = (_user != null) ? PermissionService.GetPermissionStatic(PermissionService.Names2[(int)ES.SBG], _user.Id).Value : PermissionService.StokBakiyeGor;
            bool _bakiyeGorYetkisi = (_user != null) ? PermissionService.GetPermissionStatic(PermissionService.Names2[(int)ES.RSGORS], _user.Id).Value : PermissionService.ResmiStokGorYetkisi;

            // Depo_Id 0 means the user's default warehouse.
            if (urunStokMiktar.Depo_Id==0)
            {
                depoId = _user.Depo_Id;
            }

            // {JOIN} is replaced on both branches below. The EVRAKLAR join is needed only when a
            // date filter applies.
            string stokHareketSQL = " SELECT SUM(Ana_Giris-Ana_Cikis) FROM URUN_HAREKET_OZET uho {JOIN} WHERE uho.Urun_Id=@Urun_Id and uho.Depo_Id=@Depo_Id ";
            // Extra conditions collect here and are appended after the WHERE in one step.
            string stokHareketSQLExtend = "";

            if (_stokBakiyesi2)
            {
                // The date filter needs the document join. Without a date, the {JOIN} placeholder
                // is cleared so the SQL stays valid.
                if (dtTarih != null)
                {
                    p.Add("@Stok_Tarih", dtTarih);
                    stokHareketSQLExtend += " and ev.Evrak_Tarih <=@Stok_Tarih ";

                    stokHareketSQL = stokHareketSQL.Replace("{JOIN}", " INNER JOIN EVRAKLAR ev ON ev.Id=uho.Evrak_Id ");
                }
                else
                {
                    stokHareketSQL = stokHareketSQL.Replace("{JOIN}", "");
                }
                p.Add("@Urun_Id", urunStokMiktar.Urun_Id);
                p.Add("@Depo_Id", depoId);
                // Size and lot filters apply only for ids above zero. Zero means all sizes or all
                // lots.
                if (urunStokMiktar.Beden_Id > 0)
                {
                    p.Add("@Beden_Id", urunStokMiktar.Beden_Id);
                    // Each extra condition starts with " and", so they chain directly after the
                    // base WHERE.
                    stokHareketSQLExtend += " and uho.Beden_Id=@Beden_Id";
                }

                if (urunStokMiktar.Lot_Id > 0)
                {
                    p.Add("@Lot_Id", urunStokMiktar.Lot_Id);
                    stokHareketSQLExtend += " and uho.LotParti_Id=@Lot_Id";
                }
                // Appended after the warehouse condition, so the date, size and lot conditions all
                // narrow the same SUM.
                stokHareketSQL += stokHareketSQLExtend;
                try
                {
                    // FirstOrDefault reads the single SUM row as a nullable double.
                    var stockTotal = DAL.Query<double?>(stokHareketSQL, p, new QDapperBaglantiBilgi() { VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MSSQL ? EVeritabaniBaglantiTuru.MSSQLTuru : EVeritabaniBaglantiTuru.MySQLTuru, VeritabaniBaglantiYolu = LocalSettings.ConnectionString }).FirstOrDefault();
                    // SUM over no rows gives NULL, which is reported as 0.
                    return stockTotal == null ? 0 : stockTotal.Value;
                }
                catch
                {
                    // A failed query returns -1.2345 instead of throwing.
                    return -1.2345;
                }
            }
            else
            {
                // The same 0 that an empty stock returns.
                return 0;
            }
        }
        /// <summary>
        /// Builds a WHERE fragment where every word of the text must occur in the same field. The
        /// fields are then ORed. Example: "red shirt" matches a UrunAdi containing both words in
        /// any order.
        /// </summary>
        public static string GetProductSearchDapper(string text)
        {
            #region Cümle Oluşturmak için Stringleri böl

            // Spaces and plus signs separate words. Doubled separators give empty words, and LIKE
            // '%%' matches any non null value.
            List<string> stringlerDiziDynamic = text.Split(' ', '+').ToList();

            #endregion
            #region Ürün Adına Göre Aramak
            // The name block closes its parenthesis right after IS NOT NULL. Because AND binds
            // tighter than OR, the word groups that follow still belong to it. Words enter the SQL
            // as given; Getir passes text that SqlEscape has already escaped.
            string whereC = " (UrunAdi IS NOT NULL ";
            // The leading space separates the first word group from the AND that follows the name
            // check.
            string query2 = " ";
            // Each word gets one bracketed group of LIKE tests, and the groups are joined with
            // AND. Example: "red shirt" produces two groups, both of which must match.
            foreach (string stringsDizi in stringlerDiziDynamic)
            {
                query2 += " ";
                query2 += "(";
                // Each word is tried in plain, lower, upper and Turkish and English converted
                // forms, so case and Turkish letters match either way.
                query2 += " UrunAdi LIKE '%" + stringsDizi + "%'";
                query2 += " or LOWER(UrunAdi) LIKE '%" + stringsDizi.ToLower() + "%'";
                query2 += " or UPPER(UrunAdi) LIKE '%" + stringsDizi.ToEnglish().ToUpper() + "%'";
                query2 += " or LOWER(UrunAdi) LIKE '%" + stringsDizi.ToEnglish().ToLower() + "%'";
                query2 += " or UPPER(UrunAdi) LIKE '%" + stringsDizi.ToTurkish().ToUpper() + "%'";
                query2 += " or LOWER(UrunAdi) LIKE '%" + stringsDizi.ToTurkish().ToLower() + "%'";
                query2 += " or UPPER(UrunAdi) LIKE '%" + stringsDizi.ToUpper() + "%'";
                query2 += " or UPPER(UrunAdi) LIKE '%" + stringsDizi.ToUpper().ToTurkish() + "%'";
                query2 += " or LOWER(UrunAdi) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(UrunAdi) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(UrunAdi) LIKE '%" + stringsDizi.ToLower().ToEnglish() + "%'";
                query2 += " or UPPER(UrunAdi) LIKE '%" + stringsDizi.ToUpper().ToEnglish() + "%'";
                query2 += ")";
                // Each group gets a trailing " AND ", which is trimmed after the loop.
                query2 += " AND ";
            }
            whereC += ") AND ";

            if (query2.EndsWith("AND "))
            {
                // Removes the final "AND " (four characters). The space before it remains.
                query2 = query2.Substring(0, query2.Length - 4);
            }

            whereC += query2;
            #endregion

            #region Alan1e Göre Sorgulamak
            // query2 is reset for each field block, so each block builds its word groups from
            // scratch.
            query2 = "";
            // Each later field forms its own OR branch of the form (Field IS NOT NULL AND word
            // groups). A product matches when any single field contains every word.
            whereC += " OR (Alan1 IS NOT NULL ";
            foreach (string stringsDizi in stringlerDiziDynamic)
            {
                query2 += "(";
                query2 += " Alan1 LIKE '%" + stringsDizi + "%'";
                query2 += " or LOWER(Alan1) LIKE '%" + stringsDizi.ToLower() + "%'";
                query2 += " or UPPER(Alan1) LIKE '%" + stringsDizi.ToEnglish().ToUpper() + "%'";
                query2 += " or LOWER(Alan1) LIKE '%" + stringsDizi.ToEnglish().ToLower() + "%'";
                query2 += " or UPPER(Alan1) LIKE '%" + stringsDizi.ToTurkish().ToUpper() + "%'";
                query2 += " or LOWER(Alan1) LIKE '%" + stringsDizi.ToTurkish().ToLower() + "%'";
                query2 += " or UPPER(Alan1) LIKE '%" + stringsDizi.ToUpper() + "%'";
                query2 += " or UPPER(Alan1) LIKE '%" + stringsDizi.ToUpper().ToTurkish() + "%'";
                query2 += " or LOWER(Alan1) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(Alan1) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(Alan1) LIKE '%" + stringsDizi.ToLower().ToEnglish() + "%'";
                query2 += " or UPPER(Alan1) LIKE '%" + stringsDizi.ToUpper().ToEnglish() + "%'";
                query2 += ")";
                query2 += " AND ";
            }


            if (query2.EndsWith("AND "))
            {
                query2 = query2.Substring(0, query2.Length - 4);
            }

            // Unlike the name block, the AND and the closing parenthesis are added here, after the
            // trimmed word groups.
            whereC += " AND " + query2 + ")";
            #endregion

            #region Alan2e Göre Sorgulamak
            query2 = "";
            // Lowercase "or" is the same SQL operator as "OR" in the other blocks.
            whereC += " or (Alan2 IS NOT NULL ";
            foreach (string stringsDizi in stringlerDiziDynamic)
            {
                query2 += "(";
                query2 += " Alan2 LIKE '%" + stringsDizi + "%'";
                query2 += " or LOWER(Alan2) LIKE '%" + stringsDizi.ToLower() + "%'";
                query2 += " or UPPER(Alan2) LIKE '%" + stringsDizi.ToEnglish().ToUpper() + "%'";
                query2 += " or LOWER(Alan2) LIKE '%" + stringsDizi.ToEnglish().ToLower() + "%'";
                query2 += " or UPPER(Alan2) LIKE '%" + stringsDizi.ToTurkish().ToUpper() + "%'";
                query2 += " or LOWER(Alan2) LIKE '%" + stringsDizi.ToTurkish().ToLower() + "%'";
                query2 += " or UPPER(Alan2) LIKE '%" + stringsDizi.ToUpper() + "%'";
                query2 += " or UPPER(Alan2) LIKE '%" + stringsDizi.ToUpper().ToTurkish() + "%'";
                query2 += " or LOWER(Alan2) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(Alan2) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(Alan2) LIKE '%" + stringsDizi.ToLower().ToEnglish() + "%'";
                query2 += " or UPPER(Alan2) LIKE '%" + stringsDizi.ToUpper().ToEnglish() + "%'";
                query2 += ")";

                query2 += " AND ";
            }

            if (query2.EndsWith("AND "))
            {
                query2 = query2.Substring(0, query2.Length - 4);
            }

            whereC += " AND " + query2 + ")";
            #endregion

            #region Alan3e Göre Sorgulamak
            query2 = "";
            // Alan3 and Alan4 are reached only through this word search. The star and exact forms
            // in Getir check Alan1 and Alan2 but not these two.
            whereC += " OR (Alan3 IS NOT NULL ";
            foreach (string stringsDizi in stringlerDiziDynamic)
            {
                query2 += "(";
                query2 += " Alan3 LIKE '%" + stringsDizi + "%'";
                query2 += " or LOWER(Alan3) LIKE '%" + stringsDizi.ToLower() + "%'";
                query2 += " or UPPER(Alan3) LIKE '%" + stringsDizi.ToEnglish().ToUpper() + "%'";
                query2 += " or LOWER(Alan3) LIKE '%" + stringsDizi.ToEnglish().ToLower() + "%'";
                query2 += " or UPPER(Alan3) LIKE '%" + stringsDizi.ToTurkish().ToUpper() + "%'";
                query2 += " or LOWER(Alan3) LIKE '%" + stringsDizi.ToTurkish().ToLower() + "%'";
                query2 += " or UPPER(Alan3) LIKE '%" + stringsDizi.ToUpper() + "%'";
                query2 += " or UPPER(Alan3) LIKE '%" + stringsDizi.ToUpper().ToTurkish() + "%'";
                query2 += " or LOWER(Alan3) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(Alan3) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(Alan3) LIKE '%" + stringsDizi.ToLower().ToEnglish() + "%'";
                query2 += " or UPPER(Alan3) LIKE '%" + stringsDizi.ToUpper().ToEnglish() + "%'";
                query2 += ")";
                query2 += " AND ";
            }


            if (query2.EndsWith("AND "))
            {
                query2 = query2.Substring(0, query2.Length - 4);
            }

            whereC += " AND " + query2 + ")";
            #endregion

            #region Alan4e Göre Sorgulamak
            query2 = "";
            whereC += " OR (Alan4 IS NOT NULL ";
            foreach (string stringsDizi in stringlerDiziDynamic)
            {
                query2 += "(";
                query2 += " Alan4 LIKE '%" + stringsDizi + "%'";
                query2 += " or LOWER(Alan4) LIKE '%" + stringsDizi.ToLower() + "%'";
                query2 += " or UPPER(Alan4) LIKE '%" + stringsDizi.ToEnglish().ToUpper() + "%'";
                query2 += " or LOWER(Alan4) LIKE '%" + stringsDizi.ToEnglish().ToLower() + "%'";
                query2 += " or UPPER(Alan4) LIKE '%" + stringsDizi.ToTurkish().ToUpper() + "%'";
                query2 += " or LOWER(Alan4) LIKE '%" + stringsDizi.ToTurkish().ToLower() + "%'";
                query2 += " or UPPER(Alan4) LIKE '%" + stringsDizi.ToUpper() + "%'";
                query2 += " or UPPER(Alan4) LIKE '%" + stringsDizi.ToUpper().ToTurkish() + "%'";
                query2 += " or LOWER(Alan4) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(Alan4) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(Alan4) LIKE '%" + stringsDizi.ToLower().ToEnglish() + "%'";
                query2 += " or UPPER(Alan4) LIKE '%" + stringsDizi.ToUpper().ToEnglish() + "%'";
                query2 += ")";

                query2 += " AND ";
            }

            if (query2.EndsWith("AND "))
            {
                query2 = query2.Substring(0, query2.Length - 4);
            }

            whereC += " AND " + query2 + ")";
            #endregion

            #region Modele Göre Sorgulamak
            query2 = "";
            // Model, RafNo and Renk are likewise reached only through this word search, and not
            // through Getir's star or exact forms.
            whereC += " OR (Model IS NOT NULL ";
            foreach (string stringsDizi in stringlerDiziDynamic)
            {
                query2 += "(";
                query2 += " Model LIKE '%" + stringsDizi + "%'";
                query2 += " or LOWER(Model) LIKE '%" + stringsDizi.ToLower() + "%'";
                query2 += " or UPPER(Model) LIKE '%" + stringsDizi.ToEnglish().ToUpper() + "%'";
                query2 += " or LOWER(Model) LIKE '%" + stringsDizi.ToEnglish().ToLower() + "%'";
                query2 += " or UPPER(Model) LIKE '%" + stringsDizi.ToTurkish().ToUpper() + "%'";
                query2 += " or LOWER(Model) LIKE '%" + stringsDizi.ToTurkish().ToLower() + "%'";
                query2 += " or UPPER(Model) LIKE '%" + stringsDizi.ToUpper() + "%'";
                query2 += " or UPPER(Model) LIKE '%" + stringsDizi.ToUpper().ToTurkish() + "%'";
                query2 += " or LOWER(Model) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(Model) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(Model) LIKE '%" + stringsDizi.ToLower().ToEnglish() + "%'";
                query2 += " or UPPER(Model) LIKE '%" + stringsDizi.ToUpper().ToEnglish() + "%'";
                query2 += ")";

                query2 += " AND ";
            }

            if (query2.EndsWith("AND "))
            {
                query2 = query2.Substring(0, query2.Length - 4);
            }

            whereC += " AND " + query2 + ")";
            #endregion

            #region Raf Nosuna Göre Sorgulamak
            query2 = "";
            whereC += " OR (RafNo IS NOT NULL ";
            foreach (string stringsDizi in stringlerDiziDynamic)
            {
                query2 += "(";
                query2 += " RafNo LIKE '%" + stringsDizi + "%'";
                query2 += " or LOWER(RafNo) LIKE '%" + stringsDizi.ToLower() + "%'";
                query2 += " or UPPER(RafNo) LIKE '%" + stringsDizi.ToEnglish().ToUpper() + "%'";
                query2 += " or LOWER(RafNo) LIKE '%" + stringsDizi.ToEnglish().ToLower() + "%'";
                query2 += " or UPPER(RafNo) LIKE '%" + stringsDizi.ToTurkish().ToUpper() + "%'";
                query2 += " or LOWER(RafNo) LIKE '%" + stringsDizi.ToTurkish().ToLower() + "%'";
                query2 += " or UPPER(RafNo) LIKE '%" + stringsDizi.ToUpper() + "%'";
                query2 += " or UPPER(RafNo) LIKE '%" + stringsDizi.ToUpper().ToTurkish() + "%'";
                query2 += " or LOWER(RafNo) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(RafNo) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(RafNo) LIKE '%" + stringsDizi.ToLower().ToEnglish() + "%'";
                query2 += " or UPPER(RafNo) LIKE '%" + stringsDizi.ToUpper().ToEnglish() + "%'";
                query2 += ")";

                query2 += " AND ";
            }

            if (query2.EndsWith("AND "))
            {
                query2 = query2.Substring(0, query2.Length - 4);
            }

            whereC += " AND " + query2 + ")";
            #endregion

            #region Alternatif Ürün Adına Göre Sorgulamak
            query2 = "";
            // AlternatifUrunAdi is also covered by Getir's star and exact forms. Here it follows
            // the same word rule as the other fields.
            whereC += " OR (AlternatifUrunAdi IS NOT NULL ";
            foreach (string stringsDizi in stringlerDiziDynamic)
            {
                query2 += "(";
                query2 += " AlternatifUrunAdi LIKE '%" + stringsDizi + "%'";
                query2 += " or LOWER(AlternatifUrunAdi) LIKE '%" + stringsDizi.ToLower() + "%'";
                query2 += " or UPPER(AlternatifUrunAdi) LIKE '%" + stringsDizi.ToEnglish().ToUpper() + "%'";
                query2 += " or LOWER(AlternatifUrunAdi) LIKE '%" + stringsDizi.ToEnglish().ToLower() + "%'";
                query2 += " or UPPER(AlternatifUrunAdi) LIKE '%" + stringsDizi.ToTurkish().ToUpper() + "%'";
                query2 += " or LOWER(AlternatifUrunAdi) LIKE '%" + stringsDizi.ToTurkish().ToLower() + "%'";
                query2 += " or UPPER(AlternatifUrunAdi) LIKE '%" + stringsDizi.ToUpper() + "%'";
                query2 += " or UPPER(AlternatifUrunAdi) LIKE '%" + stringsDizi.ToUpper().ToTurkish() + "%'";
                query2 += " or LOWER(AlternatifUrunAdi) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(AlternatifUrunAdi) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(AlternatifUrunAdi) LIKE '%" + stringsDizi.ToLower().ToEnglish() + "%'";
                query2 += " or UPPER(AlternatifUrunAdi) LIKE '%" + stringsDizi.ToUpper().ToEnglish() + "%'";
                query2 += ")";

                query2 += " AND ";
            }

            if (query2.EndsWith("AND "))
            {
                query2 = query2.Substring(0, query2.Length - 4);
            }

            whereC += " AND " + query2 + ")";
            #endregion

            #region Renk Göre Sorgulamak
            query2 = "";
            whereC += " OR (Renk IS NOT NULL ";
            foreach (string stringsDizi in stringlerDiziDynamic)
            {
                query2 += "(";
                query2 += " Renk LIKE '%" + stringsDizi + "%'";
                query2 += " or LOWER(Renk) LIKE '%" + stringsDizi.ToLower() + "%'";
                query2 += " or UPPER(Renk) LIKE '%" + stringsDizi.ToEnglish().ToUpper() + "%'";
                query2 += " or LOWER(Renk) LIKE '%" + stringsDizi.ToEnglish().ToLower() + "%'";
                query2 += " or UPPER(Renk) LIKE '%" + stringsDizi.ToTurkish().ToUpper() + "%'";
                query2 += " or LOWER(Renk) LIKE '%" + stringsDizi.ToTurkish().ToLower() + "%'";
                query2 += " or UPPER(Renk) LIKE '%" + stringsDizi.ToUpper() + "%'";
                query2 += " or UPPER(Renk) LIKE '%" + stringsDizi.ToUpper().ToTurkish() + "%'";
                query2 += " or LOWER(Renk) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(Renk) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(Renk) LIKE '%" + stringsDizi.ToLower().ToEnglish() + "%'";
                query2 += " or UPPER(Renk) LIKE '%" + stringsDizi.ToUpper().ToEnglish() + "%'";
                query2 += ")";

                query2 += " AND ";
            }

            if (query2.EndsWith("AND "))
            {
                query2 = query2.Substring(0, query2.Length - 4);
            }

            whereC += " AND " + query2 + ")";
            #endregion

            #region Barkoda Göre Sorgulamak
            query2 = "";
            // Only the main Barkod column is searched here. Extra barcodes in URUN_BARKODLAR are
            // matched by the clause that Getir ORs onto this result.
            whereC += " OR (Barkod IS NOT NULL ";
            foreach (string stringsDizi in stringlerDiziDynamic)
            {
                query2 += "(";
                query2 += " Barkod LIKE '%" + stringsDizi + "%'";
                query2 += " or LOWER(Barkod) LIKE '%" + stringsDizi.ToLower() + "%'";
                query2 += " or UPPER(Barkod) LIKE '%" + stringsDizi.ToEnglish().ToUpper() + "%'";
                query2 += " or LOWER(Barkod) LIKE '%" + stringsDizi.ToEnglish().ToLower() + "%'";
                query2 += " or UPPER(Barkod) LIKE '%" + stringsDizi.ToTurkish().ToUpper() + "%'";
                query2 += " or LOWER(Barkod) LIKE '%" + stringsDizi.ToTurkish().ToLower() + "%'";
                query2 += " or UPPER(Barkod) LIKE '%" + stringsDizi.ToUpper() + "%'";
                query2 += " or UPPER(Barkod) LIKE '%" + stringsDizi.ToUpper().ToTurkish() + "%'";
                query2 += " or LOWER(Barkod) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(Barkod) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(Barkod) LIKE '%" + stringsDizi.ToLower().ToEnglish() + "%'";
                query2 += " or UPPER(Barkod) LIKE '%" + stringsDizi.ToUpper().ToEnglish() + "%'";
                query2 += ")";

                query2 += " AND ";
            }

            if (query2.EndsWith("AND "))
            {
                query2 = query2.Substring(0, query2.Length - 4);
            }

            whereC += " AND " + query2 + ")";
            #endregion

            #region StokKoda Göre Sorgulamak
            query2 = "";
            // StokKod is the last OR branch. It takes the same contains test as the other fields,
            // not an exact code match.
            whereC += " OR (StokKod IS NOT NULL ";
            foreach (string stringsDizi in stringlerDiziDynamic)
            {
                query2 += "(";
                query2 += " StokKod LIKE '%" + stringsDizi + "%'";
                query2 += " or LOWER(StokKod) LIKE '%" + stringsDizi.ToLower() + "%'";
                query2 += " or UPPER(StokKod) LIKE '%" + stringsDizi.ToEnglish().ToUpper() + "%'";
                query2 += " or LOWER(StokKod) LIKE '%" + stringsDizi.ToEnglish().ToLower() + "%'";
                query2 += " or UPPER(StokKod) LIKE '%" + stringsDizi.ToTurkish().ToUpper() + "%'";
                query2 += " or LOWER(StokKod) LIKE '%" + stringsDizi.ToTurkish().ToLower() + "%'";
                query2 += " or UPPER(StokKod) LIKE '%" + stringsDizi.ToUpper() + "%'";
                query2 += " or UPPER(StokKod) LIKE '%" + stringsDizi.ToUpper().ToTurkish() + "%'";
                query2 += " or LOWER(StokKod) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(StokKod) LIKE '%" + stringsDizi.ToLower().ToTurkish() + "%'";
                query2 += " or LOWER(StokKod) LIKE '%" + stringsDizi.ToLower().ToEnglish() + "%'";
                query2 += " or UPPER(StokKod) LIKE '%" + stringsDizi.ToUpper().ToEnglish() + "%'";
                query2 += ")";

                query2 += " AND ";
            }

            if (query2.EndsWith("AND "))
            {
                query2 = query2.Substring(0, query2.Length - 4);
            }

            whereC += " AND " + query2 + ")";
            #endregion

            // Returned without outer parentheses. Getir wraps the result in parentheses before
            // combining it with other clauses.
            return whereC;
        }
        #endregion
        #region Ürünlere Reçete Getirme
        /// <summary>
        /// Row type for UrunReceteleriGetir. Its properties are filled from the column aliases in
        /// that query.
        /// </summary>
        public class QUrunReceteler
        {
            #region Mapping
            [LocalizedDisplayName("Sepet_Recete_AnaUrunKodu")]
            public string AnaUrunKodu { get; set; }
            [LocalizedDisplayName("Sepet_Recete_AnaUrunAdi")]
            public string AnaUrunAdi { get; set; }
            [LocalizedDisplayName("Sepet_Recete_AltUrunKodu")]
            public string AltUrunKodu { get; set; }
            [LocalizedDisplayName("Sepet_Recete_AltUrunAdi")]
            public string AltUrunAdi { get; set; }
            [LocalizedDisplayName("Sepet_Recete_BirimAdi")]
            public string BirimAdi { get; set; }
            [LocalizedDisplayName("Sepet_Recete_DepoAdi")]
            public string DepoAdi { get; set; }
            [LocalizedDisplayName("Sepet_Recete_Miktar")]
            public double Miktar { get; set; }
            /// <summary>
            /// Holds either the recipe line's cost or the sub product's NetAlisFiyat, depending on
            /// ReceteMaliyetiStokKartindanAl.
            /// </summary>
            [LocalizedDisplayName("Sepet_Recete_BirimMaliyet")]
            public double Maliyet { get; set; }
            /// <summary>
            /// A percentage. Example: 5 adds 5 percent on top of Miktar in ToplamMaliyet.
            /// </summary>
            [LocalizedDisplayName("Sepet_Recete_FireOran")]
            public double FireOran { get; set; }
            [LocalizedDisplayName("Sepet_Recete_KDVORan")]
            public double KDVOran { get; set; }
            [LocalizedDisplayName("Sepet_Recete_SatirAciklama")]
            public string Satir_Aciklama { get; set; }
            [LocalizedDisplayName("Sepet_Recete_EvrakMiktar")]
            public double Evrak_Miktar { get; set; }
            #endregion
            #region Fark Etmiştik
            /// <summary>
            /// Computed from Maliyet, Miktar and FireOran; it is not read from the query.
            /// </summary>
            [LocalizedDisplayName("Sepet_Recete_Maliyet")]
            public double ToplamMaliyet
            {
                get
                {
                    // Cost of the used amount including waste. Example: Maliyet 10, Miktar 2,
                    // FireOran 5 gives 10 * 2 * 1.05 = 21.
                    return Maliyet * (Miktar * (1 + (FireOran / 100)));
                }
            }
            #endregion
        }
        /// <summary>
        /// Result of UrunReceteleriGetir. Urunler stays null when HataMesaj is set.
        /// </summary>
        public class RUrunRecete
        {
            public List<QUrunReceteler> Urunler { get; set; }
            public string HataMesaj { get; set; }
        }
        /// <summary>
        /// Lists every recipe line with main and sub product, unit and warehouse. This needs both
        /// recipe view permission and export permission.
        /// </summary>
        public static RUrunRecete UrunReceteleriGetir() 
        {
            RUrunRecete response = new RUrunRecete();
            response.HataMesaj = null;
            try
            {

                // The cached recipe management right of the logged in user; this method has no
                // user argument.
                var rPermission = PermissionService.ReceteYonetimi;
                

                if(rPermission.Value.Incele && PermissionService.DisariyaAktarmaYetkisi)
                {
                    // ReceteMaliyetiStokKartindanAl takes the unit cost from the sub product's
                    // NetAlisFiyat instead of the cost stored on the recipe line.
                    string Maliyet = AppServices.ParametreService.ReceteMaliyetiStokKartindanAl ? " altu.NetAlisFiyat as 'Maliyet' " : " ur.Maliyet as 'Maliyet' ";
                    // Inner joins drop recipe lines whose product, unit or warehouse row is
                    // missing.
                    var urunlerGetir = DAL.Query<QUrunReceteler>("SELECT ur.Id, anau.StokKod as 'AnaUrunKodu', anau.UrunAdi as 'AnaUrunAdi', altu.StokKod AS 'AltUrunKodu', altu.UrunAdi as 'AltUrunAdi',ub.BirimAdi,dr.DepoAd AS 'DepoAdi', ur.Miktar, " + Maliyet + ",  ur.FireOran, ur.KDVOran, ur.Satir_Aciklama, ur.Evrak_Miktar   FROM URUN_RECETELER ur INNER JOIN URUNLER anau ON anau.Id=ur.Ana_Urun_Id INNER JOIN URUNLER altu ON ur.Ara_Urun_Id=altu.Id INNER JOIN URUN_BIRIMLER ub ON ub.Id=ur.Birim_Id INNER JOIN DEPOLAR dr ON dr.Id=ur.Depo_Id order by ur.Id asc", new QDapperBaglantiBilgi() { VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MSSQL ? EVeritabaniBaglantiTuru.MSSQLTuru : EVeritabaniBaglantiTuru.MySQLTuru, VeritabaniBaglantiYolu = LocalSettings.ConnectionString }).ToList();
                    // Lines arrive in ascending ur.Id order, as the query sorts them.
                    response.Urunler = urunlerGetir;
                }
                else
                {
                    // The same permission message that Getir returns.
                    response.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                }


                
            }
            catch (Exception ex)
            {
                // Failures are reported through HataMesaj rather than thrown, and the exception is
                // logged.
                response.HataMesaj = ex.Message;
                Logger.WriteLog(ex, "UrunReceteleriGetir", "", true);
            }
            return response;
        }
        #endregion
    }
    #endregion
}
