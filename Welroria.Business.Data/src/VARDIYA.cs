/*
 * Opens, closes and reads rows in TBL_VARDIYA_HAREKET, where a row with a null Bitis_Tarih counts
 * as open. VardiyaBaslat and VardiyaKapat act for AppServices.CurrentLoggedInUser on
 * LocalSettings.Terminal and write through a fresh workspace from WorkspaceFactory.Create, not the
 * shared AppServices.Workspace. VardiyaBilgi reads for the QUser passed in. Each method reports
 * failure only through HataMesaj, which is null on success, and catches and logs exceptions
 * instead of throwing them.
 */
using System;
using System.Linq;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;

namespace Welroria.Business.Data
{
    public class VARDIYA
    {
        /// <summary>
        /// Opens at most one row per user. If the user already has an open row, it returns
        /// ErrorMessage_VardiyaBitirilmeli. Otherwise it inserts a row stamped with Dao.GetDate for
        /// this user, their Sube_Id and the terminal, with Nakit, POS and both Onaylanan totals set
        /// to 0. The check is per user, so another user's open row on the same terminal does not
        /// block it.
        /// </summary>
        public static RVardiyaBaslat VardiyaBaslat()
        {
            RVardiyaBaslat result = new RVardiyaBaslat();
            result.HataMesaj = null;

            try
            {
                TBL_KULLANICI Kullanici = AppServices.CurrentLoggedInUser;
                QTerminal Terminal = LocalSettings.Terminal;

                Infrastructure.Data.Model.TBL_VARDIYA_HAREKET Vardiya = Dao.Query<Infrastructure.Data.Model.TBL_VARDIYA_HAREKET>(a => a.Kullanici_Id == Kullanici.Id && a.Bitis_Tarih == null).FirstOrDefault();

                if (Vardiya != null)
                {
                    if (Vardiya.Kullanici_Id == Kullanici.Id)
                    {
                        result.HataMesaj = Resources.ErrorMessage_VardiyaBitirilmeli;
                    }
                }
                else
                {
                    Vardiya = new Infrastructure.Data.Model.TBL_VARDIYA_HAREKET();
                    Vardiya.Kullanici_Id = Kullanici.Id;
                    Vardiya.Sube_Id = Kullanici.Sube_Id;
                    Vardiya.Terminal_Id = Terminal.TerminalId;
                    Vardiya.Baslangic_Tarih = Dao.GetDate();
                    Vardiya.Belge = "";
                    Vardiya.Nakit = 0;
                    Vardiya.POS = 0;
                    Vardiya.Onaylanan_Nakit = 0;
                    Vardiya.Onaylanan_POS = 0;

                    IWorkspace wsp = WorkspaceFactory.Create();
                    wsp.Add(Vardiya);

                    if (!wsp.CommitChanges())
                    {
                        result.HataMesaj = Resources.ErrorMessage_DBSaveError;
                        return result;
                    }
                }
            }
            catch (Exception exp)
            {
                Logger.WriteLog(exp, "VardiyaBaslat", "", true);
                result.HataMesaj = exp.Message;
            }

            return result;
        }

        /// <summary>
        /// Finds the open row by Terminal_Id rather than by user, so a row left open by someone
        /// else on this terminal is reported, not closed. Only the owner closes it: Bitis_Tarih is
        /// set from Dao.GetDate and saved through Refresh on a new workspace. The result type is
        /// RVardiyaBaslat here as well.
        /// </summary>
        public static RVardiyaBaslat VardiyaKapat()
        {
            RVardiyaBaslat result = new RVardiyaBaslat();
            result.HataMesaj = null;

            try
            {
                TBL_KULLANICI Kullanici = AppServices.CurrentLoggedInUser;
                QTerminal Terminal = LocalSettings.Terminal;

                Infrastructure.Data.Model.TBL_VARDIYA_HAREKET Vardiya = Dao.Query<Infrastructure.Data.Model.TBL_VARDIYA_HAREKET>(a => a.Terminal_Id == Terminal.TerminalId && a.Bitis_Tarih == null).FirstOrDefault();

                if (Vardiya != null)
                {
                    if (Vardiya.Kullanici_Id == Kullanici.Id)
                    {
                        Vardiya.Bitis_Tarih = Dao.GetDate();
                        IWorkspace wsp = WorkspaceFactory.Create();
                        wsp.Refresh(Vardiya);

                        if (!wsp.CommitChanges())
                        {
                            result.HataMesaj = Resources.ErrorMessage_DBSaveError;
                            return result;
                        }
                    }
                    else
                    {
                        // Builds the owner's full name from Ad and Soyad for the message. An
                        // unknown user id gives an empty name through the ?? fallback.
                        string vardiyaSahibi = Dao.Select<TBL_KULLANICI, string>(a => a.Ad + " " + a.Soyad, a => a.Id == Vardiya.Kullanici_Id).FirstOrDefault();
                        result.HataMesaj = string.Format(Resources.ErrorMessage_KullaniciVardiyaBitirilmeli, vardiyaSahibi ?? "");
                    }
                }
                else
                {
                    // Reached when this terminal has no open row at all.
                    result.HataMesaj = Resources.ErrorMessage_VardiyaTespitEdilemedi;
                }
            }
            catch (Exception exp)
            {
                Logger.WriteLog(exp, "VardiyaBaslat", "", true);
                result.HataMesaj = exp.Message;
            }

            return result;
        }

        /// <summary>
        /// Returns BaslangicTarihi and Vardiya_Id of the user's open row, or a fresh RVardiyaBilgi
        /// with default values when none is open. HataMesaj is null in both cases, so only those
        /// fields tell the two apart.
        /// </summary>
        public static RVardiyaBilgi VardiyaBilgi(QUser User)
        {
            RVardiyaBilgi result = new RVardiyaBilgi();
            result.HataMesaj = null;

            try
            {
                result = Dao.Select<Infrastructure.Data.Model.TBL_VARDIYA_HAREKET, RVardiyaBilgi>(a => new RVardiyaBilgi { BaslangicTarihi = a.Baslangic_Tarih, Vardiya_Id = a.Id }, a => a.Kullanici_Id == User.Id && a.Bitis_Tarih == null).FirstOrDefault();

                // FirstOrDefault yields null when no row is open. Replacing it lets the next line
                // and the caller use the object without a null check.
                if (result == null)
                    result = new RVardiyaBilgi();

                result.HataMesaj = null;
            }
            catch (Exception exp)
            {
                Logger.WriteLog(exp, "VardiyaBilgi", "", true);
                // If the query throws, the assignment never happens, so the message goes onto the
                // object created at the top.
                result.HataMesaj = exp.Message;
            }

            return result;
        }
    }
}
