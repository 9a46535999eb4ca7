/*
 * Reads promotion data through Dapper for the MySQL or SQL Server database set in LocalSettings.
 * The promotion list is read only behind a license check, and both methods need permission. When
 * the request has no user, both methods fall back to a default permission flag and to the
 * logged-in user. Both return a result object instead of throwing: a license, permission or
 * exception failure is reported through Hata_Mesaj, and a null Hata_Mesaj means success. The
 * request and result types they use are declared in the PROMOSYON namespace below.
 */
using Welroria.Business.Convert;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Persistance.Data.Dapper;
using Welroria.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Welroria.Business.Data.Dapper.Model
{
    public class DPROMOSYON
    {
        /// <summary>
        /// Promosyonlar starts as an empty list, so license and permission failures return an empty
        /// list rather than null.
        /// </summary>
        public static PROMOSYON.RPromosyonlarGetir PromosyonlariGetir(PROMOSYON.QPromosyonlariGetir pke)
        {
            PROMOSYON.RPromosyonlarGetir r = new PROMOSYON.RPromosyonlarGetir();
            r.Hata_Mesaj = null;
            r.Promosyonlar = new List<QPromosyonDetay>();
            try
            {
                if (Welroria.Services.ControlService.License.CheckLicense("CaprazPromosyon").ActiveLicense)
                {
                    QUser user = pke.User;
                    // With no user, the PromosyonYonetim flag decides. Otherwise the permission is
                    // looked up for that user id, and its Incele right must be set.
                    if ((user == null ? PermissionService.PromosyonYonetim : PermissionService.GetPermission(PermissionService.Names[31], user.Id)).Value.Incele)
                    {
                        if (user == null)
                            user = new QUser() { Id = AppServices.CurrentLoggedInUser.Id, Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id, Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id, Sifre = AppServices.CurrentLoggedInUser.Sifre };
                        // The active branch is compared with LocalSettings.FirstOfficeId to choose
                        // between the full list and a branch-filtered list.
                        int aktifSube = user.Sube_Id, anaSube = LocalSettings.FirstOfficeId;
                        QDapperBaglantiBilgi connect = new QDapperBaglantiBilgi()
                        {
                            VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL ? EVeritabaniBaglantiTuru.MYSQL : EVeritabaniBaglantiTuru.SQLSERVER,
                            VeritabaniBaglantiYolu = LocalSettings.ConnectionString
                        };

                        // Builds a comma-separated branch id list per promotion. Each id is
                        // prefixed with a comma and SUBSTRING from position 2 drops the leading
                        // one: ids 3 and 5 give ",3,5", which becomes "3,5".
                        string subeler = ",ISNULL((SELECT SUBSTRING((SELECT concat(',', g.Sube_Id) FROM URUN_PROMOSYON_SUBE_TANIMLARI g WHERE g.Promosyon_Id = up.Id FOR XML PATH('')),2,200000) ),'') AS 'SubeIdler' ";
                        if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
                        {
                            subeler = "," + @"  cast(IFNULL((SELECT  GROUP_CONCAT(',' + g.Sube_Id )" +
                                "FROM URUN_PROMOSYON_SUBE_TANIMLARI g WHERE g.Promosyon_Id = up.Id  ),'')  as char(2000)) AS 'SubeIdler' ";
                        }

                        string subeWhere = "";
                        // For any other branch, the SubeIdler column is dropped. Only promotions
                        // with no branch rows at all, or with a row for the user's branch, are
                        // kept.
                        if (aktifSube != anaSube)
                        {
                            subeler = "";
                            subeWhere += @" ((SELECT COUNT(*) FROM URUN_PROMOSYON_SUBE_TANIMLARI ust where ust.Promosyon_Id=up.Id)=0 " +
                                @"or (SELECT COUNT(*) FROM URUN_PROMOSYON_SUBE_TANIMLARI us WHERE us.Sube_Id=" + user.Sube_Id.ToString() + " and us.Promosyon_Id=up.Id)>0) ";
                        }

                        // The result is either the select with no WHERE or the select followed by
                        // the branch filter.
                        var subeQuery = "select * " + subeler + " from URUN_PROMOSYONLAR up";
                        if (subeWhere != "")
                        {
                            subeQuery += " WHERE " + subeWhere;
                        }

                        r.Promosyonlar = DAL.Query<QPromosyonDetay>(subeQuery, connect).ToList();

                        // All conditions are loaded in one query and matched to promotions in
                        // memory, rather than queried once per promotion.
                        List<QPromosyonUrun> kosullar = !pke.KosulGetir ? new List<QPromosyonUrun>() :
                        DAL.Query<QPromosyonUrun>("select upk.Urun_Id, ur.StokKod as 'StokKodu', upk.Miktar,upk.Iskonto_Oran, upk.Fiyat, upk.Promosyon_Grup,upk.Promosyon_Id from URUN_PROMOSYON_KOSULLARI upk left join URUNLER ur on ur.Id=upk.Urun_Id", connect).ToList();
                        // Inactive promotions are removed only when conditions are requested.
                        // Otherwise inactive ones are returned too.
                        if (pke.KosulGetir)
                        {
                            r.Promosyonlar = r.Promosyonlar.Where(promosyon => promosyon.Aktif).ToList();
                        }

                        foreach (QPromosyonDetay p in r.Promosyonlar)
                        {
                            if (p.SubeIdler != null)
                            {
                                // "3,5" becomes [3, 5]. Any parsed value of zero or less is
                                // discarded. On non-head branches SubeIdler is not selected, so
                                // Sube_Id is not filled here.
                                p.Sube_Id = p.SubeIdler.Split(',').Select(a => Translate.ToInt(a)).Where(subeId => subeId > 0).ToList();
                            }

                            if(pke.KosulGetir)
                            {
                                p.Urunler = kosullar.Where(kosul => kosul.Promosyon_Id == p.Id).ToList();
                            }
                        }
                        // Sorted ascending by Oncelik_Sira after filtering and attaching
                        // conditions. OrderBy keeps the query order for equal priorities.
                        r.Promosyonlar = r.Promosyonlar.OrderBy(a => a.Oncelik_Sira).ToList();
                    }
                    else
                    {
                        r.Hata_Mesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                    }
                }
                else
                {
                    r.Hata_Mesaj = Welroria.Localization.Properties.Resources.ErrorMessage_LicenseError;
                }
            }
            catch (Exception e)
            {
                // Any database or parsing exception is returned as its message. The list keeps
                // whatever was assigned before the failure.
                r.Hata_Mesaj = e.Message;
            }
            return r;
        }
        /// <summary>
        /// Returns the condition rows of one promotion, selected by Promosyon_Id, under the same
        /// permission rule as PromosyonlariGetir.
        /// </summary>
        public static PROMOSYON.RPromosyonKosullariGetir PromosyonKosullariGetir(PROMOSYON.QPromosyonKosullariGetir promosyonKosullariGetir)
        {
            PROMOSYON.RPromosyonKosullariGetir r = new PROMOSYON.RPromosyonKosullariGetir();
            r.Hata_Mesaj = null;
            r.Promosyon_Kosullari = new List<PROMOSYON.QPromosyonUrunKosul>();
            try
            {

                QUser user = promosyonKosullariGetir.User;
                if ((user == null ? PermissionService.PromosyonYonetim : PermissionService.GetPermission(PermissionService.Names[31], user.Id)).Value.Incele)
                {
                    if (user == null)
                        user = new QUser() { Id = AppServices.CurrentLoggedInUser.Id, Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id, Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id, Sifre = AppServices.CurrentLoggedInUser.Sifre };
                    QDapperBaglantiBilgi connect = new QDapperBaglantiBilgi()
                    {
                        VeritabaniTuru = LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL ? EVeritabaniBaglantiTuru.MYSQL : EVeritabaniBaglantiTuru.SQLSERVER,
                        VeritabaniBaglantiYolu = LocalSettings.ConnectionString
                    };

                    // The left join keeps conditions with no matching product. For those, UrunAdi
                    // falls back to Promosyon_Grup and Urun_Id comes back from a null column.
                    string query = @"SELECT  ur.Id as 'Urun_Id',  ur.StokKod as 'StokKodu', ISNULL(ur.UrunAdi, upk.Promosyon_Grup) 
                        as 'UrunAdi', upk.Miktar, upk.Iskonto_Oran, upk.Promosyon_Grup , upk.Fiyat 
                        FROM URUN_PROMOSYON_KOSULLARI upk left join URUNLER ur on ur.Id=upk.Urun_Id where upk.Promosyon_Id=" + promosyonKosullariGetir.Promosyon_Id.ToString();
                    if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySQL)
                    {
                        // MySQL has no ISNULL with two arguments, so the same query text is
                        // rewritten to IFNULL.
                        query = query.Replace("ISNULL", "IFNULL");
                    }
                    r.Promosyon_Kosullari = DAL.Query<PROMOSYON.QPromosyonUrunKosul>(query, connect).ToList();
                }
                else
                {
                    r.Hata_Mesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception e)
            {
                r.Hata_Mesaj = e.Message;
            }
            return r;
        }
    }
}
namespace Welroria.Business.Data.Dapper.Model.PROMOSYON
{
    /// <summary>
    /// Request for one promotion's conditions. A null User makes the method use the logged-in user.
    /// </summary>
    public class QPromosyonKosullariGetir
    {
        public int Promosyon_Id { get; set; }
        public QUser User { get; set; }
    }
    public class QPromosyonlariGetir
    {
        public QUser User { get; set; }
        /// <summary>
        /// When true, only active promotions are returned, each with its condition rows in Urunler.
        /// </summary>
        public bool KosulGetir { get; set; }
    }
    public class QPromosyonUrunKosul
    {
        /// <summary>
        /// Browsable(false) hides the id columns from property grids and data-bound views, while
        /// keeping them on the object.
        /// </summary>
        [Browsable(false)]
        public int Urun_Id { get; set; }
        public string StokKodu { get; set; }
        public string UrunAdi { get; set; }
        public double Miktar { get; set; }
        public double? Iskonto_Oran { get; set; }
        public double? Fiyat { get; set; }
        public string Promosyon_Grup { get; set; }
        [Browsable(false)]
        public int Promosyon_Id { get; set; }
    }
    public class RPromosyonlarGetir
    {
        public string Hata_Mesaj { get; set; }
        public List<QPromosyonDetay> Promosyonlar { get; set; }
    }
    public class RPromosyonKosullariGetir
    {
        public string Hata_Mesaj { get; set; }
        /// <summary>
        /// Not set by PromosyonKosullariGetir. Success there is signalled by a null Hata_Mesaj.
        /// </summary>
        public bool Basarili { get; set; }
        public List<QPromosyonUrunKosul> Promosyon_Kosullari { get; set; }
    }
}
