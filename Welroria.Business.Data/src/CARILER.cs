/*
 * Static helpers for customer records: a count of customers, a list of customer Ids that have
 * documents in a date range, and a conversion of one customer's account to another currency. The
 * conversion loads the customer, its account movements and the documents they belong to through
 * Dao, then picks an exchange rate per document. It recomputes original-currency amounts on each
 * movement and document and stages them, with the customer's new currency, in one IWorkspace
 * before committing. The result is reported in QCustomerResponse.ErrorMessage, which stays null on
 * success; exceptions are logged and their message returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Persistance.Data;
using Welroria.Business.Data;
using Welroria.Infrastructure.Data.Model.Hareket;
using System.Linq.Expressions;
using System.Windows.Forms;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;

namespace Welroria.Business.Data
{
    public partial class CARILER
    {
        /// <summary>
        /// Counts TBL_CARI rows through the filter that Dao.AddToSube builds; the database is
        /// queried on every read, with nothing cached.
        /// </summary>
        public static int Count
        {

            get
            {
                return Dao.Count<TBL_CARI>(Dao.AddToSube<TBL_CARI>());
            }
        }
        /// <summary>
        /// Both bounds are widened to whole days, so a start of 10 March 14:30 becomes 10 March
        /// 00:00:00 and an end of 12 March 08:00 becomes 12 March 23:59:59; documents with no
        /// customer are skipped.
        /// </summary>
        public static List<int> HareketliCariId(DateTime basTarih, DateTime bitisTar)
        {
            basTarih = (basTarih.Date).Add(new TimeSpan(0, 0, 0));
            bitisTar = bitisTar.Date.Add(new TimeSpan(23, 59, 59));
            // Documents dated exactly at 00:00:00 on the start day are included.
            // Customers are listed once for each document, so the same Id can repeat.
            return Dao.Select<TBL_EVRAK, int?>(a => a.Cari_Id, a => a.Evrak_Tarih >= basTarih && a.Evrak_Tarih < bitisTar && a.Cari_Id != null).Select(a => a.Value).ToList();
        }
        /// <summary>
        /// The checks nest in order: update permission, customer exists, customer has a currency,
        /// both currency rows exist. Each failing check sets its own error message and returns
        /// without touching any data.
        /// </summary>
        public static QCustomerResponse CariDovizDegistir(int Cari_Id, int Hedef_Doviz_Cinsi_Id)
        {
            var response = new QCustomerResponse();
            response.ErrorMessage = null;
            try
            {
                if (Services.PermissionService.DevirYonetim.Value.Guncelle)
                {
                    var cari = Dao.Query<TBL_CARI>(a => a.Id == Cari_Id).FirstOrDefault();
                    if (cari != null)
                    {
                        // The customer's current currency Id is read again from the database;
                        // FirstOrDefault on an int gives 0 when nothing is found, which leads to
                        // the missing-currency error.
                        var kaynakdoviz = Dao.Select<TBL_CARI, int>(a => a.Para_Birimi_Id, a => a.Id == cari.Id).FirstOrDefault();
                        if (kaynakdoviz > 0)
                        {
                            var carihareketleri = Dao.Query<TBL_CARI_HESAP_HAREKET>(a => a.Cari_Id == Cari_Id).ToList();
                            // The customer's own documents, and those of another account that
                            // hold its movements too (the other side of a transfer).
                            var hareketEvraklari = carihareketleri.Select(a => a.Evrak_Id).ToList();
                            var cariEvraklar = Dao.Query<TBL_EVRAK>(a => a.Cari_Id == Cari_Id || hareketEvraklari.Contains(a.Id)).ToList();
                            // baskaynakdoviz holds the target currency row and bashedefdoviz the
                            // current one; only the target's Kur is used later, while the other
                            // only has to exist.
                            var baskaynakdoviz = Dao.Query<TBL_PARA_BIRIMI>(a => a.Id == Hedef_Doviz_Cinsi_Id).FirstOrDefault();
                            var bashedefdoviz = Dao.Query<TBL_PARA_BIRIMI>(a => a.Id == kaynakdoviz).FirstOrDefault();
                            if (baskaynakdoviz != null && bashedefdoviz != null)
                            {
                                // One workspace gathers every change so that the single commit
                                // below saves them together.
                                IWorkspace dao = WorkspaceFactory.Create();
                                foreach (var _ev in cariEvraklar)
                                {
                                    // This one-day window is used only by the fallback rate
                                    // lookup; its start is compared with a strict greater-than.
                                    DateTime baslangictarih = _ev.Evrak_Tarih.Date, bitistarih = _ev.Evrak_Tarih.Date.Add(new TimeSpan(23, 59, 59));
                                    // The rate is chosen in order: a nonzero rate on a product
                                    // movement of this document in the target currency; otherwise
                                    // any positive rate in that currency from a product movement
                                    // dated that day; otherwise the target currency's stored Kur.
                                    var kur = Dao.Select<TBL_URUN_HAREKET, double?>(a => a.Kur, a => a.Evrak_Id == _ev.Id && a.Doviz_Cinsi_Id == Hedef_Doviz_Cinsi_Id).FirstOrDefault();
                                    if (!kur.HasValue || kur.Value == 0)
                                    {
                                        var cift = Dao.Select<TBL_URUN_HAREKET, double?>(a => a.Kur, a => a.Tarih != null && a.Tarih > baslangictarih && a.Tarih < bitistarih && a.Kur > 0 && a.Doviz_Cinsi_Id == Hedef_Doviz_Cinsi_Id).FirstOrDefault();
                                        kur = cift ?? null;
                                    }
                                    if (kur.HasValue == false || kur.Value == 0)
                                    {
                                        kur = baskaynakdoviz.Kur;
                                    }
                                    foreach (var hareket in carihareketleri.Where(a => a.Evrak_Id == _ev.Id).ToList())
                                    {
                                        if (hareket != null)
                                        {
                                            // Original amounts are the base amounts divided by the
                                            // rate, so Ana_Borc 3,000 at rate 30 gives Orj_Borc
                                            // 100 and Orj_Alacak 0 when Ana_Alacak is 0.
                                            hareket.Orj_Alacak = hareket.Ana_Alacak / kur.Value;
                                            hareket.Orj_Borc = hareket.Ana_Borc / kur.Value;
                                            hareket.Kur = kur.Value;

                                            // These document fields are rewritten for each
                                            // movement of the document, so when a document has
                                            // several movements Evrak_Orj_Borc ends up as the last
                                            // one's Orj_Borc.
                                            _ev.Evrak_Orj_Kur = kur.Value;
                                            _ev.Orj_Kur = kur.Value;

                                            _ev.Evrak_Orj_Borc = hareket.Orj_Borc;
                                            _ev.Evrak_Orj_Id = Hedef_Doviz_Cinsi_Id;
                                            // The document total is converted at the same rate,
                                            // for example Toplam_Tutar 6,000 at rate 30 gives 200.
                                            _ev.Evrak_Orj_Tutar = _ev.Toplam_Tutar / kur.Value;
                                            _ev.Guncelleme_Tarih = Dao.GetDate();
                                            // Another account's document keeps its own figures.
                                            if (_ev.Cari_Id == Cari_Id)
                                                dao.Refresh(_ev);
                                            dao.Refresh(hareket);
                                        }
                                    }
                                }
                                // The customer's currency is switched in the same commit as
                                // all document and movement changes, so a failure saves none of
                                // them and returns.
                                cari.Para_Birimi_Id = Hedef_Doviz_Cinsi_Id;
                                dao.Refresh(cari);
                                // On a successful commit ErrorMessage stays null unless the
                                // following CommitChanges call returns false.
                                if (dao.CommitChanges())
                                {
                                    // Everything was saved by the commit above, so this one finds
                                    // nothing left. The error text is a fixed string, not a
                                    // resource.
                                    if (dao.CommitChanges() == false)
                                    {
                                        response.ErrorMessage = "Cari para birimi çevirilemedi.";
                                    }
                                }
                                else
                                {
                                    response.ErrorMessage = Localization.Properties.Resources.ErrorMessage_DBSaveError;
                                    return response;
                                }
                            }
                            else
                            {
                                response.ErrorMessage = Localization.Properties.Resources.ErrorMessage_ParaBirimiEksik;
                            }
                        }
                        else
                        {
                            response.ErrorMessage = Localization.Properties.Resources.ErrorMessage_ParaBirimiEksik;
                        }
                    }
                    else
                    {
                        response.ErrorMessage = Localization.Properties.Resources.ErrorMessage_CariTespitEdilemedi;
                    }
                }
                else
                {
                    response.ErrorMessage = Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }


            }
            catch (Exception ex)
            {

                // The exception is logged under this method's name, and its message is passed back
                // to the caller in place of a localized text.
                Services.LoggingService.Logger.WriteLog(ex, "CariDovizDegistir", "", true);
                response.ErrorMessage = ex.Message;
            }
            return response;
        }
    }
}
