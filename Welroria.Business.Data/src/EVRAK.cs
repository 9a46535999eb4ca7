/*
 * Static helpers for documents: several map an EVRAK_TURLERI value, sometimes with a return flag,
 * to a yes/no rule, and others query TBL_EVRAK or TBL_YAKIT_HAREKET through Dao, two of them over
 * a single calendar day. VergiTopla works out tax per rate from a list of lines.
 * DocumentControlEdit is the only writer here. It loads a document with Dao, stamps it as checked,
 * can move its product movements to another warehouse, and passes each changed entity to one
 * IWorkspace before an optional CommitChanges.
 */
using Welroria.Business.Convert;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Linq;
using static Welroria.Business.Data.Model.ProductCounting.MessageResult;

namespace Welroria.Business.Data
{


    public partial class EVRAK
    {

        /// <summary>
        /// True when at least one TBL_EVRAK row has this type; the whole matching set is counted,
        /// not just the first row.
        /// </summary>
        public static bool EvrakVar(int DocumentType)
        {
            return Dao.Count<TBL_EVRAK>(a => a.Evrak_Tipi == DocumentType) > 0;
        }

        public static int AkaryakitEvrakIdGetir(QAkaryakitEvrakGetir akaryakitEvrakGetir)
        {
            // The window covers the whole day, 00:00:00 and 23:59:59 included. If no document
            // matches, the result is 0.
            DateTime Tarih = akaryakitEvrakGetir.Tarih.Date.Add(new TimeSpan(00, 00, 00));
            // A time after 23:59:59, such as 23:59:59.5, falls outside this window.
            DateTime Tarih1 = akaryakitEvrakGetir.Tarih.Date.Add(new TimeSpan(23, 59, 59));

            // No ordering is applied, so if several documents share the day, Sube_Id, Cari_Id and
            // type, which Id comes back is left to the query.
            return Dao.Select<TBL_EVRAK, int>(a => a.Id, a => a.Evrak_Tarih >= Tarih && a.Evrak_Tarih <= Tarih1 && a.Sube_Id == akaryakitEvrakGetir.Sube_Id && a.Cari_Id == akaryakitEvrakGetir.Cari_Id && a.Evrak_Tipi == akaryakitEvrakGetir.Evrak_Tipi).FirstOrDefault();
        }

        public static List<string> GetirAkaryakitIslemNumaralar(QAkaryakitIslemNumaralar akaryakitIslemNumaralar)
        {
            // Same day window as AkaryakitEvrakIdGetir, with both ends included.
            DateTime Tarih = akaryakitIslemNumaralar.Tarih.Date.Add(new TimeSpan(00, 00, 00));
            // Built from Tarih.Date, which is the same day as the input date, so both ends fall on
            // the same day.
            DateTime Tarih1 = Tarih.Date.Add(new TimeSpan(23, 59, 59));

            // Every fuel movement of the branch on that day gives its Islem_Numarasi; duplicates
            // are kept and no match gives an empty list.
            return Dao.Select<TBL_YAKIT_HAREKET, string>(a => a.Islem_Numarasi, a => a.Tarih >= Tarih && a.Tarih <= Tarih1 && a.Sube_Id == akaryakitIslemNumaralar.Sube_Id).ToList();
        }

