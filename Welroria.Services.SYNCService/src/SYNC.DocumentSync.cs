/*
 * Sends local documents that are not yet locked to a remote integration server, and reports how
 * many of them were not sent. It first asks the server which collection and invoice ids and
 * document GUIDs it already holds, then builds one filter expression from switches in
 * AppServices.ParametreService, the caller's query and the active branch. The matching TBL_EVRAK
 * rows are loaded, trimmed in memory and sent smallest first. Each document goes either as a full
 * document (header, product lines, payment lines) through CreateDocument or, for customer-payment
 * types, as separate CreatePayment calls. NetsisServer.Sertifika.Şube is shared state that is
 * overwritten before each remote call.
 */
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Plasiyer;
using Welroria.Infrastructure.Data.Model.Promosyon;
using Welroria.Infrastructure.Data.Model.Urun;
using static Welroria.Infrastructure.LocalSettings;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.SYNC.Domain.Model;
using Welroria.Services.LoggingService;
using Welroria.Services.SYNCService;
using Welroria.Business.Data;
using Welroria.Business.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Welroria.Services.SYNCService
{
    public partial class SYNC : ISoftwareIntegrationService
    {
        /// <summary>
        /// Returns a response whose RemainingDocumentsCount starts at the number of selected rows
        /// and drops by one for each document the server accepts. Successful is true only when that
        /// count reaches zero and no document error message was stored. Progress and errors go out
        /// through SetMessage and the optional SetNotifyMessage callback, not through exceptions.
        /// </summary>
        public SYNCResponse DocumentSYNC(QDocumentSYNC documentSYNC)
        {
            SYNCResponse response = new SYNCResponse();

            SetMessage(Resources.Ekran_ChooseDate_BaslangicTarih + ":" + DateTime.Now.ToString());
            try
            {
                // SetNotifyMessage is optional, so every call to it is guarded by a null check.
                if (SetNotifyMessage != null)
                {
                    SetNotifyMessage("Evrak aktarımı başlatılıyor.");
                }
                // The certificate's branch is set from the active branch for the DocumentInfo
                // call. It is set again per document inside the send loop.
                NetsisServer.Sertifika.Şube = AppServices.AktifSube.EntegrasyonSubeKodu;
                // When a single Evrak_Id is requested, the remote DocumentInfo call is skipped and
                // an empty successful info is used instead. Its id lists and date range are then
                // null, so nothing is excluded as already sent and no server date window applies.
                var documentInfo = documentSYNC.Evrak_Id > 0 ? new SYNCService.RDocumentInfo() { Successful = true } : NetsisServer.Server.DocumentInfo(NetsisServer.Sertifika);
                if (documentInfo.Successful)
                {
                    var siparisler = new List<int>();
                    var tahsilatlar = new List<int>();
                    var EVRAK_GUIDler = new List<Guid>();

                    // Collection and invoice ids reported by the server are merged into
                    // documentIds, and the GUID list is kept beside them. Both are used after the
                    // database query to drop documents the server already has.
                    if (documentInfo.Tahsilatlar != null)
                        foreach (var item in documentInfo.Tahsilatlar)
                        {
                            var id = 0;
                            // The "WELRORIA" prefix is stripped before parsing. Entries that are
                            // not numbers are ignored.
                            if (int.TryParse(item.ToString().Replace("WELRORIA", ""), out id))
                                tahsilatlar.Add(id);

                        }
                    if (documentInfo.Faturalar != null)
                        foreach (var item in documentInfo.Faturalar)
                        {
                            var id = 0;
                            if (int.TryParse(item.ToString().Replace("WELRORIA", ""), out id))
                                siparisler.Add(id);

                        }

                    if (documentInfo.Evrak_Guid != null)
                        if (documentInfo.Evrak_Guid != null)
                            foreach (var item in documentInfo.Evrak_Guid)
                                EVRAK_GUIDler.Add(item);


                    var documentIds = new List<int>();
                    documentIds.AddRange(siparisler);
                    documentIds.AddRange(tahsilatlar);
                    // Distinct removes an id that appears in both lists, so it is counted and
                    // checked once.
                    documentIds = documentIds.Distinct().ToList();

                    // The base filter admits only unlocked documents. A successful CreateDocument
                    // locks the document through EvrakKilitle, which keeps it out of later runs.
                    Expression<Func<TBL_EVRAK, bool>> qDocument = x => x.Kilitli == false;
                    if (documentIds.Count > 0)
                    {
                        // The logged count adds the GUID list size to the distinct id count, and
                        // it is written only when at least one numeric id was found.
                        Logger.WriteLog(null, "DocumentSYNC", $"{documentIds.Count + EVRAK_GUIDler.Count} adet evrak tespit edildi.", false);
                    }

                    // A single requested document replaces the branch filter. Otherwise only
                    // documents of the logged-in user's branch are selected.
                    if (documentSYNC.Evrak_Id > 0)
                    {
                        qDocument = qDocument.And(a => a.Id == documentSYNC.Evrak_Id.Value);
                    }
                    else
                    {
                        qDocument = qDocument.And(Dao.AddToSube<TBL_EVRAK>(AppServices.CurrentLoggedInUser.Sube_Id));
                    }


                    // Both bounds are exclusive, so a document dated exactly at BaslangicTarih or
                    // BitisTarih is not selected.
                    if (documentInfo.BaslangicTarih != null)
                    {
                        var BaslangicTarih = documentInfo.BaslangicTarih.Value;
                        var BitisTarih = documentInfo.BitisTarih.Value;
                        qDocument = qDocument.And(x => x.Evrak_Tarih > BaslangicTarih && x.Evrak_Tarih < BitisTarih);
                    }
                    // With the last-day Z report transfer on, and unless all documents are
                    // allowed, a document must have a customer, be a return, or be of a type other
                    // than the two retail sale types and type 2. With the transfer off,
                    // PerakendeIade documents are excluded instead.
                    if (AppServices.ParametreService.ZReportLastDayTransfer)
                    {
                        if (!AppServices.ParametreService.ZReportEnabledAllDocumentSYNC)
                        {
                            var queryCari = qDocument;
                            qDocument = queryCari.And(x => x.Cari_Id != null || x.Iade == true || (x.Evrak_Tipi != (int)EVRAK_TURLERI.Perakende_Satis && x.Evrak_Tipi != (int)EVRAK_TURLERI.Perakende_Satis_Irsaliye && x.Evrak_Tipi != 2));
                        }

                    }
                    else
                    {
                        qDocument = qDocument.And(x => x.Evrak_Tipi != (int)EVRAK_TURLERI.PerakendeIade);
                    }
                    // These type exclusions apply in every case. Cancelled documents are also
                    // dropped unless CanceledDocumentSendSYNC allows them.
                    qDocument = qDocument.And(x => x.Evrak_Tipi != (int)EVRAK_TURLERI.Parekende_Satis_Iade);

                    if (!AppServices.ParametreService.CanceledDocumentSendSYNC)
                    {
                        qDocument = qDocument.And(x => x.Evrak_Tipi != (int)EVRAK_TURLERI.Iptal);
                    }
                    qDocument = qDocument.And(x => x.Evrak_Tipi != (int)EVRAK_TURLERI.CariAlacakDekont);

                    // SYNCNotSendDocumentType is a comma-separated list of type numbers to
                    // exclude, and empty entries are skipped. Convert.ToInt32 throws on an entry
                    // that is not a number. The catch keeps the exclusions already added, so for
                    // "3,x,5" type 3 is excluded and type 5 is not.
                    if (AppServices.ParametreService.SYNCNotSendDocumentType != null)
                    {
                        try
                        {
                            foreach (var dtType in AppServices.ParametreService.SYNCNotSendDocumentType.Split(','))
                            {
                                if (dtType != null && dtType.Length > 0)
                                {
                                    // dtId is declared inside the loop body, so each lambda
                                    // captures its own value and not the last one parsed.
                                    var dtId = Convert.ToInt32(dtType);
                                    qDocument = qDocument.And(x => x.Evrak_Tipi != dtId);
                                    // Excluding purchases also drops returned retail sales, and
                                    // excluding retail sales also drops returned purchases.
                                    if (dtId == (int)EVRAK_TURLERI.Alis)
                                    {
                                        qDocument = qDocument.And(x => !(x.Evrak_Tipi == (int)EVRAK_TURLERI.Perakende_Satis && x.Iade == true));
                                    }
                                    if (dtId == (int)EVRAK_TURLERI.Perakende_Satis)
                                    {
                                        qDocument = qDocument.And(x => !(x.Evrak_Tipi == (int)EVRAK_TURLERI.Alis && x.Iade == true));
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.WriteLog(ex, "SYNCNotSendDocumentType DocumentSYNC", "", true);
                            SetMessage("Servis'e gönderilmeyecek evrak türleri hatalı.");
                        }
                    }


                    // SyncGonderilecekEvrakTurleri is an allow-list. Its entries are OR-ed
                    // together, so "1,4" becomes Evrak_Tipi == 1 || Evrak_Tipi == 4, and that
                    // whole clause is AND-ed onto the filter once after the loop.
                    Expression<Func<TBL_EVRAK, bool>> docTypes = null;
                    if (AppServices.ParametreService.SyncGonderilecekEvrakTurleri != null)
                    {
                        try
                        {
                            foreach (var dtType in AppServices.ParametreService.SyncGonderilecekEvrakTurleri.Split(','))
                            {
                                if (dtType != null && dtType.Length > 0)
                                {
                                    var dtId = Convert.ToInt32(dtType);

                                    if (docTypes == null)
                                    {
                                        docTypes = x => x.Evrak_Tipi == dtId;
                                    }
                                    else
                                        docTypes = docTypes.Or(x => x.Evrak_Tipi == dtId);


                                }
                            }

                            qDocument = qDocument.And(docTypes);
                        }
                        catch (Exception ex)
                        {
                            Logger.WriteLog(ex, "SyncGonderilecekEvrakTurleri DocumentSYNC", "", true);
                            response.ErrorMessage = "Servis'e gönderilecek evrak türleri hatalı.";
                            SetMessage(response.ErrorMessage);
                            // A list that cannot be read sends no document rather than every type.
                            qDocument = qDocument.And(x => false);
                        }
                    }

                    // When ResmiOlmayanEvraklariAktarma is set, documents whose Fatura_No starts
                    // with "X-" are not sent.
                    if (AppServices.ParametreService.ResmiOlmayanEvraklariAktarma)
                    {
                        qDocument = qDocument.And(r => r.Fatura_No.StartsWith("X-") == false);
                    }
                    // The caller's own date range applies only when both bounds are given, and it
                    // uses the same exclusive comparison. An Evrak_Tipi of -1 or lower means any
                    // type. These lambdas read documentSYNC when the query runs.
                    if (documentSYNC != null)
                    {
                        if (documentSYNC.BaslangicTarih != null && documentSYNC.BitisTarih != null)
                        {
                            qDocument = qDocument.And(a => a.Evrak_Tarih > documentSYNC.BaslangicTarih && a.Evrak_Tarih < documentSYNC.BitisTarih);
                        }

                        if (documentSYNC.Evrak_Tipi != null && documentSYNC.Evrak_Tipi > -1)
                        {
                            qDocument = qDocument.And(a => a.Evrak_Tipi == documentSYNC.Evrak_Tipi);
                        }
                    }


                    // Documents booked to the restaurant partial-payment customer are excluded.
                    // FirstOrDefault yields 0 when that customer code is not found, and then no
                    // filter is added. Documents without a customer are always kept.
                    if (AppServices.ParametreService.RestoranKismiOdemeCariKodu != null && AppServices.ParametreService.RestoranKismiOdemeCariKodu.Length > 0)
                    {
                        var cariId = Dao.Select<TBL_CARI, int>(a => a.Id, a => a.CariKod == AppServices.ParametreService.RestoranKismiOdemeCariKodu).FirstOrDefault();
                        if (cariId > 0)
                        {
                            var queryCari = qDocument;
                            qDocument = queryCari.And(a => a.Cari_Id == null || a.Cari_Id != cariId);
                        }
                    }
                    // Only documents whose Fatura_No begins with one of the configured series and
                    // a dash are sent. For "A,B" the condition is StartsWith("A-") ||
                    // StartsWith("B-").
                    if (AppServices.ParametreService.GonderilecekEvrakSeri != null && AppServices.ParametreService.GonderilecekEvrakSeri.Length > 0)
                    {
                        List<string> seriler = AppServices.ParametreService.GonderilecekEvrakSeri
                            .Split(',')
                             .Where(r => r != null && r.Length > 0)
                                .ToList();

                        // This starting value is replaced when the first series is read. It stays
                        // in force only when the list holds no non-empty entry, for example ",".
                        Expression<Func<TBL_EVRAK, bool>> seriConditions = x => x.Fatura_No != null;
                        string log = "";
                        for (var i = 0; i < seriler.Count; i++)
                        {
                            // The element is copied into a local each pass, so each lambda
                            // captures its own series and not the shared loop index.
                            var _seri = seriler[i];
                            log += _seri + ",";
                            if (i == 0)
                            {
                                seriConditions = x => x.Fatura_No.StartsWith(_seri + "-");
                            }
                            else
                                seriConditions = seriConditions.Or(x => x.Fatura_No.StartsWith(_seri + "-"));
                        }
                        // The log string keeps a trailing comma, as in "A,B,".
                        SetMessage(log + " evrak serili işlemler taranıyor.");

                        qDocument = qDocument.And(a => a.Fatura_No != null);
                        qDocument = qDocument.And(seriConditions);
                    }


                    // The query runs here. The exclusion of ids and GUIDs already on the server
                    // happens afterward in memory.
                    var rows = Dao.Query<TBL_EVRAK>(qDocument).ToList();
                    rows = rows.Where(x => documentIds.Contains(x.Id) == false && EVRAK_GUIDler.Contains(x.Evrak_Guid) == false).ToList();

                    // Orders that were never updated are dropped. Their lines would have no
                    // quantity to send, and the order branch below relies on Guncelleme_Tarih
                    // being set.
                    foreach (var item in rows.Where(x => x.Evrak_Tipi == (int)EVRAK_TURLERI.Siparis && x.Guncelleme_Tarih == null).ToList())
                        rows.Remove(item);

                    // Retail returns whose total and original-currency total are both zero are not
                    // sent.
                    foreach (var item in rows.Where(x => x.Evrak_Tipi == (int)EVRAK_TURLERI.PerakendeIade && x.Toplam_Tutar == 0 && x.Evrak_Orj_Tutar == 0).ToList())
                        rows.Remove(item);

                    // Under the last-day Z report transfer, retail sales waybills with a customer
                    // are also dropped.
                    if (AppServices.ParametreService.ZReportLastDayTransfer)
                    {
                        foreach (var item in rows.Where(x => x.Evrak_Tipi == (int)EVRAK_TURLERI.Perakende_Satis_Irsaliye && x.Cari_Id != null).ToList())
                            rows.Remove(item);
                    }


                    // For a scheduled run the count and the pipe-separated ids are reported, for
                    // example "2 adet işlem tespit edildi.15|17|".
                    if (documentSYNC.Evrak_Id == null)
                    {
                        string msg = "";
                        rows.ForEach(x => { msg += x.Id + "|"; });
                        SetMessage($"{rows.Count.ToString()} adet işlem tespit edildi." + msg);
                    }


                    // Every selected row starts out as remaining. A document skipped by a
                    // continue, a failed send or an exception therefore leaves the count above
                    // zero.
                    response.RemainingDocumentsCount = rows.Count;

                    int count = 0;
                    // Reference tables are loaded once per run so that product and payment lines
                    // can be mapped in memory instead of one query per line.
                    var subeler = SUBELER.ReadAll();
                    var carifiyatTip = Dao.Query<TBL_CARI_FIYATTIPI>(x => x.Id > 0).ToList();
                    var doviz_Cinsleri = Dao.Query<TBL_PARA_BIRIMI>(x => x.Id > 0).ToList();
                    var depos = Dao.Query<TBL_DEPO>(x => x.Id > 0).ToList();
                    var sorumlulukMerkezleri = Dao.Query<TBL_SORUMLULUK_MERKEZI>(x => x.Id > 0).ToList();
                    var urunBirimler = Dao.Query<TBL_URUN_BIRIM>(x => x.Id > 0).ToList();
                    var promosyons = Dao.Query<TBL_PROMOSYON>(x => x.Id > 0).ToList();

                    // In a scheduled run each document's product lines are counted and the
                    // documents are sent in ascending order. A document with 2 lines goes before
                    // one with 40.
                    var documents = new List<QDocument>();
                    if (documentSYNC.Evrak_Id == null)
                    {
                        foreach (var row in rows)
                        {
                            documents.Add(new QDocument { DocumentId = row.Id, ProductsCount = Dao.Count<TBL_URUN_HAREKET>(x => x.Evrak_Id == row.Id) });
                        }
                        documents = documents.OrderBy(x => x.ProductsCount).ToList();
                    }
                    else
                    {
                        // For a single requested document the line count is not needed, so a fixed
                        // value is used and nothing is counted.
                        documents = rows.Select(row => new QDocument { DocumentId = row.Id, ProductsCount = 2 }).ToList();
                    }

                    // Product groups with an ERP code are preloaded. Such a code replaces a
                    // product's own stock code on every line of that group.
                    var urunGruplar = Dao.Query<TBL_URUN_GRUP>(r => r.ERP_Entegrasyon_Kodu != null && r.ERP_Entegrasyon_Kodu.Length > 0).ToList();
                    foreach (var sentDocument in documents)
                    {
                        var row = rows.Where(x => x.Id == sentDocument.DocumentId).FirstOrDefault();
                        // The certificate branch is switched to the document's own branch
                        // integration code before any remote call for that document.
                        NetsisServer.Sertifika.Şube = Dao.Select<TBL_SUBE, int>(r => r.EntegrasyonSubeKodu, r => r.Id == row.Sube_Id).FirstOrDefault();
                        count++;
                        // Progress is reported as position over total, for example "3/10".
                        SetMessage(count + "/" + rows.Count);
                        try
                        {

                            // Each document loads its product movements with product, warehouse,
                            // size and summary rows, and its account movements with cash box and
                            // customer. The sender's integration code becomes PersonelKod.
                            var urun_Hareketleri = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == row.Id, x => x.Urun, x => x.Depo, x => x.Urun_Beden, x => x.Urun_Hareket_Ozet).ToList();
                            var cari_Hareketleri = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == row.Id, x => x.Kasa, x => x.Cari).ToList();
                            var kayit_kul_Kod = Dao.Query<TBL_KULLANICI>(x => x.Id == row.Kayit_Kullanici_Id).Select(x => x.EntegrasyonKodu).FirstOrDefault();

                            if (EVRAK.DocumentTypeCustomerPay((EVRAK_TURLERI)row.Evrak_Tipi) == false || AppServices.ParametreService.SYNCAllDocumentCreateDocumentMethodSend)
                            {

                                #region Header bilgileri dolduruluyor
                                var siparis_Header = new SYNCService.QDocumentHeader();
                                siparis_Header.Iade = row.Iade;
                                siparis_Header.Aciklama = row.Aciklama;

                                // With no customer, a transfer uses "source-target" warehouse
                                // integration codes, for example "D01-D02", and any other document
                                // uses the retail customer code. With a customer, its integration
                                // code is used when it is non-empty, otherwise its customer code.
                                if (row.Cari_Id == null)
                                {
                                    if (row.Kaynak_Depo_Id != null)
                                    {
                                        var kaynak = depos.Where(x => x.Id == row.Kaynak_Depo_Id).Select(x => x.EntegrasyonKodu).FirstOrDefault();
                                        var hedef = depos.Where(x => x.Id == row.Hedef_Depo_Id).Select(x => x.EntegrasyonKodu).FirstOrDefault();
                                        siparis_Header.CariKodu = kaynak + "-" + hedef;
                                    }
                                    else
                                        siparis_Header.CariKodu = SoftwareIntegrationSettings.PerakendeCariKod;
                                }
                                else
                                {
                                    var cari = Dao.Query<TBL_CARI>(x => x.Id == row.Cari_Id).FirstOrDefault();
                                    if (cari != null)
                                    {
                                        siparis_Header.CariKodu = cari.EntegrasyonCariKod == null || cari.EntegrasyonCariKod.Length == 0 ? cari.CariKod : cari.EntegrasyonCariKod;
                                    }
                                    else
                                    {
                                        this.SetMessage("Cari tespit edilemedi. Evrak Id : " + row.Id);
                                        // A missing customer skips the document. It stays unlocked
                                        // and counted as remaining.
                                        continue;
                                    }
                                }

                                // Each branch must have an integration document series. Without
                                // one the document is skipped and the branch name is reported.
                                var seri = subeler.Where(x => x.Id == row.Sube_Id).Select(x => x.EntegrasyonEvrakSeri).FirstOrDefault();
                                if (seri == null || seri.Length == 0)
                                {
                                    SetMessage($"{subeler.Where(x => x.Id == row.Sube_Id).Select(x => x.Sube_Adi).FirstOrDefault()} şubesi için evrak serisi giriniz");
                                    continue;
                                }
                                siparis_Header.EvrakId = row.Id.ToString();
                                siparis_Header.EvrakTip = row.Evrak_Tipi;
                                siparis_Header.PersonelKod = kayit_kul_Kod;
                                siparis_Header.Seri = seri;
                                siparis_Header.SiparisTarih = row.Evrak_Tarih;
                                siparis_Header.Toplam_Tutar = row.Toplam_Tutar;
                                // An empty or null invoice number is sent as an empty string.
                                siparis_Header.BelgeNo = row.Fatura_No != null && row.Fatura_No.Length > 0 ? row.Fatura_No : "";
                                siparis_Header.DovizCinsi = doviz_Cinsleri.Where(x => x.Id == row.Evrak_Orj_Id).Select(a => a.ParaBirimSembol).FirstOrDefault();
                                siparis_Header.Kur = row.Evrak_Orj_Kur;
                                siparis_Header.EFatura_Fatura_Numarasi = row.EFatura_Fatura_Numarasi;
                                siparis_Header.EFatura_Guid = row.EFatura_Guid;
                                siparis_Header.EFatura_Onay_Tarih = row.EFatura_Onay_Tarih;
                                siparis_Header.EFatura_Turu = row.EFatura_Turu;
                                siparis_Header.Evrak_Guid = row.Evrak_Guid;
                                if (row.SorumlulukMerkezi_Id != null)
                                    siparis_Header.SorumlulukMekeziKodu = sorumlulukMerkezleri.Where(r => r.Id == row.SorumlulukMerkezi_Id).Select(r => r.SorumlulukMerkeziAdi).FirstOrDefault();
                                // For a retail return, the GUIDs of documents whose Fatura_UUID
                                // points to this return are attached. When such links exist, a
                                // zero total falls back to the original-currency total, and only
                                // movements with Ana_Alacak above zero are sent as payments.
                                if (row.Evrak_Tipi == (int)EVRAK_TURLERI.PerakendeIade)
                                {
                                    siparis_Header.Bagli_Evrak_Guid = Dao.Select<TBL_EVRAK, Guid>(a => a.Evrak_Guid, a => a.Fatura_UUID == row.Evrak_Guid).ToArray();
                                    if (siparis_Header.Bagli_Evrak_Guid.Length > 0)
                                    {
                                        if (row.Toplam_Tutar == 0 && row.Evrak_Orj_Tutar > 0)
                                        {
                                            siparis_Header.Toplam_Tutar = row.Evrak_Orj_Tutar;
                                        }
                                        cari_Hareketleri = cari_Hareketleri.Where((a) => a.Ana_Alacak > 0).ToList();
                                    }
                                }
                                #endregion

                                var productItems = new List<SYNCService.QDocumentProduct>();
                                int siraNo = 0;
                                foreach (var movement in urun_Hareketleri)
                                {
                                    siraNo++;
                                    // Per-line progress is shown only for documents with more than
                                    // 15 lines.
                                    if (urun_Hareketleri.Count > 15)
                                    {
                                        this.SetMessage(siraNo + "/" + urun_Hareketleri.Count);
                                    }

                                    bool fiyatYaz = true; ;
                                    var siparisUrun = new SYNCService.QDocumentProduct();
                                    siparisUrun.StokKod = urunGruplar.Where(r => r.Id == movement.Urun.Grup_Id && r.ERP_Entegrasyon_Kodu != null && r.ERP_Entegrasyon_Kodu.Length > 0).Select(r => r.ERP_Entegrasyon_Kodu).FirstOrDefault();
                                    if (siparisUrun.StokKod == null || siparisUrun.StokKod.Length == 0)
                                    {
                                        siparisUrun.StokKod = movement.Urun.StokKod;
                                    }
                                    siparisUrun.Evrak_Miktar = movement.Evrak_Miktar;
                                    // On an updated order, the quantity comes from the first
                                    // summary row. An outgoing quantity is sent negated (Orj_Cikis
                                    // 3 gives -3), otherwise the incoming quantity is used.
                                    // Evrak_Miktar becomes the sum over all lines with the same
                                    // stock code. A line with no summary row is built but not
                                    // added.
                                    if (row.Evrak_Tipi == (int)EVRAK_TURLERI.Siparis)
                                    {
                                        if (row.Guncelleme_Tarih != null)
                                        {
                                            if (movement.Urun_Hareket_Ozet.Count > 0)
                                            {
                                                siparisUrun.Miktar = movement.Urun_Hareket_Ozet[0].Orj_Cikis > 0 ? movement.Urun_Hareket_Ozet[0].Orj_Cikis * -1 : movement.Urun_Hareket_Ozet[0].Orj_Giris;
                                                siparisUrun.Evrak_Miktar = urun_Hareketleri.Where(a => a.StokKodu == siparisUrun.StokKod).Sum(a => a.Evrak_Miktar);
                                            }
                                            else
                                                fiyatYaz = false;
                                        }
                                        else
                                            break;
                                    }
                                    else
                                        siparisUrun.Miktar = movement.Ana_Miktar;

                                    siparisUrun.KDVOran = movement.Kdv_Oran;
                                    siparisUrun.Iskonto = movement.Iskonto_Tutar;
                                    siparisUrun.IadeMaliyet = movement.Orj_Maliyet;
                                    // Non-return purchases send the line's original cost as price.
                                    // Every other case, returns included, sends the original sale
                                    // price.
                                    siparisUrun.Fiyat = EVRAK.DocumentTypePurchase((EVRAK_TURLERI)row.Evrak_Tipi, row.Iade) && row.Iade == false ? movement.Orj_Maliyet : movement.Orj_Fiyat;
                                    siparisUrun.DepoKodu = movement.Depo.EntegrasyonKodu;
                                    siparisUrun.Barkod = movement.Urun.Barkod;
                                    // Serial numbers are queried per line, and only for products
                                    // with serial tracking. Other products send an empty array.
                                    siparisUrun.Seriler = movement.Urun.SeriNoTakip == true ? Dao.Query<TBL_URUN_SERIHAREKET>(x => x.Urun_Hareket_Id == movement.Id, x => x.Seri).Select(x => x.Seri.SeriNo).ToArray() : new string[0];
                                    siparisUrun.PlasiyerKod = movement.Plasiyer_Id != null ? Dao.Select<TBL_PLASIYER, string>(x => x.EntegrasyonKod, x => x.Id == movement.Plasiyer_Id).FirstOrDefault() : string.Empty;
                                    siparisUrun.Kur = movement.Kur;
                                    siparisUrun.DovizCinsi = doviz_Cinsleri.Where(x => x.Id == movement.Doviz_Cinsi_Id).Select(a => a.ParaBirimSembol).FirstOrDefault();
                                    siparisUrun.UrunSatirAciklama = movement.Satir_Aciklama;
                                    siparisUrun.Sorumluluk_Merkezi = sorumlulukMerkezleri.Where(r => r.Id == movement.SorumlulukMerkezi_Id).Select(r => r.SorumlulukMerkeziAdi).FirstOrDefault();
                                    siparisUrun.Evrak_Birim = urunBirimler.Where(r => r.Id == movement.Evrak_Birim_Id).Select(r => r.BirimAdi).FirstOrDefault();
                                    siparisUrun.Beden = movement.Urun_Beden != null ? movement.Urun_Beden.Beden : "";
                                    // Stock, service and package cards map directly, and any other
                                    // card type is sent as Paket_Ana_Urun.
                                    siparisUrun.ProductCardType = movement.Urun.Kart_Turu == (int)ProductType.Stok ? SYNCService.EProductCardType.Standart :
                                                                  movement.Urun.Kart_Turu == (int)ProductType.Hizmet ? SYNCService.EProductCardType.Hizmet :
                                                                  movement.Urun.Kart_Turu == (int)ProductType.Paket ? SYNCService.EProductCardType.Paket : SYNCService.EProductCardType.Paket_Ana_Urun;

                                    if (movement.Fiyat_Tipi_Id != null)
                                        siparisUrun.Fiyat_Tipi_Adi = carifiyatTip.Where(r => r.Id == movement.Fiyat_Tipi_Id).Select(r => r.FiyatTipi_Ad).FirstOrDefault();
                                    if (movement.Promosyon_Id != null)
                                        siparisUrun.Promosyon_Adi = promosyons.Where(r => r.Id == movement.Promosyon_Id).Select(r => r.PromosyonAdi).FirstOrDefault();
                                    if (fiyatYaz)
                                        productItems.Add(siparisUrun);
                                }
                                // Each account movement becomes one or more payment lines. Their
                                // currency symbol comes from the cash box, or from the customer
                                // when there is no cash box.
                                var paymentItems = new List<SYNCService.QDocumentPayment>();
                                foreach (var pay in cari_Hareketleri)
                                {
                                    var dovizCinsi = pay.Kasa == null && pay.Cari != null ?
                                        doviz_Cinsleri.Where(x => x.Id == pay.Cari.Para_Birimi_Id).Select(r => r.ParaBirimSembol).FirstOrDefault() :
                                        doviz_Cinsleri.Where(x => x.Id == pay.Kasa.Para_Birimi_Id).Select(r => r.ParaBirimSembol).FirstOrDefault();

                                    if (pay.Kasa != null)
                                    {
                                        // When credit and debit are equal, the cash movement is
                                        // sent as two lines of the same amount, one credit and one
                                        // debit. When both are 0, two zero-amount lines are sent.
                                        if (pay.Orj_Alacak == pay.Orj_Borc)
                                        {
                                            paymentItems.Add(new SYNCService.QDocumentPayment()
                                            {
                                                DovizCinsi = dovizCinsi,
                                                Kur = pay.Kur,
                                                Alacak = true,
                                                KasaKodu = pay.Kasa.EntegrasyonKasaKod,
                                                Odeme_Turu = (SYNCService.EPaymentType)pay.Cari_Cinsi,
                                                Tutar = pay.Orj_Borc == 0 ? pay.Orj_Alacak : pay.Orj_Borc
                                            });
                                            paymentItems.Add(new SYNCService.QDocumentPayment()
                                            {
                                                DovizCinsi = dovizCinsi,
                                                Kur = pay.Kur,
                                                Alacak = false,
                                                KasaKodu = pay.Kasa.EntegrasyonKasaKod,
                                                Odeme_Turu = (SYNCService.EPaymentType)pay.Cari_Cinsi,
                                                Tutar = pay.Orj_Borc == 0 ? pay.Orj_Alacak : pay.Orj_Borc
                                            });
                                        }
                                        else
                                        {
                                            // Otherwise one line is sent. Its amount is the debit,
                                            // or the credit when the debit is 0, and it counts as
                                            // credit when Orj_Alacak is above zero. Debit 0 and
                                            // credit 50 gives a credit line of 50.
                                            paymentItems.Add(new SYNCService.QDocumentPayment()
                                            {
                                                DovizCinsi = dovizCinsi,
                                                Kur = pay.Kur,
                                                Alacak = pay.Orj_Alacak > 0,
                                                KasaKodu = pay.Kasa.EntegrasyonKasaKod,
                                                Odeme_Turu = (SYNCService.EPaymentType)pay.Cari_Cinsi,
                                                Tutar = pay.Orj_Borc == 0 ? pay.Orj_Alacak : pay.Orj_Borc
                                            });
                                        }


                                    }
                                    else
                                    {
                                        // A movement without a cash box is sent as a customer
                                        // payment with its date. A customer code that differs from
                                        // the header's customer gets the prefix "CARI".
                                        var carikod = Dao.Select<TBL_CARI, string>(x => (x.EntegrasyonCariKod != null && x.EntegrasyonCariKod.Length > 0) ? x.EntegrasyonCariKod : x.CariKod, x => x.Id == pay.Cari_Id).FirstOrDefault();
                                        if (carikod != siparis_Header.CariKodu)
                                        {
                                            carikod = "CARI" + carikod;
                                        }

                                        paymentItems.Add(new SYNCService.QDocumentPayment()
                                        {
                                            DovizCinsi = dovizCinsi,
                                            Kur = pay.Kur,
                                            Tarih = pay.Tarih,
                                            Alacak = (pay.Orj_Alacak > 0),
                                            Odeme_Turu = SYNCService.EPaymentType.Cari,
                                            KasaKodu = carikod,
                                            Tutar = pay.Orj_Borc == 0 ? pay.Orj_Alacak : pay.Orj_Borc
                                        });

                                    }
                                }

                                // On success the document leaves the remaining count and is locked
                                // so later runs do not select it again. On failure the server's
                                // message overwrites response.ErrorMessage, which makes the whole
                                // run unsuccessful while the loop goes on.
                                var documentResult = NetsisServer.Server.CreateDocument(NetsisServer.Sertifika, siparis_Header, productItems.ToArray(), paymentItems.ToArray());
                                if (documentResult.Successful)
                                {
                                    // This is decremented only when CreateDocument succeeds. The
                                    // payment-only branch decrements it when none of its payments
                                    // fail.
                                    response.RemainingDocumentsCount--;
                                    EVRAK.EvrakKilitle(sentDocument.DocumentId, true);
                                }
                                else
                                {
                                    response.ErrorMessage = documentResult.ErrorMessage;
                                    this.SetMessage(documentResult.ErrorMessage);
                                }
                            }
                            else
                            {
                                // On the payment-only path each cash-box movement is sent on its
                                // own through CreatePayment. Movements without a cash box are not
                                // sent here. Odeme is true only for collection receipts.
                                var odemeHatasi = false;
                                foreach (var documentPayment in cari_Hareketleri)
                                {
                                    if (documentPayment.Kasa != null)
                                    {
                                        var dovizCinsi = documentPayment.Kasa == null && documentPayment.Cari != null ?
                                        doviz_Cinsleri.Where(x => x.Id == documentPayment.Cari.Para_Birimi_Id).Select(r => r.ParaBirimSembol).FirstOrDefault() :
                                        doviz_Cinsleri.Where(x => x.Id == documentPayment.Kasa.Para_Birimi_Id).Select(r => r.ParaBirimSembol).FirstOrDefault();

                                        var cariBilgi = Dao.Select<TBL_CARI, QCariBasitBilgi>(a => new QCariBasitBilgi() { CariKodu = a.CariKod, Cari_Entegrasyon_Kodu = a.EntegrasyonCariKod }, x => x.Id == row.Cari_Id).FirstOrDefault();
                                        if (cariBilgi != null)
                                        {
                                            var paymentResult = NetsisServer.Server.CreatePayment(NetsisServer.Sertifika, new SYNCService.QPaymentQuery
                                            {
                                                CariId = cariBilgi.Cari_Entegrasyon_Kodu == null || cariBilgi.Cari_Entegrasyon_Kodu.Length == 0 ? cariBilgi.CariKodu : cariBilgi.Cari_Entegrasyon_Kodu,
                                                EvrakId = row.Id.ToString(),
                                                KasaId = documentPayment.Kasa.EntegrasyonKasaKod,
                                                Odeme = row.Evrak_Tipi == (int)EVRAK_TURLERI.TahsilatMakbuzu,
                                                Tarih = row.Evrak_Tarih,
                                                Tutar = documentPayment.Orj_Borc == 0 ? documentPayment.Orj_Alacak : documentPayment.Orj_Borc,
                                                IslemTuru = (SYNCService.EPaymentType)documentPayment.Cari_Cinsi,
                                                Aciklama = row.Aciklama,
                                                DovizCinsi = dovizCinsi,
                                                Kur = documentPayment.Kur
                                            });
                                            if (!paymentResult.Successful)
                                            {
                                                odemeHatasi = true;
                                                // When the server reports that CreatePayment is
                                                // disabled, the switch is set so later documents go
                                                // through CreateDocument. The current document still
                                                // counts as failed.
                                                if (paymentResult.ErrorMessage == Resources.ErrorMessage_SYNCCreatePaymentDisabled)
                                                {
                                                    AppServices.ParametreService.SYNCAllDocumentCreateDocumentMethodSend = true;
                                                }
                                                else
                                                    SetMessage(paymentResult.ErrorMessage);
                                            }
                                        }
                                        else
                                        {
                                            odemeHatasi = true;
                                            SetMessage("Cari tespit edilemedi");
                                        }
                                    }
                                }
                                // The document leaves the remaining count only when none of its
                                // payments failed. This path neither locks the document nor sets
                                // response.ErrorMessage.
                                if (!odemeHatasi)
                                    response.RemainingDocumentsCount--;
                            }

                        }
                        catch (Exception ex)
                        {
                            // An exception while building or sending one document is logged and
                            // reported, and the loop moves on to the next document. That document
                            // stays counted as remaining.
                            Logger.WriteLog(ex, "DocumentSYNC", "", true);
                            this.SetMessage(ex.Message);
                        }

                    }

                    // A document skipped by a continue leaves RemainingDocumentsCount above zero,
                    // so the run is reported as unsuccessful even when ErrorMessage is null.
                    response.Successful = response.RemainingDocumentsCount == 0 && response.ErrorMessage == null;
                    if (response.RemainingDocumentsCount > 0 && SetNotifyMessage != null)
                    {
                        SetNotifyMessage("Entegre edilemeyen evraklar mevcut. İlgili kişilere bilgi veriniz.");
                    }
                }
                else
                {
                    // When the server cannot report what it already holds, nothing is sent, and a
                    // remaining count of 1 marks the run as incomplete.
                    response.RemainingDocumentsCount = 1;
                    response.Successful = false;
                    this.SetMessage(documentInfo.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                // Any error outside the per-document loop ends the run as unsuccessful.
                // RemainingDocumentsCount keeps whatever value it had reached.
                Logger.WriteLog(ex, "DocumentSYNC", null, false);
                this.SetMessage(ex.Message);
                response.Successful = false;
            }

            SetMessage(Resources.Ekran_ChooseDate_BitisTarih + ":" + DateTime.Now.ToString());
            return response;
        }
    }
}
