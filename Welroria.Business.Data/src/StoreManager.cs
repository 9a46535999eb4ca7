/*
 * Lists, reads, saves and deletes TBL_DEPO rows for screens and wraps results in response objects
 * with a Successful flag and an ErrorMessage. Each DEPOLAR query is scoped through Dao.AddToSube,
 * and All and AllProductStore further narrow the list to the ids from SUBELER.SubeDepoId when that
 * list is non-empty. Flags on PermissionService.DepoYonetim gate All, AllProductStore, Add and
 * Delete, while ReadId and Read run with no check. Add and Delete stage changes on
 * AppServices.Workspace and report success only when CommitChanges returns true.
 */
using Welroria.Business.Data.Dapper;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;

namespace Welroria.Business.Data
{
    /// <summary>
    /// Display row for one store; LocalizedDisplayName supplies the caption of each column, and
    /// Browsable(false) hides Depo_CariId from property-driven grids.
    /// </summary>
    public class ViewDepo
    {
        [LocalizedDisplayName("Sepet_Depo_DepoAdi")]
        public string DepoAdi { get; set; }

        [LocalizedDisplayName("Sepet_Depo_EntegrasyonDepoKodu")]
        public string EntegrasyonKodu { get; set; }

        [LocalizedDisplayName("Sube")]
        public string Sube { get; set; }

        [LocalizedDisplayName("Sepet_Depo_DepoUnvan")]
        public string DepoUnvan { get; set; }

        [LocalizedDisplayName("Sepet_Depo_DepoAdres")]
        public string DepoAdres { get; set; }

        [LocalizedDisplayName("Sepet_Depo_DepoVergiNumarasi")]
        public string DepoVergiNumarasi { get; set; }

        [LocalizedDisplayName("Sepet_Depo_DepoVergiDairesi")]
        public string DepoVergiDairesi { get; set; }

        /// <summary>
        /// Filled only by Read, with the Unvan of the linked TBL_CARI; All leaves it null.
        /// </summary>
        [LocalizedDisplayName("Sepet_Depo_DepoCari")]
        public string DepoCari { get; set; }

        /// <summary>
        /// Has no Browsable(false), unlike ViewProductDepo.Id, so a property-driven grid shows it
        /// as a column.
        /// </summary>
        public int Id { get; set; }

        [Browsable(false)]
        public int? Depo_CariId { get; set; }
    }

    /// <summary>
    /// Per-store row built by AllProductStore; Stok is filled after the list is built, with one
    /// stock query per store.
    /// </summary>
    public class ViewProductDepo
    {
        [Browsable(false)]
        public int Id { get; set; }

        [LocalizedDisplayName("Sepet_Depo_DepoAdi")]
        public string DepoAdi { get; set; }

        [LocalizedDisplayName("Sepet_Depo_EntegrasyonDepoKodu")]
        public string EntegrasyonKodu { get; set; }

        [LocalizedDisplayName("Sepet_Depo_Stok")]
        public double Stok { get; set; }
        [LocalizedDisplayName("Sube")]
        public string Sube { get; set; }
    }

