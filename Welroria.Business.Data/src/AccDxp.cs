/*
 * Handles user-role records, user and role permissions, and defines the request and response
 * shapes used by other business operations. Each role method returns a response object whose
 * ErrorMessage stays null on success and otherwise holds either a resource message or the caught
 * exception's text, so callers check that field rather than catching exceptions. Role writes each
 * use their own workspace from WorkspaceFactory and commit it at once. Permission saving instead
 * queues every change on the shared AppServices.Workspace, clears the PermissionService cache and
 * then commits that workspace. The remaining classes are plain property bags, several carrying
 * display-name resource keys for bound views.
 */
using Welroria.Business.Data;
using Welroria.Business.Data.Model;
using static Welroria.Business.Data.Model.ProductCounting.MessageResult;
using Welroria.Business.Operation;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Welroria.Business.Data
{
    #region TBL_KULLANICI_ROLLER
    /// <summary>
    /// Static data-access methods for TBL_KULLANICI_ROL rows; none of them throws, because every
    /// failure is logged and copied into the returned ErrorMessage.
    /// </summary>
    public class KULLANICI_ROLLER
    {
        /// <summary>
        /// Builds the full role list; on failure Roller is left unset and ErrorMessage carries the
        /// exception text, so callers must check ErrorMessage before reading Roller.
        /// </summary>
        public static RKullaniciRoller Roller()
        {
            RKullaniciRoller cevap = new RKullaniciRoller
            {
                ErrorMessage = null
            };
            try
            {
                
                // The Id > 0 filter drops rows with zero or negative ids. Only Id and RolAdi are
                // projected here, so the other QKullaniciRol fields keep their defaults in this
                // list.
                List<QKullaniciRol> kullaniciRol = Dao.Query<TBL_KULLANICI_ROL>(a => a.Id > 0)
                    .Select(a => new QKullaniciRol
                    {
                      
                        Id=a.Id,
                        RolAdi = a.RolAdi

                        
                    }).ToList();

                cevap.Roller = kullaniciRol;

            }
            catch (Exception ex)
            {
                // Failures here are logged with false as the last argument, while the write
                // methods below pass true.
                Logger.WriteLog(ex, "Roller","", false);
                cevap.ErrorMessage = ex.Message;
            }

            return cevap;

        }
        /// <summary>
        /// Upserts a role keyed by RolId: an existing row gets its name and Maksimum_Iskonto
        /// overwritten, otherwise a new row is added with the caller's RolId as its Id. Nothing is
        /// stored until CommitChanges runs at the end.
        /// </summary>
        public static RKullaniciRolEkleDuzenle KullaniciRolEkleDuzenle(QKullaniciRolEkleDuzenle kullaniciRolEkleDuzenle)
        {
            RKullaniciRolEkleDuzenle cevap = new RKullaniciRolEkleDuzenle
            {
                ErrorMessage = null
            };
            try
            {
                // The row is read through Dao, not through this workspace, so the edit branch
                // calls Refresh to attach the changed row before committing; without that step the
                // commit would have nothing to save for an edit.
                IWorkspace kayitWorkspace = WorkspaceFactory.Create();
                var kayit=Dao.Query<TBL_KULLANICI_ROL>(a=> a.Id == kullaniciRolEkleDuzenle.RolId).FirstOrDefault();
                if (kayit != null)
                {
                    kayit.RolAdi = kullaniciRolEkleDuzenle.RolAdi;
                    kayit.Maksimum_Iskonto=kullaniciRolEkleDuzenle.Maksimum_Iskonto;
                    
                    kayitWorkspace.Refresh(kayit);
                }
                else
                {
                    
                    kayit = new TBL_KULLANICI_ROL();
                    kayit.RolAdi = kullaniciRolEkleDuzenle.RolAdi;
                    // The new row's Id comes from the request, so a caller adding a role must
                    // supply an id that is not already in use.
                    kayit.Id= kullaniciRolEkleDuzenle.RolId;
                    kayit.Maksimum_Iskonto = kullaniciRolEkleDuzenle.Maksimum_Iskonto;
                    kayitWorkspace.Add(kayit);
                }


                // A false result from the commit is reported as the generic save-error resource,
                // and no exception text is included.
                if (!kayitWorkspace.CommitChanges())
                {
                    cevap.ErrorMessage = Resources.ErrorMessage_DBSaveError;
                }


            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "KullaniciRolEkleDuzenle","", true);
                cevap.ErrorMessage = ex.Message;
            }

            return cevap;

        }
        /// <summary>
        /// Returns the first role whose Id equals rolId or whose RolAdi equals rolAdi, so either
        /// argument alone can select it. If both are given and match different rows, whichever row
        /// the query yields first wins.
        /// </summary>
        public static RKullaniciRol GetirRol(int rolId=-1,string rolAdi="")
        {
            RKullaniciRol cevap = new RKullaniciRol
            {
                ErrorMessage = null
            };
            try
            {
                cevap.KullaniciRol = Dao.Query<TBL_KULLANICI_ROL>(a=>a.Id==rolId || a.RolAdi == rolAdi)
                    .Select(a =>new QKullaniciRol() {
                        Maksimum_Iskonto=a.Maksimum_Iskonto,
                        Id=a.Id,
                        RolAdi=a.RolAdi
                    }).FirstOrDefault();
                // When nothing matches, callers still receive an object with a non-null RolAdi and
                // an Id of 0, and ErrorMessage stays null. Callers therefore detect a missing role
                // by its Id, not by a null value.
                if (cevap.KullaniciRol==null)
                {
                    cevap.KullaniciRol = new QKullaniciRol { RolAdi = "" };
                }

            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "GetirRol","", true);
                cevap.ErrorMessage = ex.Message;
            }

            return cevap;

        }
        /// <summary>
        /// Deletes a role after two checks. An unknown id returns the RolTanimsiz message, and a
        /// role still assigned to any user returns KartSilinemedi. Only when both checks pass is
        /// the row deleted and committed.
        /// </summary>
        public static RKullaniciRolEkleDuzenle RolSil(int rolId)
        {
            RKullaniciRolEkleDuzenle cevap = new RKullaniciRolEkleDuzenle
            {
                ErrorMessage = null
            };
            try
            {
                var kayit = Dao.Query<TBL_KULLANICI_ROL>(a=>a.Id==rolId).FirstOrDefault();
                if (kayit != null)
                {
                    // Any TBL_KULLANICI row pointing at this role blocks deletion. For example, a
                    // role held by three users fails here and the database is not touched.
                    if (Dao.Count<TBL_KULLANICI>(a=>a.RolId!=null && a.RolId==rolId)>0)
                        cevap.ErrorMessage = Resources.ErrorMessage_KartSilinemedi;
                    else
                    {
                        IWorkspace kayitWorkspace = WorkspaceFactory.Create();
                        kayitWorkspace.Delete(kayit);
                        if (!kayitWorkspace.CommitChanges())
                        {
                            cevap.ErrorMessage = Resources.ErrorMessage_DBSaveError;
                        }
                    }
                }
                else
                {
                    cevap.ErrorMessage = Resources.ErrorMessage_RolTanimsiz;
                }

            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "RolSil","", true);
                cevap.ErrorMessage = ex.Message;
            }

            return cevap;

        }
    }
    #endregion

    #region TBL_KULLANICI_YETKI
    /// <summary>
    /// One row of a permission grid: the permission name in Yetki plus its four flags, which are
    /// view (Incele), add (Ekle), delete (Sil) and update (Guncelle).
    /// </summary>
    public class UserPermissonView
    {
        public string Yetki { get; set; }
        public bool Incele { get; set; }
        public bool Ekle { get; set; }
        public bool Sil { get; set; }
        public bool Guncelle { get; set; }
    }

    /// <summary>
    /// Reads and saves permission flags for a single user or a single role through
    /// PermissionService and the shared workspace.
    /// </summary>
    public class KULLANICI_YETKILER
    {

        /// <summary>
        /// Produces one view row per name in PermissionService.Names, in that order, with the flags
        /// PermissionService resolves for the given user and role. With the default -1 arguments,
        /// the lookup receives no specific user or role.
        /// </summary>
        public static List<UserPermissonView> All(int userId=-1,int rolId=-1)
        {
            var list = new List<UserPermissonView>();

            foreach (var item in PermissionService.Names)
            {
                var permission = PermissionService.GetPermission(item, userId, rolId);
                list.Add(new UserPermissonView { Yetki = item, Ekle = permission.Value.Ekle, Guncelle = permission.Value.Guncelle, Incele = permission.Value.Incele, Sil = permission.Value.Sil });
            }

            return list;
        }

        /// <summary>
        /// Saves the grid rows back to TBL_KULLANICI_YETKI. A positive userId targets that user's
        /// own rows, those with Rol_Id null. A userId of -1 targets the rows of rolId instead. The
        /// return value is the commit result of the shared workspace.
        /// </summary>
        public static bool Refresh(List<UserPermissonView> permissions,int userId=-1,int rolId=-1)
        {
            // Stays -1 for user saves; for role saves it becomes the Kullanici_Id stamped on each
            // role row.
            var userr = -1;
            if (rolId>-1)
            {
                // Takes the Id of the first user row with a positive id, or 0 if the table has
                // none, because FirstOrDefault on an int sequence returns 0.
                userr=Dao.Select<TBL_KULLANICI, int>(a => a.Id, a => a.Id > 0).FirstOrDefault();
            }
            foreach (var permission in permissions)
            {
                // This call uses only the name, and its flags act as the upper limit for what may
                // be granted below.
                var permissionD = PermissionService.GetPermission(permission.Yetki);

                // By default the query matches the user's personal row and excludes any row that
                // is tied to a role.
                Expression<Func<TBL_KULLANICI_YETKI, bool>> predicate = x => x.Kullanici_Id == userId && x.Rol_Id == null;

                if (userId == -1)
                {
                    // When no user is given, the user condition is replaced completely by a role
                    // match.
                    predicate = x => x.Rol_Id == rolId;
                }

                // Adds the name condition, so each permission maps to at most one row through
                // FirstOrDefault.
                predicate = Dao.And(predicate, a => a.Name == permission.Yetki);

                var perm = Dao.Query<TBL_KULLANICI_YETKI>(predicate).FirstOrDefault();

                if (perm == null)
                {

                    TBL_KULLANICI_YETKI newRecord = new TBL_KULLANICI_YETKI();
                    newRecord.Kullanici_Id = userId;
                    newRecord.Name = permission.Yetki;
                    newRecord.Incele = permission.Incele;
                    newRecord.Guncelle = permission.Guncelle;
                    newRecord.Ekle = permission.Ekle;
                    newRecord.Sil = permission.Sil;

                    // Each requested flag is turned off when the definition does not allow it. For
                    // example, if Sil is true in the grid but false in permissionD, the stored
                    // value is false. The four checks are independent of one another.
                    if (!permissionD.Value.Ekle)
                    {
                        newRecord.Ekle = false;
                    }
                    if (!permissionD.Value.Guncelle)
                    {
                        newRecord.Guncelle = false;
                    }
                    if (!permissionD.Value.Incele)
                    {
                        newRecord.Incele = false;
                    }
                    if (!permissionD.Value.Sil)
                    {
                        newRecord.Sil = false;
                    }

                    // Role saves overwrite the user id set above, so role rows carry rolId
                    // together with the user id chosen earlier.
                    if (rolId>-1)
                    {
                        newRecord.Rol_Id = rolId;
                        newRecord.Kullanici_Id = userr;
                    }
                    // Changes are only queued on the shared workspace, and all rows are committed
                    // together at the end of the loop.
                    AppServices.Workspace.Add(newRecord);
                }
                else
                {
                    // The same capping and role stamping as in the insert branch are applied to
                    // the existing row before it is attached for update.
                    perm.Incele = permission.Incele;
                    perm.Guncelle = permission.Guncelle;
                    perm.Ekle = permission.Ekle;
                    perm.Sil = permission.Sil;

                    if (!permissionD.Value.Ekle)
                    {
                        perm.Ekle = false;
                    }
                    if (!permissionD.Value.Guncelle)
                    {
                        perm.Guncelle = false;
                    }
                    if (!permissionD.Value.Incele)
                    {
                        perm.Incele = false;
                    }
                    if (!permissionD.Value.Sil)
                    {
                        perm.Sil = false;
                    }
                    if (rolId>-1)
                    {
                        perm.Rol_Id = rolId;
                        perm.Kullanici_Id = userr;
                    }
                    AppServices.Workspace.Refresh(perm);
                }


            }

            // The cache is cleared before the commit runs, so it is cleared even when the commit
            // returns false.
            PermissionService.ResetCache();

            return AppServices.Workspace.CommitChanges();
        }
    }
    #endregion

    #region QCariBakiyeBilgi
    /// <summary>
    /// A request for a current-account balance at Tarih, where Haric_Tutulacak_Evrak_Id names one
    /// document that the balance leaves out.
    /// </summary>
    public class QCariBakiyeBilgi
    {
        public int Cari_Id { get; set; }
        public DateTime Tarih { get; set; }
        public int Haric_Tutulacak_Evrak_Id { get; set; }
    }
    #endregion

    #region QCariSonTahsilat

    public class QCariSonTahsilat
    {
        public string CariKod { get; set; }
        public int CariId { get; set; }
    }
    #endregion

    #region RCariSonTahsilatBilgi
    /// <summary>
    /// Amount, foreign-currency amount and date of a last collection; the date is nullable so the
    /// case where no collection exists can be represented.
    /// </summary>
    public class RCariSonTahsilatBilgi
    {
        public double Tahsilat_Tutar { get; set; }
        public double Tahsilat_Tutar_Doviz { get; set; }
        public DateTime? Tahsilat_Tarih { get; set; }
    }
    #endregion

    #region QCekSenet
    /// <summary>
    /// A cheque or promissory note as shown in lists. Each LocalizedDisplayName argument is a
    /// resource key for the column caption, and the Browsable(false) properties stay hidden from
    /// views that honor that attribute while still holding data.
    /// </summary>
    public class QCekSenet
    {
        [System.ComponentModel.Browsable(false)]
        public int Id { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CekSenet_Numara")]
        public string Numarasi { get; set; }

        [LocalizedDisplayNameAttribute("Sepet_CekSenet_VadeTarih")]
        public DateTime Vade_Tarih { get; set; }

        [LocalizedDisplayNameAttribute("Sepet_CekSenet_Sahibi")]
        public string Sahibi { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CekSenet_BankaAdi")]
        public string Banka_Adi { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CekSenet_SubeAdi")]
        public string Sube_Adi { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CekSenet_HesapNumarasi")]
        public string Hesap_Numarasi { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CekSenet_Aciklama")]
        public string Aciklama { get; set; }

        [LocalizedDisplayNameAttribute("Sepet_CekSenet_SonPozisyon")]
        public string Son_Pozisyon { get; set; }

        /// <summary>
        /// A type code that travels with the row but is kept out of displayed columns.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string Tipi { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CekSenet_Tutar")]
        public double Tutar { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CekSenet_CekAlinanCari")]
        public string CekAlinanCari { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CekSenet_CekSonVerilenCari")]
        public string CiroEdilenCari { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CekSenet_KasaAdi")]
        public string KasaAdi { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CekSenet_Karsiliksiz")]
        public bool Karsiliksiz { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CekSenet_Iade")]
        public bool Iade { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CekSenet_AlimEvrakTarih")]
        public DateTime TahsilatTarih { get; set; }


        /// <summary>
        /// These three dates are nullable because a note may never be endorsed or confirmed.
        /// TahsilatTarih is not nullable and always carries a value.
        /// </summary>
        [LocalizedDisplayNameAttribute("Sepet_CekSenet_CiroTarih")]
        public DateTime? CiroTarih { get; set; }

        [LocalizedDisplayNameAttribute("Sepet_CekSenet_TahsilatOnayTarih")]
        public DateTime? Kesinlesme_Tarih { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CekSenet_TahsilatOnayKullanici")]
        public string Kesinlesme_Onay_Kullanici { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CekSenet_TahsilatOnayKullaniciTarih")]
        public DateTime? Kesinlesme_Onay_Tarih { get; set; }
    }


    #endregion

    #region QCekSenetYanit
    /// <summary>
    /// Outcome of a cheque or note operation: a success flag, an error text, and the Id of the
    /// affected record.
    /// </summary>
    public class QCekSenetYanit
    {
        public bool Basarili { get; set; }
        public string HataMesaj { get; set; }
        public int Id { get; set; }
    }
    #endregion

    #region QDeleteDocumentInfo

    /// <summary>
    /// Request to delete one document, where PermissionControl tells the handler whether to run
    /// permission checks first.
    /// </summary>
    public class QDeleteDocumentInfo
    {
        public int DocumentId { get; set; }
        public bool PermissionControl { get; set; }
    }
    #endregion

    #region QDeleteDocumentsInfo

    /// <summary>
    /// Request to delete several documents by their ids, with the same permission switch plus a
    /// DocumentUpdate flag.
    /// </summary>
    public class QDeleteDocumentsInfo
    {
        public List<int> DocumentId { get; set; }
        public bool PermissionControl { get; set; }
        public bool DocumentUpdate { get; set; }
    }
    #endregion

    #region QDocumentLockInfo


    /// <summary>
    /// The document date and user that a lock check is evaluated against.
    /// </summary>
    public class QDocumentLockInfo
    {
        public DateTime DocumentDate { get; set; }
        public QUser User { get; set; }
    }

    #endregion

    #region QUpdateDocument
    public class QUpdateDocument
    {
        public List<int> DocumentId { get; set; }
    }
    #endregion

    #region QCustomerProductSpecialPrice
    /// <summary>
    /// Per-product price comparison row for a customer; ProductId is hidden and is used for
    /// lookups, and the other columns are captioned through resource keys.
    /// </summary>
    public class QCustomerProductSpecialPrice
    {

        [System.ComponentModel.Browsable(false)]
        public int ProductId { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CustomerPrice_ProductCode")]
        public string ProductCode { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CustomerPrice_ProductName")]
        public string ProductName { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CustomerPrice_ProductBuyingPrice")]
        public double ProductBuyingPrice { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CustomerPrice_KDVsizMaliyet")]
        public double UrunKdvsizMaliyet { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CustomerPrice_KDVsizOzelFiyat")]
        public double UrunKDVSizFiyat { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CustomerPrice_ProductPrice")]
        public double ProductPrice { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CustomerPrice_ProductSpecialPrice")]
        public double ProductSpecialPrice { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CustomerPrice_ProductField1")]
        public string ProductField1 { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CustomerPrice_ProductField2")]
        public string ProductField2 { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CustomerPrice_ProductField3")]
        public string ProductField3 { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_CustomerPrice_ProductField4")]
        public string ProductField4 { get; set; }
    }
    #endregion

    #region QPriceList
    /// <summary>
    /// A price-list entry: its name, an integer discount rate, and a formula text.
    /// </summary>
    public class QPriceList
    {
        public int Id { get; set; }

        [LocalizedDisplayNameAttribute("Sepet_FiyatListe_PriceName")]
        public string PriceName { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_FiyatListe_DiscountRate")]
        public int DiscountRate { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_FiyatListe_PriceFormula")]
        public string PriceFormula { get; set; }
    }

    #endregion  

    #region QPriceResponse
    public class QPriceResponse
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }


    }
    #endregion  

    #region QProductPriceClass
    public class QProductPriceClass
    {

        public int ProductId { get; set; }

        public double Price { get; set; }
    }

    #endregion

    #region QProductPriceResponse
    /// <summary>
    /// Result of a price lookup, where IsDataOK tells whether Price, DiscountRate and PriceTypeId
    /// hold usable values.
    /// </summary>
    public class QProductPriceResponse
    {
        public bool IsDataOK { get; set; }
        public double Price { get; set; }
        public double DiscountRate { get; set; }
        public int PriceTypeId { get; set; }


    }
    #endregion

    #region RCustomerProductSpecial
    public class RCustomerProductSpecial
    {

        public bool Successful { get; set; }


        public string ErrorMessage { get; set; }


        public List<QCustomerProductSpecialPrice> Report { get; set; }
    }
    #endregion

    #region TBL_KASA
    /// <summary>
    /// Carry-over data for a cash register: a balance together with a flag that gives its side.
    /// </summary>
    public class QKasaDevirBilgi
    {
        public int Kasa_Id { get; set; }
        public double Bakiye { get; set; }
        public bool Alacak { get; set; }
    }
    #endregion

    #region TBL_TAKSIT
    /// <summary>
    /// An instalment option: the instalment count, a display name, and the commission expense rate.
    /// </summary>
    public class QTaksit
    {
        [System.ComponentModel.Browsable(false)]
        public int Id { get; set; }

        [LocalizedDisplayNameAttribute("Sepet_Taksit_TaksitSayisi")]
        public int Taksit { get; set; }

        [LocalizedDisplayNameAttribute("Sepet_Taksit_TaksitAdi")]
        public string TaksitAdi { get; set; }


        [LocalizedDisplayNameAttribute("Sepet_Taksit_TaksitKomisyonGideri")]
        public double GiderKomisyonOran { get; set; }

    }

    /// <summary>
    /// Request to delete one instalment option from the cash register identified by KasaId.
    /// </summary>
    public class QTaksitDeleteData
    {
        public int KasaId { get; set; }
        public QTaksit Taksit { get; set; }
    }

    public class QTaksitResponse
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }

    }

    /// <summary>
    /// Request to save a whole list of instalment options for the cash register identified by
    /// KasaId.
    /// </summary>
    public class QTaksitSaveData
    {
        public int KasaId { get; set; }
        public List<QTaksit> Taksitler { get; set; }
    }
    #endregion

    #region TBL_PLASIYER

    public class QSalesRepresentativeDeleteResponse
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }

    }

    /// <summary>
    /// A sales representative record with the full name in AdSoyad alongside the separate Ad and
    /// Soyad parts.
    /// </summary>
    public class QSalesRepresentatives
    {
        public int Id { get; set; }
        public string  AdSoyad { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public string Adres { get; set; }
        public string KimlikNo { get; set; }
        public string EntegrasyonKodu { get; set; }

    }

    public class QSalesRepresentativesResponse
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
        public List<QSalesRepresentatives> SalesRepresentatives { get; set; }

    }
    #endregion

    #region TBL_STOK_SAYIM

    public class EndCountingResult
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }

    }
    /// <summary>
    /// A product line from a counting list: a stock code, a quantity and a description.
    /// </summary>
    public class EnumeratedListProduct
    {
        public string Aciklama { get; set; }
        public double Stok { get; set; }
        public string StokKod { get; set; }
    }
    /// <summary>
    /// Has no access modifier, so it is internal and usable only inside this assembly. It holds the
    /// working values for a counted product, including the movement record, the lot and size ids,
    /// and a list of stock figures.
    /// </summary>
    class ProductCountingClass
    {
        public int Id { get; set; }
        public double ResultStock { get; set; }
        public double Stock { get; set; }
        public double Miktar { get; set; }
        public TBL_URUN_HAREKET Product { get; set; }
        public int Urun_Hareket_Id { get; set; }
        public List<double> Stoklar { get; set; }
        public int? Lot_Id { get; set; }
        public int? Beden_Id { get; set; }

    }
    /// <summary>
    /// Result of a counting step. ErrorCode uses the ErrorStatus type imported statically from
    /// ProductCounting.MessageResult, and Onceki_Sayilan is null when there is no earlier count to
    /// report.
    /// </summary>
    public class ProductCountingResult
    {
        public bool Successful { get; set; }
        public string ErrorMessage { get; set; }
        public ErrorStatus ErrorCode { get; set; }
        public int DocumentId { get; set; }
        public int Urun_Hareket_Id { get; set; }
        public double? Onceki_Sayilan { get; set; }

    }
    #endregion

    #region TBL_SORUMLULUK_MERKEZ

    /// <summary>
    /// A responsibility center row with captions taken from resource keys; Id has no caption
    /// attribute.
    /// </summary>
    public class QSorumlulukMerkeziClass
    {
        public int Id { get; set; }
        [LocalizedDisplayNameAttribute("Sepet_SorumlulukMerkezi_Ad")]
        public string SorumlulukMerkeziAdi { get; set; }

        [LocalizedDisplayNameAttribute("Sepet_SorumlulukMerkezi_FiyatTipi")]
        public string FiyatTipi { get; set; }

        [LocalizedDisplayNameAttribute("Sepet_SorumlulukMerkezi_CariAdi")]
        public string CariAdi { get; set; }
    }


    public class RSorumlulukMerkeziYanit
    {
        public bool Basarili { get; set; }
        public string HataMesaj { get; set; }
    }
    #endregion

    #region TBL_URUN_HAREKET_URETIM

    /// <summary>
    /// Result of a production operation, including the TBL_EVRAK document it produced.
    /// </summary>
    public class QUrunUretimResponse
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
        public TBL_EVRAK UretimEvrak { get; set; }
    }
    #endregion

    #region TBL_URUN_VAROYASYON

    #region QVaryasyon
    /// <summary>
    /// A product variation row; the product code and id are hidden from bound views, and ProductId
    /// is nullable.
    /// </summary>
    public class QVaryasyon
    {
        [System.ComponentModel.Browsable(false)]
        public int Id { get; set; }

        [LocalizedDisplayNameAttribute("Sepet_Varyasyon_Adi")]

        public string Name { get; set; }

        [LocalizedDisplayNameAttribute("Sepet_Varyasyon_Fiyat")]
        public double Price { get; set; }

        [LocalizedDisplayNameAttribute("Sepet_Varyasyon_UrunAdi")]
        public string ProductName { get; set; }

        [System.ComponentModel.Browsable(false)]
        public string ProductCode { get; set; }

        [System.ComponentModel.Browsable(false)]
        public int? ProductId { get; set; }
    }

    #endregion

    #region QVaryasyonProperty
    public class QVaryasyonProperty
    {
        public List<QVaryasyon> List { get; set; }
        public int ProductId { get; set; }
    }

    #endregion

    #region RAddVaryasyon
    public class RAddVaryasyon
    {
        public bool Successful { get; set; }
        public string ErrorMessage { get; set; }
    }

    #endregion

    #region RVaryasyonClass
    /// <summary>
    /// A list of variations together with Height and Width values and the usual success and error
    /// fields.
    /// </summary>
    public class RVaryasyonClass
    {
        public List<QVaryasyon> Reports { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public bool Successful { get; set; }
        public string ErrorMessage { get; set; }
    }
    #endregion

    #endregion

    #region QActiveSerialProductQuery
    public class QActiveSerialProductQuery
    {
        public string ProductCode { get; set; }
        public int StoreId { get; set; }
    }
    #endregion

    #region QAddProductPicture

    /// <summary>
    /// A product picture, given either as a URL or as raw bytes, together with the code of its
    /// product.
    /// </summary>
    public class QAddProductPicture
    {
        public string ProductPictureURL { get; set; }
        public byte[] ProductPicture { get; set; }

        public string ProductCode { get; set; }
    }
    #endregion

    #region QControlSerialQuery

    /// <summary>
    /// Request to check a serial number for a product in a store, where Cikis marks a check for an
    /// outgoing movement.
    /// </summary>
    public class QControlSerialQuery
    {
        public string SerialNumber { get; set; }
        public string ProductCode { get; set; }
        public int StoreId { get; set; }
        public bool Cikis { get; set; }
    }
    #endregion

    #region QEndCountingQuery

    /// <summary>
    /// Request to finish a count: the document, the store and the user, plus a MessageHandler
    /// carried along for the handler to use. EvrakTarihineGoreStokKesinlestir is nullable, so
    /// leaving it unset is distinct from false.
    /// </summary>
    public class QEndCountingQuery
    {
        public int DocumentId { get; set; }
        public MessageHandler messageHandler { get; set; }

        public int StoreId { get; set; }
        public QUser User { get; set; }
        public bool? EvrakTarihineGoreStokKesinlestir { get; set; }
    }
    #endregion

    #region QProductBarcode
    /// <summary>
    /// All the barcodes that belong to one stock code.
    /// </summary>
    public class QProductBarcode
    {
        public List<string> Barkod { get; set; }
        public string StokKod { get; set; }
    }
    #endregion
}
