/*
 * Deletes stored documents together with the rows that hang on them, and links e-invoices fetched
 * from the e-invoice add-on to stored documents. DeleteAll stages every delete and update in the
 * shared AppServices.Workspace and decides only at the end whether to commit or abort, so one
 * refused document in a batch undoes the work for all the others. EFaturaEvrakEslestir first drops
 * invoices whose GUID is already stored. It then narrows the candidates by converted invoice
 * number, sender tax number, calendar day and total, and writes each match with its own SQL
 * update, built with GetInvoiceNumber and SqlText.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Welroria.Infrastructure.Data.Model;
using Welroria.Persistance.Data;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.EInvoice;
using System.Windows;
using Welroria.Services.LoggingService;
using Welroria.Services.AddonService;
using Welroria.Localization.Properties;
using Welroria.Infrastructure.Data.Model.Teknik_Servis;
using Welroria.Services.Message;
using Welroria.Services;
using Welroria.Business.Data.Model.Evrak;
using Welroria.Business.Types;
using Welroria.Infrastructure.Data.Model.Cari;

namespace Welroria.Business.Data
{
    public partial class EVRAK
    {
        /// <summary>
        /// Walks the ids in the given order. For each stored document it either refuses it, resets
        /// it (updated orders) or stages the document and all its dependent rows for deletion, and
        /// ids with no row are skipped. The first refusal sets Basarili false and leaves the loop.
        /// AbortChanges then drops what was staged for earlier ids too, so the batch is all or
        /// nothing. An empty id list still reaches CommitChanges with nothing staged.
        /// </summary>
        public static QDocumentEditResponse DeleteAll(QDeleteDocumentsInfo deleteDocumentsInfo)
        {
            List<int> DocumentId = deleteDocumentsInfo.DocumentId;
            // Basarili starts true so that ids without a stored document do not fail the call;
            // only a refused document sets it to false.
            QDocumentEditResponse DeleteResponse = new QDocumentEditResponse();
            DeleteResponse.Basarili = true;

            TBL_EVRAK DeleteDocument;
            foreach (int document in DocumentId)
            {
                // Each id is read on its own. FirstOrDefault gives null for an unknown id, and the
                // loop then moves on without touching the response.
                DeleteDocument = Dao.Query<TBL_EVRAK>(x => x.Id == document).FirstOrDefault();
                if (DeleteDocument != null)
                {
                    // With PermissionControl off, as in every call Save makes, neither the
                    // locked-period check nor the e-invoice right is tested. The lock check
                    // receives only the document date.
                    if (deleteDocumentsInfo.PermissionControl && !DocumentDeleteLockedControl(new QDocumentLockInfo { DocumentDate = DeleteDocument.Evrak_Tarih }))
                    {
                        DeleteResponse.Basarili = false;
                        DeleteResponse.Mesaj = string.Format(Resources.ErrorMessage_KilitliEvrakSilinemez, DeleteDocument.Id.ToString());
                        break;
                    }
                    // A document counts as sent when EFatura_Guid is non-null and non-empty;
                    // deleting it then also needs the delete right of e-invoice management. The
                    // message is fixed text, not a resource.
                    if (deleteDocumentsInfo.PermissionControl && DeleteDocument.EFatura_Guid != null && DeleteDocument.EFatura_Guid.Length > 0 && !PermissionService.EFaturaYonetim.Value.Sil)
                    {
                        DeleteResponse.Basarili = false;
                        DeleteResponse.Mesaj = "e-Fatura gönderilmiş evrakı silmek için e-Fatura yönetimi silme yetkiniz olması gerekiyor. Sistem yöneticiniz ile görüşün.";
                        break;
                    }

                    // Sipariş evrakı direkt silinmiyor
                    if (DeleteDocument.Evrak_Tipi == (int)EVRAK_TURLERI.SIPARIS_FORMU)
                    {
                        // An order that was never updated is deleted outright, and its lines are
                        // not touched here. An updated order is not deleted at all: its update
                        // date and updater are cleared and only its stock summary rows are
                        // removed, while the order and its lines stay stored.
                        if (DeleteDocument.Guncelleme_Tarih == null)
                        {
                            AppServices.Workspace.Delete(DeleteDocument);
                        }
                        else
                        {
                            DeleteDocument.Guncelleme_Tarih = null;
                            DeleteDocument.Guncelleyen_Kullanici_Id = null;

                            AppServices.Workspace.Refresh(DeleteDocument);

                            // Siparişe bağlı alınan stok bilgisini güncelle
                            Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == document).ToList().ForEach(e =>
                            {
                                AppServices.Workspace.Delete(e);
                            });
                        }

                        // Order documents skip the print and invoice-link checks below, so they
                        // never stop the batch, and continue moves straight to the next id.
                        DeleteResponse.Basarili = true;

                        continue;
                    }

                    // Only a document whose Yazdir is not 1 and whose Fatura_UUID is null is
                    // deleted. Any other document falls through to the failure below and stops the
                    // whole batch, for example a document that Save pointed at an invoice through
                    // Irsaliye_UUID or Bagli_UUID.
                    if (DeleteDocument.Yazdir != 1)
                    {
                        if (DeleteDocument.Fatura_UUID == null)
                        {
                            // The e-invoice detail row is removed with a predicate delete; the
                            // other dependent rows below are loaded first and deleted one by one.
                            AppServices.Workspace.Delete<TBL_EVRAK_EFATURA_DETAY>(r => r.Evrak_Id == document);

                            // Kendi faturası silinince bu iadeye bağlı faturanın irsaliyesi iptal edilsin.
                            if (DeleteDocument.Evrak_Tipi == (int) EVRAK_TURLERI.FATURA && !deleteDocumentsInfo.DocumentUpdate)
                            {
                                // Documents that point to this invoice through Fatura_UUID keep
                                // their rows and only lose the link. With DocumentUpdate set, as
                                // when Save replaces a held document, the links stay, because the
                                // replacement reuses the held document's Evrak_Guid when exactly
                                // one document is replaced.
                                Dao.Query<TBL_EVRAK>(a => a.Fatura_UUID == DeleteDocument.Evrak_Guid).ToList().ForEach(e =>
                                {
                                    e.Fatura_UUID = null;
                                    AppServices.Workspace.Refresh(e);
                                });
                            }

                            // Every account entry booked under this document id is removed, cash
                            // register and customer entries alike.
                            Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == document).ToList().ForEach(e =>
                            {
                                AppServices.Workspace.Delete(e);
                            });

                            // Kendi faturası silinince bu iadeye bağlı faturanın irsaliyesi iptal edilsin.
                            if (DeleteDocument.Evrak_Tipi == (int)EVRAK_TURLERI.FATURA && !deleteDocumentsInfo.DocumentUpdate)
                            {
                                Dao.Query<TBL_EVRAK>(a => a.Fatura_UUID == DeleteDocument.Evrak_Guid).ToList().ForEach(e =>
                                {
                                    e.Fatura_UUID = null;
                                    AppServices.Workspace.Refresh(e);
                                });
                            }

                            // Any exception while reading or staging the technical service links
                            // is swallowed, so the document is deleted without them.
                            try
                            {
                                Dao.Query<TBL_TEKNIK_SERVIS_EVRAK_ESLESTIR>(x => x.Evrak_Id == document).ToList().ForEach(e =>
                                {
                                    AppServices.Workspace.Delete(e);
                                });
                            }
                            catch { }

                            // Stock summary rows are staged for deletion before the product lines
                            // they belong to.
                            Dao.Query<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == document).ToList().ForEach(e =>
                            {
                                AppServices.Workspace.Delete(e);
                            });

                            // For each product line its serial movements go first, then its tax
                            // detail rows by predicate, then the line itself.
                            Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == document).ToList().ForEach(e =>
                            {
                                Dao.Query<TBL_URUN_SERIHAREKET>(a => a.Urun_Hareket_Id == e.Id).ToList().ForEach(r =>
                                {
                                    AppServices.Workspace.Delete(r);
                                });

                                AppServices.Workspace.Delete<TBL_URUN_VERGI_DETAY>(a => a.Urun_Hareket_Id == e.Id);

                                AppServices.Workspace.Delete(e);
                            });

                            // The document row is staged last, after everything that refers to it
                            // by Evrak_Id.
                            AppServices.Workspace.Delete(DeleteDocument);

                            DeleteResponse.Basarili = true;
                            continue;
                        }
                    }

                    // Reached only for a document with Yazdir equal to 1 or a non-null
                    // Fatura_UUID. No message is set, so the caller sees Basarili false with
                    // whatever Mesaj the response already held.
                    DeleteResponse.Basarili = false;
                    break;
                }
            }

            // Nothing reaches the database before this point. A refusal aborts everything staged
            // for all ids. Otherwise one commit writes it all, and a failed commit also reports
            // false.
            if (!DeleteResponse.Basarili)
                AppServices.Workspace.AbortChanges();
            else
                if (AppServices.Workspace.CommitChanges())
                DeleteResponse.Basarili = true;
            else
                DeleteResponse.Basarili = false;

            return DeleteResponse;
        }
        /// <summary>
        /// Turns a number without a dash into series-dash-number form. Characters 0 to 2 and 5 to 6
        /// form the series, characters 3 and 4 are dropped, and the part from index 7 is parsed as
        /// an integer, which loses its leading zeros. For example XYZ99AB0000123 gives XYZAB-123. A
        /// number that already holds a dash, or whose tail does not parse, is returned unchanged.
        /// Input shorter than 7 characters throws in Substring.
        /// </summary>
        private static string GetInvoiceNumber(string invoicenumber)
        {
            if (!invoicenumber.Contains("-"))
            {
                int voucherkind = 0;
                if (int.TryParse(invoicenumber.Substring(7), out voucherkind))
                {
                    invoicenumber = invoicenumber.Substring(0, 3) + invoicenumber.Substring(5, 2) + "-" + voucherkind.ToString();
                }
            }

            return invoicenumber;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. Null stays null, and string concatenation then turns it into an empty
        /// literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Matches the e-invoices of a date range to stored documents. The result carries only
        /// HataMesaj: null means every step ran, and any text is the last error seen, whether it
        /// came from the add-on, a failed update or an exception. Each match is written at once
        /// through ExecuteCommand on its own workspace, so links made before a later failure stay.
        /// </summary>
        public static REFaturaManuelFaturaEslestir EFaturaEvrakEslestir(QEFaturaManuelFaturaEslestir eFaturaEvrakEslestir)
        {
            REFaturaManuelFaturaEslestir FaturaEslestirSonuc = new REFaturaManuelFaturaEslestir();
            FaturaEslestirSonuc.HataMesaj = null;
            try
            {
                // Without the e-invoice add-on nothing is fetched and the module-not-installed
                // message is returned.
                if (AddonService.EInvoiceOperationModule == null)
                    FaturaEslestirSonuc.HataMesaj = Resources.ErrorMessage_ModuleNotInstalled;
                else
                {
                    // GelenFatura selects incoming invoices; when it is false the add-on is asked
                    // for outgoing ones.
                    RGetInovice eFaturaListele = AddonService.EInvoiceOperationModule.GetEInvoice(new QGetEInvoiceQuery
                    {
                        EndDate = eFaturaEvrakEslestir.Bitis_Tarih,
                        StartDate = eFaturaEvrakEslestir.Baslangic_Tarih,
                        GidenFaturalar = !eFaturaEvrakEslestir.GelenFatura
                    });

                    if (eFaturaListele.Successful)
                    {
                        var invoiceList = eFaturaListele.Invoices;

                        // A separate workspace from WorkspaceFactory runs the update statements,
                        // apart from the AppServices.Workspace that DeleteAll uses.
                        var ws = WorkspaceFactory.Create();
                        int progresCount = 0;

                        // For incoming invoices, the documents that may already carry an e-invoice
                        // GUID are purchase invoices, expenses and sales invoices marked as
                        // returns. Dates are compared strictly, so documents dated exactly on
                        // either boundary are left out of this set.
                        System.Linq.Expressions.Expression<Func<TBL_EVRAK, bool>> whereClause =
                            a => a.EFatura_Guid != null && (a.Evrak_Tipi == (int)EVRAK_TURLERI.AlışFaturası || a.Evrak_Tipi == (int)EVRAK_TURLERI.Gider || (a.Evrak_Tipi == (int)EVRAK_TURLERI.FATURA && a.Iade)) && a.Evrak_Tarih > eFaturaEvrakEslestir.Baslangic_Tarih && a.Evrak_Tarih < eFaturaEvrakEslestir.Bitis_Tarih;
                        // For outgoing invoices the set is sales invoices and purchase invoices
                        // marked as returns, with the same strict date range.
                        if (!eFaturaEvrakEslestir.GelenFatura)
                            whereClause = a => a.EFatura_Guid != null && (a.Evrak_Tipi == (int)EVRAK_TURLERI.FATURA || (a.Evrak_Tipi == (int)EVRAK_TURLERI.AlışFaturası && a.Iade)) && a.Evrak_Tarih > eFaturaEvrakEslestir.Baslangic_Tarih && a.Evrak_Tarih < eFaturaEvrakEslestir.Bitis_Tarih;

                        var DBEFaturaUUID = Dao.Select<TBL_EVRAK, string>(a => a.EFatura_Guid, whereClause).ToList();

                        // Invoices whose UniqueId is already stored are dropped, so a second run
                        // over the same range only handles the rest.
                        invoiceList = (from a in invoiceList
                                       where !DBEFaturaUUID.Contains(a.UniqueId)
                                       select a).ToList();
                        foreach (var document in invoiceList)
                        {
                            // Progress is reported as processed/total of the filtered list, for
                            // example 3/40, before each invoice, including invoices that are
                            // skipped afterwards.
                            progresCount = progresCount + 1;
                            if (eFaturaEvrakEslestir.MessageEvent != null)
                                eFaturaEvrakEslestir.MessageEvent(progresCount.ToString() + "/" + invoiceList.Count.ToString());

                            string eFaturaUUID = document.UniqueId;
                            double dTotalAmount = document.FaturaToplam;
                            DateTime dDate = document.FaturaTarih;
                            var invoiceNumber = GetInvoiceNumber(document.FaturaNo);
                            var vkn = document.GonderenVKN;
                            var DovizTuru = document.FaturaDovizTuru;
                            // A second count over all documents, without the type and date filter,
                            // skips an invoice whose GUID is stored anywhere.
                            var faturaKaydediliyor = Dao.Count<TBL_EVRAK>(a => a.EFatura_Guid == eFaturaUUID);

                            if (faturaKaydediliyor == 0)
                            {
                                // Candidates must carry the converted invoice number exactly. Only
                                // the return flag, customer, rate, total, date and id are loaded
                                // for them.
                                var Evraklar = Dao.Query<TBL_EVRAK, QEFaturaEslestirmeEvrak>(a => a.Fatura_No == invoiceNumber, a => new QEFaturaEslestirmeEvrak { Iade = a.Iade, Cari_Id = a.Cari_Id, Kur = a.Evrak_Orj_Kur, Toplam_Tutar = a.Toplam_Tutar, Tarih = a.Evrak_Tarih, Id = a.Id }).ToList();

                                // An e-invoice marked as a return matches only return documents;
                                // other e-invoices may match documents of either kind.
                                if (document.Iade)
                                    Evraklar = (from a in Evraklar where a.Iade select a).ToList();

                                // The customers whose tax number equals the sender's are
                                // collected, and only candidates booked to one of them stay.
                                var Cariler = (from a in Dao.Select<TBL_CARI, int?>(a => a.Id, a => a.VergiNumarasi == vkn)
                                               select a).ToList();

                                Evraklar = (from a in Evraklar where Cariler.Contains(a.Cari_Id) select a).ToList();

                                // Dates are compared as short date strings, so only the calendar
                                // day counts. When several candidates share that day, the first
                                // one is used.
                                QEFaturaEslestirmeEvrak satir = (from a in Evraklar where a.Tarih.ToShortDateString() == dDate.ToShortDateString() select a).FirstOrDefault();

                                // When the stored total differs from the e-invoice total after
                                // rounding to whole units, it is divided by the document rate so
                                // it can be compared in foreign currency. For example 3000 at rate
                                // 30 gives 100, which matches an invoice total of 100. A stored
                                // total of 0, or no candidate, keeps 0.
                                double kaydeidenTutar = satir == null ? 0 : satir.Toplam_Tutar;
                                if (kaydeidenTutar > 0 && Math.Round(kaydeidenTutar, 0) != Math.Round(dTotalAmount, 0))
                                    kaydeidenTutar = satir.Toplam_Tutar / satir.Kur;

                                if (satir != null)
                                {
                                    // Invoices in a currency other than TRY are linked without
                                    // comparing totals. TRY invoices need the totals to agree
                                    // after Math.Round, which rounds halves to even, so 100.5 and
                                    // 100 agree.
                                    if (DovizTuru != "TRY" || Math.Round(kaydeidenTutar, 0) == Math.Round(dTotalAmount, 0))
                                    {
                                        // The update stores the e-invoice GUID, the converted
                                        // invoice number and EFatura_Turu 2 on the document, with
                                        // both texts passed through SqlText. A failed update
                                        // records the document id in HataMesaj, and the loop
                                        // continues with the next invoice.
                                        if (!ws.ExecuteCommand("UPDATE EVRAKLAR SET EFatura_Guid = '" + SqlText(eFaturaUUID) + "', EFatura_Fatura_Numarasi ='" + SqlText(invoiceNumber) + "' , EFatura_Turu=2 WHERE Id='" + satir.Id.ToString() + "'"))
                                            FaturaEslestirSonuc.HataMesaj = satir.Id.ToString() + " evrak fatura guid güncellenmedi.";
                                    }
                                }
                            }
                        }
                    }
                    else
                        FaturaEslestirSonuc.HataMesaj = eFaturaListele.ErrorMessage;
                }
            }
            catch (Exception exc)
            {
                // The exception is logged and its message returned; links already written stay in
                // place.
                Logger.WriteLog(exc, "EFaturaEvrakEslestir", "", true);
                FaturaEslestirSonuc.HataMesaj = exc.Message;
            }

            return FaturaEslestirSonuc;
        }
    }
}