    /// <summary>
    /// Result of Add and Delete; on a missing permission or a failed commit, Successful is false
    /// and ErrorMessage says which.
    /// </summary>
    public class StoreAddResponse
    {
        public bool Successful { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Source stays null when permission is denied, so callers must check Successful before reading
    /// it.
    /// </summary>
    public class StoreAllResponse
    {
        public bool Successful { get; set; }
        public string ErrorMessage { get; set; }
        public List<ViewDepo> Source { get; set; }
    }

    public class StoreAllProductResponse
    {
        public bool Successful { get; set; }
        public string ErrorMessage { get; set; }
        public List<ViewProductDepo> Source { get; set; }
    }

    public class DEPOLAR
    {
        /// <summary>
        /// Returns the Id of the store whose DepoAd equals storeName, scoped by User.Sube_Id when a
        /// user is passed or by the default AddToSube scope when User is null. With no match,
        /// FirstOrDefault on an int sequence yields 0, so 0 means "not found".
        /// </summary>
        public static int ReadId(string storeName, QUser User = null)
        {
            return Dao.Select<TBL_DEPO, int>(x => x.Id,
                 Dao.And<TBL_DEPO>(
                     Dao.AddToSube<TBL_DEPO>(User != null ? (int?)User.Sube_Id : null),
                    x => x.DepoAd == storeName)).FirstOrDefault();
        }

        /// <summary>
        /// Needs the Incele permission; builds every scoped store, then applies the per-user id
        /// restriction in memory.
        /// </summary>
        public static StoreAllResponse All()
        {
            StoreAllResponse response = new StoreAllResponse();

            if (PermissionService.DepoYonetim.Value.Incele)
            {

                response.Successful = true;
                // Sube is resolved per row through SUBELER.ReadCompanyName, so a list of n stores
                // makes n such calls.
                response.Source = Dao.Query<TBL_DEPO>(Dao.AddToSube<TBL_DEPO>()).Select(x =>
                new ViewDepo()
                {
                    Depo_CariId = x.Cari_Id,

                    DepoAdres = x.DepoAdres,
                    DepoUnvan = x.DepoUnvan,
                    DepoVergiDairesi = x.DepoVergiDairesi,
                    DepoVergiNumarasi = x.DepoVergiNumarasi,
                    Id = x.Id,
                    DepoAdi = x.DepoAd,
                    EntegrasyonKodu = x.EntegrasyonKodu.ToString(),
                    Sube = SUBELER.ReadCompanyName(x.Sube_Id),
                }
                    ).ToList();

                // Kullanıcı kısıtlama.
                var Depo_Id = SUBELER.SubeDepoId();
                // An empty id list means no restriction; with ids [2, 5], only stores 2 and 5 stay
                // in Source.
                if (Depo_Id.Count > 0)
                {
                    response.Source = response.Source.Where(r => Depo_Id.Contains(r.Id)).ToList();
                }
            }
            else
            {
                response.Successful = false;
                response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
            }
            return response;
        }

        /// <summary>
        /// Needs the Incele permission and returns each visible store with the stock of the product
        /// whose StokKod equals productCode. An unknown code gives a product id of 0, which is
        /// still passed to every stock query.
        /// </summary>
        public static StoreAllProductResponse AllProductStore(string productCode)
        {
            StoreAllProductResponse response = new StoreAllProductResponse();

            if (PermissionService.DepoYonetim.Value.Incele)
            {

                // Secilen urunun ID'si alınıyor.
                var product_Id = Dao.Select<TBL_URUN, int>(a => a.Id,
                    a => a.StokKod == productCode).FirstOrDefault();

                // Built the same way as in All, but without Sube or the tax and address fields.
                response.Source = Dao.Query<TBL_DEPO>(Dao.AddToSube<TBL_DEPO>()).Select(x =>
                new ViewProductDepo()
                {
                    Id = x.Id,
                    DepoAdi = x.DepoAd,
                    EntegrasyonKodu = x.EntegrasyonKodu.ToString(),
                }
                    ).ToList();

                // Kullanıcı kısıtlama.
                var depo_id = SUBELER.SubeDepoId();
                if (depo_id.Count > 0)
                {
                    response.Source = response.Source.Where(x => depo_id.Contains(x.Id)).ToList();
                }

                // Runs after the id restriction, so stock is queried only for stores the user can
                // see.
                foreach (var store in response.Source)
                {
                    store.Stok = Dapper.URUNLER.StokMiktarHesapla(new Dapper.URUNLER.QDBUrunStokMiktar()
                    {
                        Urun_Id = product_Id,
                        Depo_Id = store.Id
                    });
                }
                // Set only after every stock query has returned; an exception from
                // StokMiktarHesapla leaves the method without returning a response.
                response.Successful = true;
            }
            else
            {
                response.Successful = false;
                response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
            }
            return response;
        }

        /// <summary>
        /// Returns the first scoped store named storeName, or null when there is none, and needs no
        /// permission. DepoCari becomes an empty string when the store has no Cari_Id, and null
        /// when the Cari_Id has no TBL_CARI row.
        /// </summary>
        public static ViewDepo Read(string storeName)
        {
            var result = Dao.Query<TBL_DEPO>(Dao.And<TBL_DEPO>(Dao.AddToSube<TBL_DEPO>(), x => x.DepoAd == storeName)).Select(x =>
            {
                var store = new ViewDepo();

                store.Depo_CariId = x.Cari_Id;
                // The (int) cast is reached only when Cari_Id is not null, because of the check
                // before it.
                store.DepoCari = x.Cari_Id == null ? "" : Dao.Select<TBL_CARI, string>(a => a.Unvan, a => a.Id == (int)x.Cari_Id).FirstOrDefault();

                store.DepoAdres = x.DepoAdres;
                store.DepoUnvan = x.DepoUnvan;
                store.DepoVergiDairesi = x.DepoVergiDairesi;
                store.DepoVergiNumarasi = x.DepoVergiNumarasi;
                store.Id = x.Id;
                store.DepoAdi = x.DepoAd;
                store.Sube = SUBELER.ReadCompanyName(x.Sube_Id);
                store.EntegrasyonKodu = x.EntegrasyonKodu.ToString();

                return store;
            }).FirstOrDefault();
            return result;
        }

        /// <summary>
        /// Updates the scoped store with this Id when it exists, else inserts a new row with the
        /// given values. Update needs Guncelle and insert needs Ekle. Id itself is never copied
        /// onto the new row.
        /// </summary>
        public static StoreAddResponse Add(int Id, string depoAdi, int entegrasyonKodu, int SubeId, string Unvan,
            string Adres, string VergiNo, string VergiDairesi, string CariKodu)
        {
            // -1 stands for "use the logged-in user's Sube_Id".
            if (SubeId == -1)
                SubeId = AppServices.CurrentLoggedInUser.Sube_Id;

            StoreAddResponse response = new StoreAddResponse();
            // A null or empty CariKodu, or a code with no matching account, leaves the account
            // null.
            int? Cari_Id = (Convert.Translate.NullToString(CariKodu).Length > 0) ? Dao.Select<TBL_CARI, int?>(a => a.Id,
                a => a.CariKod == CariKodu).FirstOrDefault() : (int?)null;

            // The lookup is scoped, so an Id outside the current scope is not found and the call
            // takes the insert path.
            var item = Dao.SingleWithCache<TBL_DEPO>(
                Dao.And<TBL_DEPO>(
                     Dao.AddToSube<TBL_DEPO>(), x => x.Id == Id));
            if (item != null)
            {
                if (PermissionService.DepoYonetim.Value.Guncelle)
                {
                    item.DepoAd = depoAdi;
                    item.EntegrasyonKodu = entegrasyonKodu;
                    item.Sube_Id = SubeId;
                    item.DepoVergiDairesi = VergiDairesi;
                    item.DepoUnvan = Unvan;
                    item.DepoAdres = Adres;
                    item.DepoVergiNumarasi = VergiNo;
                    item.Cari_Id = Cari_Id;
                    AppServices.Workspace.Refresh(item);
                }
                else
                {
                    // Returns before CommitChanges, so nothing is staged or written.
                    response.Successful = false;
                    response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                    return response;
                }
            }
            else
            {
                if (PermissionService.DepoYonetim.Value.Ekle)
                {
                    AppServices.Workspace.Add(new TBL_DEPO()
                    {
                        DepoAd = depoAdi,
                        EntegrasyonKodu = entegrasyonKodu,
                        Sube_Id = SubeId,
                        DepoVergiDairesi = VergiDairesi,
                        DepoUnvan = Unvan,
                        DepoAdres = Adres,
                        DepoVergiNumarasi = VergiNo,
                        Cari_Id = Cari_Id,
                    });
                }
                else
                {
                    response.Successful = false;
                    response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                    return response;
                }
            }
            // Both the update and the insert paths reach this single commit; a false result gives
            // Message_IslemBasarisiz.
            if (AppServices.Workspace.CommitChanges())
            {
                response.Successful = true;
            }
            else
            {
                response.ErrorMessage = Resources.Message_IslemBasarisiz;
                response.Successful = false;
            }
            return response;
        }

        /// <summary>
        /// Needs the Sil permission and removes the scoped store named depoAdi.
        /// </summary>
        public static StoreAddResponse Delete(string depoAdi)
        {
            StoreAddResponse response = new StoreAddResponse();
            // Starts as failed, so an unknown name and a failed commit both return
            // Message_IslemBasarisiz; only a missing permission swaps in
            // ErrorMessage_PermissionNotFound.
            response.Successful = false;
            response.ErrorMessage = Resources.Message_IslemBasarisiz;

            if (PermissionService.DepoYonetim.Value.Sil)
            {
                var deletedDepo = Dao.SingleWithCache<TBL_DEPO>(Dao.And<TBL_DEPO>(Dao.AddToSube<TBL_DEPO>(), x => x.DepoAd == depoAdi));
                if (deletedDepo != null)
                {
                    AppServices.Workspace.Delete(deletedDepo);
                    if (AppServices.Workspace.CommitChanges())
                    {
                        response.Successful = true;
                    }
                }
            }
            else
            {
                response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
            }
            return response;
        }
    }
}
