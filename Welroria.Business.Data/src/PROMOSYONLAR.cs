/*
 * Saves a promotion card from QPromosyonKartEkle into TBL_PROMOSYON, together with its Sube links
 * in TBL_URUN_PROMOSYON_SUBE and its product conditions in TBL_URUN_PROMOSYON_KOSUL, which
 * UrunKosul builds one per product. PromosyonKartiEkle checks, in order, the name, the
 * CaprazPromosyon license, the add or update right, and that the user's Sube_Id equals
 * LocalSettings.FirstOfficeId. Once HataMesaj is set, none of the later checks or writes run. All
 * writes go through one workspace from WorkspaceFactory.Create. An existing card gets its links
 * and conditions replaced in the same commit as the card, while a new card is committed first and
 * gets them in later commits that use its new Id.
 */
namespace Welroria.Business.Data
{
    using Welroria.Business.Data.Model.Promosyonlar;
    using Welroria.Business.Types;
    using Welroria.Domain.Model;
    using Welroria.Infrastructure;
    using Welroria.Infrastructure.Data;
    using Welroria.Infrastructure.Data.Model;
    using Welroria.Infrastructure.Data.Model.Promosyon;
    using Welroria.Infrastructure.Data.Model.Urun;
    using Welroria.Localization;
    using Welroria.Localization.Properties;
    using Welroria.Persistance.Data;
    using Welroria.Services;
    using Welroria.Services.LoggingService;
    using System.Collections.Generic;
    using System.Linq;

    public class PROMOSYONLAR
    {
        /// <summary>
        /// One product condition of a promotion card. A stock code takes priority over the given
        /// product id. The id is set only when exactly one product matches, so no match or several
        /// matches leave it unset.
        /// </summary>
        private static TBL_URUN_PROMOSYON_KOSUL UrunKosul(QPromosyonUrun urun, int promosyonId)
        {
            TBL_URUN_PROMOSYON_KOSUL upk = new TBL_URUN_PROMOSYON_KOSUL();
            if (urun.StokKodu != null && urun.StokKodu.Length > 0)
            {
                var products = Dapper.URUNLER.Getir(urun.StokKodu,
                    "", new List<string> {Resources.Sepet_Urun_StokKod},
                    QListType.Order, -1);

                if (products.Products != null && products.Products.Count == 1)
                {
                    upk.Urun_Id = products.Products.FirstOrDefault().Id;
                }
            }
            else
            {
                upk.Urun_Id = urun.Urun_Id;
            }

            upk.Promosyon_Id = promosyonId;
            upk.Fiyat = urun.Fiyat;
            upk.Iskonto_Oran = urun.Iskonto_Oran;
            upk.Miktar = urun.Miktar;
            upk.Promosyon_Grup = urun.Promosyon_Grup;
            return upk;
        }

