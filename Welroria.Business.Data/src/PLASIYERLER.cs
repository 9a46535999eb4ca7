/*
 * Reads, lists, saves and deletes TBL_PLASIYER rows, mapping each one to QSalesRepresentatives
 * with AdSoyad built as Ad, a space, then Soyad. The two Get overloads do no permission check and
 * return null when nothing matches. GetAll, Add and Delete first consult
 * PermissionService.PlasiyerYonetim. GetAll and Delete report through a response whose Successful
 * is set last from ErrorMessage being null, while Add returns the result of
 * AppServices.Workspace.CommitChanges, or false. Writes are staged on and committed through the
 * shared AppServices.Workspace.
 */
namespace Welroria.Business.Data
{
    using Welroria.Business.Types;
    using Welroria.Domain.Model;
    using Welroria.Infrastructure.Data;
    using Welroria.Infrastructure.Data.Model;
    using Welroria.Infrastructure.Data.Model.Plasiyer;
    using Welroria.Localization;
    using Welroria.Localization.Properties;
    using Welroria.Persistance.Data;
    using Welroria.Services;
    using Welroria.Services.LoggingService;
    using System;
    using System.Linq;

    public class PLASIYERLER
    {
        public static QSalesRepresentatives Get(int Id)
        {
            // Takes the first row whose Id equals the argument. For example, Ad "A" and Soyad "B"
            // give AdSoyad "A B".
            return Dao.Query<TBL_PLASIYER>(x => x.Id == Id).Select(x =>
            {
                return new QSalesRepresentatives
                {
                    EntegrasyonKodu = x.EntegrasyonKod,
                    AdSoyad = string.Format("{0} {1}", x.Ad, x.Soyad),
                    Ad = x.Ad,
                    Soyad = x.Soyad,
                    Id = x.Id,
                    KimlikNo = x.KimlikNo,
                    Adres = x.Adres
                };
            }).FirstOrDefault();
        }

        public static QSalesRepresentatives Get(string Ad, string Soyad)
        {
            // Both names are compared after lowering each side, so "abc" finds "Abc". With several
            // matches only the first is returned.
            return Dao.Query<TBL_PLASIYER>(x => x.Ad.ToLower() == Ad.ToLower() && x.Soyad.ToLower() == Soyad.ToLower()).Select(x =>
            {
                return new QSalesRepresentatives
                {
                    EntegrasyonKodu = x.EntegrasyonKod,
                    AdSoyad = string.Format("{0} {1}", x.Ad, x.Soyad),
                    Ad = x.Ad,
                    Soyad = x.Soyad,
                    Id = x.Id,
                    KimlikNo = x.KimlikNo,
                    Adres = x.Adres
                };
            }).FirstOrDefault();
        }

        public static QSalesRepresentativesResponse GetAll()
        {
            QSalesRepresentativesResponse r = new QSalesRepresentativesResponse();
            r.ErrorMessage = null;

            try
            {
                // Without the Incele right, SalesRepresentatives stays unset and only the
                // permission message comes back.
                if (PermissionService.PlasiyerYonetim.Value.Incele)
                {
                    r.SalesRepresentatives = Dao.Query<TBL_PLASIYER>(Dao.AddToSube<TBL_PLASIYER>()).Select(x =>
                    {
                        return new QSalesRepresentatives
                        {
                            EntegrasyonKodu = x.EntegrasyonKod,
                            AdSoyad = string.Format("{0} {1}", x.Ad, x.Soyad),
                            Ad = x.Ad,
                            Soyad = x.Soyad,
                            Id = x.Id,
                            KimlikNo = x.KimlikNo,
                            Adres = x.Adres
                        };
                    }).ToList();
                }
                else
                {
                    r.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and its text becomes ErrorMessage, so the caller gets a
                // failed response instead of the exception.
                Logger.WriteLog(ex);
                r.ErrorMessage = ex.Message;
            }

            // Successful follows ErrorMessage alone, so either a permission message or an
            // exception text makes it false.
            r.Successful = r.ErrorMessage == null;
            return r;
        }

        public static bool Add(QSalesRepresentatives SalesRepresentative)
        {
            try
            {
                // A positive Id loads the stored row to update. Zero or a negative Id starts a new
                // entity.
                TBL_PLASIYER Mzm = SalesRepresentative.Id > 0 ? Dao.Query<TBL_PLASIYER>(x => x.Id == SalesRepresentative.Id).FirstOrDefault() : new TBL_PLASIYER();

                // An update needs Guncelle and an insert needs Ekle. A missing right returns false
                // before any field is written, with no message or log entry.
                if (SalesRepresentative.Id > 0)
                {
                    if (!PermissionService.PlasiyerYonetim.Value.Guncelle)
                    {
                        return false;
                    }
                }

                if (SalesRepresentative.Id <= 0)
                {
                    if (!PermissionService.PlasiyerYonetim.Value.Ekle)
                    {
                        return false;
                    }
                }

                Mzm.KimlikNo = SalesRepresentative.KimlikNo;
                Mzm.Soyad = SalesRepresentative.Soyad;
                // Sube_Id always comes from the logged-in user, not from the incoming object, so
                // an update also rewrites the row's Sube_Id to the current user's.
                Mzm.Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id;
                Mzm.Adres = SalesRepresentative.Adres;
                Mzm.Ad = SalesRepresentative.Ad;
                Mzm.EntegrasyonKod = SalesRepresentative.EntegrasyonKodu;

                // An existing row goes to Workspace.Refresh and a new one to Workspace.Add. Both
                // are saved by the single CommitChanges below.
                if (SalesRepresentative.Id > 0)
                {
                    AppServices.Workspace.Refresh(Mzm);
                }
                else
                {
                    AppServices.Workspace.Add(Mzm);
                }

                return AppServices.Workspace.CommitChanges();
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex);
            }

            return false;
        }

        public static QSalesRepresentativeDeleteResponse Delete(int Id)
        {
            QSalesRepresentativeDeleteResponse r = new QSalesRepresentativeDeleteResponse();
            r.ErrorMessage = null;

            try
            {
                // The row is looked up before the Sil right is checked, so an unknown Id reports
                // the not-found message even to a user without that right.
                TBL_PLASIYER Mzm = Dao.Query<TBL_PLASIYER>(x => x.Id == Id).FirstOrDefault();

                if (Mzm != null)
                {
                    if (PermissionService.PlasiyerYonetim.Value.Sil)
                    {
                        AppServices.Workspace.Delete(Mzm);
                        // A failed commit sets a fixed message rather than an exception text.
                        if (!AppServices.Workspace.CommitChanges())
                        {
                            r.ErrorMessage = "Plasiyer silinemedi. Plasiyer'in hareket kaydı olabilir.";
                        }
                    }
                    else
                    {
                        r.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                    }
                }
                else
                {
                    r.ErrorMessage = "Silinecek plasiyer tespit edilemedi.";
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex);
                r.ErrorMessage = ex.Message;
            }

            r.Successful = r.ErrorMessage == null;
            return r;
        }
    }
}