        public static bool DocumentOutput(Welroria.Business.Types.EVRAK_TURLERI DocumentType, bool Return = false)
        {
            // The whole OR chain is ANDed with !Return, so Return = true makes the result false
            // for every type. Types accepted by DocumentTypeBuy count as well as the listed ones.
            return ((DocumentType == Welroria.Business.Types.EVRAK_TURLERI.AlisIade)
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.SatisIade)
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.AlisIadeIrsaliye)
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.SatisIadeIrsaliyesi)
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.Sathis)
               // A cheque or note taken counts as the collection (3) it is booked like.
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.CekSenetTahsilat)
               || DocumentTypeBuy(DocumentType)
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.SiparisOnayi)
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.Siparis)
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.UretimEmri)
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.Montaj)) && !Return;

        }


        public static bool EvrakPuanHesapla(Welroria.Business.Types.EVRAK_TURLERI DocumentType, bool Return)
        {
            // Only Alis, Siparis and SiparisOnayi give true; the result depends on the type alone.
            switch (DocumentType)
            {
                case Welroria.Business.Types.EVRAK_TURLERI.Alis:
                    return true;
                case Welroria.Business.Types.EVRAK_TURLERI.Siparis:
                    return true;
                case Welroria.Business.Types.EVRAK_TURLERI.SiparisOnayi:
                    return true;
                default:
                    return false;

            }

        }


        public static bool ControlInvoice(string InvoiceNo, int DocumentType, int? Cari_Id)
        {

            if (Cari_Id != null)
            {
                // Copied to a non-nullable local so the query compares against a plain int.
                int CariId = (int)Cari_Id;
                // Both sides go through ToUpper, so "abc" and "ABC" match. The match is limited to
                // the given Cari_Id and type.
                return Dao.Count<TBL_EVRAK>(x => x.Cari_Id == CariId && x.Fatura_No.ToUpper() == InvoiceNo.ToUpper() && x.Evrak_Tipi == DocumentType) > 0;

            }
            else
            {
                // With no Cari_Id the invoice number is checked across every Cari of this type.
                return Dao.Count<TBL_EVRAK>(x => x.Fatura_No.ToUpper() == InvoiceNo.ToUpper() && x.Evrak_Tipi == DocumentType) > 0;

            }


        }


        /// <summary>
        /// Types that count as customer payment. Both waybill kinds and order cancellation are
        /// included, and the cheque/note payment and collection (28, 29: their totals come from
        /// the cash lines, as for 3 and 4).
        /// </summary>
        public static bool DocumentTypeCustomerPay(Welroria.Business.Types.EVRAK_TURLERI DocumentType)
        {
            return ((DocumentType == Welroria.Business.Types.EVRAK_TURLERI.Odeme)
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.Sathis)
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.SiparisIptal)
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.CekSenetOdeme)
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.CekSenetTahsilat)
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.AlisIrsaliyesi)
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.AlisIadeIrsaliye)
               || (DocumentType == Welroria.Business.Types.EVRAK_TURLERI.SatisIadeIrsaliyesi));
        }


        public static bool CustomerValidDocumentType(Welroria.Business.Types.EVRAK_TURLERI DocumentType)
        {
            // Types not listed fall to default and give false, the same as the explicit false
            // cases.
            switch (DocumentType)
            {
                case Welroria.Business.Types.EVRAK_TURLERI.Alis:
                    return true;
                case Welroria.Business.Types.EVRAK_TURLERI.Satis:
                    return true;
                case Welroria.Business.Types.EVRAK_TURLERI.Siparis:
                    return true;
                case Welroria.Business.Types.EVRAK_TURLERI.Odeme:
                    return true;
                case Welroria.Business.Types.EVRAK_TURLERI.Sathis:
                    return true;
                case Welroria.Business.Types.EVRAK_TURLERI.Montaj:
                    return true;
                case Welroria.Business.Types.EVRAK_TURLERI.SatisIrsaliyesi:
                    return true;
                case Welroria.Business.Types.EVRAK_TURLERI.SiparisKonsinye:
                    return true;
                case Welroria.Business.Types.EVRAK_TURLERI.SatisIade:
                    return true;
                case Welroria.Business.Types.EVRAK_TURLERI.Sayim:
                    return false;
                case Welroria.Business.Types.EVRAK_TURLERI.OtomatikTahsilat:
                    return true;
                case Welroria.Business.Types.EVRAK_TURLERI.Transfer:
                    return false;
                case Welroria.Business.Types.EVRAK_TURLERI.KasaNakitGiris:
                    return false;
                case Welroria.Business.Types.EVRAK_TURLERI.KasaNakitCikis:
                    return false;
                case Welroria.Business.Types.EVRAK_TURLERI.UretimEmri:
                    return false;
                case Welroria.Business.Types.EVRAK_TURLERI.KasaKrediKartiCikis:
                    return false;
                case Welroria.Business.Types.EVRAK_TURLERI.SiparisOnayi:
                    return true;
                case Welroria.Business.Types.EVRAK_TURLERI.DigerUcretApp:
                    return false;
                default:
                    return false;

            }

        }

        public static double VergiTopla(List<VergiUrun> VergiUrunler, bool? IskontoKDVDahil)
        {

            // One tax amount is computed per distinct rate; an empty list leaves the loop unrun
            // and returns 0.
            List<int> KDVOrans = VergiUrunler.Select(r => r.KDVOran).Distinct().ToList();

            double KDVTutari = 0;

            // A null flag is treated as discount including VAT.
            bool IndirimKdvDahil = (IskontoKDVDahil == null ? true : IskontoKDVDahil.Value);
            foreach (int kdv in KDVOrans)
            {

                // With the flag set, the VAT is taken out of the discount before it is subtracted.
                // Example at rate 18: Tutar 100, Indirim 11.8, Kur 1 gives 11.8 / 1.18 = 10 and a
                // base of 90. Without the flag the base is 88.2. Dividing by 100d keeps rates like
                // 8 from being cut to 0 by integer division.
                var Toplam = VergiUrunler.Where(r => r.KDVOran == kdv).Sum(r => ((r.Tutar - (IndirimKdvDahil ? r.Indirim / (1 + (r.KDVOran / 100d))
                    : r.Indirim)) * r.Kur)
                );

                // Continuing the example, 90 * 0.18 = 16.2 goes through ToTax. Convert here is
                // Welroria.Business.Convert, not System.Convert. Each rate is converted on its own
                // before the totals are added.
                KDVTutari += Convert.Translate.ToTax(Toplam * (kdv / 100d));

            }
            return KDVTutari;
        }


        public static QDocumentControlResponse DocumentControlEdit(int DocumentId, DateTime Date, int UserId, bool Save = true)
        {

            QDocumentControlResponse ControlResponse = new QDocumentControlResponse();

            ControlResponse.ErrorMessage = null;
            try
            {
                IWorkspace db = WorkspaceFactory.Create();

                // An unknown DocumentId leaves Evrak null, so reading Kontrol_Tarih throws and the
                // catch reports a save error.
                TBL_EVRAK Evrak = Dao.Query<TBL_EVRAK>(x => x.Id == DocumentId).FirstOrDefault();


                // A document can be checked only once. When Kontrol_Tarih is already set, nothing
                // is changed and the already-checked message is returned.
                if (Evrak.Kontrol_Tarih == null)
                {
                    Evrak.Kontrol_Tarih = Date;
                    Evrak.Kontrol_Kullanici_Id = UserId;

                    db.Refresh(Evrak);
                    // When both settings apply, CheckingDocumentStoreUserEdit wins and the user's
                    // own Depo_Id is used.
                    if (Services.AppServices.ParametreService.CheckingDocumentStoreUserEdit || Services.AppServices.ParametreService.EvrakKontroluCikisDepoKodu > 0)
                    {

                        // Urun_Hareket_Ozet is loaded with each movement so its summaries can take
                        // the same warehouse below.
                        List<TBL_URUN_HAREKET> UrunHareketleri = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == DocumentId, x => x.Urun_Hareket_Ozet).ToList();
                        foreach (var Hareket in UrunHareketleri)
                        {
                            Hareket.Depo_Id = Services.AppServices.ParametreService.CheckingDocumentStoreUserEdit ? Services.AppServices.CurrentLoggedInUser.Depo_Id
                                : Services.AppServices.ParametreService.EvrakKontroluCikisDepoKodu;
                            foreach (var HareketOzet in Hareket.Urun_Hareket_Ozet)
                            {
                                // Each summary copies its parent's new Depo_Id, so a movement and
                                // its summaries never end up in different warehouses.
                                HareketOzet.Depo_Id = Hareket.Depo_Id;
                                db.Refresh(HareketOzet);

                            }

                            db.Refresh(Hareket);


                        }

                    }

                    // With Save = false, CommitChanges is never called. The changes are only
                    // passed to the workspace, yet the call still reports success.
                    if (Save && !db.CommitChanges())
                    {

                        ControlResponse.ErrorMessage = Resources.ErrorMessage_DBSaveError;

                    }



                }
                else
                {
                    ControlResponse.ErrorMessage = Resources.ErrorMessage_KontrolYapilmis;


                }






            }
            catch (Exception ex)
            {
                // Any failure in the block, not only a failed commit, ends up as the same
                // save-error message.
                Logger.WriteLog(ex, "DocumentControlEdit");
                ControlResponse.ErrorMessage = Resources.ErrorMessage_DBSaveError;

            }

            // Success is read only from whether an error message was set.
            ControlResponse.Successful = (ControlResponse.ErrorMessage == null);

            return ControlResponse;


        }



        /// <summary>
        /// The listed types return Return and every other type returns !Return, so a return flips
        /// the answer. For example, Alis gives false, Alis as a return gives true, and Satis gives
        /// true.
        /// </summary>
        public static bool DocumentCustomerBalanceDebt(Business.Types.EVRAK_TURLERI DocumentType, bool Return)
        {
            //Para çiktiysa
            switch (DocumentType)
            {
                case Business.Types.EVRAK_TURLERI.Alis: //Alýþ öenmeliyiz
                    return Return;

                case Business.Types.EVRAK_TURLERI.Siparis:
                    return Return;

                case Business.Types.EVRAK_TURLERI.Sathis:
                    return Return;

                // A cheque or note taken is booked as the collection (3) it is in Save.
                case Business.Types.EVRAK_TURLERI.CekSenetTahsilat:
                    return Return;

                case Business.Types.EVRAK_TURLERI.AlisIadeIrsaliye:
                    return Return;

                case Business.Types.EVRAK_TURLERI.SiparisOnayi:
                    return Return;

                case Business.Types.EVRAK_TURLERI.Masraf:
                    return Return;

                default:
                    return !Return;
            }






        }

        private static void SetMessage(MessageHandler messageHandler, string message)
        {
            // The null-conditional call makes this do nothing when no handler is given.
            messageHandler?.Invoke(message);
        }

    }
}