        public static RPromosyonEkle PromosyonKartiEkle(QPromosyonKartEkle pke)
        {
            RPromosyonEkle r = new RPromosyonEkle();
            r.HataMesaj = null;

            try
            {
                QPromosyonDetay pd = pke.PromosyonDetay;
                // A null name, or one shorter than three characters such as "AB", is rejected.
                if (pd.PromosyonAdi == null || pd.PromosyonAdi.Length < 3)
                {
                    r.HataMesaj = "Promosyon adı boş olamaz";
                }

                // A card with no products is not an error; it is still saved, only with Aktif
                // forced to false.
                if (pd.Urunler == null || pd.Urunler.Count == 0)
                {
                    pd.Aktif = false;
                }

                if (r.HataMesaj == null)
                {
                    // Everything below runs only with an active CaprazPromosyon license; otherwise
                    // the license error is returned.
                    if (Welroria.Services.ControlService.License.CheckLicense("CaprazPromosyon").ActiveLicense)
                    {
                        QUser User = pke.User;

                        // When the caller passes a User, the right is looked up through
                        // GetPermission with that user's Id. Otherwise
                        // PermissionService.PromosyonYonetim is used.
                        var permission = User == null
                            ? PermissionService.PromosyonYonetim
                            : PermissionService.GetPermission(
                                PermissionService.Names[31], User.Id, -1);
                        
                        // Either right is enough here. The exact right is checked again further
                        // down, once it is known whether the card is new or existing.
                        if (permission.Value.Ekle || permission.Value.Guncelle)
                        {
                            // With no User given, one is built from the logged-in user, so the
                            // Sube check below has a Sube_Id to compare.
                            if (User == null)
                            {
                                User = new QUser
                                {
                                    Id = AppServices.CurrentLoggedInUser.Id,
                                    Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                                    Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                                    Sifre = AppServices.CurrentLoggedInUser.Sifre
                                };
                            }

                            int mainSubeId = LocalSettings.FirstOfficeId;

                            // Only a user whose Sube_Id equals FirstOfficeId may add or update
                            // cards. For example, with FirstOfficeId 1, a user of Sube 2 gets the
                            // message and nothing is written.
                            if (User.Sube_Id != mainSubeId)
                            {
                                r.HataMesaj = "Promosyon ekleme ve güncelleme süreçleri Merkez şubeden yönetilebilir.";
                            }

                            if (r.HataMesaj == null)
                            {

                                IWorkspace UOW = WorkspaceFactory.Create();
                                // An existing card is matched by id or by the same name, so saving
                                // a new card under a taken name updates that card. A match by id
                                // is taken before a match by name.
                                List<TBL_PROMOSYON> eslesenler = Dao
                                    .Query<TBL_PROMOSYON>(a =>
                                        a.Id == pd.Id || a.PromosyonAdi == pke.PromosyonDetay.PromosyonAdi).ToList();
                                TBL_PROMOSYON Mzm = eslesenler.FirstOrDefault(a => a.Id == pd.Id) ?? eslesenler.FirstOrDefault();

                                if (Mzm == null)
                                {
                                    Mzm = new TBL_PROMOSYON();
                                }

                                // A new card needs Ekle and an existing card needs Guncelle. So a
                                // user with only Ekle who saves under a name already taken gets
                                // the permission message.
                                if ((Mzm.Id == 0 && !permission.Value.Ekle) || (Mzm.Id > 0 && !permission.Value.Guncelle))
                                {
                                    r.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                                }
                                else
                                {
                                    Mzm.Aktif = pd.Aktif;
                                    Mzm.Aktif_Gunler = pd.Aktif_Gunler;
                                    Mzm.Baslangic_Saat = pd.Baslangic_Saat;
                                    Mzm.Baslangic_Tarih = pd.Baslangic_Tarih;
                                    Mzm.Bitis_Saat = pd.Bitis_Saat;
                                    Mzm.Bitis_Tarih = pd.Bitis_Tarih;
                                    Mzm.Cari_SQLKosul = pd.Cari_SQLKosul;
                                    Mzm.Fiyat_Tipi_Kodu = pd.Fiyat_Tipi_Kodu;
                                    Mzm.Maksimum_Kullanim = pd.Maksimum_Kullanim;
                                    Mzm.Oncelik_Sira = pd.Oncelik_Sira;
                                    Mzm.PromosyonAdi = pd.PromosyonAdi;
                                    Mzm.Toplam_Bedel = pd.Toplam_Bedel;
                                    Mzm.Toplam_Satis_Tutar = pd.Toplam_Satis_Tutar;

                                    if (Mzm.Id > 0)
                                    {
                                        // For an existing card, Sube links and product conditions
                                        // are replaced only when the incoming list is non-empty; a
                                        // null or empty list leaves the stored rows untouched. The
                                        // deletes and new rows are staged along with the card's
                                        // Refresh and saved by the same commit.
                                        if (pd.Sube_Id != null && pd.Sube_Id.Count > 0)
                                        {
                                            UOW.Delete<TBL_URUN_PROMOSYON_SUBE>(a => a.Promosyon_Id == Mzm.Id);
                                            foreach (int subeId in pd.Sube_Id)
                                            {
                                                TBL_URUN_PROMOSYON_SUBE uPS = new TBL_URUN_PROMOSYON_SUBE();
                                                uPS.Sube_Id = subeId;
                                                uPS.Promosyon_Id = Mzm.Id;
                                                UOW.Add(uPS);
                                            }
                                        }

                                        if (pd.Urunler != null && pd.Urunler.Count > 0)
                                        {
                                            UOW.Delete<TBL_URUN_PROMOSYON_KOSUL>(a => a.Promosyon_Id == Mzm.Id);
                                            foreach (QPromosyonUrun urun in pd.Urunler)
                                            {
                                                UOW.Add(UrunKosul(urun, Mzm.Id));
                                            }
                                        }
                                    }

                                    // Mzm.Id is read after the commit to link Sube rows and
                                    // conditions, so whether the card was new has to be captured
                                    // before that.
                                    bool yeniKayit = Mzm.Id == 0;

                                    if (Mzm.Id == 0)
                                    {
                                        UOW.Add(Mzm);
                                    }
                                    else
                                    {
                                        UOW.Refresh(Mzm);
                                    }

                                    // A failed first commit returns the save error and leaves
                                    // Promosyon_Id at its default of 0.
                                    if (!UOW.CommitChanges())
                                    {
                                        r.HataMesaj = Resources.ErrorMessage_DBSaveError;
                                    }
                                    else
                                    {
                                        r.Promosyon_Id = Mzm.Id;

                                        // Sube links of a new card are added only now, because
                                        // they need the Id that the first commit gave Mzm.
                                        if (pd.Sube_Id != null && pd.Sube_Id.Count > 0 && yeniKayit)
                                        {
                                            foreach (int subeId in pd.Sube_Id)
                                            {
                                                TBL_URUN_PROMOSYON_SUBE uPS = new TBL_URUN_PROMOSYON_SUBE();
                                                uPS.Sube_Id = subeId;
                                                uPS.Promosyon_Id = Mzm.Id;
                                                UOW.Add(uPS);
                                            }

                                            UOW.CommitChanges();
                                        }

                                        // Product conditions of a new card likewise need the id
                                        // made by the first commit.
                                        if (pd.Urunler != null && pd.Urunler.Count > 0 && yeniKayit)
                                        {
                                            foreach (QPromosyonUrun urun in pd.Urunler)
                                            {
                                                UOW.Add(UrunKosul(urun, Mzm.Id));
                                            }

                                            UOW.CommitChanges();
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            r.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                        }
                    }
                    else
                    {
                        r.HataMesaj = Resources.ErrorMessage_LicenseError;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception replaces HataMesaj and is logged, so Basarili reads false.
                r.HataMesaj = ex.Message;
                Logger.WriteLog(ex);
            }

            return r;
        }
    }
}
