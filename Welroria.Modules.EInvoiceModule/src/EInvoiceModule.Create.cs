/*
 * Builds one outgoing document into an e-invoice request and sends it through the e-invoice
 * service, or in offline mode only assigns it a local number. CreateEInvoice loads the document
 * and checks that it may be sent. It carries the number series over at a year change, picks the
 * series from the terminal or the global parameters, and checks the customer's mailbox in the tax
 * registry, which may update the customer card. It then builds the header and lines and calls the
 * service. After a real send it saves the returned identifier and number on the document, advances
 * the series counter that was used, queries the status and sends the e-mail. The parameters, the
 * terminal row, the customer card and the document are each committed separately, so a later
 * failure does not undo earlier saves.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Welroria.Modules.EInvoiceModule
{
    public partial class EInvoiceModule : IEInvoiceOperationModule
    {
        /// <summary>
        /// This method builds and sends one document as an e-invoice, archive invoice, dispatch
        /// note or producer receipt. Errors come back in ErrorMessage and are never thrown, except
        /// that a failed permission check only sets the message. Counters and customer cards may be
        /// saved along the way, even when the send fails later.
        /// </summary>
        public QEInvoiceResponse CreateEInvoice(QEInvoiceOperationQuery invoiceOperationQuery)
        {
            // A null ErrorMessage is the method's progress flag. Each later stage runs only while
            // it is still null, so a message set anywhere stops the remaining stages without
            // returning. The caller reads the same field, so a message set after a real send, such
            // as a failed counter save or e-mail, reaches the caller even though the invoice went
            // out.
            var result = new QEInvoiceResponse { ErrorMessage = null };
            // Without the add right on e-invoice management nothing is read or saved, and only the
            // permission message is returned.
            if (PermissionService.EFaturaYonetim.Value.Ekle)
            {
                try
                {
                    // The document is read by id. An unknown id gives null and ends at the
                    // not-found message at the end of this branch.
                    var evrak = Dao.Query<TBL_EVRAK>(r => r.Id == invoiceOperationQuery.DocumentId).FirstOrDefault();
                    if (evrak != null)
                    {
                        // A document printed on the cash register is never sent as an e-invoice.
                        if (evrak.Yazdir == 1)
                        {
                            result.ErrorMessage = "Yazarkasadan yazdırılan evrak e-Fatura olarak gönderilemez.";
                        }
                        else if (evrak.Fatura_No != null && evrak.Fatura_No == "X-")
                        {
                            // Only a number exactly equal to "X-" is refused by this test; a
                            // number such as "X-12" does not match the equality and goes on to the
                            // next checks.
                            result.ErrorMessage = "X serili evraklar e-Fatura gönderilemez.";
                        }
                        else if (evrak.EFatura_Onay_Tarih == null || invoiceOperationQuery.GonderimKontroluYapilmasin)
                        {
                            // Only outgoing documents, those whose payments the sale side books
                            // (sales, purchase returns), may be sent; purchase invoices and sales
                            // returns are refused.
                            if (EVRAK.DocumentCustomerBalanceDebt((EVRAK_TURLERI)evrak.Evrak_Tipi, evrak.Iade))//Cari hesabını etkiliyor alım faturası gibi iptal yapanlar da göndermesin
                            {
                                // eFaturaTerminalId starts as the stored e-invoice year parsed
                                // from EFaturaYil. A rollover may replace it with the server year,
                                // or a saved number with the document year. Its final value is
                                // sent as CalismaYili and is built into offline numbers.
                                var eFaturaTerminalId = 0;
                                if (!int.TryParse(AppServices.ParametreService.EFaturaYil, out eFaturaTerminalId))
                                {
                                    // An unparseable year parameter stops here, before any series,
                                    // terminal or customer card is touched.
                                    result.ErrorMessage = "e-Fatura yıl alanını düzeltilmeli. e-Fatura parametrelerinden düzeltebilirsiniz.";
                                }
                                else
                                {
                                    // The server time is read twice. dtNow supplies only the year
                                    // for the rollover test. dt decides whether the issue time is
                                    // stamped, and the same comparison is made again when the
                                    // document is saved after a send.
                                    DateTime dt = Dao.GetDate();
                                    var dtNow = Dao.GetDate();
                                    var currentYear = dtNow.Year;
                                    // Year rollover runs only when the stored e-invoice year
                                    // parses, is earlier than the server year and is not yet in
                                    // the comma-separated list of carried-over years. For example,
                                    // if the stored year is one behind the server year and not
                                    // listed, every series such as "ABC-57" becomes "ABC-1". The
                                    // year is then added to the list, so this block runs once per
                                    // year change.
                                    if (eFaturaTerminalId != currentYear && currentYear > eFaturaTerminalId && !AppServices.ParametreService.EFaturaDevirYillar.Contains(eFaturaTerminalId.ToString()))
                                    {
                                        // Null dispatch and producer-receipt numbers become "" so
                                        // that Split below cannot throw. Splitting "" gives one
                                        // empty element, so those series restart as "-1".
                                        if (AppServices.ParametreService.EIrsaliyeNo == null)
                                        {
                                            AppServices.ParametreService.EIrsaliyeNo = "";
                                        }
                                        if (AppServices.ParametreService.EMustahsilFaturaNo == null)
                                        {
                                            AppServices.ParametreService.EMustahsilFaturaNo = "";
                                        }
                                        // The e-invoice and archive parameters are split without a
                                        // null check, so both must be set for the rollover to run;
                                        // a null value throws and the outer catch returns its
                                        // message. Only element 0 is kept below, so a series
                                        // without a dash such as "ABC" also becomes "ABC-1".
                                        var eFaturaFaturaNo = AppServices.ParametreService.EFaturaFaturaNo.Split('-');
                                        var eArsivFaturaNo = AppServices.ParametreService.EArsivFaturaNo.Split('-');
                                        var eMustahsilFaturaNo = AppServices.ParametreService.EMustahsilFaturaNo.Split('-');
                                        var eIrsaliyeeNo = AppServices.ParametreService.EIrsaliyeNo.Split('-');

                                        // Only the prefix before the first dash is kept and the
                                        // running number restarts at 1.
                                        AppServices.ParametreService.EFaturaFaturaNo = eFaturaFaturaNo[0] + "-1";
                                        AppServices.ParametreService.EArsivFaturaNo = eArsivFaturaNo[0] + "-1";
                                        if (AppServices.ParametreService.EMustahsilFaturaNo != null)
                                        {
                                            AppServices.ParametreService.EMustahsilFaturaNo = eMustahsilFaturaNo[0] + "-1";
                                        }
                                        if (AppServices.ParametreService.EIrsaliyeNo != null)
                                        {
                                            AppServices.ParametreService.EIrsaliyeNo = eIrsaliyeeNo[0] + "-1";
                                        }
                                        // The global series and the year are updated before the
                                        // terminal loop runs, so a failed terminal save below does
                                        // not undo them.
                                        AppServices.ParametreService.EFaturaYil = currentYear.ToString();
                                        // Each terminal's own series restart at 1 as well. The
                                        // loop stops at the first terminal whose save fails, so
                                        // the remaining terminals keep their old counters and the
                                        // error is reported.
                                        foreach (var item in Dao.Query<TBL_TERMINAL>(a => a.Id > 0).ToList())
                                        {
                                            // Every terminal row with a positive id is visited.
                                            // Each non-empty series is cut to its prefix and
                                            // restarted, for example "T1A-305" becomes "T1A-1",
                                            // while a null or empty series is left as it is.
                                            if (item.eFaturaSeriSira != null && item.eFaturaSeriSira.Length > 0)
                                            {
                                                eFaturaFaturaNo = item.eFaturaSeriSira.Split('-');
                                                item.eFaturaSeriSira = eFaturaFaturaNo[0] + "-1";
                                            }
                                            if (item.eArsivFaturaSeriSira != null && item.eArsivFaturaSeriSira.Length > 0)
                                            {
                                                eArsivFaturaNo = item.eArsivFaturaSeriSira.Split('-');
                                                item.eArsivFaturaSeriSira = eArsivFaturaNo[0] + "-1";
                                            }
                                            if (item.eMustahsilSeriSira != null && item.eMustahsilSeriSira.Length > 0)
                                            {
                                                eMustahsilFaturaNo = item.eMustahsilSeriSira.Split('-');
                                                item.eMustahsilSeriSira = eMustahsilFaturaNo[0] + "-1";
                                            }
                                            // A terminal is committed only when at least one of
                                            // its three series is non-empty, each terminal in its
                                            // own new workspace. Terminals with no series cause no
                                            // database write.
                                            if ((item.eFaturaSeriSira != null && item.eFaturaSeriSira.Length > 0) || (item.eArsivFaturaSeriSira != null && item.eArsivFaturaSeriSira.Length > 0) || (item.eMustahsilSeriSira != null && item.eMustahsilSeriSira.Length > 0))
                                            {
                                                var ws = WorkspaceFactory.Create();
                                                ws.Refresh(item);
                                                if (ws.CommitChanges() == false)
                                                {
                                                    // After the break, the code after the loop still
                                                    // extends the carried-over list and moves the
                                                    // working year, so the rollover does not run again
                                                    // for that year. The message then stops the send at
                                                    // the check that follows the terminal lookup.
                                                    result.ErrorMessage = "Terminal e-Fatura seri numaraları düzeltilemedi.";
                                                    break;
                                                }
                                            }
                                        }
                                        // The carried-over years are stored as one comma-separated
                                        // string. The check above uses a substring Contains on it.
                                        if (AppServices.ParametreService.EFaturaDevirYillar == "")
                                        {
                                            // EFaturaDevirYillar must be non-null here, because
                                            // the Contains test above has already read it.
                                            // Example: an empty list with old year A becomes "A",
                                            // and later carrying over year B turns it into "A,B".
                                            AppServices.ParametreService.EFaturaDevirYillar = eFaturaTerminalId.ToString();
                                        }
                                        else
                                        {
                                            AppServices.ParametreService.EFaturaDevirYillar = AppServices.ParametreService.EFaturaDevirYillar + "," + eFaturaTerminalId.ToString();
                                        }
                                        // From here on the current year is used as the working
                                        // year of the invoice.
                                        eFaturaTerminalId = currentYear;
                                    }
                                    // The four series start empty. The terminal fills some of
                                    // them, and the global parameters fill any that are still
                                    // empty. Each holds a full "prefix-number" string, which is
                                    // sent as FaturaNo and is split again after sending to advance
                                    // the counter.
                                    var eFaturaSeri = "";
                                    var eArsivSeri = "";
                                    var eMustahsilSeri = "";
                                    var eIrsaliyeSeri = "";
                                    // This flag decides, after a send, whether the archive,
                                    // producer-receipt and e-invoice counters are written to the
                                    // terminal row or to the global parameters. Dispatch counters
                                    // always go to the parameters.
                                    var isTerminalBaseseFatura = false;
                                    // The terminal comes from the id in the local settings. This
                                    // same loaded object is changed and committed later when a
                                    // terminal counter advances.
                                    var terminal = Dao.Query<TBL_TERMINAL>(a => a.Id == LocalSettings.Terminal.TerminalId).FirstOrDefault();
                                    if (terminal != null)
                                    {
                                        // A null eFaturaAktif counts as active; only an explicit
                                        // false refuses the document.
                                        if (terminal.eFaturaAktif != null && terminal.eFaturaAktif.Value == false)
                                        {
                                            result.ErrorMessage = "Terminal e-Fatura aktif değil.";
                                        }
                                        else if (terminal.eFaturaSeriSira.NullToString().Length > 0 && terminal.eArsivFaturaSeriSira.NullToString().Length > 0)
                                        {
                                            // The document counts as terminal-based as soon as the
                                            // terminal has both e-invoice and archive series, even
                                            // if the format check below rejects them. The counter
                                            // updates after sending follow this flag.
                                            isTerminalBaseseFatura = true;
                                            // Only the e-invoice series is tested for the dash
                                            // format, but the result decides for all three.
                                            // Example: "TRM-15" splits into "TRM" and "15" and the
                                            // terminal's three series are taken; "15" alone gives
                                            // one element and all three stay empty.
                                            var seriler = terminal.eFaturaSeriSira.Split('-');
                                            // Terminal series are used only in the form
                                            // "prefix-number" with a non-empty prefix. Otherwise
                                            // the global parameter series are used below.
                                            if (seriler.Length > 1 && seriler[0].Length > 0)
                                            {
                                                eFaturaSeri = terminal.eFaturaSeriSira;
                                                eArsivSeri = terminal.eArsivFaturaSeriSira;
                                                // The terminal's producer-receipt series may be null
                                                // or empty; in that case it is filled from the
                                                // parameters below.
                                                eMustahsilSeri = terminal.eMustahsilSeriSira;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A missing terminal row sets this message, and the check
                                        // that follows skips the whole build.
                                        result.ErrorMessage = "Terminal tespit edilemedi.";
                                    }
                                    if (result.ErrorMessage == null)
                                    {
                                        // Any series still empty is filled from the global
                                        // parameters. The dispatch series always comes from the
                                        // parameters, because a terminal has no dispatch series
                                        // here.
                                        if (eFaturaSeri == "" || eArsivSeri == "" || eIrsaliyeSeri == "")
                                        {
                                            if (eFaturaSeri == "")
                                            {
                                                eFaturaSeri = AppServices.ParametreService.EFaturaFaturaNo;
                                            }
                                            if (eArsivSeri == "")
                                            {
                                                eArsivSeri = AppServices.ParametreService.EArsivFaturaNo;
                                            }
                                            if (eMustahsilSeri == "")
                                            {
                                                eMustahsilSeri = AppServices.ParametreService.EMustahsilFaturaNo;
                                            }
                                            if (eIrsaliyeSeri == "")
                                            {
                                                eIrsaliyeSeri = AppServices.ParametreService.EIrsaliyeNo;
                                            }
                                        }
                                        // The document's product movements are its invoice lines.
                                        // They are loaded once, and the currency and unit steps
                                        // below change them in memory. An empty list refuses the
                                        // document.
                                        var urunHareketler = Dao.Query<TBL_URUN_HAREKET>(r => r.Evrak_Id == evrak.Id).ToList();
                                        if (urunHareketler.Count == 0)
                                        {
                                            result.ErrorMessage = "Gönderilecek ürün tespit edilemedi.";
                                        }
                                        else
                                        {
                                            // Currencies and units are read in full once, so the
                                            // line loop looks up symbols and unit names from
                                            // memory instead of querying per line.
                                            var paraBirimleri = Dao.Query<TBL_PARA_BIRIMI>().ToList();
                                            var urunBirimler = Dao.Query<TBL_URUN_BIRIM>().ToList();
                                            // A document with no customer id skips the query and
                                            // goes straight to the default-customer fallback.
                                            var cari = evrak.Cari_Id == null ? null : Dao.Query<TBL_CARI>(r => r.Id == (int?)evrak.Cari_Id).FirstOrDefault();
                                            if (cari == null)
                                            {
                                                // A document without a customer uses the configured
                                                // default customer code. If none is set, or no
                                                // customer has that code, the document is refused
                                                // below.
                                                if (AppServices.ParametreService.eFaturaCarisizIslemdeKullanilacakCariKodu != null && AppServices.ParametreService.eFaturaCarisizIslemdeKullanilacakCariKodu.Length > 0)
                                                {
                                                    // When several customers share the default code, the
                                                    // first one returned is used.
                                                    cari = Dao.Query<TBL_CARI>(a => a.CariKod == AppServices.ParametreService.eFaturaCarisizIslemdeKullanilacakCariKodu).FirstOrDefault();
                                                }
                                            }
                                            // These defaults apply only while no customer card is
                                            // found. In that case the document is refused at the
                                            // "Carisiz" branch, so they are never sent.
                                            var customer = new QEInvoiceCustomer
                                            {
                                                FaturaTipi = EInvoicePrintType.PaperInvoice,
                                                Isim = "",
                                                Soyisim = "",
                                                Unvan = "",
                                                VergiNumarasi = "1111111111"
                                            };
                                            if (cari != null)
                                            {
                                                // isIrsaliye picks the dispatch alias and the
                                                // registry's dispatch mailboxes instead of the
                                                // invoice ones. Below, it also keeps dispatch notes
                                                // out of the switch back to paper type.
                                                var isIrsaliye = evrak.Evrak_Tipi == (int)EVRAK_TURLERI.CIKIS_IRSALIYE;
                                                customer.Eposta = cari.Email;
                                                customer.Unvan = cari.Unvan;
                                                customer.Il = cari.Il;
                                                customer.Ilce = cari.Ilce;
                                                customer.VergiDairesi = cari.VergiDairesi;
                                                customer.VergiNumarasi = cari.VergiNumarasi;
                                                // The card's stored type is cast straight to the
                                                // print type. The value 0 is the enum's default and
                                                // is decided after the registry step.
                                                customer.FaturaTipi = (EInvoicePrintType)cari.Fatura_Tipi;
                                                // The alias sent is the card's dispatch alias for
                                                // dispatch notes and its invoice alias otherwise;
                                                // the registry step below may replace it.
                                                customer.Alias = isIrsaliye ? cari.EIrsaliye_Etiket : cari.EFaturaEtiket;
                                                customer.Adres = cari.Adres;
                                                customer.PostaKodu = cari.PostaKodu;
                                                // A dispatch note always goes as an e-document,
                                                // whatever invoice type the customer card holds.
                                                if (customer.FaturaTipi != EInvoicePrintType.PrintedEInvoice && evrak.Evrak_Tipi == (int)EVRAK_TURLERI.CIKIS_IRSALIYE)
                                                {
                                                    customer.FaturaTipi = EInvoicePrintType.PrintedEInvoice;
                                                }
                                                // Mailbox lookup is skipped when the user name for
                                                // the chosen type contains "TEST". The archive user
                                                // name is used for paper-type customers and the
                                                // e-invoice user name otherwise.
                                                if (((customer.FaturaTipi == EInvoicePrintType.PaperInvoice ? AppServices.ParametreService.EArsivKullaniciAdi : AppServices.ParametreService.EFaturaKullaniciAdi).ToUpper().Contains("TEST")) == false)
                                                {
                                                    // This tax-number value skips the registry lookup,
                                                    // and the customer's stored type is used unchanged.
                                                    if (customer.VergiNumarasi != "11111111111")
                                                    {
                                                        // Anything thrown inside this try is discarded by
                                                        // the empty catch, including errors from the
                                                        // registry call and from the customer-card commits
                                                        // in its branches. The code then goes on with the
                                                        // customer fields as they stand at that moment.
                                                        try
                                                        {
                                                            // The lookup sends only the tax number. The response
                                                            // gives the invoice mailboxes in AliasCodes and the
                                                            // dispatch mailboxes in EIrsaliyeAlias.
                                                            var taxInfo = AddonService.EInvoiceOperationModule.GetTaxAliasCode(new QTaxAlias
                                                            {
                                                                TaxNumber = customer.VergiNumarasi
                                                            });
                                                            if (taxInfo.Successful)
                                                            {
                                                                // A null AliasCodes stops the document with this
                                                                // message, even for a dispatch note, whose mailboxes
                                                                // are read from EIrsaliyeAlias.
                                                                if (taxInfo.AliasCodes == null)
                                                                {
                                                                    result.ErrorMessage = "Alias tespit edilemedi.";
                                                                }
                                                                else
                                                                {
                                                                    // Dispatch notes look at dispatch mailboxes and
                                                                    // other documents at invoice mailboxes. Empty
                                                                    // entries and repeated entries are removed before
                                                                    // counting.
                                                                    var postaKutulari = isIrsaliye ? taxInfo.EIrsaliyeAlias.Where(r => r != null && r.Length > 0).Distinct().ToList() : taxInfo.AliasCodes.Where(r => r != null && r.Length > 0).Distinct().ToList();
                                                                    // The count is taken over distinct non-empty
                                                                    // entries. Example: "a", "a" and "" count as 1.
                                                                    var taxInfoAliasCodesCount = postaKutulari.Count();
                                                                    if (customer.FaturaTipi != EInvoicePrintType.PrintedEInvoice)
                                                                    {
                                                                        // For a customer not yet on e-invoice, more than one
                                                                        // mailbox means the user must choose one on the
                                                                        // customer card.
                                                                        if (taxInfoAliasCodesCount > 1)
                                                                        {
                                                                            result.ErrorMessage = "Cari e-fatura mükellefi. Carinin birden fazla posta adresi var cari kartından vergi numarası alanının üzerinden geçin faturanın gönderileceği posta kodunu seçmelisiniz. Cari kayıt edildikten sonra tekrar fatura kesmeyi deneyebilirsiniz.";
                                                                        }
                                                                        else if (taxInfoAliasCodesCount > 0)
                                                                        {
                                                                            // Exactly one mailbox switches the customer to
                                                                            // e-invoice and saves the card, so later documents
                                                                            // skip this step.
                                                                            var wstx = WorkspaceFactory.Create();
                                                                            // The card takes the invoice alias and the e-invoice
                                                                            // type, and is committed at once in its own
                                                                            // workspace before the invoice is built. If the send
                                                                            // fails later, the card keeps the new type.
                                                                            cari.EFaturaEtiket = taxInfo.AliasCodes[0];
                                                                            cari.Fatura_Tipi = (int)(byte)EInvoicePrintType.PrintedEInvoice;
                                                                            customer.FaturaTipi = (EInvoicePrintType)cari.Fatura_Tipi;
                                                                            customer.Alias = cari.EFaturaEtiket;
                                                                            wstx.Refresh(cari);
                                                                            wstx.CommitChanges();
                                                                        }
                                                                    }
                                                                    else if (taxInfoAliasCodesCount == 0 && isIrsaliye == false)
                                                                    {
                                                                        // An e-invoice customer with no invoice mailbox in
                                                                        // the registry is set back to paper type with an
                                                                        // empty alias, and the card is saved. Dispatch notes
                                                                        // never take this branch, so a dispatch customer
                                                                        // keeps its e-invoice type even without a dispatch
                                                                        // mailbox.
                                                                        cari.EFaturaEtiket = "";
                                                                        cari.Fatura_Tipi = (int)(byte)EInvoicePrintType.PaperInvoice;
                                                                        customer.FaturaTipi = (EInvoicePrintType)cari.Fatura_Tipi;
                                                                        customer.Alias = cari.EFaturaEtiket;
                                                                        var wstx = WorkspaceFactory.Create();
                                                                        wstx.Refresh(cari);
                                                                        wstx.CommitChanges();
                                                                    }
                                                                    else
                                                                    {
                                                                        // An e-invoice customer's stored alias is accepted
                                                                        // if it appears in the registry case-insensitively,
                                                                        // or is contained in a registry entry, or is one of
                                                                        // the generic labels. Otherwise, with a single
                                                                        // registry mailbox the stored alias is replaced;
                                                                        // with several mailboxes a non-empty stale alias is
                                                                        // reported as an error.
                                                                        if (customer.Alias == null)
                                                                        {
                                                                            // A null alias becomes empty so that the ToLower and
                                                                            // Contains calls below cannot throw.
                                                                            customer.Alias = "";
                                                                        }
                                                                        // Example: a stored "ABC" matches a registry entry
                                                                        // "abc" through ToLower, and a stored "abc" matches
                                                                        // "urn:abc" through Contains. The generic labels
                                                                        // "e-FATURA" and "e-ARŞİV" count only when the
                                                                        // mailbox list has at least one entry. An empty
                                                                        // stored alias never matches through Contains.
                                                                        if (postaKutulari.Where(r => r.ToLower() == customer.Alias.ToLower()).Count() == 0 && postaKutulari.Where(r => customer.Alias == "e-FATURA" || customer.Alias == "e-ARŞİV" || (customer.Alias != "" && r.Contains(customer.Alias))).Count() == 0)
                                                                        {
                                                                            if (taxInfoAliasCodesCount == 1)
                                                                            {
                                                                                // For a dispatch note only the card's dispatch alias
                                                                                // changes; its invoice type and invoice alias stay
                                                                                // as they are.
                                                                                if (isIrsaliye)
                                                                                {
                                                                                    cari.EIrsaliye_Etiket = postaKutulari[0];
                                                                                }
                                                                                else
                                                                                {
                                                                                    cari.EFaturaEtiket = taxInfo.AliasCodes[0];
                                                                                    cari.Fatura_Tipi = (int)(byte)EInvoicePrintType.PrintedEInvoice;
                                                                                    customer.FaturaTipi = (EInvoicePrintType)cari.Fatura_Tipi;
                                                                                }
                                                                                // The alias sent with the invoice is the single
                                                                                // filtered registry entry, for dispatch notes and
                                                                                // invoices alike.
                                                                                customer.Alias = postaKutulari[0];
                                                                                var wstx = WorkspaceFactory.Create();
                                                                                wstx.Refresh(cari);
                                                                                wstx.CommitChanges();
                                                                            }
                                                                            else if (customer.Alias != "")
                                                                            {
                                                                                // When the count is not 1 and the stored alias is
                                                                                // empty, no message is set and the send goes on with
                                                                                // the empty alias. With a non-empty stale alias the
                                                                                // document stops here.
                                                                                result.ErrorMessage = "Cari " + (isIrsaliye ? "e-irsaliye" : "e-fatura") + " posta kutusu iptal durumda. Birden fazla posta kutusu olduğu için cari kartından posta kutusu seçimi yapmalısınız.";
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A registry response that is not successful stops
                                                                // the document with this message, before any card
                                                                // change.
                                                                result.ErrorMessage = "Cari mükellef durumu sorgulanamadı.";
                                                            }
                                                        }
                                                        catch { }//E-Fatura internet servisine ulaşamıyor
                                                    }
                                                    // This block also runs when the registry step was
                                                    // skipped for a test user name or for the tax-number
                                                    // value above, so the type adjustments below apply
                                                    // in every case.
                                                    if (result.ErrorMessage == null)
                                                    {
                                                        // A customer with the default type becomes paper
                                                        // type only if an archive user name is configured;
                                                        // otherwise the document is refused.
                                                        if (customer.FaturaTipi == default(EInvoicePrintType))
                                                        {
                                                            // A card still holding type 0 is decided here. With
                                                            // an archive user name configured, the card is set
                                                            // to paper type and saved; without one, the document
                                                            // stops.
                                                            if (AppServices.ParametreService.EArsivKullaniciAdi == null || AppServices.ParametreService.EArsivKullaniciAdi.Length == 0)
                                                            {
                                                                result.ErrorMessage = "Cari'ye kağıt fatura kesebilir. e-Arşiv/Fatura kesilemez.";
                                                            }
                                                            else
                                                            {
                                                                cari.Fatura_Tipi = (int)(byte)EInvoicePrintType.PaperInvoice;
                                                                customer.FaturaTipi = (EInvoicePrintType)cari.Fatura_Tipi;
                                                                customer.Alias = cari.EFaturaEtiket;
                                                                var wstx = WorkspaceFactory.Create();
                                                                wstx.Refresh(cari);
                                                                wstx.CommitChanges();
                                                            }
                                                        }
                                                        if (customer.FaturaTipi == EInvoicePrintType.PrintedEInvoice)
                                                        {
                                                            // A number issued for the archive type cannot be
                                                            // reused for an e-invoice. It is cleared and saved,
                                                            // and the user must send the document again, so the
                                                            // next attempt takes a fresh number from the right
                                                            // series.
                                                            if (evrak.EFatura_Turu == (int?)EInvoicePrintType.PaperInvoice && evrak.EFatura_Fatura_Numarasi != null && evrak.EFatura_Fatura_Numarasi.Length > 0)
                                                            {
                                                                // Fatura_No is cleared with the number, and
                                                                // EFatura_Turu takes the new type, so this same
                                                                // check does not fire again on the next attempt.
                                                                evrak.EFatura_Fatura_Numarasi = null;
                                                                evrak.Fatura_No = null;
                                                                evrak.EFatura_Turu = (int)EInvoicePrintType.PrintedEInvoice;
                                                                var wstx = WorkspaceFactory.Create();
                                                                wstx.Refresh(evrak);
                                                                wstx.CommitChanges();
                                                                result.ErrorMessage = "e-Arşiv seri numarası ile e-Fatura düzenlenemez. e-Arşiv fatura sıra numarası iptal edilmiştir. Fatura tekrar gönderilmelidir.";
                                                            }
                                                        }
                                                        if (customer.FaturaTipi == EInvoicePrintType.PaperInvoice)
                                                        {
                                                            // This is the mirror case: an e-invoice number
                                                            // cannot be reused for the archive type.
                                                            if (evrak.EFatura_Turu == (int?)EInvoicePrintType.PrintedEInvoice && evrak.EFatura_Fatura_Numarasi != null && evrak.EFatura_Fatura_Numarasi.Length > 0)
                                                            {
                                                                evrak.EFatura_Fatura_Numarasi = null;
                                                                evrak.Fatura_No = null;
                                                                evrak.EFatura_Turu = (int)EInvoicePrintType.PaperInvoice;
                                                                var wstx = WorkspaceFactory.Create();
                                                                wstx.Refresh(evrak);
                                                                wstx.CommitChanges();
                                                                result.ErrorMessage = "e-Fatura seri numarası ile e-Arşiv düzenlenemez. e-Fatura sıra numarası iptal edilmiştir. Fatura tekrar gönderilmelidir.";
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // This is the only outcome when neither the
                                                // document's customer nor a default customer was
                                                // found. Every later block checks ErrorMessage, so
                                                // cari is never null where it is read below.
                                                result.ErrorMessage = "Carisiz fatura kesilemez. Cari seçilmeyen evraklarda varsayılan carinin kullanılmasını istiyorsanız e-Fatura parametrelerine gidin.";
                                            }
                                            // This flag stays true only while the customer has no
                                            // invoice currency. It selects between the
                                            // home-currency and cross-currency conversions in the
                                            // line loop.
                                            var onlyKurusIslemlerTam = true;
                                            if (result.ErrorMessage == null)
                                            {
                                                // The home currency symbol is the first currency
                                                // flagged as main. If none is flagged it is null,
                                                // and that null becomes the invoice currency of
                                                // customers without a currency of their own.
                                                var anaParaBirimi = paraBirimleri.Where(s => s.AnaParaBirimi).Select(e => e.ParaBirimSembol).FirstOrDefault();
                                                var invoice = new QEInvoice();
                                                // GetAuth gets the final print type, so a customer
                                                // switched to e-invoice or to paper type above is
                                                // sent with the credentials for that type.
                                                invoice.Auth = GetAuth(customer.FaturaTipi);
                                                // Seller data comes from the active branch, and the
                                                // sender and mailbox labels come from the
                                                // parameters. The postal code is always sent empty
                                                // and the country always as "TR".
                                                invoice.CompanyInfo = new QEInvoiceCompanyInfo
                                                {
                                                    MersisNo = AppServices.AktifSube.MersisNumarasi,
                                                    Adres = AppServices.AktifSube.Adres,
                                                    WebAdresi = AppServices.AktifSube.WebAdresi,
                                                    GondericiEtiketi = AppServices.ParametreService.GondericiEtiketi,
                                                    PostaKutusuEtiketi = AppServices.ParametreService.PostaKutusuEtiketi,
                                                    FirmaAdi = AppServices.AktifSube.Unvan,
                                                    Il = AppServices.AktifSube.Il,
                                                    Ilce = AppServices.AktifSube.Ilce,
                                                    PostaKodu = "",
                                                    Ulke = "TR",
                                                    VergiDairesi = AppServices.AktifSube.VergiDairesi,
                                                    VergiNo = AppServices.AktifSube.VergiNumarasi
                                                };
                                                invoice.Header = new QEInvoiceHeader();
                                                // The preview flags are copied from the query. When
                                                // one is set, a successful call only writes the
                                                // preview file and saves nothing on the document.
                                                // HTML preview is checked before XML, and XML before
                                                // JSON.
                                                invoice.Header.Preview = invoiceOperationQuery.Preview;
                                                invoice.Header.IrsaliyeBilgi = new QEIrsaliyeBilgi();
                                                invoice.Header.PreviewXMLNetle = invoiceOperationQuery.PreviewXml;
                                                // The totals come from the document header as
                                                // stored; they are not recomputed from the lines
                                                // sent below.
                                                invoice.Header.GenelToplam = evrak.Toplam_Tutar;
                                                invoice.Header.ToplamKDV = evrak.Toplam_KDV;
                                                invoice.Header.Customer = customer;
                                                // Customers without an invoice currency are invoiced
                                                // in the home currency.
                                                invoice.Header.DovizTipi = cari.EFatura_Doviz_Cinsi == null ? anaParaBirimi : paraBirimleri.Where(a => a.Id == cari.EFatura_Doviz_Cinsi).Select(e => e.ParaBirimSembol).FirstOrDefault();
                                                invoice.Header.OnIzlemeYaziIptal = invoiceOperationQuery.OnIzlemeYaziIptal;
                                                invoice.Header.OnIzlemeJson = invoiceOperationQuery.PreviewJson;
                                                // A null customer number is sent as an empty string.
                                                invoice.Header.MusteriNo = cari.EFaturaMusteriNo == null ? "" : cari.EFaturaMusteriNo;
                                                // A producer receipt is refused for an e-invoice
                                                // customer. This branch returns directly, so it
                                                // skips the catch-all error handling below.
                                                if (evrak.Evrak_Tipi == (int)EVRAK_TURLERI.MUSTAHSIL)
                                                {
                                                    if (customer.FaturaTipi == EInvoicePrintType.PrintedEInvoice)
                                                    {
                                                        result.ErrorMessage = "e-Fatura carisine müstahsil düzenlenemez.";
                                                        // This early return comes after the registry step
                                                        // may already have saved the customer card. It
                                                        // leaves the document row untouched.
                                                        return result;
                                                    }
                                                    // Every account movement of the document is read.
                                                    // Movements with no customer are skipped, and for
                                                    // the rest only the counterparty's title is fetched.
                                                    foreach (var odeme in Dao.Query<TBL_CARI_HESAP_HAREKET>(a => a.Evrak_Id == evrak.Id).ToList())
                                                    {
                                                        if (odeme.Cari_Id != null)
                                                        {
                                                            var odemeCari = Dao.Select<TBL_CARI, string>(a => a.Unvan, a => a.Id == odeme.Cari_Id).FirstOrDefault();
                                                            // Withholding and social-security deductions are
                                                            // taken from account movements whose counterparty
                                                            // name starts with the given prefix and is not a
                                                            // company name. The last matching movement wins. Its
                                                            // credit amount is used when positive, otherwise its
                                                            // debit amount.
                                                            if (odemeCari != null && odemeCari.ToLower().StartsWith("stopaj") && odemeCari.ToLower().Contains("a.ş") == false && odemeCari.ToLower().Contains("şirket") == false && odemeCari.ToLower().Contains("şti") == false)
                                                            {
                                                                invoice.Header.StopajKesintisi = Translate.ToTotal(odeme.Ana_Alacak > 0 ? odeme.Ana_Alacak : odeme.Ana_Borc);
                                                            }
                                                            // Only this test passes the name through
                                                            // Translate.ToEnglish before the prefix check; the
                                                            // exclusion tests of both deductions use the plain
                                                            // lowercased name. Both amounts go through
                                                            // Translate.ToTotal before they are set.
                                                            if (odemeCari != null && Translate.ToEnglish(odemeCari).ToLower().StartsWith("bagkur") && odemeCari.ToLower().Contains("a.ş") == false && odemeCari.ToLower().Contains("şirket") == false && odemeCari.ToLower().Contains("şti") == false)
                                                            {
                                                                invoice.Header.SGKKesintisi = Translate.ToTotal((odeme.Ana_Alacak > 0 ? odeme.Ana_Alacak : odeme.Ana_Borc));
                                                            }
                                                        }
                                                    }
                                                }
                                                if (evrak.Evrak_Tipi == (int)EVRAK_TURLERI.CIKIS_IRSALIYE)
                                                {
                                                    if (evrak.Teslimat_Cari_Id != null)
                                                    {
                                                        // The delivery block is filled only when the
                                                        // document names a delivery customer that is found.
                                                        // Otherwise IrsaliyeBilgi keeps its empty fields,
                                                        // apart from the plate set below, and is still sent.
                                                        var teslimatCari = Dao.Query<TBL_CARI>(a => a.Id == (int?)evrak.Teslimat_Cari_Id).FirstOrDefault();
                                                        if (teslimatCari != null)
                                                        {
                                                            invoice.Header.IrsaliyeBilgi.Adi = teslimatCari.Unvan;
                                                            string soyisim = "";
                                                            string isim = "";
                                                            // The delivery name is split on spaces. The last
                                                            // word goes to Soyisim and the words before it, each
                                                            // followed by a space, go to Adi. Example: "Ali Veli
                                                            // Can" gives Adi "Ali Veli " and Soyisim "Can".
                                                            // These values overwrite the Adi set above.
                                                            if (invoice.Header.Customer.Unvan != null && invoice.Header.Customer.Unvan.Length > 0)
                                                            {
                                                                var musteriSplit = teslimatCari.Unvan.Split(' ');
                                                                if (musteriSplit != null && musteriSplit.Length > 0)
                                                                {
                                                                    for (int i = 0; i < musteriSplit.Length; i++)
                                                                    {
                                                                        if (musteriSplit.Length == i + 1)
                                                                        {
                                                                            isim = musteriSplit[i];
                                                                        }
                                                                        else
                                                                        {
                                                                            soyisim += musteriSplit[i] + " ";
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            // When the invoice customer's title is empty the
                                                            // split is skipped, both parts stay empty and Adi is
                                                            // cleared here.
                                                            invoice.Header.IrsaliyeBilgi.Adi = soyisim;
                                                            invoice.Header.IrsaliyeBilgi.Soyisim = isim;
                                                            // The identity number is the delivery customer's tax
                                                            // number, and Unvan takes its Yetkili field rather
                                                            // than its title.
                                                            invoice.Header.IrsaliyeBilgi.KimlikNo = teslimatCari.VergiNumarasi;
                                                            invoice.Header.IrsaliyeBilgi.Unvan = teslimatCari.Yetkili;
                                                        }
                                                    }
                                                }
                                                if (AppServices.ParametreService.EfaturaSiparisTarihiSevkTarihiniGonder)
                                                {
                                                    // With the option on, the document's dispatch date
                                                    // is sent as the order date; otherwise no order date
                                                    // is set.
                                                    invoice.Header.SiparisTarih = evrak.Sevk_Tarih;
                                                }
                                                if (AppServices.ParametreService.EFaturaSiparisNoAlanAdi != null && AppServices.ParametreService.EFaturaSiparisNoAlanAdi.Length > 0)
                                                {
                                                    // The parameter "1" to "9" picks which description
                                                    // field supplies the order number. Any other value
                                                    // leaves it unset. The two switches below follow the
                                                    // same rule.
                                                    switch (AppServices.ParametreService.EFaturaSiparisNoAlanAdi)
                                                    {
                                                        case "1":
                                                            invoice.Header.SiparisNo = evrak.Aciklama;
                                                            break;
                                                        case "2":
                                                            invoice.Header.SiparisNo = evrak.Aciklama1;
                                                            break;
                                                        case "3":
                                                            invoice.Header.SiparisNo = evrak.Aciklama2;
                                                            break;
                                                        case "4":
                                                            invoice.Header.SiparisNo = evrak.Aciklama3;
                                                            break;
                                                        case "5":
                                                            invoice.Header.SiparisNo = evrak.Aciklama4;
                                                            break;
                                                        case "6":
                                                            invoice.Header.SiparisNo = evrak.Aciklama5;
                                                            break;
                                                        case "7":
                                                            invoice.Header.SiparisNo = evrak.Aciklama6;
                                                            break;
                                                        case "8":
                                                            invoice.Header.SiparisNo = evrak.Aciklama7;
                                                            break;
                                                        case "9":
                                                            invoice.Header.SiparisNo = evrak.Aciklama8;
                                                            break;
                                                    }
                                                }
                                                // The extra-fields parameter uses the same digit
                                                // mapping; for example "3" sends Aciklama2 as
                                                // EkSahalar.
                                                if (AppServices.ParametreService.EFaturaEkSahaAlanAdi != null && AppServices.ParametreService.EFaturaEkSahaAlanAdi.Length > 0)
                                                {
                                                    switch (AppServices.ParametreService.EFaturaEkSahaAlanAdi)
                                                    {
                                                        case "1":
                                                            invoice.Header.EkSahalar = evrak.Aciklama;
                                                            break;
                                                        case "2":
                                                            invoice.Header.EkSahalar = evrak.Aciklama1;
                                                            break;
                                                        case "3":
                                                            invoice.Header.EkSahalar = evrak.Aciklama2;
                                                            break;
                                                        case "4":
                                                            invoice.Header.EkSahalar = evrak.Aciklama3;
                                                            break;
                                                        case "5":
                                                            invoice.Header.EkSahalar = evrak.Aciklama4;
                                                            break;
                                                        case "6":
                                                            invoice.Header.EkSahalar = evrak.Aciklama5;
                                                            break;
                                                        case "7":
                                                            invoice.Header.EkSahalar = evrak.Aciklama6;
                                                            break;
                                                        case "8":
                                                            invoice.Header.EkSahalar = evrak.Aciklama7;
                                                            break;
                                                        case "9":
                                                            invoice.Header.EkSahalar = evrak.Aciklama8;
                                                            break;
                                                    }
                                                }
                                                // The plate is filled for every document type
                                                // whenever this parameter is set, not only for
                                                // dispatch notes, because the dispatch block exists
                                                // on every invoice.
                                                if (AppServices.ParametreService.EIrsaliyePlakaAciklamaSirasi != null && AppServices.ParametreService.EIrsaliyePlakaAciklamaSirasi.Length > 0)
                                                {
                                                    switch (AppServices.ParametreService.EIrsaliyePlakaAciklamaSirasi)
                                                    {
                                                        case "1":
                                                            invoice.Header.IrsaliyeBilgi.Plaka = evrak.Aciklama;
                                                            break;
                                                        case "2":
                                                            invoice.Header.IrsaliyeBilgi.Plaka = evrak.Aciklama1;
                                                            break;
                                                        case "3":
                                                            invoice.Header.IrsaliyeBilgi.Plaka = evrak.Aciklama2;
                                                            break;
                                                        case "4":
                                                            invoice.Header.IrsaliyeBilgi.Plaka = evrak.Aciklama3;
                                                            break;
                                                        case "5":
                                                            invoice.Header.IrsaliyeBilgi.Plaka = evrak.Aciklama4;
                                                            break;
                                                        case "6":
                                                            invoice.Header.IrsaliyeBilgi.Plaka = evrak.Aciklama5;
                                                            break;
                                                        case "7":
                                                            invoice.Header.IrsaliyeBilgi.Plaka = evrak.Aciklama6;
                                                            break;
                                                        case "8":
                                                            invoice.Header.IrsaliyeBilgi.Plaka = evrak.Aciklama7;
                                                            break;
                                                        case "9":
                                                            invoice.Header.IrsaliyeBilgi.Plaka = evrak.Aciklama8;
                                                            break;
                                                    }
                                                }
                                                if (cari.EFatura_Doviz_Cinsi != null)
                                                {
                                                    onlyKurusIslemlerTam = false;
                                                }
                                                // A null alias is sent as an empty string.
                                                if (invoice.Header.Customer.Alias == null)
                                                {
                                                    invoice.Header.Customer.Alias = "";
                                                }
                                                invoice.Header.DuzenlemeTarih = evrak.Evrak_Tarih;
                                                // A document dated today is stamped with the
                                                // server's time of day. Other dates keep the time
                                                // they already carry.
                                                if (invoice.Header.DuzenlemeTarih.ToShortDateString() == dt.ToShortDateString())
                                                {
                                                    // Example: a document dated today at midnight, with
                                                    // the server clock at 14:05:09, is issued today at
                                                    // 14:05:09. Both dates become short date strings in
                                                    // the same culture, so only the day decides.
                                                    invoice.Header.DuzenlemeTarih = invoice.Header.DuzenlemeTarih.Date.Add(new TimeSpan(dt.Hour, dt.Minute, dt.Second));
                                                }
                                                // A document that already has an e-invoice number
                                                // keeps it, and its working year comes from the
                                                // document date instead of the series year.
                                                var isUsePrintedInvoice = evrak.EFatura_Fatura_Numarasi != null && evrak.EFatura_Fatura_Numarasi.Length > 0;
                                                if (isUsePrintedInvoice)
                                                {
                                                    // Example: a number saved on a document dated in an
                                                    // earlier year keeps that year as CalismaYili, even
                                                    // after a rollover moved the series year on.
                                                    eFaturaTerminalId = invoice.Header.DuzenlemeTarih.Year;
                                                }
                                                // The document number is chosen in this order. A
                                                // number already saved on the document wins, so a
                                                // resend keeps its number. Otherwise a paper-type
                                                // customer gets the producer-receipt series for
                                                // producer receipts and the archive series for
                                                // everything else. An e-invoice customer gets the
                                                // dispatch series for dispatch notes and the
                                                // e-invoice series for everything else.
                                                invoice.Header.FaturaNo = isUsePrintedInvoice ? evrak.EFatura_Fatura_Numarasi : customer.FaturaTipi == EInvoicePrintType.PaperInvoice ? evrak.Evrak_Tipi == (int)EVRAK_TURLERI.MUSTAHSIL ? eMustahsilSeri : eArsivSeri : evrak.Evrak_Tipi == (int)EVRAK_TURLERI.CIKIS_IRSALIYE ? eIrsaliyeSeri : eFaturaSeri;
                                                // A stored e-invoice identifier is reused, so a
                                                // resend after a failure goes out under the same
                                                // identifier. Without one, the document's own Guid
                                                // is used.
                                                invoice.Header.Guid = evrak.EFatura_Guid != null ? evrak.EFatura_Guid : evrak.Evrak_Guid.ToString();
                                                // CalismaYili is the stored series year, the server
                                                // year after a rollover, or the document's year when
                                                // a number is already saved.
                                                invoice.Header.CalismaYili = eFaturaTerminalId;
                                                // Without a series number, a number typed by hand on
                                                // the document is used. If there is none either, the
                                                // document is refused.
                                                if (invoice.Header.FaturaNo == null || invoice.Header.FaturaNo.Length == 0)
                                                {
                                                    // Example: with every series empty and a hand-typed
                                                    // "A-5" on the document, "A-5" is sent; the offline
                                                    // branch then splits it like a series value.
                                                    invoice.Header.FaturaNo = evrak.Fatura_No;
                                                    if (invoice.Header.FaturaNo == null || invoice.Header.FaturaNo.Length == 0)
                                                    {
                                                        result.ErrorMessage = "Fatura numarası tespit edilemedi. Otomatik fatura numarası için Ayarlar --> Parametreler --> E-Fatura Parametrelerinden e-Fatura ve e-Arşiv için seri girebilirsiniz otomatik seriler yazılmadan fatura kesilmek isteniyorsa manuel faturaya seri ve sıra girilmeli.";
                                                    }
                                                }
                                                // Offline mode skips the HTML note templates unless
                                                // the caller forces an online send.
                                                if (AppServices.ParametreService.eFaturaOffline == false || invoiceOperationQuery.Online)
                                                {
                                                    // Producer receipts use "e-mustahsil", dispatch
                                                    // notes use "e-irsaliye", and every other document
                                                    // uses "e-fatura", whatever the customer type or the
                                                    // commercial-invoice option.
                                                    var faturaTipi = evrak.Evrak_Tipi == (int)EVRAK_TURLERI.MUSTAHSIL ? "e-mustahsil" : evrak.Evrak_Tipi == (int)EVRAK_TURLERI.CIKIS_IRSALIYE ? "e-irsaliye" : customer.FaturaTipi == EInvoicePrintType.PaperInvoice ? "e-fatura" : AppServices.ParametreService.EFaturaTicariFaturaGonder ? "e-fatura" : "e-fatura";
                                                    // The HTML template name adds "html" to the type,
                                                    // for example "e-faturahtml".
                                                    var sablonHtmlAdi = faturaTipi + "html";
                                                    // The template is matched by lowercased name, so a
                                                    // stored name must equal the type ignoring case.
                                                    // Without such a template no note is set.
                                                    var notSablon = Dao.Query<TBL_YAZICI_SABLON>(r => r.Ad.ToLower() == faturaTipi).FirstOrDefault();
                                                    if (notSablon != null)
                                                    {
                                                        // The note is rendered through a temporary printer
                                                        // record that points at a local file. The record is
                                                        // removed straight after printing, and the file is
                                                        // read back as the note.
                                                        var yazici = new TBL_YAZICI();
                                                        // The temporary printer points the chosen template
                                                        // at a file in the local data folder. The plain note
                                                        // and the HTML note use different file names, so one
                                                        // never overwrites the other.
                                                        yazici.Aktif_Sablon_Id = notSablon.Id;
                                                        yazici.CodePage = 857;
                                                        yazici.Yazici_Turu = 3;
                                                        yazici.Toplam_Karakter_Sayisi = 100;
                                                        yazici.Aciklama = "e-Fatura";
                                                        yazici.Yazici_Baglanti_Noktasi = LocalSettings.DataPath + "/e-FaturaNote.html";
                                                        var ws = WorkspaceFactory.Create();
                                                        ws.Add(yazici);
                                                        ws.CommitChanges();
                                                        // PrintTicket receives the document id and the
                                                        // description of the temporary record added just
                                                        // above.
                                                        Welroria.Business.Print.BPrint.PrintTicket(evrak.Id, yazici.Aciklama);
                                                        // The record is deleted and committed before the
                                                        // file is read, so the printer table holds it only
                                                        // while PrintTicket runs.
                                                        ws.Delete(yazici);
                                                        ws.CommitChanges();
                                                        var replaceNotHtml = File.ReadAllText(yazici.Yazici_Baglanti_Noktasi);
                                                        // A file that is only blank lines adds no note.
                                                        if (replaceNotHtml.Replace("\r\n", "").Trim().Length > 0)
                                                        {
                                                            invoice.Header.Not = replaceNotHtml;
                                                        }
                                                    }
                                                    var htmlSablon = Dao.Query<TBL_YAZICI_SABLON>(r => r.Ad.ToLower() == sablonHtmlAdi).FirstOrDefault();
                                                    if (htmlSablon != null)
                                                    {
                                                        // Line breaks in the template are turned into HTML
                                                        // breaks before it is rendered.
                                                        htmlSablon.Baslik_Tasarim = htmlSablon.Baslik_Tasarim.Replace("\r\n", "<br>");
                                                        // These replacements change only the loaded template
                                                        // object; this method does not commit it.
                                                        htmlSablon.Satir_Tasarim = htmlSablon.Satir_Tasarim.Replace("\r\n", "<br>");
                                                        htmlSablon.Son_Tasarim = htmlSablon.Son_Tasarim.Replace("\r\n", "<br>");
                                                        var yazici = new TBL_YAZICI();
                                                        yazici.Aktif_Sablon_Id = htmlSablon.Id;
                                                        yazici.CodePage = 857;
                                                        yazici.Yazici_Turu = 3;
                                                        yazici.Toplam_Karakter_Sayisi = 100;
                                                        yazici.Aciklama = "e-FaturaHtml";
                                                        yazici.Yazici_Baglanti_Noktasi = LocalSettings.DataPath + "/e-FaturaNoteHtml.html";
                                                        var ws = WorkspaceFactory.Create();
                                                        ws.Add(yazici);
                                                        ws.CommitChanges();
                                                        Welroria.Business.Print.BPrint.PrintTicket(evrak.Id, yazici.Aciklama);
                                                        ws.Delete(yazici);
                                                        ws.CommitChanges();
                                                        var replaceNotHtml = File.ReadAllText(yazici.Yazici_Baglanti_Noktasi);
                                                        // The HTML note is kept only when something other
                                                        // than "<br>" and whitespace remains.
                                                        if (replaceNotHtml.Replace("<br>", "").Trim().Length > 0)
                                                        {
                                                            invoice.Header.NotHtml = replaceNotHtml;
                                                        }
                                                    }
                                                }
                                                if (result.ErrorMessage == null)
                                                {
                                                    // Offline mode, when the caller does not force an
                                                    // online send, only reserves a local number. Nothing
                                                    // is sent to the service.
                                                    if (AppServices.ParametreService.eFaturaOffline == false || invoiceOperationQuery.Online)
                                                    {
                                                        // The scenario follows the document type first, then
                                                        // the customer type, then the commercial-invoice
                                                        // option.
                                                        invoice.Header.Senaryo = evrak.Evrak_Tipi == (int)EVRAK_TURLERI.MUSTAHSIL ? EEInvoiceSenaryoType.EMUSTAHSIL : evrak.Evrak_Tipi == (int)EVRAK_TURLERI.CIKIS_IRSALIYE ? EEInvoiceSenaryoType.EIrsaliye : customer.FaturaTipi == EInvoicePrintType.PaperInvoice ? EEInvoiceSenaryoType.EARSIVFATURA : AppServices.ParametreService.EFaturaTicariFaturaGonder ? EEInvoiceSenaryoType.TICARIFATURA : EEInvoiceSenaryoType.TEMELFATURA;
                                                        // A return document is always typed as a return
                                                        // invoice, dispatch notes included.
                                                        invoice.Header.FaturaTip = evrak.Iade ? EEInvoiceType.IADEFATURA : invoice.Header.Senaryo == EEInvoiceSenaryoType.EIrsaliye ? EEInvoiceType.IRSALIYE : EEInvoiceType.FATURA;
                                                        invoice.Header.Urunler = new List<QEInvoiceProduct>();
                                                        // The home-currency option is read once. The line
                                                        // loop applies it only to customers without an
                                                        // invoice currency.
                                                        bool anaParaBirimiyleGonderilsin = (AppServices.ParametreService.FaturalarAnaParaBirimiIleGonderilsin);
                                                        List<TBL_EFATURA_ISTISNA_KOD> istisnaKodlari = new List<TBL_EFATURA_ISTISNA_KOD>();
                                                        if (urunHareketler.Select(a => a.Kdv_Oran == 0).Count() > 0)
                                                        {
                                                            // Every exemption row that has a code is loaded.
                                                            // Names are matched later by code prefix.
                                                            istisnaKodlari = Dao.Query<TBL_EFATURA_ISTISNA_KOD>(a => a.Istisna_Kodu != null).ToList();
                                                        }
                                                        // FaturaDovizKur stays 0 for customers without an
                                                        // invoice currency, and only the cross-currency
                                                        // branch divides by it.
                                                        double FaturaDovizKur = 0;
                                                        if (!onlyKurusIslemlerTam)
                                                        {
                                                            // The invoice rate is taken from the first line
                                                            // already in the invoice currency. If no line is in
                                                            // that currency, it comes from the currency table.
                                                            var FaturaDovizCinsiId = paraBirimleri.Where(a => a.ParaBirimSembol == invoice.Header.DovizTipi).Select(a => (int)a.Id).FirstOrDefault();
                                                            // Example: with invoice currency id 2 and lines in
                                                            // currency ids 1 and 2 at rates 1 and 33, the rate
                                                            // taken is 33, from the second line.
                                                            FaturaDovizKur = urunHareketler.Where(a => a.Doviz_Cinsi_Id == FaturaDovizCinsiId).Select(a => a.Kur).FirstOrDefault();
                                                            if (FaturaDovizKur == 0)
                                                            {
                                                                FaturaDovizKur = paraBirimleri.Where(e => e.ParaBirimSembol == invoice.Header.DovizTipi).Select(e => e.Kur).FirstOrDefault();
                                                                invoice.Header.Kur = FaturaDovizKur;
                                                            }
                                                            invoice.Header.Kur = FaturaDovizKur;
                                                        }
                                                        // Lines are sent in ascending id order, so the line
                                                        // order is stable between resends.
                                                        foreach (var urunHareket in urunHareketler.OrderBy(a => a.Id))
                                                        {
                                                            // Each line reads its product name with a separate
                                                            // query; the alternative name below may replace it.
                                                            var Adi = Dao.Select((TBL_URUN r) => r.UrunAdi, r => r.Id == urunHareket.Urun_Id).FirstOrDefault();
                                                            if (AppServices.ParametreService.UrunFaturaAdiAciklama2Kullanilacak)
                                                            {
                                                                var alternatifUrunAdi = Dao.Select((TBL_URUN r) => r.AlternatifUrunAdi, r => r.Id == urunHareket.Urun_Id).FirstOrDefault();
                                                                if (alternatifUrunAdi != null && alternatifUrunAdi.Length > 0)
                                                                {
                                                                    // An alternative name of "." means the line
                                                                    // description is used when it has text. If the
                                                                    // description is empty, "." itself is sent as the
                                                                    // name. Any other alternative name replaces the
                                                                    // product name.
                                                                    if (alternatifUrunAdi == "." && urunHareket.Satir_Aciklama != null && urunHareket.Satir_Aciklama.Length > 0)
                                                                    {
                                                                        Adi = urunHareket.Satir_Aciklama;
                                                                    }
                                                                    else
                                                                    {
                                                                        Adi = alternatifUrunAdi;
                                                                    }
                                                                }
                                                            }

                                                            // The line currency symbol is looked up in the
                                                            // loaded table; a currency id with no match gives
                                                            // null.
                                                            var DovizTipi = paraBirimleri.Where(e => e.Id == urunHareket.Doviz_Cinsi_Id).Select(e => e.ParaBirimSembol).FirstOrDefault();
                                                            var IstisnaKodu = urunHareket.KDV_Muafiyet_Kodu;
                                                            // A zero rate, or VAT that rounds to zero at two
                                                            // decimals, counts as exempt. In that case an empty
                                                            // line code falls back to the product's exemption
                                                            // code.
                                                            if (urunHareket.Kdv_Oran == 0 || Math.Round(urunHareket.Kdv_Tutar, 2) == 0)
                                                            {
                                                                if (urunHareket.KDV_Muafiyet_Kodu == null || urunHareket.KDV_Muafiyet_Kodu.Length == 0)
                                                                {
                                                                    IstisnaKodu = Dao.Select((TBL_URUN r) => r.KDV_Muafiyet_Kodu, r => r.Id == urunHareket.Urun_Id).FirstOrDefault();
                                                                }
                                                            }
                                                            // When the customer has no invoice currency, the
                                                            // "send in home currency" option multiplies every
                                                            // price and the discount by the line rate and sets
                                                            // the rate to 1. Example: a price of 10 at rate 30
                                                            // is sent as 300.
                                                            if (onlyKurusIslemlerTam)
                                                            {
                                                                if (anaParaBirimiyleGonderilsin)
                                                                {
                                                                    // Every line of such a customer takes the home
                                                                    // currency symbol, whatever its own currency was.
                                                                    DovizTipi = paraBirimleri.Where(a => a.AnaParaBirimi).Select(e => e.ParaBirimSembol).FirstOrDefault();
                                                                    // This modifies the loaded line entities in memory.
                                                                    // They are not saved here.
                                                                    urunHareket.Orj_Fiyat = urunHareket.Orj_Fiyat * urunHareket.Kur;
                                                                    urunHareket.Orj_Fiyat_VergiDahil = urunHareket.Orj_Fiyat_VergiDahil * urunHareket.Kur;
                                                                    urunHareket.Ana_Fiyat = urunHareket.Ana_Fiyat * urunHareket.Kur;
                                                                    urunHareket.Ana_Fiyat_VergiDahil = urunHareket.Ana_Fiyat_VergiDahil * urunHareket.Kur;
                                                                    urunHareket.Iskonto_Tutar = urunHareket.Iskonto_Tutar * urunHareket.Kur;
                                                                    urunHareket.Kur = 1;
                                                                }
                                                            }
                                                            if (onlyKurusIslemlerTam == false)
                                                            {
                                                                // A line in a currency other than the invoice
                                                                // currency is first turned into home currency with
                                                                // its own rate, then divided by the invoice rate.
                                                                // Example: a price of 10 at line rate 30 gives 300,
                                                                // and at invoice rate 33 that gives about 9.09. Kur
                                                                // is then set to 1 because the price is already in
                                                                // invoice currency.
                                                                if (DovizTipi != invoice.Header.DovizTipi)
                                                                {
                                                                    DovizTipi = invoice.Header.DovizTipi;
                                                                    urunHareket.Orj_Fiyat = urunHareket.Orj_Fiyat * urunHareket.Kur;
                                                                    urunHareket.Orj_Fiyat_VergiDahil = urunHareket.Orj_Fiyat_VergiDahil * urunHareket.Kur;
                                                                    urunHareket.Ana_Fiyat = urunHareket.Ana_Fiyat * urunHareket.Kur;
                                                                    urunHareket.Ana_Fiyat_VergiDahil = urunHareket.Ana_Fiyat_VergiDahil * urunHareket.Kur;
                                                                    urunHareket.Iskonto_Tutar = urunHareket.Iskonto_Tutar * urunHareket.Kur;
                                                                    urunHareket.Orj_Fiyat = urunHareket.Orj_Fiyat / FaturaDovizKur;
                                                                    urunHareket.Orj_Fiyat_VergiDahil = urunHareket.Orj_Fiyat_VergiDahil / FaturaDovizKur;
                                                                    urunHareket.Ana_Fiyat = urunHareket.Ana_Fiyat / FaturaDovizKur;
                                                                    urunHareket.Ana_Fiyat_VergiDahil = urunHareket.Ana_Fiyat_VergiDahil / FaturaDovizKur;
                                                                    urunHareket.Iskonto_Tutar = urunHareket.Iskonto_Tutar / FaturaDovizKur;
                                                                }
                                                                // Kur becomes 1 for every line of a currency
                                                                // customer. Lines already in the invoice currency
                                                                // keep their prices unchanged.
                                                                urunHareket.Kur = 1;
                                                            }
                                                            // SeriNumaralari stays empty unless the option is on
                                                            // and the line has serial movements.
                                                            var SeriNumaralari = "";
                                                            if (AppServices.ParametreService.EFaturaUrunSeriNumaraFaturadaGoster)
                                                            {
                                                                // The line's serial movements are read, and each
                                                                // serial number is fetched with its own query;
                                                                // serial rows that are not found are skipped.
                                                                var urunSerileri = Dao.Query<TBL_URUN_SERIHAREKET>(a => a.Urun_Hareket_Id == urunHareket.Id).ToList();
                                                                if (urunSerileri != null && urunSerileri.Count > 0)
                                                                {
                                                                    var seriler = new List<string>();
                                                                    foreach (var seriHareket in urunSerileri)
                                                                    {
                                                                        var seri = Dao.Select<TBL_URUN_SERI, string>(a => a.SeriNo, a => a.Id == seriHareket.Seri_Id).FirstOrDefault();
                                                                        if (seri != null)
                                                                        {
                                                                            seriler.Add(seri);
                                                                        }
                                                                    }
                                                                    // Serial numbers are sorted by length, joined with
                                                                    // commas, upper-cased, and broken with "<br>" after
                                                                    // every configured count. Example: with a count of
                                                                    // 2, the serials "a1", "b22" and "c333" give
                                                                    // "A1,B22<br>C333".
                                                                    seriler = seriler.OrderBy(a => a.Length).ToList();
                                                                    // With a count of 2, the serials "a1" and "b22" give
                                                                    // "A1,B22<br>", so a full last group ends with a
                                                                    // break. A count of 0 or less puts each serial in
                                                                    // its own group. OrderBy keeps serials of equal
                                                                    // length in query order.
                                                                    int ilkSatirseriAdedi = AppServices.ParametreService.EFaturaSeriNumarasiTekSatirAdedi;
                                                                    int aktifsatirseriAdedi = 0;
                                                                    for (int i = 0; i < seriler.Count; i++)
                                                                    {
                                                                        SeriNumaralari = SeriNumaralari + seriler[i] + ",";
                                                                        aktifsatirseriAdedi += 1;
                                                                        if (aktifsatirseriAdedi >= ilkSatirseriAdedi)
                                                                        {
                                                                            if (SeriNumaralari.EndsWith(","))
                                                                            {
                                                                                SeriNumaralari = SeriNumaralari.Substring(0, SeriNumaralari.Length - 1);
                                                                            }
                                                                            if (SeriNumaralari.Length > 0)
                                                                            {
                                                                                SeriNumaralari = SeriNumaralari.ToUpper();
                                                                            }
                                                                            SeriNumaralari += "<br>";
                                                                            aktifsatirseriAdedi = 0;
                                                                        }
                                                                    }
                                                                    if (SeriNumaralari.EndsWith(","))
                                                                    {
                                                                        SeriNumaralari = SeriNumaralari.Substring(0, SeriNumaralari.Length - 1);
                                                                    }
                                                                    if (SeriNumaralari.Length > 0)
                                                                    {
                                                                        SeriNumaralari = SeriNumaralari.ToUpper();
                                                                    }
                                                                }
                                                            }
                                                            // When the base quantity differs from the document
                                                            // quantity, the price is rescaled to the document
                                                            // unit. Example: 1 box holding 12 base units at a
                                                            // unit price of 5 gives 5 × 12 / 1 = 60 per box.
                                                            // ToplamTutar below multiplies this rescaled price
                                                            // by the document quantity.
                                                            if (urunHareket.Ana_Miktar != urunHareket.Evrak_Miktar)
                                                            {
                                                                // Only Orj_Fiyat is rescaled, and only after any
                                                                // currency conversion above; the other price fields
                                                                // keep their values.
                                                                urunHareket.Orj_Fiyat = urunHareket.Orj_Fiyat * urunHareket.Ana_Miktar / urunHareket.Evrak_Miktar;
                                                            }
                                                            var LotKodu = "";
                                                            // The lot comes from the line's summary row. Without
                                                            // a lot id the lot number is sent empty.
                                                            var LotId = Dao.Select((TBL_URUN_HAREKET_OZET a) => a.LotParti_Id, a => a.Urun_Hareket_Id == urunHareket.Id).FirstOrDefault();
                                                            if (LotId.HasValue)
                                                            {
                                                                LotKodu = Dao.Select((TBL_URUN_LOTPARTI a) => a.LotNumarasi, a => a.Id == (int?)LotId).FirstOrDefault();
                                                            }
                                                            // The supplier's own product code applies only for
                                                            // the document's customer. Without a match it is
                                                            // sent empty.
                                                            var UrunTedarikciKodu = Dao.Select((TBL_URUN_TEDARIKCI_ESLESTIRME a) => a.Tedarikci_Urun_Kodu, a => a.Urun_Id == urunHareket.Urun_Id && a.Cari_Id == (int?)evrak.Cari_Id).FirstOrDefault() ?? "";
                                                            // A null code becomes empty so that the StartsWith
                                                            // calls in the product entry below cannot throw.
                                                            if (IstisnaKodu == null)
                                                            {
                                                                IstisnaKodu = "";
                                                            }
                                                            // IskontoOran is discount ÷ base × 100. The base is
                                                            // the tax-included price × base quantity for a
                                                            // tax-included discount, otherwise price × document
                                                            // quantity, so 10 on 50 × 2 gives 10. A tax-included
                                                            // discount is divided by 1 + rate/100, so 118 at 18
                                                            // percent becomes 100. Taxed lines send an empty
                                                            // exemption code unless it starts with "7". Unit
                                                            // names prefer the e-invoice unit name. ToplamTutar
                                                            // is the rescaled price × document quantity.
                                                            invoice.Header.Urunler.Add(new QEInvoiceProduct
                                                            {
                                                                Satici_StokKodu = UrunTedarikciKodu,
                                                                LotNumarasi = LotKodu,
                                                                IskontoOran = urunHareket.Iskonto_Tutar / (urunHareket.IskontoKDVDahil ? urunHareket.Orj_Fiyat_VergiDahil * urunHareket.Ana_Miktar : urunHareket.Orj_Fiyat * urunHareket.Evrak_Miktar) * 100.0,
                                                                SeriNumaralari = SeriNumaralari,
                                                                IstisnaAdi = (urunHareket.Kdv_Oran == 0 || Math.Round(urunHareket.Kdv_Tutar, 2) == 0) ? (IstisnaKodu == null ? "" : istisnaKodlari.Where(a => a.Istisna_Kodu.StartsWith(IstisnaKodu)).Select(a => a.Istisna_Adi).FirstOrDefault()) : "",
                                                                IstisnaKodu = urunHareket.Kdv_Oran > 0 && Math.Round(urunHareket.Kdv_Tutar, 2) > 0 && !IstisnaKodu.StartsWith("7") ? "" : IstisnaKodu,
                                                                Barkod = urunHareket.Barkod,
                                                                IskontoOranNot = urunHareket.Iskonto_Oran,
                                                                UrunKodu = urunHareket.StokKodu,
                                                                IskontoTutar = urunHareket.IskontoKDVDahil ? (urunHareket.Iskonto_Tutar / (1.0 + urunHareket.Kdv_Oran / 100.0)) : urunHareket.Iskonto_Tutar,
                                                                Kur = urunHareket.Kur,
                                                                Aciklama = urunHareket.Satir_Aciklama,
                                                                Adi = Adi,
                                                                BirimFiyat = urunHareket.Orj_Fiyat,
                                                                DovizTipi = DovizTipi,
                                                                Birim = urunBirimler.Where(w => w.Id == urunHareket.Evrak_Birim_Id).Select(w => (w.EFatura_BirimAdi == null || w.EFatura_BirimAdi.Length == 0) ? w.BirimAdi : w.EFatura_BirimAdi).FirstOrDefault(),
                                                                KDV = urunHareket.Kdv_Oran,
                                                                KDVToplam = urunHareket.Kdv_Tutar,
                                                                Miktar = urunHareket.Evrak_Miktar,
                                                                ToplamTutar = urunHareket.Orj_Fiyat * urunHareket.Evrak_Miktar,
                                                                AnaBirim = urunBirimler.Where(w => w.Id == urunHareket.Ana_Birim_Id).Select(w => (w.EFatura_BirimAdi == null || w.EFatura_BirimAdi.Length == 0) ? w.BirimAdi : w.EFatura_BirimAdi).FirstOrDefault(),
                                                                AnaMiktar = urunHareket.Ana_Miktar
                                                            });
                                                        }
                                                        // The built invoice goes to the e-invoice service
                                                        // module. The code reads from its result the success
                                                        // flag, the error text, the preview outputs, the
                                                        // unique id and the number the service assigned.
                                                        var invoiceResult = AddonService.EInvoiceModule.CreateEInvoice(invoice);
                                                        // If the service refuses because the document is
                                                        // already in its pool, a forced resend with a
                                                        // preview in the response returns that preview as a
                                                        // success. The document row and the counters are not
                                                        // touched in that case.
                                                        if (invoiceResult.Successful == false && invoiceOperationQuery.GonderimKontroluYapilmasin && invoiceResult.ErrorMessage.Contains("document pool") && invoiceResult.PreviewHtml != null && invoiceResult.PreviewHtml.Length > 0)
                                                        {
                                                            result.PreviewHtml = invoiceResult.PreviewHtml;
                                                            var previewEInvoiceHtml = GetEInvoiceHtmlFilePath();
                                                            File.WriteAllText(previewEInvoiceHtml, result.PreviewHtml);
                                                            result.Preview = true;
                                                            return result;
                                                        }
                                                        // Each preview mode writes its output file and ends
                                                        // the success path there. The document row, the
                                                        // series counters, the status query and the e-mail
                                                        // are all skipped.
                                                        if (invoiceResult.Successful)
                                                        {
                                                            if (invoice.Header.Preview)
                                                            {
                                                                result.PreviewHtml = invoiceResult.PreviewHtml;
                                                                File.WriteAllText(GetEInvoiceHtmlFilePath(), result.PreviewHtml);
                                                            }
                                                            else if (invoice.Header.PreviewXMLNetle)
                                                            {
                                                                result.PreviewXMLNetle = invoiceResult.PreviewXMLNetle;
                                                                File.WriteAllText(GetEInvoiceXMLFilePath(), result.PreviewXMLNetle);
                                                            }
                                                            else if (invoice.Header.OnIzlemeJson)
                                                            {
                                                                result.PreviewJSON = invoiceResult.PreviewJSON;
                                                                // The JSON file uses the XML path with ".xml"
                                                                // replaced by ".json".
                                                                File.WriteAllText(GetEInvoiceXMLFilePath().Replace(".xml", ".json"), result.PreviewJSON);
                                                            }
                                                            else
                                                            {
                                                                // uniqueTarih is a null DateTime?, so the count
                                                                // below matches documents with any approval date.
                                                                DateTime? uniqueTarih = null;
                                                                // This is a duplicate guard. If any approved
                                                                // document already carries the identifier the
                                                                // service returned, nothing is saved and no counter
                                                                // advances. The user must resolve the duplicate by
                                                                // hand.
                                                                if (Dao.Count<TBL_EVRAK>(a => a.EFatura_Onay_Tarih != uniqueTarih && a.EFatura_Guid == invoiceResult.UniqueId) > 0)
                                                                {
                                                                    result.ErrorMessage = invoiceResult.UniqueId + " benzersiz kodu ile önceden gönderilmiş. Evrak mükerrer olabilir kontrol edildikten sonra mükerrer evrak varsa silmelisiniz";
                                                                }
                                                                else
                                                                {
                                                                    // The document is reloaded so that the result is
                                                                    // saved over current data rather than the copy read
                                                                    // at the start.
                                                                    evrak = Dao.Query<TBL_EVRAK>(r => r.Id == invoiceOperationQuery.DocumentId).FirstOrDefault();
                                                                    // A resend with a saved number advances no counter,
                                                                    // because that number did not come from the current
                                                                    // series.
                                                                    if (isUsePrintedInvoice == false)
                                                                    {
                                                                        if (customer.FaturaTipi == EInvoicePrintType.PaperInvoice)
                                                                        {
                                                                            var lastFatura = 0;
                                                                            // After a successful send without a saved number,
                                                                            // the counter advances by one. Example: "ABC-41"
                                                                            // becomes "ABC-42". A terminal-based series is saved
                                                                            // on the terminal row, otherwise it goes to the
                                                                            // global parameters. A part after the dash that does
                                                                            // not parse leaves the counter unchanged.
                                                                            var seri = (evrak.Evrak_Tipi == (int)EVRAK_TURLERI.MUSTAHSIL ? eMustahsilSeri : eArsivSeri).Split('-');
                                                                            // The series split here is the string chosen before
                                                                            // sending, not the number the service returned.
                                                                            if (seri.Length > 1 && int.TryParse(seri[1], out lastFatura))
                                                                            {
                                                                                if (isTerminalBaseseFatura)
                                                                                {
                                                                                    if (evrak.Evrak_Tipi == (int)EVRAK_TURLERI.MUSTAHSIL)
                                                                                    {
                                                                                        terminal.eMustahsilSeriSira = seri[0] + "-" + (lastFatura + 1);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        terminal.eArsivFaturaSeriSira = seri[0] + "-" + (lastFatura + 1);
                                                                                    }
                                                                                    var wstx = WorkspaceFactory.Create();
                                                                                    wstx.Refresh(terminal);
                                                                                    if (wstx.CommitChanges() == false)
                                                                                    {
                                                                                        // A failed terminal save sets this message, but the
                                                                                        // document row is still saved and the status and
                                                                                        // e-mail steps still run, because nothing below
                                                                                        // checks ErrorMessage.
                                                                                        result.ErrorMessage = "Terminal e-Arşiv fatura numarası güncellenemedi.";
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (evrak.Evrak_Tipi == (int)EVRAK_TURLERI.MUSTAHSIL)
                                                                                    {
                                                                                        AppServices.ParametreService.EMustahsilFaturaNo = seri[0] + "-" + (lastFatura + 1);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        AppServices.ParametreService.EArsivFaturaNo = seri[0] + "-" + (lastFatura + 1);
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                        if (customer.FaturaTipi == EInvoicePrintType.PrintedEInvoice)
                                                                        {
                                                                            var lastFaturaNo = 0;
                                                                            var isIrsaliye = evrak.Evrak_Tipi == (int)EVRAK_TURLERI.CIKIS_IRSALIYE;
                                                                            var seri = (isIrsaliye ? eIrsaliyeSeri : eFaturaSeri).Split('-');
                                                                            // The e-invoice counter advances only if the first
                                                                            // three characters of the number the service
                                                                            // returned equal the local prefix. A number the
                                                                            // service built from another series therefore leaves
                                                                            // the local counter unchanged. The archive and
                                                                            // producer-receipt branch above has no such check.
                                                                            if (seri.Length > 1 && seri[0] == invoiceResult.FaturaNo.Substring(0, 3) && int.TryParse(seri[1], out lastFaturaNo))
                                                                            {
                                                                                // Dispatch notes always advance the global dispatch
                                                                                // parameter, because a terminal holds no dispatch
                                                                                // series.
                                                                                if (isTerminalBaseseFatura && isIrsaliye == false)
                                                                                {
                                                                                    terminal.eFaturaSeriSira = seri[0] + "-" + (lastFaturaNo + 1);
                                                                                    var wstx = WorkspaceFactory.Create();
                                                                                    wstx.Refresh(terminal);
                                                                                    if (wstx.CommitChanges() == false)
                                                                                    {
                                                                                        result.ErrorMessage = "Terminal e-Arşiv fatura numarası güncellenemedi.";
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (isIrsaliye)
                                                                                    {
                                                                                        AppServices.ParametreService.EIrsaliyeNo = seri[0] + "-" + (lastFaturaNo + 1);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        AppServices.ParametreService.EFaturaFaturaNo = seri[0] + "-" + (lastFaturaNo + 1);
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    // The account movements and the document are
                                                                    // collected in one workspace and committed together.
                                                                    var wstTuketim = WorkspaceFactory.Create();
                                                                    // When the issue time was stamped with the server
                                                                    // time, the document and its account movements take
                                                                    // the new time as well.
                                                                    if (invoice.Header.DuzenlemeTarih.ToShortDateString() == dt.ToShortDateString())
                                                                    {
                                                                        evrak.Evrak_Tarih = invoice.Header.DuzenlemeTarih;
                                                                        // Only the movements of this document take the new
                                                                        // issue time; their other fields are unchanged.
                                                                        foreach (var ch in Dao.Query<TBL_CARI_HESAP_HAREKET>(a => a.Evrak_Id == evrak.Id).ToList())
                                                                        {
                                                                            ch.Evrak_Tarih = evrak.Evrak_Tarih;
                                                                            wstTuketim.Refresh(ch);
                                                                        }
                                                                    }
                                                                    // The saved identifier is the one the service
                                                                    // returned, which may differ from the Guid sent in
                                                                    // the header.
                                                                    evrak.EFatura_Guid = invoiceResult.UniqueId;
                                                                    evrak.EFatura_Hata_Mesaj = "";
                                                                    // The approving user and terminal are the current
                                                                    // login and the terminal id from the local settings.
                                                                    evrak.EFatura_Onay_Kullanici_Id = AppServices.CurrentLoggedInUser.Id;
                                                                    // The approval time uses the local clock, while the
                                                                    // issue time above uses the server clock.
                                                                    evrak.EFatura_Onay_Tarih = DateTime.Now;
                                                                    evrak.EFatura_Onay_Terminal = LocalSettings.Terminal.TerminalId;
                                                                    evrak.EFatura_Turu = (int)customer.FaturaTipi;
                                                                    evrak.EFatura_Fatura_Numarasi = invoiceResult.FaturaNo;
                                                                    // EFatura_Fatura_Numarasi holds the number the
                                                                    // service returned, while Fatura_No is built by
                                                                    // GetInvoiceNumber from the series value that was
                                                                    // sent.
                                                                    evrak.Fatura_No = GetInvoiceNumber(invoice.Header.FaturaNo);
                                                                    wstTuketim.Refresh(evrak);
                                                                    wstTuketim.CommitChanges();
                                                                    result.UniqueId = invoiceResult.UniqueId;
                                                                    // EInvoiceType is the saved print type. The document
                                                                    // view's batch send copies it onto the grid row
                                                                    // together with UniqueId.
                                                                    result.EInvoiceType = evrak.EFatura_Turu.Value;
                                                                    // After a successful send the status is queried and
                                                                    // the e-mail is sent. An e-mail failure is reported
                                                                    // as an error even though the invoice went out.
                                                                    FaturaDurumuSorgula(new QEFaturaDurumuSorgula { HTML = invoiceResult.PreviewHtml, EInvoicePrintType = customer.FaturaTipi == EInvoicePrintType.PaperInvoice ? EInvoicePrintType.PaperInvoice : EInvoicePrintType.PrintedEInvoice, Evrak_Id = evrak.Id });
                                                                    // The e-mail is sent with the System flag. Only its
                                                                    // failure text is used, and it replaces any earlier
                                                                    // message in ErrorMessage.
                                                                    var emailSend = SendEInvoiceEmail(new QEInvoiceEmailSendQuery { DocumentId = evrak.Id, System = true });
                                                                    if (emailSend.Successful == false)
                                                                    {
                                                                        result.ErrorMessage = "e-Fatura gönderildi. Mail gönderilmedi hata : " + emailSend.ErrorMessage;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A failed send records the identifier and the error
                                                            // on the document, so a resend reuses the same
                                                            // identifier.
                                                            result.ErrorMessage = invoiceResult.ErrorMessage;
                                                            evrak.EFatura_Guid = invoice.Header.Guid;
                                                            evrak.EFatura_Hata_Mesaj = invoiceResult.ErrorMessage;
                                                            // EFatura_Turu takes the type of this attempt, so
                                                            // the number-type checks before sending compare
                                                            // against it on the next attempt.
                                                            evrak.EFatura_Turu = (int)customer.FaturaTipi;
                                                            var wstTuketim = WorkspaceFactory.Create();
                                                            wstTuketim.Refresh(evrak);
                                                            wstTuketim.CommitChanges();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // phno starts as the saved number on a resend and as
                                                        // empty otherwise.
                                                        var phno = isUsePrintedInvoice ? invoice.Header.FaturaNo : "";
                                                        // An offline number is built from the upper-cased
                                                        // prefix, the working year and the formatted running
                                                        // number. A number already saved on the document is
                                                        // kept; other numbers of 11 or more characters leave
                                                        // phno empty.
                                                        if (isUsePrintedInvoice == false && invoice.Header.FaturaNo.Length < 11)
                                                        {
                                                            var FaturaNoSplit = invoice.Header.FaturaNo.Split('-');
                                                            // Example: series "abc-42" with working year Y gives
                                                            // "ABC", then Y, then what GetInvoiceNo makes of
                                                            // "42".
                                                            phno = $"{FaturaNoSplit[0].ToUpper()}{invoice.Header.CalismaYili}{GetInvoiceNo(FaturaNoSplit[1])}";
                                                        }
                                                        // The document's own Guid becomes the e-invoice
                                                        // identifier and no send date is set. The document
                                                        // view's offline-send menu lists rows in this state.
                                                        evrak.EFatura_Guid = evrak.Evrak_Guid.ToString();
                                                        evrak.EFatura_Fatura_Numarasi = phno;
                                                        evrak.EFatura_Turu = (int)customer.FaturaTipi;
                                                        evrak.Fatura_No = GetInvoiceNumber(phno);
                                                        var wst = WorkspaceFactory.Create();
                                                        wst.Refresh(evrak);
                                                        // In offline mode counters advance only after the
                                                        // document row is saved.
                                                        if (wst.CommitChanges())
                                                        {
                                                            // The counter rules match the online branch, except
                                                            // that the e-invoice counter here advances without
                                                            // comparing a returned number, since nothing was
                                                            // sent.
                                                            if (isUsePrintedInvoice == false && customer.FaturaTipi == EInvoicePrintType.PaperInvoice)
                                                            {
                                                                var lastFaturaNo = 0;
                                                                var seri = (evrak.Evrak_Tipi == (int)EVRAK_TURLERI.MUSTAHSIL ? eMustahsilSeri : eArsivSeri).Split('-');
                                                                if (seri.Length > 1 && int.TryParse(seri[1], out lastFaturaNo))
                                                                {
                                                                    if (isTerminalBaseseFatura)
                                                                    {
                                                                        if (evrak.Evrak_Tipi == (int)EVRAK_TURLERI.MUSTAHSIL)
                                                                        {
                                                                            terminal.eMustahsilSeriSira = seri[0] + "-" + (lastFaturaNo + 1);
                                                                        }
                                                                        else
                                                                        {
                                                                            terminal.eArsivFaturaSeriSira = seri[0] + "-" + (lastFaturaNo + 1);
                                                                        }
                                                                        var wstx = WorkspaceFactory.Create();
                                                                        wstx.Refresh(terminal);
                                                                        if (wstx.CommitChanges() == false)
                                                                        {
                                                                            result.ErrorMessage = "Terminal e-Arşiv fatura numarası güncellenemedi.";
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (evrak.Evrak_Tipi == (int)EVRAK_TURLERI.MUSTAHSIL)
                                                                        {
                                                                            AppServices.ParametreService.EMustahsilFaturaNo = seri[0] + "-" + (lastFaturaNo + 1);
                                                                        }
                                                                        else
                                                                        {
                                                                            AppServices.ParametreService.EArsivFaturaNo = seri[0] + "-" + (lastFaturaNo + 1);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            if (isUsePrintedInvoice == false && customer.FaturaTipi == EInvoicePrintType.PrintedEInvoice)
                                                            {
                                                                var lastFaturaNo = 0;
                                                                var isIrsaliye = evrak.Evrak_Tipi == (int)EVRAK_TURLERI.CIKIS_IRSALIYE;
                                                                var seri = (isIrsaliye ? eIrsaliyeSeri : eFaturaSeri).Split('-');
                                                                if (seri.Length > 1 && int.TryParse(seri[1], out lastFaturaNo))
                                                                {
                                                                    if (isTerminalBaseseFatura && isIrsaliye == false)
                                                                    {
                                                                        terminal.eFaturaSeriSira = seri[0] + "-" + (lastFaturaNo + 1);
                                                                        var wstx = WorkspaceFactory.Create();
                                                                        wstx.Refresh(terminal);
                                                                        if (wstx.CommitChanges() == false)
                                                                        {
                                                                            result.ErrorMessage = "Terminal e-Arşiv fatura numarası güncellenemedi.";
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (isIrsaliye)
                                                                        {
                                                                            AppServices.ParametreService.EIrsaliyeNo = seri[0] + "-" + (lastFaturaNo + 1);
                                                                        }
                                                                        else
                                                                        {
                                                                            AppServices.ParametreService.EFaturaFaturaNo = seri[0] + "-" + (lastFaturaNo + 1);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // When the document row cannot be saved, no counter
                                                            // advances and the generic save-error text is
                                                            // returned.
                                                            result.ErrorMessage = Resources.ErrorMessage_DBSaveError;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                result.ErrorMessage = "Sadece çıkış evrakları gönderilebilir.";
                            }
                        }
                        else
                        {
                            // A document with an approval date ends here unless the caller sets
                            // GonderimKontroluYapilmasin, which lets a sent document go through
                            // the whole flow again.
                            result.ErrorMessage = "Tekrar gönderim yapılamaz. Lütfen doğru evrak ile işlem yaptığınıza emin olun.";
                        }
                    }
                    else
                    {
                        result.ErrorMessage = "Evrak tespit edilemedi.";
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged and returned as the message. Changes already
                    // committed before it stay in place.
                    Logger.WriteLog(ex, "CreateEInvoice", "", true);
                    result.ErrorMessage = ex.Message;
                }
            }
            else
            {
                result.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
            }
            // Every path ends here except the producer-receipt refusal and the preview-from-pool
            // case, which return earlier.
            return result;
        }
    }
}
