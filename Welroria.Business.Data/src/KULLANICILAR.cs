/*
 * Reads, lists, creates, updates and deletes user rows, and shows them as UserView objects that
 * carry the names of the warehouse, cash box, branch, salesperson and role rather than their ids.
 * ReadUser, All, Add and Delete first check the KullaniciYonetim permission flags and report the
 * outcome through response objects with Successful and ErrorMessage. GetUsers and GetNames skip
 * that check and apply only the Dao.AddToSube filter. Add handles both create and update: it
 * validates the input, turns the names back into ids, and then branches on Id, committing through
 * the shared Workspace. Delete removes the user's permission rows together with the user in one
 * commit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Welroria.Localization;
using Welroria.Persistance.Data;

namespace Welroria.Business.Data
{
    public class KULLANICILAR
    {
    	


        /// <summary>
        /// Returns the users under the Dao.AddToSube filter as id and full-name pairs, with Ad and
        /// Soyad joined by one space. For example, Ad "Ali" and Soyad "Veli" give "Ali Veli", and
        /// string.Format writes a null Soyad as empty, which gives "Ali ".
        /// </summary>
        public static List<QUser> GetUsers()
        {


            return Dao.Query<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(Dao.AddToSube<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>()).Select(x => new QUser
            {
                AdSoyad = string.Format("{0} {1}", x.Ad, x.Soyad),
                Id = x.Id
            }).ToList();
        }


        /// <summary>
        /// Runs the filtered query again on every read of the property and returns only the first
        /// names, so the list can contain duplicates.
        /// </summary>
        public static List<string> GetNames
        {
            get
            {
                return Dao.Query<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(Dao.AddToSube<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>())
                    .Select(x => x.Ad)
                    .ToList();

            }
        }

        /// <summary>
        /// Result of ReadUser. When Successful is false, ErrorMessage holds the localized reason
        /// and User is still a non-null object with empty Ad and Soyad.
        /// </summary>
        public class EditResponse
        {
            public string ErrorMessage { get; set; }
            public bool Successful { get; set; }
            public UserView User { get; set; }

        }

        /// <summary>
        /// Editable view of one user in which the warehouse, cash box, branch, salesperson and role
        /// appear by name. Add turns these names back into ids: an unknown warehouse, cash box or
        /// role name stops the save, while an unknown branch falls back to the logged-in user's
        /// branch. Browsable(false) hides the id-valued fields from property grids.
        /// </summary>
        public class UserView
        {

        	public int Id { get; set; }
			[LocalizedDisplayName("Sepet_Kullanici_Ad")]
			public string Ad { get; set; }
            [LocalizedDisplayName("Sepet_Kullanici_Soyisim")]
            public string Soyad { get; set; }
            [LocalizedDisplayName("Sepet_Kullanici_Telefon")]
            public string Telefon { get; set; }
            [LocalizedDisplayName("Sepet_Kullanici_Adres")]
            public string Adres { get; set; }
            [LocalizedDisplayName("Sepet_Kullanici_Depo")]
            public string Depo { get; set; }
            [LocalizedDisplayName("Sepet_Kullanici_EntegrasyonKodu")]
            public string EntegrasyonKodu { get; set; }
            [LocalizedDisplayName("Sepet_Kullanici_SorumlulukKodu")]
            public string SorumlulukKodu { get; set; }
            [LocalizedDisplayName("Sepet_Kullanici_KullanıcıAdı")]
            public string KullanıcıAdı { get; set; }
            /// <summary>
            /// On update, an empty value keeps the stored password. With the matching permission,
            /// Add refuses a value that another user row already holds.
            /// </summary>
            [LocalizedDisplayName("Sepet_Kullanici_Şifre")]
            public string Şifre { get; set; }
            [LocalizedDisplayName("Sepet_Kullanici_Kasa")]
            public string Kasa { get; set; }
            [LocalizedDisplayName("Sube")]
            public string Sube { get; set; }
            [Browsable(false)]
            public int VarsayilanEvrak { get; set; }
            [LocalizedDisplayName("Sepet_Kullanici_Plasiyer")]
            public string Plasiyer { get; set; }
            [Browsable(false)]
            public int? PlasiyerId { get; set; }
            /// <summary>
            /// Role name, empty when the row has no role. With no display attribute, it appears
            /// under its property name.
            /// </summary>
            public string Rol { get; set; }
            [Browsable(false)]
            public int? Cari_Id { get; set; }
        }

        public class QUser
        {
            public string AdSoyad { get; set; }
            public int Id { get; set; }
        }

        /// <summary>
        /// Loads one user by id and passes Kasa and Depo as extra expressions, because the
        /// projection reads their names. If no row matches, FirstOrDefault leaves User null while
        /// Successful stays true. The role, salesperson and branch names each come from a separate
        /// lookup.
        /// </summary>
        public static EditResponse ReadUser(int Id)
        {
            if (Services.PermissionService.KullaniciYonetim.Value.Incele)
            {


                EditResponse res = new EditResponse();
                res.Successful = true;
                res.User = Dao.Query<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>
                    (x => x.Id == Id,
                    x => x.Kasa,
                    x => x.Depo)
                    .Select(x => new UserView
                    {
                        Cari_Id = x.Cari_Id,
                        Rol = x.RolId > 0 ? KULLANICI_ROLLER.GetirRol(x.RolId.Value, "").KullaniciRol.RolAdi : "",
                        Plasiyer = x.PlasiyerId == null ? "" : PLASIYERLER.Get(x.PlasiyerId.Value).AdSoyad,
                        PlasiyerId = x.PlasiyerId,
                        Sube = SUBELER.ReadCompanyName(x.Sube_Id),
                        Id = x.Id,
                        Ad = x.Ad,
                        Adres = x.Adres,
                        Depo = x.Depo.DepoAd,
                        EntegrasyonKodu = x.EntegrasyonKodu,
                        Kasa = x.Kasa.KasaAdi,
                        KullanıcıAdı = x.KullaniciAdi,
                        SorumlulukKodu = x.SorumlulukKodu,
                        Soyad = x.Soyad,
                        Telefon = x.Telefon,
                        VarsayilanEvrak = x.VarsayilanEvrak
                    })
                    .FirstOrDefault();

                return res;
            }
            // Without the Incele permission nothing is queried, and the error response still
            // carries a non-null User.
            return new EditResponse()
            {
                Successful = false,
                ErrorMessage = Localization.Properties.Resources.ErrorMessage_PermissionNotFound,
                User = new UserView()
                {
                    Ad = "",
                    Soyad = ""
                }
            };
        }

      

        /// <summary>
        /// Lists every user row under the Incele permission and, unlike GetUsers, applies no
        /// Dao.AddToSube filter. VarsayilanEvrak and Cari_Id keep their defaults. Without
        /// permission it returns an empty list, so a caller cannot tell a denial from an empty
        /// table.
        /// </summary>
        public static List<UserView> All()
        {
            if (Services.PermissionService.KullaniciYonetim.Value.Incele)
            {
                return Dao.Query<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(x => x.Kasa, x => x.Depo)
                    .Select(x => new UserView
                    {

                        PlasiyerId = x.PlasiyerId,
                        Plasiyer = x.PlasiyerId == null ? "" : PLASIYERLER.Get(x.PlasiyerId.Value).AdSoyad,
                        Sube = SUBELER.ReadCompanyName(x.Sube_Id),
                        Id = x.Id,
                        Ad = x.Ad,
                        Adres = x.Adres,
                        Depo = x.Depo.DepoAd,
                        EntegrasyonKodu = x.EntegrasyonKodu,
                        Kasa = x.Kasa.KasaAdi,
                        KullanıcıAdı = x.KullaniciAdi,
                        SorumlulukKodu = x.SorumlulukKodu,
                        Soyad = x.Soyad,
                        Telefon = x.Telefon,
                        Rol = x.RolId > 0 ? KULLANICI_ROLLER.GetirRol(x.RolId.Value, "").KullaniciRol.RolAdi : ""
                    }).ToList();
            }
            return new List<UserView>();
        }

        /// <summary>
        /// Shared by Add and Delete. Id is the id of the saved user and stays 0 when nothing was
        /// written.
        /// </summary>
        public class AddUserResponse
        {
            public string ErrorMessage { get; set; }
            public bool Successful { get; set; }
            public int Id { get; set; }
        }

        /// <summary>
        /// Saves a user: an Id greater than 0 updates that row, and any other Id creates a new one.
        /// Each validation step writes ErrorMessage, and a later failure overwrites an earlier
        /// message, so the caller sees only the last one. Nothing is written unless ErrorMessage is
        /// still null when the update or insert block is reached. Some checks return at once with
        /// their own message instead.
        /// </summary>
        public static AddUserResponse Add(UserView editUser)
        {

            AddUserResponse res = new AddUserResponse();
            res.ErrorMessage = null;

        	// An inactive license only sets the message. Everything after it is skipped, and the
        	// last line then sets Successful to false.
        	var LicenseResult = Services.ControlService.License.CheckLicense("UserModule");
            if (LicenseResult.ActiveLicense == false)
            {
                res.ErrorMessage = Localization.Properties.Resources.ErrorMessage_LicenseError;
            }
            else
            {

                // A demo license stops at three stored users. With 3 rows where Id > 0, the test 3
                // > 2 returns at once; with 2 rows the save continues. This check runs before the
                // Id branch, so at the limit existing users cannot be updated either.
                if (LicenseResult.DemoLicense)
                {
                    var count = Dao.Count<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(x => x.Id > 0);

                    if (count > 2)
                    {
                        res.ErrorMessage = Localization.Properties.Resources.ErrorMessage_UsersSaveUndefined;
                        res.Successful = false;
                        return res;
                    }
                }

                // Ad needs at least 3 characters and Soyad at least 2, so "Al" is rejected and
                // "Ali" passes. When both fail, the Soyad message is the one kept.
                if (Convert.Translate.NullToString(editUser.Ad).Length <= 2)
                {
                    res.ErrorMessage = Localization.Properties.Resources.ErrorMessage_NameIsNull;
                }
                if (Convert.Translate.NullToString(editUser.Soyad).Length <= 1)
                {
                    res.ErrorMessage = Localization.Properties.Resources.ErrorMessage_SoyisimBosOlamaz;
                }

                Welroria.Infrastructure.Data.Model.Urun.TBL_DEPO depo = null;
                // A named warehouse must exist under the branch filter. With no name, the first
                // warehouse of the branch is used, and the message is set only when the branch has
                // none.
                if (editUser.Depo != null && editUser.Depo != "")
                {
                    depo = Dao.SingleWithCache<Welroria.Infrastructure.Data.Model.Urun.TBL_DEPO>(Dao.And<Welroria.Infrastructure.Data.Model.Urun.TBL_DEPO>(x => x.DepoAd == editUser.Depo, Dao.AddToSube<Welroria.Infrastructure.Data.Model.Urun.TBL_DEPO>()));

                    if (depo == null) { res.ErrorMessage = Localization.Properties.Resources.ErrorMessage_DepoYanlis; }
                }
                else
                {
                    depo = Dao.Query<Welroria.Infrastructure.Data.Model.Urun.TBL_DEPO>(Dao.AddToSube<Welroria.Infrastructure.Data.Model.Urun.TBL_DEPO>()).FirstOrDefault();
                    if (depo == null) { res.ErrorMessage = Localization.Properties.Resources.ErrorMessage_DepoYanlis; }
                }

                // The cash box has no fallback, so an unmatched Kasa name sets ErrorMessage and
                // blocks the write.
                Welroria.Infrastructure.Data.Model.Finans.TBL_KASA kasa = Dao.SingleWithCache<Welroria.Infrastructure.Data.Model.Finans.TBL_KASA>(Dao.And<Welroria.Infrastructure.Data.Model.Finans.TBL_KASA>(Dao.AddToSube<Welroria.Infrastructure.Data.Model.Finans.TBL_KASA>(), x => x.KasaAdi == editUser.Kasa));
                if (kasa == null) { res.ErrorMessage = Localization.Properties.Resources.ErrorMessage_KasaYok; }

                // The branch defaults to the logged-in user's branch and is replaced only when
                // SUBELER.Read finds one for the given name.
                int subeId = Services.AppServices.CurrentLoggedInUser.Sube_Id;

                var sube = SUBELER.Read(editUser.Sube);
                if (sube != null) { subeId = sube.Id; }

                // A value of -1 means no role and is stored as a null RolId. A role name that
                // GetirRol cannot resolve ends the method at once.
                int rolId = -1;
                if (editUser.Rol != null && editUser.Rol.Length > 0)
                {
                    var rrol = KULLANICI_ROLLER.GetirRol(-1, editUser.Rol);

                    if (rrol.Successful) { rolId = rrol.KullaniciRol.Id; }
                    else
                    {
                        res.ErrorMessage = Localization.Properties.Resources.ErrorMessage_RolTanimsiz;
                        res.Successful = false;
                        return res;
                    }
                }


                if (editUser.Id > 0)
                {
                    #region Güncelle

                    // With update permission, a password that any other user row already holds, in
                    // any branch, is refused at once.
                    if (Services.PermissionService.KullaniciYonetim.Value.Guncelle && Dao.Count<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(a => a.Sifre == editUser.Şifre && a.Id != editUser.Id) > 0)
                    {
                        res.ErrorMessage = "Şifre mükerrer olamaz.";
                        res.Successful = false; return res;

                    }

                    if (res.ErrorMessage == null)
                    {
                        if (Services.PermissionService.KullaniciYonetim.Value.Guncelle)
                        {
                            // The loaded row is changed in place and then passed to
                            // Workspace.Refresh before CommitChanges.
                            var user = Dao.SingleWithCache<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(x => x.Id == editUser.Id);
                            if (user != null)
                            {
                                // The username and password pair must be unique under the branch
                                // filter, not counting this user.
                                if (Dao.Query<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(Dao.And<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(Dao.AddToSube<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(), x => x.Id != editUser.Id && x.KullaniciAdi == editUser.KullanıcıAdı && x.Sifre == editUser.Şifre)).ToList().Count == 0)
                                {
                                    user.Ad = editUser.Ad;
                                    user.Adres = editUser.Adres;
                                    // depo and kasa are non-null here, because a missing one would
                                    // have set ErrorMessage and skipped this block.
                                    user.Depo_Id = depo.Id;
                                    user.EntegrasyonKodu = editUser.EntegrasyonKodu;
                                    user.Kasa_Id = kasa.Id;
                                    user.KullaniciAdi = editUser.KullanıcıAdı;
                                    // An empty Şifre keeps the stored password, so an edit does
                                    // not have to send it again.
                                    user.Sifre = string.IsNullOrEmpty(editUser.Şifre) ? user.Sifre : editUser.Şifre;
                                    user.SorumlulukKodu = editUser.SorumlulukKodu;
                                    user.Soyad = editUser.Soyad;
                                    user.Sube_Id = subeId;
                                    user.Telefon = editUser.Telefon;
                                    user.VarsayilanEvrak = editUser.VarsayilanEvrak;
                                    user.PlasiyerId = editUser.PlasiyerId;
                                    user.Cari_Id = editUser.Cari_Id;

                                    if (rolId > -1) { user.RolId = rolId; } else { user.RolId = null; }

                                    Services.AppServices.Workspace.Refresh<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(user);
                                    // A failed commit returns false and is reported with the
                                    // generic failure message; res.Id is set either way.
                                    res.Successful = Services.AppServices.Workspace.CommitChanges();
                                    if (!res.Successful) { res.ErrorMessage = Localization.Properties.Resources.Message_IslemBasarisiz; }
                                    res.Id = editUser.Id;
                                }
                                else
                                {
                                    res.ErrorMessage = Localization.Properties.Resources.ErrorMessage_KullaniciAdiSifreKullanilamaz;
                                }
                            }
                            else
                            {
                                res.Successful = false;
                                res.ErrorMessage = Localization.Properties.Resources.ErrorMessage_KullaniciTespitEdilemedi;
                            }
                        }
                        else
                        {
                            res.ErrorMessage = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                        }
                    }
                    #endregion
                }
                else
                {
                    #region Ekle
                    // Unlike the update path, this compares against every row, because a new user
                    // has no id to exclude.
                    if (Services.PermissionService.KullaniciYonetim.Value.Ekle && Dao.Count<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(a => a.Sifre == editUser.Şifre) > 0)
                    {
                        res.ErrorMessage = "Şifre mükerrer olamaz.";
                        res.Successful = false; return res;
                    }

                    if (res.ErrorMessage == null)
                    {
                        if (Services.PermissionService.KullaniciYonetim.Value.Ekle)
                        {
                            // Creates the row only if no user under the branch filter already has
                            // the same username and password pair.
                            if (Dao.Query<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(Dao.And<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(Dao.AddToSube<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(), x => x.KullaniciAdi == editUser.KullanıcıAdı && x.Sifre == editUser.Şifre)).ToList().Count == 0)
                            {
                                var user = new Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI();
                                user.Ad = editUser.Ad;
                                user.Adres = editUser.Adres;
                                user.Depo_Id = depo.Id;
                                user.EntegrasyonKodu = editUser.EntegrasyonKodu;
                                user.Kasa_Id = kasa.Id;
                                user.KullaniciAdi = editUser.KullanıcıAdı;
                                user.Sifre = editUser.Şifre;
                                user.SorumlulukKodu = editUser.SorumlulukKodu;
                                user.Soyad = editUser.Soyad;
                                user.Sube_Id = subeId;
                                user.Telefon = editUser.Telefon;
                                user.PlasiyerId = editUser.PlasiyerId;
                                user.Cari_Id = editUser.Cari_Id;
                                // Each new user gets a fresh Guid; VarsayilanEvrak is not copied
                                // on this path.
                                user.Kullanici_Guid = Guid.NewGuid();
                                if (rolId > -1) { user.RolId = rolId; } else { user.RolId = null; }

                                Services.AppServices.Workspace.Add<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(user);
                                res.Successful = Services.AppServices.Workspace.CommitChanges();

                                if (!res.Successful) { res.ErrorMessage = Localization.Properties.Resources.Message_IslemBasarisiz; }
                                // The id is read from the entity after CommitChanges.
                                res.Id = user.Id;
                            }
                            else
                            {

                                res.ErrorMessage = Localization.Properties.Resources.ErrorMessage_KullaniciAdiSifreKullanilamaz;
                            }
                        }
                        else
                        {
                            res.ErrorMessage = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                        }
                    }
                    #endregion
                }
            }
            // Every path that reaches this line takes Successful from the message alone. This
            // includes a failed license check and validation failures that only set the message.
            res.Successful = res.ErrorMessage == null;

            return res;
        }

        /// <summary>
        /// Removes the user's TBL_KULLANICI_YETKI rows before the user row and commits both with
        /// one CommitChanges call. An id of 0 or below skips the database and fails with the
        /// generic failure message.
        /// </summary>
        public static AddUserResponse Delete(int userId)
        {
            var res = new AddUserResponse();
            if (Services.PermissionService.KullaniciYonetim.Value.Sil)
            {
                if (userId > 0)
                {
                    Services.AppServices.Workspace.Delete<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI_YETKI>(r => r.Kullanici_Id == userId);
                    Services.AppServices.Workspace.Delete<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(x => x.Id == userId);
                    res.Successful = Services.AppServices.Workspace.CommitChanges();
                }
                else
                {
                    res.Successful = false;
                }
                if (!res.Successful) { res.ErrorMessage = Localization.Properties.Resources.Message_IslemBasarisiz; }


            }
            else
            {
                res.Successful = false;
                res.ErrorMessage = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
            }

            return res;
        }
    }
}
