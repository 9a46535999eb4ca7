/*
 * Answers "may the current user (or a given user or role) do X" from TBL_KULLANICI_YETKI rows,
 * which are matched by permission name and by either a role id or a user id. Names holds the
 * module permissions, read through GetPermission as four flags in a PermissionDetail. Names2 holds
 * single-switch permissions, read through GetPermissionStatic as one bool taken from the row's
 * Ekle. Both methods use the logged-in user or role from AppServices when no ids are passed. Each
 * method fills a static dictionary keyed only by permission name, and ResetCache empties both. The
 * named properties are fixed-index shortcuts into the two lists.
 */
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Persistance.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welroria.Services
{
    public static class PermissionService
    {
        public static List<string> DinamikYetkiler = new List<string>();

        /// <summary>
        /// Module permission names, 33 entries at indexes 0 to 32. Each string is the exact Name
        /// queried in TBL_KULLANICI_YETKI and the cache key. The properties further down read
        /// entries by position, so inserting or reordering entries changes which permission each
        /// property returns. Names[14] also seeds a missing Names2[24] row in GetPermissionStatic.
        /// </summary>
        public static List<string> Names = new List<string>()
        {
                    "İşlem Satır Yönetimi",
                    "Kullanıcı Yönetimi",
                    "Depo Yönetimi",
                    "Kasa Yönetimi",
                    "Cari Yönetimi",
                    "Tahsilat/Ödeme Yönetimi",
                    "Ürün Yönetimi",
                    "Günsonu Yönetimi",
                    "Yazarkasa Yönetimi",
                    "Reçete Yönetimi",
                    "Ürün Z Raporu Yönetimi",
                    "Ürün Analiz Raporu Yönetim",
                    "Minimum Stok Raporu Yönetim",
                    "Fiyat Listeleri Yönetim",
                    "İade Yönetim",
                    "Seri Takip Yönetim",
                    "Kasa Taksit Yönetim",
                    "Ödeme Yönetim",
                    "Plasiyer Yönetim",
                    "Ölçü Birimi Yönetim",
                    "Maliyet yönetimi",
                    "Devir Yönetimi",
                    "İşletme Durum Rapor Yönetimi",
                    "Hızlı Tuşlar Yönetimi",
                    "E-Fatura Yönetimi",
                    "Ba/BS Yönetimi",
                    "Grup bazlı kar oranı yönetimi",
                    "Evrak Belge Yönetimi",
                    "Servis Yönetimi",
                    "Sms Yönetimi",
                    "Masa Yönetimi",
                    "Promosyon Yönetim",
                    "Sorumluluk Merkezi Yönetim"
        };

        /// <summary>
        /// Single-switch permission names, 25 entries at indexes 0 to 24, read only through
        /// GetPermissionStatic, which looks only at a row's Ekle. Each string is the exact query
        /// and cache key, so the trailing space in the entry at index 6 is part of that key.
        /// </summary>
        public static List<string> Names2 = new List<string>()
        {
             "İskonto Yetkisi",
                    "Sınırlı silme yetkisi",
                    "Satır fiyat düzeltme yetkisi",
                    "Stok bakiyesi gör",
                    "Cari bakiye gör",
                    "İkram yapabilsin",
                    "Masa ürün iptal edebilsin ",
                    "İşlem temizle yetkisi",
                    "Cari limit yükseltme yetkisi",
                    "Cari limit düşürme yetkisi",
                    "Masa hesap kilit kaldır yetkisi",
                    "Barkod yazdırma yetkisi",
                    "Ekran dizayn et",
                    "Dışarıya Aktarma Yetkisi",
                    "Resmi stok miktarı görebilsin",
                    "İşlem satırında miktar düzeltme yetkisi",
                    "Cari Dışarıya Aktarma Yetkisi",
                    "Stok Dışarıya Aktarma Yetkisi",
                    "Rapor Dışarıya Aktarma Yetkisi",
                     "Ürün listeleme limitsiz",
                     "Zamanlı Masa İptal Yetkisi",
                      "Masa Değiştirme Yetkisi",
                     "Kilit Kaldırma Yetkisi",
                     "Evrak İptal Yetkisi",
                     "Ürün Arama Yetkisi"


        };

        /// <summary>
        /// Positions in Names2, for callers that pick a permission by name: Names2[(int)Permissions2.x].
        /// </summary>
        public enum Permissions2
        {
            /// <summary>
            /// Each value equals the Names2 index it names. For example, 14 selects "Resmi stok
            /// miktarı görebilsin", which is the same entry ResmiStokGorYetkisi reads.
            /// </summary>
            stok_bakiye_gor = 3,
            Cari_LimitYükseltme = 8,
            Cari_LimitDüşürme = 9,
            resmi_stok_gor_yetkisi = 14
        }


        /// <summary>
        /// Four flags copied one-for-one from a matching TBL_KULLANICI_YETKI row. When no row
        /// matches, GetPermission sets all four to true.
        /// </summary>
        public class PermissionDetail
        {

            public bool Incele { get; set; }
            public bool Ekle { get; set; }
            public bool Sil { get; set; }
            public bool Guncelle { get; set; }

        }

        /// <summary>
        /// The cache keys carry only the permission name and no user or role. Without this call,
        /// answers cached for one user would be returned after the logged-in user or role changes.
        /// Both properties create their dictionary on first read, so Clear never runs on null.
        /// </summary>
        public static void ResetCache()
        {
            Permissions.Clear();
            PermissionsStatic.Clear();
        }
        private static IDictionary<string, bool> _permissonsStatic = null;
        /// <summary>
        /// Cache of GetPermissionStatic results. Assigning null is allowed, because the next read
        /// creates a fresh empty dictionary.
        /// </summary>
        public static IDictionary<string, bool> PermissionsStatic
        {
            get
            {
                if (_permissonsStatic == null)
                {
                    _permissonsStatic = new Dictionary<string, bool>();
                }

                return _permissonsStatic;
            }
            set
            {
                _permissonsStatic = value;
            }
        }

        private static IDictionary<string, PermissionDetail> _permissons = null;
        /// <summary>
        /// Cache of GetPermission results, with the same lazy creation as PermissionsStatic.
        /// Entries are added only for the logged-in user's own id.
        /// </summary>
        public static IDictionary<string, PermissionDetail> Permissions
        {
            get
            {
                if (_permissons == null)
                {
                    _permissons = new Dictionary<string, PermissionDetail>();
                }

                return _permissons;
            }
            set
            {
                _permissons = value;
            }
        }

        /// <summary>
        /// Each bool property reads a fixed Names2 index through GetPermissionStatic with the
        /// default ids, so it answers for the logged-in role or user. Index 8 here is "Cari limit
        /// yükseltme yetkisi", the same as Permissions2.Cari_LimitYükseltme. Nothing is cached on
        /// the property itself.
        /// </summary>
        public static bool CariLimitYukseltmeYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[8]).Value;
            }
        }

        public static bool CariLimitDusurmeYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[9]).Value;
            }
        }

        public static bool MasaHesapKilitKaldirmaYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[10]).Value;
            }
        }

        public static bool BarkodYazdirmaYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[11]).Value;
            }
        }

        public static bool IslemTemizleme
        {
            get
            {
                return GetPermissionStatic(Names2[7]).Value;
            }
        }

        public static bool MasaUrunIkram
        {
            get
            {
                return GetPermissionStatic(Names2[5]).Value;
            }
        }

        public static bool MasaUrunIptal
        {
            get
            {
                return GetPermissionStatic(Names2[6]).Value;
            }
        }

        public static bool IskontoYapabilsin
        {
            get
            {
                return GetPermissionStatic(Names2[0]).Value;
            }
        }

        public static bool SınırlıSil
        {
            get
            {
                return GetPermissionStatic(Names2[1]).Value;
            }
        }

        public static bool IslemSatirFiyatDuzeltmeYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[2]).Value;
            }
        }

        public static bool StokBakiyeGor
        {
            get
            {
                return GetPermissionStatic(Names2[3]).Value;
            }
        }

        public static bool CariBakiyeGor
        {
            get
            {
                return GetPermissionStatic(Names2[4]).Value;
            }
        }

        public static bool EkranDizaynYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[12]).Value;
            }
        }

        public static bool DisariyaAktarmaYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[13]).Value;
            }
        }

        public static bool ResmiStokGorYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[14]).Value;
            }
        }

        public static bool IslemSatirMiktarDuzeltme
        {
            get
            {
                return GetPermissionStatic(Names2[15]).Value;
            }
        }

        public static bool CariDisariAktarmaYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[16]).Value;
            }
        }

        public static bool StokDisariAktarmaYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[17]).Value;
            }
        }

        public static bool RaporDisariAktarmaYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[18]).Value;
            }
        }

        public static bool UrunListelemeSinirsiz
        {
            get
            {
                return GetPermissionStatic(Names2[19]).Value;
            }
        }

        public static bool MasaZamanliUrunIptalYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[20]).Value;
            }
        }

        /// <summary>
        /// Index 22 is "Kilit Kaldırma Yetkisi". Indexes 21 and 23 are read by
        /// MasaDegistirmeYetkisi and EvrakIptalYetkisi.
        /// </summary>
        public static bool EvrakKilitKaldirYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[22]).Value;
            }
        }

        public static bool EvrakIptalYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[23]).Value;
            }
        }

        public static bool UrunAramaYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[24]).Value;
            }
        }

        public static bool MasaDegistirmeYetkisi
        {
            get
            {
                return GetPermissionStatic(Names2[21]).Value;
            }
        }

        /// <summary>
        /// Expression-bodied, so each read calls GetPermission again with the default ids. For
        /// example, Names[9] is "Reçete Yönetimi". Every property in this block depends on the
        /// position of its entry in Names.
        /// </summary>
        public static KeyValuePair<string, PermissionDetail> ReceteYonetimi => GetPermission(Names[9]);
        public static KeyValuePair<string, PermissionDetail> ZRaporYonetim => GetPermission(Names[10]);
        public static KeyValuePair<string, PermissionDetail> UrunAnalizRaporYonetim => GetPermission(Names[11]);
        public static KeyValuePair<string, PermissionDetail> MinimumStokRaporYonetim => GetPermission(Names[12]);
        public static KeyValuePair<string, PermissionDetail> FiyatListeYonetim => GetPermission(Names[13]);
        public static KeyValuePair<string, PermissionDetail> IadeYonetim => GetPermission(Names[14]);
        public static KeyValuePair<string, PermissionDetail> SeriYonetim => GetPermission(Names[15]);
        public static KeyValuePair<string, PermissionDetail> KasaTaksitYonetim => GetPermission(Names[16]);
        public static KeyValuePair<string, PermissionDetail> OdemeYonetim => GetPermission(Names[17]);
        public static KeyValuePair<string, PermissionDetail> PlasiyerYonetim => GetPermission(Names[18]);
        public static KeyValuePair<string, PermissionDetail> OlcuBirimYonetim => GetPermission(Names[19]);
        public static KeyValuePair<string, PermissionDetail> MaliyetYonetim => GetPermission(Names[20]);
        public static KeyValuePair<string, PermissionDetail> DevirYonetim => GetPermission(Names[21]);
        public static KeyValuePair<string, PermissionDetail> IsletmeDurumRapor => GetPermission(Names[22]);
        public static KeyValuePair<string, PermissionDetail> HizliTuslarYonetim => GetPermission(Names[23]);
        public static KeyValuePair<string, PermissionDetail> EFaturaYonetim => GetPermission(Names[24]);
        public static KeyValuePair<string, PermissionDetail> BABSYonetimi => GetPermission(Names[25]);
        public static KeyValuePair<string, PermissionDetail> GrupBazliKarOrani => GetPermission(Names[26]);
        public static KeyValuePair<string, PermissionDetail> EvrakBelgeYonetim => GetPermission(Names[27]);
        public static KeyValuePair<string, PermissionDetail> ServisYonetim => GetPermission(Names[28]);
        public static KeyValuePair<string, PermissionDetail> SMSYonetim => GetPermission(Names[29]);
        public static KeyValuePair<string, PermissionDetail> MasaYonetim => GetPermission(Names[30]);
        public static KeyValuePair<string, PermissionDetail> PromosyonYonetim => GetPermission(Names[31]);
        public static KeyValuePair<string, PermissionDetail> SorumlulukMerkeziYonetim => GetPermission(Names[32]);
        public static KeyValuePair<string, PermissionDetail> YazarkasaYonetim => GetPermission(Names[8]);
        public static KeyValuePair<string, PermissionDetail> GunsonuYonetimi => GetPermission(Names[7]);
        public static KeyValuePair<string, PermissionDetail> IslemSatırYonetim => GetPermission(Names[0]);
        public static KeyValuePair<string, PermissionDetail> KullaniciYonetim => GetPermission(Names[1]);
        public static KeyValuePair<string, PermissionDetail> DepoYonetim => GetPermission(Names[2]);
        public static KeyValuePair<string, PermissionDetail> KasaYonetim => GetPermission(Names[3]);
        public static KeyValuePair<string, PermissionDetail> CariYonetim => GetPermission(Names[4]);
        public static KeyValuePair<string, PermissionDetail> TahsilatOdemeYonetimi => GetPermission(Names[5]);
        public static KeyValuePair<string, PermissionDetail> UrunYonetim => GetPermission(Names[6]);

        /// <summary>
        /// Builds a PermissionDetail for one module name. It first tries the cache, then settles on
        /// a role id or a user id, queries the first matching row, and caches the result only for
        /// the logged-in user. When no row matches, everything is allowed.
        /// </summary>
        public static KeyValuePair<string, PermissionDetail> GetPermission(string propertyName, int userId = -1, int rolId = -1)
        {
            // A cached entry is returned only for the default call or the logged-in user's own id,
            // and only when no role id was passed. Any other combination goes to the database.
            if (Permissions.ContainsKey(propertyName))
            {

                if ((AppServices.CurrentLoggedInUser != null && userId == AppServices.CurrentLoggedInUser.Id) || userId == -1)
                {
                    if (rolId == -1)
                    {
                        // The key is known to be present here, so this yields the same entry the
                        // indexer would.
                        return Permissions.Where(x => x.Key == propertyName).FirstOrDefault();
                    }
                }

            }

            // Trace: with userId 5, rolId 2 and no logged-in role, the passed rolId is replaced by
            // user 5's RolId. With a logged-in role present and rolId 2, neither branch runs and 2
            // is kept.
            if ((AppServices.CurrentLoggedInUserRole == null || rolId == -1) && userId > 0)
            {
                // If the user is not found or has no RolId, the result is -1. The query then falls
                // back to that user's own role-less rows.
                rolId = Dao.Select<TBL_KULLANICI, int?>(a => a.RolId, a => a.Id == userId).FirstOrDefault() ?? -1;
            }
            else if (AppServices.CurrentLoggedInUserRole != null && userId == -1 && rolId == -1)
            {
                rolId = AppServices.CurrentLoggedInUserRole.Id;
            }


            // Reached only when no logged-in role exists, because the branch above already took
            // the role otherwise. A logged-in user must then exist, since its Id is read directly.
            if (userId == -1 && rolId == -1)
            {
                if (AppServices.CurrentLoggedInUserRole != null)
                {
                    rolId = AppServices.CurrentLoggedInUserRole.Id;
                }
                else
                {
                    userId = AppServices.CurrentLoggedInUser.Id;
                }
            }
            // The default filter matches rows tied to the user that carry no role.
            var expression = (System.Linq.Expressions.Expression<Func<TBL_KULLANICI_YETKI, bool>>)(x => x.Kullanici_Id == userId && x.Rol_Id == null);
            if (rolId != -1)
            {
                // A known role replaces the user filter entirely, so role rows are matched
                // regardless of their Kullanici_Id.
                expression = x => x.Rol_Id == rolId;
            }

            expression = Dao.And<TBL_KULLANICI_YETKI>(expression, a => a.Name == propertyName);
            // Only the first matching row counts. Any further rows with the same name and owner
            // are ignored.
            var permission = Dao.Query<TBL_KULLANICI_YETKI>(expression).FirstOrDefault();




            // Caching happens only when userId equals the logged-in user's id. A default call
            // resolved to a role keeps userId at -1, so with a logged-in role every default read
            // queries again.
            if (AppServices.CurrentLoggedInUser != null && userId == AppServices.CurrentLoggedInUser.Id && !Permissions.ContainsKey(propertyName))
            {
                // The cached instance is separate from the returned one, so changing the returned
                // flags does not alter the cache.
                Permissions.Add(propertyName, permission != null ? new PermissionDetail() { Ekle = permission.Ekle, Guncelle = permission.Guncelle, Incele = permission.Incele, Sil = permission.Sil } : new PermissionDetail() { Ekle = true, Guncelle = true, Incele = true, Sil = true });
            }
            return new KeyValuePair<string, PermissionDetail>(propertyName, permission != null ? new PermissionDetail() { Ekle = permission.Ekle, Guncelle = permission.Guncelle, Incele = permission.Incele, Sil = permission.Sil } : new PermissionDetail() { Ekle = true, Guncelle = true, Incele = true, Sil = true });
        }

        /// <summary>
        /// Reduces a Names2 permission to a bool. The id resolution and query are the same as in
        /// GetPermission. A missing "Ürün Arama Yetkisi" row is created on first read.
        /// </summary>
        public static KeyValuePair<string, bool> GetPermissionStatic(string propertyName, int userId = -1, int rolId = -1)
        {
            // Unlike GetPermission, the cache is used only when both ids are left at -1.
            if (PermissionsStatic.ContainsKey(propertyName) && userId == -1 && rolId == -1)
            {
                return PermissionsStatic.Where(x => x.Key == propertyName).FirstOrDefault();
            }

            // Role resolution mirrors GetPermission: a user id looks up its RolId, and the default
            // call takes the logged-in role.
            if ((AppServices.CurrentLoggedInUserRole == null || rolId == -1) && userId > 0)
            {
                rolId = Dao.Select<TBL_KULLANICI, int?>(a => a.RolId, a => a.Id == userId).FirstOrDefault() ?? -1;
            }
            else if (AppServices.CurrentLoggedInUserRole != null && userId == -1 && rolId == -1)
            {
                rolId = AppServices.CurrentLoggedInUserRole.Id;
            }

            if (userId == -1 && rolId == -1)
            {
                if (AppServices.CurrentLoggedInUserRole != null)
                {
                    rolId = AppServices.CurrentLoggedInUserRole.Id;
                }
                else
                {
                    userId = AppServices.CurrentLoggedInUser.Id;
                }
            }
            var expression = (System.Linq.Expressions.Expression<Func<TBL_KULLANICI_YETKI, bool>>)(x => x.Kullanici_Id == userId && x.Rol_Id == null);
            if (rolId != -1)
            {
                expression = x => x.Rol_Id == rolId;
            }

            expression = Dao.And<TBL_KULLANICI_YETKI>(expression, a => a.Name == propertyName);
            var permission = Dao.Query<TBL_KULLANICI_YETKI>(expression).FirstOrDefault();

            // Only Names2[24] gets a stored default. Its flags copy the Ekle of the resolved
            // user's or role's "İade Yönetim" permission, Names[14].
            if (permission == null && propertyName == Names2[24])
            {
                // This nested call can itself query the database and add a Permissions cache entry
                // for the logged-in user.
                permission = new TBL_KULLANICI_YETKI { Ekle = PermissionService.GetPermission(Names[14], userId, rolId).Value.Ekle };
                permission.Kullanici_Id = userId;
                // For a role, the new row carries that role id plus the id of the first user with
                // Id above zero.
                if (rolId != -1)
                {
                    permission.Rol_Id = rolId;
                    // A role's row names a user that exists, as KULLANICI_YETKILER.Refresh stores them (-1 is none).
                    permission.Kullanici_Id = Dao.Select<TBL_KULLANICI, int>(a => a.Id, a => a.Id > 0).FirstOrDefault();
                }
                // All four flags take the same value, and only Ekle is read back by this method.
                permission.Guncelle = permission.Ekle;
                permission.Sil = permission.Ekle;
                permission.Incele = permission.Ekle;
                permission.Name = Names2[24];
                // The row is committed at once, so later queries find it and the seeding runs once
                // per user or role.
                AppServices.Workspace.Add(permission);
                AppServices.Workspace.CommitChanges();
            }

            if (AppServices.CurrentLoggedInUser != null && userId == AppServices.CurrentLoggedInUser.Id && !PermissionsStatic.ContainsKey(propertyName))
            {
                // Caching is keyed as in GetPermission, so only calls resolved to the logged-in
                // user's id fill the cache.
                PermissionsStatic.Add(propertyName, permission == null || permission.Ekle);
            }
            // A missing row means allowed. Otherwise only Ekle decides; for example, a row with
            // Ekle false and Incele true returns false.
            return new KeyValuePair<string, bool>(propertyName, permission == null || permission.Ekle);
        }
    }
}
