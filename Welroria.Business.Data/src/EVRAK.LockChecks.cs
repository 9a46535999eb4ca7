/*
 * Static helpers on the EVRAK class for documents. They reassign a document's Cari_Id and its
 * account-movement rows, and confirm delivery, which for transfers moves stock summary rows from a
 * transport depot to the target depot. They also check day-based insert and delete locks against
 * the database date, decide per document type whether the customer limit applies, and build a
 * compressed pipe-delimited IMPORT payload. The two updating methods load rows through Dao, pass
 * every changed entity to one IWorkspace, call CommitChanges once, and report failures through
 * HataMesaj instead of throwing.
 */
using Welroria.Business.Data.Model;
using Welroria.Business.Data.Model.Cari;
using Welroria.Business.Data.Model.Evrak;
using Welroria.Business.Types;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Welroria.Business.Data
{
    public partial class EVRAK
    {

        /// <summary>
        /// Evrak a ait cari bilgisini değiştirmeyi amaçlıyor.
        /// </summary>
        public static REvrakCariDegistir EvrakCariDegistir(QEvrakCariDegistir cariDegistir)
        {
            REvrakCariDegistir result = new REvrakCariDegistir();
            // HataMesaj stays null on success, and every failure path sets it, so callers test it
            // for null.
            result.HataMesaj = null;

            try
            {
                // Without the Guncelle permission nothing is loaded and only the permission
                // message is returned.
                if (PermissionService.IslemSatırYonetim.Value.Guncelle)
                {
                    TBL_EVRAK Evrak = null;

                    Evrak = Dao.Query<TBL_EVRAK>(a => a.Id == cariDegistir.Evrak_Id).FirstOrDefault();
                    // When no row matches Evrak_Id, nothing changes and HataMesaj stays null.
                    if (Evrak != null)
                    {
                        // The previous account comes from the request's DegistirilecekCari_Id, not
                        // from the loaded row, and it selects which movement rows are moved.
                        int? Onceki_Cari_Id = cariDegistir.DegistirilecekCari_Id;
                        IWorkspace workspace = WorkspaceFactory.Create();
                        Evrak.Guncelleme_Tarih = Dao.GetDate();
                        Evrak.Guncelleyen_Kullanici_Id = AppServices.CurrentLoggedInUser.Id;
                        Evrak.Cari_Id = cariDegistir.Cari_Id;
                        // The document and each movement row go through the same workspace, and
                        // CommitChanges below is called once for all of them.
                        workspace.Refresh(Evrak);

                        // Only this document's rows that still carry the previous Cari_Id are
                        // rewritten, and ToList materialises them before they are modified.
                        foreach (var CariHareket in Dao.Query<TBL_CARI_HESAP_HAREKET>(a => a.Evrak_Id == Evrak.Id && a.Cari_Id == Onceki_Cari_Id).ToList())
                        {
                            CariHareket.Cari_Id = Evrak.Cari_Id;
                            workspace.Refresh(CariHareket);
                        }

                        // A false result becomes the save-error message, while exceptions from any
                        // step end in the catch block below.
                        if (!workspace.CommitChanges())
                        {
                            result.HataMesaj = Resources.ErrorMessage_DBSaveError;
                        }
                    }
                }
                else
                {
                    result.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                result.HataMesaj = ex.Message;
            }
            return result;
        }


        public static bool DocumentInsertLockedControl(QDocumentLockInfo documentLockInfo){
        
            
          // A value of 0 disables the insert lock, so every date passes.
          int DocumentIslemYasak = AppServices.ParametreService.DayLocked;
            if (DocumentIslemYasak == 0) {
                return true;
            }
         

            // Both sides are compared as dates only, and adding a zero TimeSpan leaves the value
            // unchanged.
            DateTime tarih1 = documentLockInfo.DocumentDate.Add(new TimeSpan(0, 0, 0)).Date;

            // For example, with DayLocked 3 and a database date of the 10th at 14:00, tarih2 is
            // the 7th: a document dated the 8th passes, while one dated the 7th or earlier returns
            // false.
            DateTime tarih2 = Welroria.Persistance.Data.Dao.GetDate().AddDays((DocumentIslemYasak * -1)).Add(new TimeSpan(0, 0, 0)).Date;

            if (tarih1 > tarih2) {
                return true;
            }
                     
            return false;
        }

        public static bool DocumentDeleteLockedControl(QDocumentLockInfo documentLockInfo) {
            // With no User the current user's Sil right is used, otherwise the right is looked up
            // for that user's Id under Names[0].
            bool Permission = documentLockInfo.User == null ? PermissionService.IslemSatırYonetim.Value.Sil :
                                        PermissionService.GetPermission(PermissionService.Names[0], documentLockInfo.User.Id).Value.Sil; //Line Management Permission is checked.

            int DocumentSilmeYasak = AppServices.ParametreService.DocumentDeleteDayLocked;
            // A delete lock of 0 or a user holding Sil returns true before any date is compared.
            if (DocumentSilmeYasak == 0 || Permission) {
                return true;
            }

            DateTime tarih1 = documentLockInfo.DocumentDate.Add(new TimeSpan(0, 0, 0)).Date;

            DateTime tarih2 = Welroria.Persistance.Data.Dao.GetDate().AddDays((DocumentSilmeYasak * -1)).Add(new TimeSpan(0, 0, 0)).Date;

            // The comparison is strict, so with DocumentDeleteDayLocked 5 a document dated exactly
            // five days before the database date is locked.
            if (tarih1 > tarih2) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true for IRSALIYE, SATIS_FATURA and SIPARIS_KAPAT, and the
        /// IrsaliyeIslemCariCalistir parameter for IRSALIYE_FATURA. Any other type, listed or not,
        /// yields the initial false.
        /// </summary>
        public static bool DocumentCustomerValidLimit(EVRAK_TURLERI Document_Type) {
            bool ValidLimit = false;

            switch (Document_Type) {
                case EVRAK_TURLERI.IRSALIYE:
                    ValidLimit = true; break;
                case EVRAK_TURLERI.SATIS_FATURA:
                    ValidLimit = true; break;
                case EVRAK_TURLERI.PERAKENDE_SATIS:
                    ValidLimit = false; break;
                case EVRAK_TURLERI.IRSALIYE_FATURA:
                    ValidLimit = AppServices.ParametreService.IrsaliyeIslemCariCalistir; break;
                case EVRAK_TURLERI.ALIS_FATURA:
                    ValidLimit = false; break;
                case EVRAK_TURLERI.SATIS_TEKLIFI:
                    ValidLimit = false; break;
                case EVRAK_TURLERI.SIPARIS_KAPAT:
                    ValidLimit = true; break;
                
            }

            return ValidLimit;
        }

        public static string EvrakZipOlustur(List<QEvrakZip> Urunler)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // The marker is written with Append, so the first record follows it on the same line.
            stringBuilder.Append("IMPORT");

            bool FisZIPUrunDetayGonder = AppServices.ParametreService.FisZIPUrunDetayGonder;

            foreach (QEvrakZip Satir in Urunler)
            {
                // Name, KDV, unit and currency are filled only when the parameter is on and the
                // row asks for a new card, otherwise they are empty strings.
                bool YeniKartAcilsin = FisZIPUrunDetayGonder ? Satir.YeniKartAcilsin : false;
                
                // Barkod is used when non-empty, else Kod, and pipes are stripped because |
                // separates fields.
                string Barkod = (Satir.Barkod != null && Satir.Barkod.Length > 0 ? Satir.Barkod : Satir.Kod).Replace("|", "");
                // Quantity, price and rate use default ToString formatting in the current culture,
                // and pipes are not stripped from them.
                string Miktar = Satir.Miktar.ToString();
                string Fiyat = Satir.Fiyat.ToString();
                string Kur = Satir.Kur.ToString();
                string UrunAdi = !YeniKartAcilsin ? "" :Satir.UrunAdi.ToString().Replace("|", "");
                // The name is cut to its first 50 characters after pipe removal.
                if (UrunAdi.Length > 50) {
                    UrunAdi = UrunAdi.Substring(0, 50);
                }
                string KDV = !YeniKartAcilsin ? "" : Satir.Kdv.ToString().Replace("|", "");
                string Birim = !YeniKartAcilsin ? "" : Satir.Birim.ToString().Replace("|", "");
                string ParaBirimi = !YeniKartAcilsin ? "" : Satir.ParaBirimi.ToString().Replace("|", "");
                // Lines carry eight fields when the parameter is on (the last four may be empty)
                // and four otherwise, e.g. "8690001|2|10,5|1".
                if (FisZIPUrunDetayGonder)
                {
                    stringBuilder.AppendLine(String.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}", Barkod, Miktar, Fiyat, Kur, UrunAdi, KDV, Birim, ParaBirimi));
                }
                else
                {
                    stringBuilder.AppendLine(String.Format("{0}|{1}|{2}|{3}", Barkod, Miktar, Fiyat, Kur));
                }
            }
            // The whole text is compressed by ZipService and then passed through
            // Translate.ToEnglish before it is returned.
            return Welroria.Business.Convert.Translate.ToEnglish(Welroria.Services.ZipService.CompressString(stringBuilder.ToString()));
            
        }

        /// <summary>
        /// Evrak alım satım işlemleri depolarında onaylanır. Transfer yapılıyorsa evraka göre stok hareket depo Id alanı güncellenir.
        /// </summary>
        public static REvrakTeslimatOnay EvrakTeslimatOnay(QEvrakTeslimatOnay evrakTeslimatOnay)
        {
            REvrakTeslimatOnay result = new REvrakTeslimatOnay();
            result.HataMesaj = null;
            try
            {
                // If no row has this Evrak_Guid, Evrak is null, and the exception on the next line
                // is caught, logged and its message returned.
                TBL_EVRAK Evrak = Dao.Query<TBL_EVRAK>(a => a.Evrak_Guid == evrakTeslimatOnay.Evrak_Guid).FirstOrDefault();
                // Delivery can be confirmed once: an existing Teslim_Tarih leads to the fixed
                // rejection message and nothing is saved.
                if (!Evrak.Teslim_Tarih.HasValue)
                {
                    Evrak.Teslim_Tarih = Dao.GetDate();
                    Evrak.Teslim_Kullanici_Id = AppServices.CurrentLoggedInUser.Id;
                    IWorkspace workspace = WorkspaceFactory.Create();
                    // The depot move runs only for DEPO_TRANSFER documents with a non-empty
                    // transport depot name configured.
                    if (Evrak.Evrak_Tipi == (int)EVRAK_TURLERI.DEPO_TRANSFER 
                        && AppServices.ParametreService.DepoTransferNakliyeDepoAdi.Length > 0)
                    {
                        string NakliyeDepoAdi = AppServices.ParametreService.DepoTransferNakliyeDepoAdi;
                        // The depot Id is found by name, and if no depot has that name
                        // FirstOrDefault yields 0, so only summary rows with Depo_Id 0 match.
                        int NakliyeDepoKodu = NakliyeDepoAdi.Length > 0 ? Dao.Select<TBL_DEPO,int>(a=> a.Id, a => a.DepoAd == NakliyeDepoAdi).FirstOrDefault() : -1;
                        foreach (TBL_URUN_HAREKET_OZET urunHareketOzet in Dao.Query<TBL_URUN_HAREKET_OZET>(a => a.Evrak_Id == Evrak.Id && a.Depo_Id == NakliyeDepoKodu).ToList())
                        {
                            // Each matched row moves from the transport depot to the document's
                            // Hedef_Depo_Id, and a null Hedef_Depo_Id throws into the catch block.
                            urunHareketOzet.Depo_Id = Evrak.Hedef_Depo_Id.Value;
                            workspace.Refresh(urunHareketOzet);
                        }
                    }

                    // The document is handed to the workspace after the summary rows, and one
                    // CommitChanges covers both.
                    workspace.Refresh(Evrak);
                    if (!workspace.CommitChanges())
                    {
                        result.HataMesaj = Resources.ErrorMessage_DBSaveError;
                    }
                }
                else
                {
                    result.HataMesaj = "Teslim onaylanmış. Tekrar onaylanamaz";
                }
            }
            catch (Exception ex)
            {
                // The exception is logged here before its message is returned, unlike in
                // EvrakCariDegistir.
                Welroria.Services.LoggingService.Logger.WriteLog(ex);
                result.HataMesaj = ex.Message;
            }
            return result;
        }

    }
}
