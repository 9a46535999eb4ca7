/*
 * Edits, deletes and cancels stored documents (TBL_EVRAK rows) and reports each outcome in a
 * QDocumentEditResponse. The edit and delete methods load the row by id, stage changes on the
 * shared AppServices.Workspace with Refresh or Delete, and write them all in one CommitChanges.
 * EvrakBilgiDuzenle copies only the header fields whose change flags are set, after a date lock
 * check, and carries a changed date down to the product and account movements. KargoDurumSorgula
 * records a cargo status reply. Delete undoes the document's links to orders, invoices and
 * dependent rows before removing it, and Iptal hands cancellation to a remote service for cloud
 * companies.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data.Dapper;
using Welroria.Business.Data.Model.Evrak;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model;
using Welroria.Domain.Model.Model.Abonelik;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Domain.Model.Model.Kargo;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Teknik_Servis;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;

namespace Welroria.Business.Data
{
    public partial class EVRAK
    {
        /// <summary>
        /// Applies the header edits in EvrakBilgi to the document with id EvrakId and saves them in
        /// one commit. Basarili is true only when no step set a message, so every refusal and error
        /// path reports through Mesaj.
        /// </summary>
        public static QDocumentEditResponse EvrakBilgiDuzenle(int EvrakId, QInvoice EvrakBilgi)
        {
            QDocumentEditResponse result = new QDocumentEditResponse();
            try
            {
                // FirstOrDefault gives null for an unknown id, and the next check turns that into
                // a message instead of an exception.
                var Evrak = Dao.Query<TBL_EVRAK>(x => x.Id == EvrakId).FirstOrDefault();
                // Permission query base controlled Document info not null
                if (Evrak == null)
                {
                    result.Mesaj = "Evrak tespit edilemedi.";
                }
                // Document date permission query
                else if (DocumentInsertLockedControl(new QDocumentLockInfo() { DocumentDate = Evrak.Evrak_Tarih }))
                {
                    // invoice info not null only method

                    if (EvrakBilgi != null)
                    {
                        // The lock check above used the stored document date as it was before any
                        // edit in this call.
                        var timeNow = Dao.GetDate(); // Not: Girilen tarih + saat bilgisi girmesi için sadece tarih girilmiş olanlara saat bilgisini ekledik.
                        // Only the day of the entered date is kept, and the server's current time
                        // of day is added. For example, a day entered at 00:00 with a server time
                        // of 14:05:09 is stored as that day at 14:05:09. The shipping date below
                        // follows the same rule.
                        if (EvrakBilgi.InvoiceDateChanged)
                            Evrak.Evrak_Tarih = EvrakBilgi.InvoiceDate.Date.Add(new TimeSpan(timeNow.Hour, timeNow.Minute, timeNow.Second));
                        if (EvrakBilgi.InvoiceShippingDateChanged)
                            Evrak.Sevk_Tarih = EvrakBilgi.ShippingDate.Date.Add(new TimeSpan(timeNow.Hour, timeNow.Minute, timeNow.Second));
                        // Each description field is overwritten only when its own changed flag is
                        // set, so unflagged fields keep their stored value whatever the incoming
                        // object carries.
                        if (EvrakBilgi.InvoiceDescriptionChanged)
                            Evrak.Aciklama = EvrakBilgi.InvoiceDesc;
                        if (EvrakBilgi.InvoiceDescription1Changed)
                            Evrak.Aciklama1 = EvrakBilgi.Aciklama1;
                        if (EvrakBilgi.InvoiceDescription2Changed)
                            Evrak.Aciklama2 = EvrakBilgi.Aciklama2;
                        if (EvrakBilgi.InvoiceDescription3Changed)
                            Evrak.Aciklama3 = EvrakBilgi.Aciklama3;
                        if (EvrakBilgi.InvoiceDescription4Changed)
                            Evrak.Aciklama4 = EvrakBilgi.Aciklama4;
                        if (EvrakBilgi.InvoiceDescription5Changed)
                            Evrak.Aciklama5 = EvrakBilgi.Aciklama5;
                        if (EvrakBilgi.InvoiceDescription6Changed)
                            Evrak.Aciklama6 = EvrakBilgi.Aciklama6;
                        if (EvrakBilgi.InvoiceDescription7Changed)
                            Evrak.Aciklama7 = EvrakBilgi.Aciklama7;
                        if (EvrakBilgi.InvoiceDescription8Changed)
                            Evrak.Aciklama8 = EvrakBilgi.Aciklama8;
                        if (EvrakBilgi.InvoiceNumberChanged)
                        {
                            // Clearing an existing invoice number also clears the e-invoice number
                            // and approval date, but only for users with e-invoice update
                            // permission. Without that permission those two fields stay, while
                            // Fatura_No is still emptied below.
                            if (Evrak.Fatura_No != null && Evrak.Fatura_No.Length > 0 && EvrakBilgi.InvoiceNumber.Length == 0)
                            {
                                if(PermissionService.EFaturaYonetim.Value.Guncelle)
                                {
                                    Evrak.EFatura_Fatura_Numarasi = "";
                                    Evrak.EFatura_Onay_Tarih = null;
                                }
                            }
                            Evrak.Fatura_No = EvrakBilgi.InvoiceNumber;
                        }
                        if (EvrakBilgi.KargoDegistirildi)
                            Evrak.Kargo = EvrakBilgi.Kargo;
                        if (EvrakBilgi.KargoNumarasiDegistirildi)
                            Evrak.Kargo_Takip_Numarasi = EvrakBilgi.KargoNumarasi;
                        if (EvrakBilgi.InvoiceSorumlulukMerkeziChanged)
                        {
                            // Only the first responsibility centre name is used. An empty list or
                            // an empty first name leaves SorumlulukMerkezi_Id untouched.
                            var SecilenSorumlulukMerkezi = (EvrakBilgi.SorumlulukMerkezleri.Count > 0 && EvrakBilgi.SorumlulukMerkezleri[0].Length > 0 ? EvrakBilgi.SorumlulukMerkezleri[0] : "");
                            // The name is matched case-insensitively by lowering both sides. If no
                            // centre matches, FirstOrDefault stores the default id value.
                            if (SecilenSorumlulukMerkezi != "")
                                Evrak.SorumlulukMerkezi_Id = Dao.Query<TBL_SORUMLULUK_MERKEZI>(x => x.SorumlulukMerkeziAdi.ToLower() == SecilenSorumlulukMerkezi.ToLower()).Select(x => x.Id).FirstOrDefault();
                        }
                        if (EvrakBilgi.TeslimatCari_Degistirildi)
                        {
                            // A delivery account id of 0 is stored as null, so both 0 and null
                            // mean no delivery account.
                            if (EvrakBilgi.Teslim_Cari_Id != null && EvrakBilgi.Teslim_Cari_Id == 0)
                                EvrakBilgi.Teslim_Cari_Id = null;
                            Evrak.Teslimat_Cari_Id = EvrakBilgi.Teslim_Cari_Id;
                        }
                        if (EvrakBilgi.Kargo_GuidDegistirildi)
                        {
                            // The cargo Guid and the shipment Guid are replaced together under one
                            // flag.
                            Evrak.Kargo_Guid = EvrakBilgi.Kargo_Guid;
                            Evrak.Kargo_Gonderim_Guid = EvrakBilgi.Kargo_Gonderim_Guid;
                        }
                        // Refresh only stages the edited row in the shared workspace; nothing is
                        // written until CommitChanges below.
                        AppServices.Workspace.Refresh<TBL_EVRAK>(Evrak);
                        if (EvrakBilgi.InvoiceDateChanged) // Fatura tarihi ile Emprint hareketleri tutarlı olmak zorunda onun için yapıldı.
                        {
                            // Every product and account movement of the document gets the new
                            // document date, including its time, so the movements are saved in the
                            // same commit as the header.
                            foreach (var EvrakUrunler in Dao.Query<TBL_URUN_HAREKET>(r => r.Evrak_Id == Evrak.Id).ToList())
                            {
                                EvrakUrunler.Tarih = Evrak.Evrak_Tarih;
                                AppServices.Workspace.Refresh<TBL_URUN_HAREKET>(EvrakUrunler);
                            }
                            foreach (var CariHareketler in Dao.Query<TBL_CARI_HESAP_HAREKET>(r => r.Evrak_Id == Evrak.Id).ToList())
                            {
                                CariHareketler.Evrak_Tarih = Evrak.Evrak_Tarih;
                                AppServices.Workspace.Refresh<TBL_CARI_HESAP_HAREKET>(CariHareketler);
                            }
                        }
                        // A failed commit is reported with the localized database save error
                        // message.
                        if (!AppServices.Workspace.CommitChanges())
                            result.Mesaj = Localization.Properties.Resources.ErrorMessage_DatabaseSaveError;
                    }
                    else
                        result.Mesaj = "Evrak bilgi boş gönderilemez";
                }
                else
                    result.Mesaj = Resources.ErrorMessage_KilitliEvrak;
            }
            catch (Exception ex)
            {
                // Any exception is logged and its message returned, which also makes Basarili
                // false.
                Logger.WriteLog(ex, "EvrakBilgiDuzenle", "", true);
                result.Mesaj = ex.Message;
            }
            result.Basarili = result.Mesaj == null;
            return result;
        }
        /// <summary>
        /// Stores a cargo status reply on the document. Unlike EvrakBilgiDuzenle, this method runs
        /// no date lock check.
        /// </summary>
        public static QDocumentEditResponse KargoDurumSorgula(int EvrakId, QKargoDurum kargoDurum)
        {
            QDocumentEditResponse result = new QDocumentEditResponse();
            try
            {
                var Evrak = Dao.Query<TBL_EVRAK>(x => x.Id == EvrakId).FirstOrDefault();
                // Permission query base controlled Document info not null
                if (Evrak == null)
                {
                    result.Mesaj = "Evrak tespit edilemedi.";
                }
                else if (kargoDurum != null)
                {
                    // Status, tracking URL and desi are overwritten on every call with whatever
                    // the reply carries, including empty values.
                    Evrak.Kargo_Durumu = kargoDurum.Kargo_Durum;
                    Evrak.Kargo_Takip_URL = kargoDurum.Kargo_Takip_URL;
                    Evrak.Kargo_Desi = kargoDurum.Desi;
                    // The tracking number is replaced only when its NullToString form is longer
                    // than three characters. For example, a three-character number leaves the
                    // stored one in place.
                    if (Translate.NullToString(kargoDurum.Kargo_Takip_Numarasi).Length > 3)
                        Evrak.Kargo_Takip_Numarasi = kargoDurum.Kargo_Takip_Numarasi;
                    AppServices.Workspace.Refresh<TBL_EVRAK>(Evrak);
                    if (!AppServices.Workspace.CommitChanges())
                        result.Mesaj = Localization.Properties.Resources.ErrorMessage_DatabaseSaveError;
                }
                else
                    result.Mesaj = "Kargo bilgi boş gönderilemez";
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "KargoDurumSorgula", "", true);
                result.Mesaj = ex.Message;
            }
            result.Basarili = result.Mesaj == null;
            return result;
        }
        /// <summary>
        /// Deletes a document with its dependent rows, or refuses. Exceptions are not caught here
        /// and reach the caller. A false Basarili with a null Mesaj means a missing, printed or
        /// invoiced document or a failed commit; only the lock and e-invoice permission refusals
        /// carry text.
        /// </summary>
        public static QDocumentEditResponse Delete(QDeleteDocumentInfo deleteDocumentInfo)
        {
            int DocumentId = deleteDocumentInfo.DocumentId; QDocumentEditResponse result = new QDocumentEditResponse(); result.Mesaj = null;
                var DeleteDocument = Dao.Query<TBL_EVRAK>(x => x.Id == DocumentId).FirstOrDefault();
                if (DeleteDocument != null)
                {
                    // The date lock is checked only when the caller asks for it through
                    // PermissionControl.
                    if (deleteDocumentInfo.PermissionControl)
                    {
                        // Permission query base controlled Document info not null
                        if (!DocumentDeleteLockedControl(new QDocumentLockInfo { DocumentDate = DeleteDocument.Evrak_Tarih }))
                        {
                            result.Basarili = false;
                            result.Mesaj = Resources.ErrorMessage_KilitliEvrak;
                        }
                    }
                    // Mesaj is still null here unless the lock check refused.
                    if (result.Mesaj == null)
                    {
                        if (DeleteDocument.Evrak_Tipi == (int)Business.Types.EVRAK_TURLERI.SIPARIS_FORMU)
                        {
                            // An order form that was never updated is deleted as a row. One that
                            // was updated is reset to its not-updated state instead: the update
                            // date and user are cleared and its summary movement rows removed,
                            // while the document itself stays.
                            if (DeleteDocument.Guncelleme_Tarih == null)
                                AppServices.Workspace.Delete<TBL_EVRAK>(DeleteDocument);
                            else
                            {
                                DeleteDocument.Guncelleme_Tarih = null;
                                DeleteDocument.Guncelleyen_Kullanici_Id = null;
                                AppServices.Workspace.Refresh<TBL_EVRAK>(DeleteDocument);
                                Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == DocumentId).ToList().ForEach(e => AppServices.Workspace.Delete<TBL_URUN_HAREKET_OZET>(e));
                            }
                            if (AppServices.Workspace.CommitChanges())
                                result.Basarili = true;
                            else
                                result.Basarili = false;
                        }
                        else
                        {
                            bool FaturaliSevkiyat = false;
                            if(DeleteDocument.Evrak_Tipi == (int)Business.Types.EVRAK_TURLERI.SatışIrsaliyesi)
                            {
                                // Documents whose Fatura_UUID points at this dispatch's Guid are
                                // its invoices. They are detached here, staged but not committed,
                                // and finding any marks the dispatch as invoiced.
                                var SevkiyatdakiFaturalars = Dao.Query<TBL_EVRAK>(x => x.Fatura_UUID == DeleteDocument.Evrak_Guid).ToList();
                                if (SevkiyatdakiFaturalars.Count > 0)
                                    FaturaliSevkiyat = true;
                                foreach (var item in SevkiyatdakiFaturalars)
                                {
                                    item.Fatura_UUID = null;
                                    AppServices.Workspace.Refresh<TBL_EVRAK>(item);
                                }
                            }

                            // not(order created document is printed or doc printed as first print order release document is printed check and delete order info)
                            if (!(DeleteDocument.Yazdir == 1 && !FaturaliSevkiyat))
                            {
                                // Printed documents are refused unless this is an invoiced
                                // dispatch. A document that itself points at an invoice through
                                // Fatura_UUID is refused as well.
                                if (DeleteDocument.Fatura_UUID == null) // fatura kesilmiş sevkiyatlar silinemezler.
                                {
                                    // A document with an e-invoice Guid needs the e-invoice delete
                                    // permission. On refusal, any detaching staged above is
                                    // aborted before returning, because the early return skips the
                                    // abort at the end of this branch.
                                    if (DeleteDocument.EFatura_Guid != null && DeleteDocument.EFatura_Guid.Length > 0)
                                    {
                                        if (!PermissionService.EFaturaYonetim.Value.Sil)
                                        {
                                            if (FaturaliSevkiyat)
                                                AppServices.Workspace.AbortChanges();
                                            result.Basarili = false;
                                            result.Mesaj = "e-Fatura gönderilmiş evrakı silmek için e-Fatura yönetimi silme yetkiniz olması gerekiyor. Sistem yöneticiniz ile görüşün.";
                                            return result;
                                        }
                                    }

                                    // Order matching rows link this document's lines to order
                                    // lines. Each row's quantity is given back to the order line,
                                    // so a matched quantity of 10 with a link of 4 becomes 6, and
                                    // the link row is then deleted.
                                    var SiparisEvraki = Dao.Query<TBL_URUN_SIPARIS_KARSILIK>(a => a.Evrak_UUID == DeleteDocument.Evrak_Guid).ToList();    // Faturanın sipariş bilgilerini kontol eder.
                                    if (SiparisEvraki.Count > 0)
                                    {
                                        foreach (var sk in SiparisEvraki)
                                        {
                                            // The order document's id is looked up from the order
                                            // Guid. If no order line for the same product is
                                            // found, that link row is left in place and no
                                            // quantity is given back.
                                            int Siparis_Guid = Dao.Select<TBL_EVRAK, int>(a => a.Id, a => a.Evrak_Guid == sk.Siparis_UUID).FirstOrDefault();
                                            var UrunHareketSiparis = Dao.Query<TBL_URUN_HAREKET>(a => a.Urun_Id == sk.Urun_Id && a.Evrak_Id == Siparis_Guid).FirstOrDefault();
                                            if (UrunHareketSiparis != null)
                                            {
                                                UrunHareketSiparis.Karsilanan_Miktar = UrunHareketSiparis.Karsilanan_Miktar - sk.Siparis_Karsilik_Miktar;
                                                AppServices.Workspace.Refresh<TBL_URUN_HAREKET>(UrunHareketSiparis);
                                                AppServices.Workspace.Delete<TBL_URUN_SIPARIS_KARSILIK>(sk);
                                            }
                                        }
                                    }

                                    // Dependent rows are staged for deletion before the document
                                    // row, children first: fuel movements, technical service
                                    // links, e-invoice details, account movements, summary
                                    // movements with their serial rows, and the tax and fuel rows
                                    // of each product movement before the product movements
                                    // themselves.
                                    AppServices.Workspace.Delete<TBL_YAKIT_HAREKET>(r => r.Evrak_Id == DocumentId);

                                    try
                                    {
                                        // A failure while staging the technical service link
                                        // delete is ignored, and deletion goes on.
                                        AppServices.Workspace.Delete<TBL_TEKNIK_SERVIS_EVRAK_ESLESTIR>(r => r.Evrak_Id == DocumentId);
                                    }
                                    catch { }

                                    // Deleting an invoice detaches every document that points at
                                    // it through Fatura_UUID, so those documents remain.
                                    if (DeleteDocument.Evrak_Tipi == (int)Business.Types.EVRAK_TURLERI.FATURA)
                                    {
                                        Dao.Query<TBL_EVRAK>(a => a.Fatura_UUID == DeleteDocument.Evrak_Guid).ToList().ForEach(e =>
                                        {
                                            e.Fatura_UUID = null;
                                            AppServices.Workspace.Refresh<TBL_EVRAK>(e);
                                        });
                                    }
                                    AppServices.Workspace.Delete<TBL_EVRAK_EFATURA_DETAY>(r => r.Evrak_Id == DocumentId);

                                    AppServices.Workspace.Delete<TBL_CARI_HESAP_HAREKET>(r => r.Evrak_Id == DocumentId);
                                    // Serial rows are removed by each summary movement's id before
                                    // that summary row is deleted.
                                    Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == DocumentId).ToList().ForEach(e =>
                                    {
                                        AppServices.Workspace.Delete<TBL_URUN_SERIHAREKET>(r => r.Urun_Hareket_Id == e.Id);
                                        AppServices.Workspace.Delete<TBL_URUN_HAREKET_OZET>(e);
                                    });
                                    // The product movements are read before their bulk delete
                                    // below, so their ids can still be used to clear the tax and
                                    // fuel rows.
                                    Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == DocumentId).ToList().ForEach(e =>
                                    {
                                        AppServices.Workspace.Delete<TBL_URUN_VERGI_DETAY>(r => r.Urun_Hareket_Id == e.Id);
                                        AppServices.Workspace.Delete<TBL_YAKIT_HAREKET>(r => r.Urun_Hareket_Id == e.Id);
                                    });
                                    AppServices.Workspace.Delete<TBL_URUN_HAREKET>(r => r.Evrak_Id == DocumentId);
                                    AppServices.Workspace.Delete<TBL_EVRAK>(DeleteDocument);

                                    // All staged changes, including the invoice detaching, are
                                    // written in this single commit.
                                    if (AppServices.Workspace.CommitChanges())
                                        result.Basarili = true;
                                    else
                                        result.Basarili = false;
                                }
                                else
                                    result.Basarili = false;
                            }
                            else
                                result.Basarili = false;
                            // A refused delete drops the invoice detaching staged above, so that no
                            // later commit on the shared workspace applies it.
                            if (!result.Basarili && FaturaliSevkiyat)
                                AppServices.Workspace.AbortChanges();
                        }
                    }
                }
                else
                    result.Basarili = false;
            return result;
        }
        /// <summary>
        /// Cancels the document through the remote self-service call, and only for companies with a
        /// cloud security key. The remote error message, which is null on success, decides
        /// Basarili.
        /// </summary>
        public static QDocumentEditResponse Iptal(QDeleteDocumentInfo deleteDocumentInfo)
        {
            int DocumentId = deleteDocumentInfo.DocumentId; QDocumentEditResponse result = new QDocumentEditResponse(); result.Mesaj = null;
            try
            {
                // A null or empty key refuses the cancel without calling the service.
                if (LocalSettings.EnabledCompany.BulutGuvenlikAnahtari != null && LocalSettings.EnabledCompany.BulutGuvenlikAnahtari.Length > 0)
                {
                    RAbonelikFaturalastir iptal = SelfService.EvrakIptal(new QEvrakIptal { Evrak_Id = deleteDocumentInfo.DocumentId });
                    result.Mesaj = iptal.HataMesaj;
                    result.Basarili = result.Mesaj == null;
                }
                else
                    result.Mesaj = "Cloud müşterileri kullanabilmektedir.";
            }
            catch (Exception ex) { result.Basarili = false; result.Mesaj = ex.Message; }
            return result;
        }
    }
}
