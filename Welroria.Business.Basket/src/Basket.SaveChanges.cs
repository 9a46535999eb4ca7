/*
 * Turns the in-memory basket into a saved document, or, in document-check mode, compares a scanned
 * basket with a document that is already recorded. The save runs as a fixed pipeline. Guard checks
 * come first, then optional customer selection, rounding and negative-total adjustments, and
 * technical-service credit and withholding entries. Payment collection follows, then building the
 * header and product lines, choosing the invoice number and printer, the EVRAK.Save call, and the
 * post-save confirmations with payment modules, product-order APIs and the fiscal register.
 * Earlier steps can rewrite the basket total through Add commands, and every later step reads the
 * updated total. The outcome reaches the caller only through AfterSaveChanges, which on the
 * offline fiscal-register path runs from a continuation after this method has returned. After a
 * successful save, any failure deletes the document again and usually records a cancelled fiscal
 * document through CanceledTaxDocumentSave.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Print;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model;
using Welroria.Domain.Model.Model.Abonelik;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Domain.Model.Model.Print;
using Welroria.Domain.Model.Model.TaxRegister;
using Welroria.Domain.Model.Model.UrunSiparisAPI;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Teknik_Servis;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welroria.Business.Basket
{
    public partial class Basket : IBasket
    {
        /// <summary>
        /// Saves the basket as a document, or as a temporary document when temp is true, and
        /// reports the outcome through AfterSaveChanges. A DocumentId of -1 in the response means
        /// nothing was kept. Most early exits invoke the callback before returning. The delegate is
        /// called without a null check, so callers must always pass one.
        /// </summary>
        public void SaveChanges(bool muliplePayment = false, bool temp = false, DAfterSaveChanges AfterSaveChanges = null)
        {
            // resultSave is the one response object that most exits hand to AfterSaveChanges. Its
            // DocumentId keeps the value QSaveResponse starts with until a branch sets it. Exits
            // that pass it untouched report that starting value, while exits that mean nothing was
            // kept set -1 first. The offline fiscal-register continuation fills it in after this
            // method has returned.
            QSaveResponse resultSave = new QSaveResponse();
            // With an empty basket nothing happens at all, and AfterSaveChanges is never called.
            if (Urunler.Count > 0)
            {
                // A document that was recalled (FirstDocumentId set) cannot go through the
                // temporary print path. That path saves and then deletes the document, which would
                // remove the recalled one.
                if (FirstDocumentId != -1 && temp == true)
                {
                    // This exit builds a fresh response instead of using resultSave. It runs
                    // before any control is disabled, so the form stays usable without help from
                    // the callback.
                    WelroriaMessage.Show(ActiveMainForm, "Çağrılmış evrak geçici yazdırılamaz.");
                    AfterSaveChanges(new QSaveResponse() { DocumentId = -1 });
                    return;
                }
                else
                {
                    // When FiyatGor is set, saving is refused. Like the exit above, this happens
                    // before controls are disabled and before anything is read from the database,
                    // so nothing needs undoing.
                    if (FiyatGor == true)
                    {
                        WelroriaMessage.Show(ActiveMainForm, "Fiyat gör işleminde evrak kayıt edilemez.");

                        resultSave.DocumentId = -1;
                        AfterSaveChanges(resultSave);
                        return;
                    }
                    else if (AppServices.CashRegisterPOSEnabled && AppServices.TaxPOSService == null && AddonService.TaxPOSServiceDisable == false)
                    {
                        // All three conditions must hold for this refusal: the cash-register
                        // option is on, no TaxPOSService is loaded, and the add-on service has not
                        // switched that service off. With TaxPOSServiceDisable true the save goes
                        // on. The fiscal-register step after the save is then skipped, because it
                        // requires a non-null TaxPOSService.
                        WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_CashRegisterModuleNotFound);

                        resultSave.DocumentId = -1;
                        AfterSaveChanges(resultSave);
                        return;
                    }

                    // Controls are disabled from here on. This method never re-enables them, so
                    // the caller or the callback has to do it.
                    try
                    {
                        // With GraphicsModeOff true, every step guarded by this flag is skipped:
                        // disabling controls and showing the wait dialog. The save logic runs
                        // unchanged. Several messages further down are shown through
                        // WelroriaMessage without looking at this flag.
                        if (GraphicsModeOff == false)
                        {
                            ControlChange.ChangeControlEnable(ActiveMainForm, false);
                        }

                        // Document-check mode. Instead of saving new lines, it compares the
                        // scanned basket against the lines already recorded for DocumentId[0],
                        // then returns.
                        if (DocumentType == EVRAK_TURLERI.EVRAK_KONTROL)
                        {
                            // _checkingMessage is also the outcome flag of the whole check. It
                            // stays null on success. Any assignment marks failure, whether it
                            // comes from a count mismatch, a line mismatch, a failed serial
                            // commit, a failed control edit or an exception, and the finally block
                            // then takes the failure path.
                            string _checkingMessage = null;

                            if (GraphicsModeOff == false)
                            {
                                Wait.Show();
                                Wait.Message = Resources.Message_CheckingDocument;
                            }
                            // The id is read before the inner try. A null or empty DocumentId
                            // throws here, and the outer catch of this method handles it: it
                            // reports -1 through AfterSaveChanges instead of showing a check
                            // message.
                            int id = DocumentId[0];
                            try
                            {
                                // The stored Evrak_Tipi of the checked document decides whether
                                // the type-8 rule below applies. When the document row is not
                                // found, FirstOrDefault yields 0, so every movement takes part in
                                // the comparison.
                                int TevfikatEvrakTurleri = Dao.Select<TBL_EVRAK, int>(a => a.Evrak_Tipi, a => a.Id == id).FirstOrDefault();
                                // All product movements of the document are loaded first, then
                                // narrowed in memory by store code on the following lines.
                                List<TBL_URUN_HAREKET> lstUrunHareket = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == id).ToList();
                                // Lines in the excluded store codes are left out of the
                                // comparison. An empty parameter splits to one empty entry, which
                                // Translate.ToInt turns into a single code.
                                List<int> ControlValidStoreCode = AppServices.ParametreService.EvrakKontrolYapilmayacakDepoKodlar.Split(',').Select(r => Translate.ToInt(r)).ToList();
                                // The store filter runs before counting, so lines in excluded
                                // stores affect neither the expected count nor the line matching,
                                // and their serial movements are left alone later. For example,
                                // with the parameter "3,7", movements whose Depo_Id is 3 or 7 are
                                // dropped.
                                lstUrunHareket = lstUrunHareket.Where(r => !ControlValidStoreCode.Contains(r.Depo_Id)).ToList();

                                // countUrun is the number of recorded lines the basket must match
                                // exactly. It is compared with Urunler.Count, the number of basket
                                // rows, and never with summed quantities.
                                int countUrun = lstUrunHareket.Count;
                                // For document type 8, only the negative-quantity lines count.
                                // Positive lines of that type are skipped in the loop below as
                                // well, so the count and the matching stay consistent.
                                if (TevfikatEvrakTurleri == 8)
                                {
                                    // Example: a type-8 document with movements of -2, -1 and +5
                                    // gives countUrun 2, so exactly two basket rows are required,
                                    // matching quantities 2 and 1.
                                    countUrun = lstUrunHareket.Where(a => a.Ana_Miktar < 0).Count();
                                }

                                // The count check comes first, so a basket with extra or missing
                                // lines fails before any line-by-line matching.
                                if (Urunler.Count > countUrun)
                                {
                                    // The basket has more rows than there are recorded lines.
                                    // Setting the message skips matching, serial replacement and
                                    // the control mark. The finally block shows the message, and
                                    // the callback is not called.
                                    _checkingMessage = Resources.ErrorMessage_UrunFazla;
                                }
                                else if (countUrun > Urunler.Count)
                                {
                                    // The basket has fewer rows than there are recorded lines.
                                    // This is handled the same way as the excess case above.
                                    _checkingMessage = Resources.ErrorMessage_UrunEksik;
                                }
                                else
                                {
                                    // check starts true and is only ever set to false. Because a
                                    // false value returns at once, the later test for check ==
                                    // true always passes when it is reached.
                                    bool check = true;

                                    foreach (var item in lstUrunHareket)
                                    {
                                        if (item.Ana_Miktar > 0 && TevfikatEvrakTurleri == 8)
                                        {
                                            continue;
                                        }
                                        // A recorded line matches a basket row with the same stock
                                        // code and the absolute quantity. For example, a recorded
                                        // -3 matches a basket row of 3. Duplicate rows can match
                                        // the same basket row more than once.
                                        if (Urunler.Where(x => x.StokKod == item.StokKodu && x.Miktar == (item.Ana_Miktar < 0 ? item.Ana_Miktar * -1 : item.Ana_Miktar)).FirstOrDefault() == null)
                                        {
                                            check = false;
                                        }
                                        // The first mismatch stops the check immediately. The
                                        // callback gets a response with the default DocumentId,
                                        // not -1, and the finally block below still runs.
                                        if (check == false)
                                        {
                                            _checkingMessage = Resources.ErrorMessage_TekrarKontrolEdiniz;

                                            // The finally block shows _checkingMessage again in a
                                            // dialog, so a line mismatch reaches the user both as
                                            // this pop-up and as that dialog.
                                            WelroriaMessage.PopUpMessage(Resources.ErrorMessage_TekrarKontrolEdiniz);
                                            AfterSaveChanges(resultSave);
                                            return;
                                        }
                                    }

                                    if (check == true)
                                    {
                                        // From here on every recorded line has a matching basket
                                        // row. Only the post-check updates remain: serial
                                        // replacement, the control mark, and the optional edit of
                                        // the invoice description.
                                        Wait.Message = Resources.Message_CheckingOK;


                                        // Serial movements are replaced rather than merged: all
                                        // existing ones for the checked lines are deleted, and the
                                        // basket serials are re-added in one workspace.
                                        if (AppServices.ParametreService.DocumentCheckingProductSerialUpdate)
                                        {
                                            // Only the ids from the store-filtered list are used,
                                            // so serial movements on lines in excluded stores stay
                                            // as they are.
                                            List<int> ProductMovementsId = lstUrunHareket.Select(x => x.Id).ToList();
                                            List<TBL_URUN_SERIHAREKET> SerialMov = Dao.Query<TBL_URUN_SERIHAREKET>(x => ProductMovementsId.Contains(x.Urun_Hareket_Id)).ToList();
                                            // One workspace carries every deletion and every
                                            // re-addition, so the single CommitChanges call below
                                            // writes them together rather than each on its own.
                                            IWorkspace workspace = WorkspaceFactory.Create();
                                            SerialMov.ForEach(x =>
                                            {
                                                URUN_SERILER.DeleteSerialMovement(x, false, workspace);
                                            });

                                            foreach (var item in lstUrunHareket)
                                            {
                                                // This lookup uses the same absolute comparison as
                                                // above, so rows recorded with negative quantities
                                                // get their serials re-added as well.
                                                BasketView tempUrunTable = Urunler.Where(x => x.StokKod == item.StokKodu && x.Miktar == (item.Ana_Miktar < 0 ? item.Ana_Miktar * -1 : item.Ana_Miktar)).FirstOrDefault();
                                                // A basket row without ProductSerials adds nothing,
                                                // and so does a recorded line with no matching row.
                                                // The old serials of that line were already queued
                                                // for deletion above, so they end up removed without
                                                // replacement.
                                                if (tempUrunTable != null && tempUrunTable.ProductSerials != null)
                                                {
                                                    foreach (string serial in tempUrunTable.ProductSerials)
                                                    {
                                                        // Each serial is attached to the product of the
                                                        // recorded movement and to that movement's id, not
                                                        // to anything taken from the basket row apart from
                                                        // the serial text.
                                                        URUN_SERILER.AddSerialMovement(item.Urun_Id, serial, item.Id, false, workspace);
                                                    }
                                                }
                                            }
                                            // A failed commit only sets the message. The document
                                            // control edit below still runs.
                                            if (!workspace.CommitChanges())
                                            {
                                                _checkingMessage = Resources.ErrorMessage_DBSaveError;
                                            }
                                        }

                                        // The control mark is written with the current time and
                                        // the logged-in user. Only a failure that also carries an
                                        // ErrorMessage counts here. An unsuccessful result without
                                        // a message leaves _checkingMessage null, and the check is
                                        // reported as passed.
                                        var documentCheck = EVRAK.DocumentControlEdit(id, DateTime.Now, AppServices.CurrentLoggedInUser.Id, true);

                                        if (!documentCheck.Successful && documentCheck.ErrorMessage != null)
                                        {
                                            _checkingMessage = documentCheck.ErrorMessage;
                                        }

                                        // The description prompt needs both the InvoiceView add-on
                                        // on AddonService and the EvrakKontrolundeAciklamaSor
                                        // parameter. Without either, the check ends after the
                                        // control mark.
                                        if (AddonService.InvoiceView != null)
                                        {
                                            if (AppServices.ParametreService.EvrakKontrolundeAciklamaSor)
                                            {
                                                // All responsibility-centre names are offered. They
                                                // are reordered below so that the document's own
                                                // centre, or else an empty entry, comes first.
                                                List<string> SorumlulukMerkezleri = SORUMLULUK_MERKEZI.Getir().Select(x => x.SorumlulukMerkeziAdi).ToList();

                                                // The document row is read again after the control
                                                // edit, so the invoice screen is filled with the
                                                // values stored now. If the row is missing, the
                                                // prompt is skipped and the check still counts as
                                                // passed.
                                                TBL_EVRAK Evrak = Dao.Query<TBL_EVRAK>(a => a.Id == id).FirstOrDefault();
                                                if (Evrak != null)
                                                {
                                                    // The document's current responsibility centre is
                                                    // moved to the top of the list so the invoice screen
                                                    // preselects it. Failing that, an empty entry is
                                                    // moved to the top.
                                                    string SorumlulukMerkezi = !Evrak.SorumlulukMerkezi_Id.HasValue ? null : Dao.Select<TBL_SORUMLULUK_MERKEZI, string>(a => a.SorumlulukMerkeziAdi, a => a.Id == Evrak.SorumlulukMerkezi_Id).FirstOrDefault();
                                                    if (SorumlulukMerkezi!=null && SorumlulukMerkezi.Length > 0)
                                                    {
                                                        SorumlulukMerkezleri.Remove(SorumlulukMerkezi);
                                                        SorumlulukMerkezleri.Insert(0, SorumlulukMerkezi);
                                                    }
                                                    else if (SorumlulukMerkezleri.Contains(""))
                                                    {
                                                        SorumlulukMerkezleri.Remove("");
                                                        SorumlulukMerkezleri.Insert(0, "");
                                                    }

                                                    // The invoice screen is prefilled from the stored
                                                    // document: every description field, the date, the
                                                    // invoice number and the reordered centre list. A
                                                    // missing shipping date is shown as the current
                                                    // time.
                                                    var invoiceView = AddonService.InvoiceView.OpenInvoiceModule(new QInvoice
                                                    {
                                                        Aciklama5 = Evrak.Aciklama5,
                                                        Aciklama6 = Evrak.Aciklama6,
                                                        Aciklama7 = Evrak.Aciklama7,
                                                        Aciklama8 = Evrak.Aciklama8,
                                                        Aciklama1 = Evrak.Aciklama1,
                                                        InvoiceDesc = Evrak.Aciklama,
                                                        Aciklama2 = Evrak.Aciklama2,
                                                        Aciklama3 = Evrak.Aciklama3,
                                                        Aciklama4 = Evrak.Aciklama4,
                                                        InvoiceDate = Evrak.Evrak_Tarih,
                                                        InvoiceNumber = Evrak.Fatura_No,
                                                        ShippingDate = Evrak.Sevk_Tarih ?? DateTime.Now,
                                                        SorumlulukMerkezleri = SorumlulukMerkezleri,
                                                    });

                                                    // A null result means the invoice screen was
                                                    // dismissed, and the document fields are left
                                                    // unchanged.
                                                    if (invoiceView != null)
                                                    {
                                                        // EvrakBilgiDuzenle writes the edited invoice fields
                                                        // back to document id. On failure this returns at
                                                        // once with resultSave, and the finally block then
                                                        // also shows _checkingMessage in a dialog.
                                                        var duzenle = EVRAK.EvrakBilgiDuzenle(id, invoiceView);
                                                        if (!duzenle.Basarili)
                                                        {
                                                            _checkingMessage = "Evrak bilgi düzenlenirken hata oluştu." + duzenle.Mesaj;
                                                            WelroriaMessage.PopUpMessage(_checkingMessage);
                                                            AfterSaveChanges(resultSave);
                                                            return;
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                    }

                                }
                            }
                            catch
                            {
                                // Any exception during the check keeps the more specific message
                                // if one was already set, otherwise it falls back to a generic
                                // failure.
                                if (_checkingMessage == null)
                                {
                                    _checkingMessage = Resources.Message_IslemBasarisiz;
                                }
                            }
                            finally
                            {
                                // CloseLoading runs on every exit from the check, including the
                                // early returns above, before the outcome is shown.
                                CloseLoading();

                                // Success is signalled only by _checkingMessage still being null.
                                // Auto print and the callback run only in that case; otherwise the
                                // message is shown and the callback is not called.
                                if (_checkingMessage == null)
                                {
                                    // Auto print after a successful check uses the same parameters
                                    // as a normal save. DocumentAutoPrinting switches it on, and
                                    // AutoPrintDocumentTypes narrows it by the basket's document
                                    // type.
                                    if (AppServices.ParametreService.DocumentAutoPrinting) // Evrak kontrol islemi yapıldığında evrak yazdırma otomatik
                                    {
                                        // An empty AutoPrintDocumentTypes list means every
                                        // document type is auto-printed. Otherwise the list is
                                        // comma-separated numeric type codes.
                                        if (AppServices.ParametreService.AutoPrintDocumentTypes.Length == 0 || AppServices.ParametreService.AutoPrintDocumentTypes.Split(',').Where(x => x == ((int)GetDocumentType).ToString()).FirstOrDefault() != null)
                                        {
                                            try
                                            {
                                                // An unset or empty AutoPrintingPrinterName becomes
                                                // null, which leads to the single print without a
                                                // named printer further down.
                                                string _printerName = AppServices.ParametreService.AutoPrintingPrinterName == null || AppServices.ParametreService.AutoPrintingPrinterName.Length == 0 ? null : AppServices.ParametreService.AutoPrintingPrinterName;
                                                List<string> Yazicilar = new List<string>();
                                                if (_printerName != null)
                                                {
                                                    // Example: the value "P1,P2" gives two PrintTicket
                                                    // calls for the same document, one for each name.
                                                    Yazicilar.AddRange(_printerName.Split(',').ToList());
                                                }
                                                else
                                                {
                                                    // A null entry makes PrintTicket print once without
                                                    // a named printer.
                                                    Yazicilar.Add(null);
                                                }
                                                foreach (string printerName in Yazicilar)
                                                {
                                                    // When the terminal has its own automatic printer
                                                    // enabled, the printer name is passed as null, so
                                                    // each configured name prints without being named.
                                                    BPrint.PrintTicket(id, LocalSettings.Terminal.OtomatikYaziciAktif ? null : printerName);
                                                }
                                            }
                                            catch (Exception exx)
                                            {
                                                // The try wraps the whole printer loop, so the first
                                                // printer that throws stops the remaining ones. The
                                                // failure is only logged, and the callback below
                                                // still receives the checked document id.
                                                Logger.WriteLog(exx, "PrintTicket SaveChanges", "Yazdırma sırasında hata oluştu. " + exx.Message);
                                            }
                                        }

                                    }

                                    // Success reports the id of the checked document. No new
                                    // document is created in this mode.
                                    resultSave.DocumentId = id;
                                    AfterSaveChanges(resultSave);
                                }
                                else
                                {
                                    WelroriaMessage.Show(ActiveMainForm, _checkingMessage);
                                }

                            }
                            // Check mode always ends here, pass or fail, so none of the saving
                            // steps below run for EVRAK_KONTROL documents.
                            return;
                        }


                        // When the parameter asks for a customer and none is chosen, the customer
                        // list opens. Cancelling it aborts the save (temporary prints skip this).
                        if (SelectedCustomer == null && AppServices.ParametreService.IslemdenSonraCariYoksaListeyiAc && temp == false)
                        {
                            // SelectCustomer is called with null, and SelectedCustomer is read
                            // again right after it returns. If it is still null, the save stops
                            // with -1 before any rounding or payment work.
                            SelectCustomer(null);
                            if (SelectedCustomer == null)
                            {
                                resultSave.DocumentId = -1;
                                AfterSaveChanges(resultSave);
                                WelroriaMessage.PopUpMessage("Cari seçimi yapılamadı.");
                                return;
                            }
                        }

                        // _document collects the header of the new document. Before the block that
                        // fills the rest, only the stock-count flag is set on it.
                        QDocument _document = new QDocument();
                        // kasa is the list of payment entries handed to EVRAK.Save. It is filled
                        // in order: rounding payments, technical-service credit, withholding
                        // transfers, then one of three sources. These are the stored payments of a
                        // recalled document, the multiple-payment screen, or the single
                        // Payment_Type. For customer-balance and transfer entries, Kasa_Id holds a
                        // customer id rather than a cash-box id.
                        List<QSafeRegister> kasa = new List<QSafeRegister>();
                        // YuvarlamaKasaId remembers the cash-box ids that received rounding
                        // payments. After the payment screen, those amounts are found in kasa
                        // again and added back to _tax.
                        List<int> YuvarlamaKasaId = new List<int>();
                        // Rounding applies only to positive totals. The ranges are scanned in
                        // ascending MinimumKusurat order, and only the first one containing the
                        // fraction is used, because of the break.
                        if (AppServices.ParametreService.YuvarlamaListe.Count > 0 && DocumentMainTotal > 0)
                        {
                            var YuvarlamaParametre = AppServices.ParametreService.YuvarlamaListe;
                            try
                            {
                                // The total is split into whole and fraction parts. For example,
                                // with 2 digits, 127.38 gives tamKisim 127 and kusurat 0.38. A
                                // range with YuvarlanacakKusurat 0.25 gives a rounded total of
                                // 127.25 and a rounding amount of 0.13.
                                int tamKisim = (int)DocumentMainTotal;
                                // Rounding the fraction to CurrentTotalDigits removes binary noise
                                // before the range test. For example, 127.38 - 127 evaluates to
                                // about 0.3799999 and becomes 0.38. The int cast on the previous
                                // line truncates, which for a positive total gives the whole part.
                                double kusurat = Math.Round(DocumentMainTotal - tamKisim, AppServices.ParametreService.CurrentTotalDigits);
                                // Ordering by MinimumKusurat makes the lowest matching range win
                                // when ranges overlap or share a bound.
                                foreach (var item in YuvarlamaParametre.OrderBy(a => a.MinimumKusurat).ToList())
                                {
                                    double _minKusurat = item.MinimumKusurat;
                                    double _maxKusurat = item.MaximumKusurat;
                                    // Both bounds are inclusive. Example: with the ranges
                                    // 0.00–0.49 and 0.49–0.99, a fraction of exactly 0.49 falls
                                    // into the first range.
                                    if (kusurat >= _minKusurat && kusurat <= _maxKusurat)
                                    {
                                        double _yuvarlanacakKusurat = item.YuvarlanacakKusurat;// tam kisma ne kadar kusurat eklenerek yuvarlanacak

                                        double _yuvarlanmisTutar = Math.Round((tamKisim + _yuvarlanacakKusurat), AppServices.ParametreService.CurrentTotalDigits);
                                        // _yuvarlamaTutar is the amount taken off by rounding.
                                        // Example: a YuvarlanacakKusurat of 1 with a total of
                                        // 127.38 gives a rounded total of 128 and an amount of
                                        // -0.62. The amount is negative, so the rounding-up branch
                                        // below applies.
                                        double _yuvarlamaTutar = Math.Round(DocumentMainTotal - _yuvarlanmisTutar, AppServices.ParametreService.CurrentTotalDigits);
                                        // A positive rounding amount with a named cash box is
                                        // recorded as a payment into that box, and the document
                                        // total stays as it is. Without a box name, the total
                                        // itself is rewritten through a "==" command.
                                        if (_yuvarlamaTutar > 0)
                                        {
                                            // Only a positive amount, which means rounding down,
                                            // is paid into a named box. The rounding-up branch
                                            // below acts only when the range names no box. A range
                                            // with a box name and a negative amount therefore
                                            // leaves the total as it is.
                                            if (item.KasaAdi != null && item.KasaAdi.Length > 0)
                                            {
                                                // If the named cash box does not exist, the select
                                                // returns 0, and a payment with Kasa_Id 0 is queued.
                                                var _kasa = Dao.Select<TBL_KASA, int>(a => a.Id, a => a.KasaAdi == item.KasaAdi).FirstOrDefault();
                                                // The id is recorded even when the lookup returned
                                                // 0, so YuvarlamaKasaId can contain 0.
                                                YuvarlamaKasaId.Add(_kasa);
                                                // The rounding payment is in main currency with
                                                // Payment_Type 0 and carries the cash label. Its
                                                // Tutar is the positive rounding amount, 0.13 in the
                                                // example further up.
                                                kasa.Add(new QSafeRegister
                                                {
                                                    SafeCurrency = PARA_BIRIMI.GetMainCurrency,
                                                    Date = DateTime.Now,
                                                    Name = Resources.Ekran_MultiplePay_Cash,
                                                    Tutar = _yuvarlamaTutar,
                                                    Payment_Type = 0,
                                                    Kasa_Id = _kasa
                                                });
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    // OtomatikKomut marks the Add call as
                                                    // system-generated. The finally block resets it even
                                                    // if Add throws.
                                                    OtomatikKomut = true;
                                                    double _muhtelifTutar = _yuvarlanmisTutar;
                                                    // The command text is "==" followed by the rounded
                                                    // total, for example "==127.25". The long run of -1
                                                    // and null arguments is the same in every
                                                    // system-generated Add call in this method; only the
                                                    // text differs.
                                                    Add("==" + _muhtelifTutar.ToString(), -1, true, -1, -1, -1, -1, null, -1, -1, -1, -1, -1, null);

                                                }
                                                finally
                                                {
                                                    OtomatikKomut = false;
                                                }
                                            }
                                        }
                                        else if ((item.KasaAdi == null || item.KasaAdi.Length == 0))
                                        {
                                            try
                                            {
                                                OtomatikKomut = true;
                                                double _muhtelifTutar = _yuvarlanmisTutar;
                                                // Rounding up without a named box rewrites the total
                                                // the same way. For example, 127.38 becomes "==128".
                                                Add("==" + _muhtelifTutar.ToString(), -1, true, -1, -1, -1, -1, null, -1, -1, -1, -1, -1, null);
                                            }
                                            finally
                                            {
                                                OtomatikKomut = false;
                                            }
                                        }

                                        // The break ends the scan after the first range that
                                        // contains the fraction, whether or not that range changed
                                        // anything.
                                        break;
                                    }
                                }
                            }
                            catch
                            {
                                // Rounding failures are reported but do not stop the save. The
                                // document continues with whatever total it has now.
                                MessageBox.Show("Yuvarlama işlemi yapılırken bir hata oluştu");
                            }
                        }

                        // With this parameter set, a negative total gets a miscellaneous line of
                        // the opposite amount so that it nets to zero.
                        if (DocumentMainTotal < 0 && AppServices.ParametreService.EksiToplamMuhtelifYansit)
                        {
                            // Example: a total of -40 gives an amount of 40 and the command "+40",
                            // which adds a miscellaneous line that brings the total to 0. This
                            // runs after rounding, which only acts on positive totals.
                            double amount = DocumentMainTotal * -1;
                            Add("+" + amount.ToString(), -1, true, -1, -1, -1, -1, null, -1, -1, -1, -1, -1, null);
                        }

                        // _tax holds the amount still to be collected. Pre-recorded payments in
                        // kasa are subtracted from it later, before the multiple-payment screen.
                        double _tax = DocumentMainTotal;

                        // For a technical-service document, a customer credit already recorded on
                        // the linked documents is applied as a customer-balance payment.
                        if (TeknikServis_Guid != null && SelectedCustomer != null)
                        {
                            // All documents linked to the technical-service guid are collected.
                            // With none, no credit is applied.
                            List<int> TeknikServisEvrakId = Dao.Select<TBL_TEKNIK_SERVIS_EVRAK_ESLESTIR, int>(a => a.Evrak_Id, a => a.Teknik_Servis_Guid == TeknikServis_Guid).ToList();
                            if (TeknikServisEvrakId.Count > 0)
                            {
                                // SafeBalance is credits minus debits over the customer movements
                                // of those documents. Example: 150 credited and 100 debited give
                                // 50, which is queued as a payment. A balance of 0 or less adds
                                // nothing.
                                double SafeBalance = Dao.Sum<TBL_CARI_HESAP_HAREKET>(a => a.Ana_Alacak - a.Ana_Borc, a => TeknikServisEvrakId.Contains(a.Evrak_Id) && a.Cari_Id != null);
                                if (SafeBalance > 0)
                                {
                                    // Kasa_Id carries the selected customer's id here, as it does
                                    // in every customer-balance entry. The date comes from
                                    // Dao.GetDate rather than DateTime.Now.
                                    kasa.Add(new QSafeRegister
                                    {
                                        Date = Dao.GetDate(),
                                        Name = Resources.Ekran_MultiplePay_Cari,
                                        Kasa_Id = SelectedCustomer.Id,
                                        Tutar = SafeBalance,
                                        Payment_Type = (int)PaymentType.CUSTOMER_BALANCE
                                    });
                                }
                            }
                        }

                        // Withholding is collected as a transfer to the configured withholding
                        // customer. For example, a tax of 180 at rate 0.5 transfers 90. Without
                        // that customer code the save is refused.
                        if (Urunler.Count(r => r.TevkifatKodu != null && r.TevkifatKodu.Length > 0) > 0)
                        {
                            // Only rows with a TevkifatOran above 0 contribute. A row with a code
                            // but a rate of 0 enters this block without adding to the amount, and
                            // a sum of 0 skips the transfer entirely.
                            double tevkifatOdenecekTutar = Urunler.Where(a => a.TevkifatOran > 0).Sum(a => a.VergiTutar * a.TevkifatOran);
                            if (tevkifatOdenecekTutar > 0)
                            {
                                string TevkifatCariKodu = AppServices.ParametreService.TevkifatCariKodu;
                                if (TevkifatCariKodu != null && TevkifatCariKodu.Length > 0)
                                {
                                    // If the customer code does not exist, the select returns 0
                                    // and the transfer targets Kasa_Id 0.
                                    int CariId = Dao.Select<TBL_CARI, int>(a => a.Id, a => a.CariKod == TevkifatCariKodu).FirstOrDefault();
                                    // The transfer is queued as a customer-balance entry on the
                                    // withholding customer. The payment screen later deducts it
                                    // and asks only for the rest of the total.
                                    kasa.Add(new QSafeRegister
                                    {
                                        Date = Dao.GetDate(),
                                        Name = Resources.Ekran_MultiplePay_Virman,
                                        Kasa_Id = CariId,
                                        Tutar = tevkifatOdenecekTutar,
                                        Payment_Type = (int)PaymentType.CUSTOMER_BALANCE
                                    });
                                }
                                else
                                {
                                    WelroriaMessage.Show(ActiveMainForm, "Tevkifat cari kodu girilmelidir.");
                                    ProTextFocus();
                                    // This refusal calls ProTextFocus and then returns a fresh
                                    // response with the default DocumentId. Nothing has been
                                    // written to the database at this point.
                                    AfterSaveChanges(new QSaveResponse());
                                    return;
                                }
                            }
                        }

                        // Safes stays empty unless the multiple-payment path loads it. It is later
                        // passed to YazarkasaOdemeBilgi, so on the other paths that call receives
                        // an empty list.
                        List<TBL_KASA> Safes = new List<TBL_KASA>();

                        // The responsibility centre check applies to new documents, or when the
                        // user has row-update permission, and only for invoice or return types.
                        if (DocumentId == null || PermissionService.IslemSatırYonetim.Value.Guncelle)
                        {
                            // Only documents that EVRAK.InvoiceRun accepts as invoices, and return
                            // documents, reach the responsibility-centre requirement.
                            if (EVRAK.InvoiceRun(GetDocumentType) || GetReturnType)
                            {
                                if (AppServices.InvoiceView != null && temp == false)
                                {
                                    // SetInvoiceDescription is called for every non-temporary
                                    // invoice or return save when AppServices.InvoiceView exists.
                                    // The check below reads SorumlulukMerkezi_Id only after it
                                    // returns, so a centre set during that call satisfies the
                                    // requirement.
                                    SetInvoiceDescription("");
                                    if (AppServices.ParametreService.SorumlulukMerkeziZorunlu)
                                    {
                                        if (SorumlulukMerkezi_Id == null)
                                        {
                                            WelroriaMessage.Show(ActiveMainForm, "Sorumluluk merkezi seçmelisiniz.");
                                            ProTextFocus();
                                            // Like the other refusals before the save, this sends
                                            // a fresh response and writes nothing.
                                            AfterSaveChanges(new QSaveResponse());
                                            return;
                                        }
                                    }
                                }
                            }
                        }

                        // Payment collection runs only for a positive total, and only for types
                        // that touch a safe, customer balance or tax. Temporary saves skip it
                        // entirely.
                        if (DocumentMainTotal != 0 && _tax > 0)
                        {
                            // The three EVRAK checks decide whether this document type moves money
                            // at all. A type that touches neither a safe, nor a customer balance,
                            // nor tax is saved with only the entries already queued.
                            if (EVRAK.SafeRun(DocumentType) || EVRAK.CustomerBalanceRun(DocumentType) || EVRAK.TaxRun(DocumentType, GetReturnType))
                            {
                                if (!temp)
                                {
                                    if (EVRAK.SafeRun(DocumentType))
                                    {
                                        // Paid status is set before the payment screen opens, so
                                        // the customer display shows it even if the user then
                                        // cancels.
                                        documentStatus = DocumentStatus.Paid;
                                        // SendCustomerScreen pushes the changed documentStatus to
                                        // the customer display. It is called again with Printed
                                        // after a successful save.
                                        SendCustomerScreen();
                                    }

                                    // UpdatePayment matters only for recalled documents. For a
                                    // fresh basket it stays true, and payment is always collected
                                    // anew.
                                    bool UpdatePayment = true;
                                    // For a recalled document that already has payment movements,
                                    // the user may keep the old payments. Without update
                                    // permission they are always kept.
                                    if (FirstDocumentCall == true && DocumentId[0] != -1)
                                    {
                                        if (PermissionService.OdemeYonetim.Value.Guncelle)
                                        {
                                            // The question is asked only when the recalled
                                            // document already has customer-account movements.
                                            // With none, UpdatePayment stays true even with update
                                            // permission.
                                            if (Dao.Count<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == FirstDocumentId) > 0)
                                            {
                                                // Any answer other than OK, including closing the
                                                // dialog, keeps the old payments.
                                                if (WelroriaMessage.Show(ActiveMainForm, "Ödeme güncellenecek mi?", "Bilgi") != DialogResult.OK)
                                                {
                                                    UpdatePayment = false;
                                                }
                                            }
                                        }
                                    }

                                    // Keeping the old payments rebuilds kasa from the stored
                                    // movements instead of asking for payment again.
                                    if ((FirstDocumentCall == true && DocumentId[0] != -1) && (UpdatePayment == false || PermissionService.OdemeYonetim.Value.Guncelle == false))
                                    {
                                        // The stored movements are loaded together with their Kasa
                                        // navigation, so cash-box movements can be told apart from
                                        // customer movements below.
                                        List<TBL_CARI_HESAP_HAREKET> _Customer = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == FirstDocumentId, a => a.Kasa).ToList();
                                        // oldDocumentType starts as the current type. When exactly
                                        // one document id is being updated, it is replaced by the
                                        // stored type, and a missing row gives type 0.
                                        EVRAK_TURLERI oldDocumentType = GetDocumentType;
                                        if (DocumentId != null && DocumentId.Count == 1)
                                        {
                                            int DocumentIdTemp = DocumentId[0];
                                            int _type = Dao.Select<TBL_EVRAK, int>(r => r.Evrak_Tipi, r => r.Id == DocumentIdTemp).FirstOrDefault();
                                            oldDocumentType = (EVRAK_TURLERI)_type;
                                        }
                                        // For document types that are not synced, a single stored
                                        // movement is rewritten to the new totals, on the side
                                        // chosen by whether the type debits the customer.
                                        if (AppServices.ParametreService.SYNCNotSendDocumentType.Split(',').Where(r => r != null && r == ((int)GetDocumentType).ToString()).Count() == 1
                                            || AppServices.ParametreService.SYNCNotSendDocumentType.Split(',').Where(r => r != null && r == ((int)oldDocumentType).ToString()).Count() == 1
                                            )
                                        {
                                            // This rewrite touches only the in-memory rows, but it
                                            // matters because the kasa entries below take their
                                            // amounts from them. A single stored payment is
                                            // thereby resized to the new total. When there are two
                                            // or more stored movements, all are used unchanged.
                                            if (_Customer.Count == 1)
                                            {
                                                // Example: with a new total of 250, a debt-type
                                                // document sets Ana_Alacak to 250 and Orj_Alacak to
                                                // the original-currency total. The entry built below
                                                // then takes its amount from these values.
                                                if (EVRAK.DocumentCustomerBalanceDebt(GetDocumentType, GetReturnType))
                                                {
                                                    _Customer[0].Orj_Alacak = DocumentOrjTotal;
                                                    _Customer[0].Ana_Alacak = DocumentMainTotal;
                                                }
                                                else
                                                {
                                                    _Customer[0].Orj_Borc = DocumentOrjTotal;
                                                    _Customer[0].Ana_Borc = DocumentMainTotal;
                                                }
                                            }
                                        }
                                        // Stored movements become payment entries. Cash-box
                                        // movements keep their box and instalment. Movements to
                                        // another customer become transfers. Everything else
                                        // becomes a charge to the selected customer.
                                        foreach (var item in _Customer)
                                        {
                                            if (item.Kasa != null)
                                            {
                                                // Cash-box movements take their amount from the
                                                // original-currency columns (Orj_), while the two
                                                // customer branches below use the main-currency
                                                // columns (Ana_). In both cases the credit side is
                                                // used when it is positive, and the debit side
                                                // otherwise.
                                                kasa.Add(new QSafeRegister
                                                {
                                                    TaksitId = item.Taksit_Id,
                                                    Date = item.Tarih,
                                                    Name = item.Kasa.KasaAdi,
                                                    Kasa_Id = item.Kasa_Id.Value,
                                                    Payment_Type = item.Kasa.Kasa_Cinsi,
                                                    SafeCurrency = PARA_BIRIMI.GetMainCurrency,
                                                    Tutar = item.Orj_Alacak > 0 ? item.Orj_Alacak : item.Orj_Borc,
                                                });
                                            }
                                            else if (item.Cari_Id != null && item.Cari_Id != SelectedCustomer.Id)
                                            {
                                                // A movement on a customer other than the selected
                                                // one becomes a transfer entry to that customer,
                                                // with the customer id in Kasa_Id.
                                                kasa.Add(new QSafeRegister
                                                {
                                                    Date = item.Tarih,
                                                    Name = Resources.Ekran_MultiplePay_Virman,
                                                    Tutar = item.Ana_Alacak > 0 ? item.Ana_Alacak : item.Ana_Borc,
                                                    Kasa_Id = item.Cari_Id.Value,
                                                    Payment_Type = (int)PaymentType.CUSTOMER_BALANCE,
                                                });
                                            }
                                            else
                                            {
                                                // Every other movement becomes a customer-balance
                                                // entry without a Kasa_Id.
                                                kasa.Add(new QSafeRegister
                                                {
                                                    Date = item.Tarih,
                                                    Name = Resources.Ekran_MultiplePay_Cari,
                                                    Tutar = item.Ana_Alacak > 0 ? item.Ana_Alacak : item.Ana_Borc,
                                                    Payment_Type = (int)PaymentType.CUSTOMER_BALANCE,
                                                });
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // muliplePayment selects the payment-screen path.
                                        // Otherwise the single Payment_Type set on the basket
                                        // decides the entry.
                                        if (muliplePayment == true)
                                        {
                                            // Without the MultiplePaymentService add-on, the save
                                            // is refused further down with
                                            // ErrorMessage_ModuleNotInstalled.
                                            if (AddonService.MultiplePaymentService != null)
                                            {
                                                // Example: a total of 200 with a queued withholding
                                                // transfer of 18 leaves _tax at 182, and that is the
                                                // amount the screen offers for payment.
                                                if (kasa.Count > 0)
                                                {
                                                    // Payments already queued, such as rounding,
                                                    // technical-service credit and withholding, are
                                                    // deducted, so the payment screen asks only for the
                                                    // rest.
                                                    _tax = _tax - kasa.Sum(a => a.Tutar);
                                                }

                                                // Branch cash boxes are loaded and projected into
                                                // new TBL_KASA objects that carry only the listed
                                                // columns. Any other property on these copies keeps
                                                // its default value.
                                                Safes = Dao.Query<TBL_KASA>(Dao.AddToSube<TBL_KASA>()).Select(x => new TBL_KASA
                                                {
                                                    YazarkasaKrediSira = x.YazarkasaKrediSira,
                                                    OdemeModulId = x.OdemeModulId,
                                                    KasaAdi = x.KasaAdi,
                                                    Kasa_Cinsi = x.Kasa_Cinsi,
                                                    Giris = x.Giris,
                                                    Para_Birimi_Id = x.Para_Birimi_Id,
                                                    Id = x.Id,
                                                    Cikis = x.Cikis
                                                }).ToList();

                                                // The terminal cash-box list and then the branch
                                                // cash-box list each narrow the boxes, but only when
                                                // they are non-empty. An empty list means no
                                                // restriction.
                                                List<int> TerminalKasaId = TERMINALLER.TerminalKasaId();
                                                // Example: boxes 1, 2 and 3 with the terminal list
                                                // [2, 3] and the branch list [3] leave only box 3.
                                                if (TerminalKasaId.Count > 0)
                                                {
                                                    Safes = Safes.Where(x => TerminalKasaId.Contains(x.Id)).ToList();
                                                }
                                                List<int> SubeKasaId = SUBELER.SubeKasaId();
                                                if (SubeKasaId.Count > 0)
                                                {
                                                    Safes = Safes.Where(x => SubeKasaId.Contains(x.Id)).ToList();
                                                }

                                                // Instalments are offered only with an active
                                                // TaksitModule licence. Without it the list is
                                                // empty, card boxes show no instalments, and the
                                                // instalment lookups later yield 0.
                                                List<TBL_KASA_TAKSIT> Taksitler = new List<TBL_KASA_TAKSIT>();
                                                if (License.CheckLicense("TaksitModule").ActiveLicense == true)
                                                {
                                                    Taksitler = Dao.Query<TBL_KASA_TAKSIT>(Dao.AddToSube<TBL_KASA_TAKSIT>()).ToList();
                                                }

                                                // All currencies are loaded once and used below for
                                                // symbols and rates.
                                                List<TBL_PARA_BIRIMI> Doviz = Dao.Query<TBL_PARA_BIRIMI>().ToList();

                                                // The user's own cash box is offered first, in its
                                                // currency at rate 1. It is dropped if it cannot
                                                // take this direction of movement (in for output
                                                // documents, out otherwise).
                                                List<QCashSafe> cashSafeList = new List<QCashSafe>
                                            {
                                                new QCashSafe
                                                {
                                                    // The symbol comes from Doviz when the user's box is
                                                    // in a foreign currency, and from the main currency
                                                    // otherwise. The rate is fixed at 1 in both cases.
                                                    CurrencySembol = AppServices.CurrentLoggedInUser.Kasa.Para_Birimi_Id != PARA_BIRIMI.GetMainCurrency.Id ? Doviz.Where(a=>a.Id==AppServices.CurrentLoggedInUser.Kasa.Para_Birimi_Id).Select(a=>a.ParaBirimSembol).FirstOrDefault() : PARA_BIRIMI.GetMainCurrency.Para_Birim_Sembol, Rate = 1,
                                                    Name = AppServices.CurrentLoggedInUser.Kasa.KasaAdi
                                                }
                                            };

                                                // The user's box is looked up by name in Safes,
                                                // which is already narrowed by terminal and branch.
                                                // A box outside those lists is therefore dropped,
                                                // just like one that cannot take this direction of
                                                // movement.
                                                var cashSafe = Safes.Where(x => x.KasaAdi == cashSafeList[0].Name && (EVRAK.DocumentOutput(GetDocumentType, GetReturnType) == true ? x.Giris : x.Cikis)).Count();
                                                if (cashSafe == 0)
                                                {
                                                    // With the list cleared, only foreign-currency boxes
                                                    // can still offer cash, and when there are none, no
                                                    // cash option is offered at all.
                                                    cashSafeList.Clear();
                                                }

                                                // Foreign-currency cash boxes are offered with their
                                                // current rates, so an amount paid in them is
                                                // multiplied by Rate when summed.
                                                var Halk = Safes.Where(a => a.Para_Birimi_Id != PARA_BIRIMI.GetMainCurrency.Id && a.Kasa_Cinsi == (int)PaymentType.CASH).ToList();
                                                // Only CASH boxes in a currency other than the main
                                                // one are taken here. Main-currency cash is offered
                                                // only through the user's own box.
                                                if (Halk.Count > 0)
                                                {
                                                    if (TerminalKasaId.Count > 0)
                                                    {
                                                        Halk = Halk.Where(a => TerminalKasaId.Contains(a.Id)).ToList();
                                                    }
                                                    // Symbol and Rate both come from the box's currency
                                                    // row, and Rate is its Kur. A box whose currency is
                                                    // missing from Doviz gets the default values for
                                                    // both.
                                                    var halkKasa = Halk.Select(a => new QCashSafe
                                                    {
                                                        CurrencySembol = Doviz.Where(s => s.Id == a.Para_Birimi_Id).Select(s => s.ParaBirimSembol).FirstOrDefault(),
                                                        Name = a.KasaAdi,
                                                        Rate = Doviz.Where(s => s.Id == a.Para_Birimi_Id).Select(s => s.Kur).FirstOrDefault()
                                                    });
                                                    cashSafeList.AddRange(halkKasa);
                                                }

                                                // Card boxes must allow the document's direction of
                                                // movement, by the same Giris/Cikis rule as the cash
                                                // box. Each one carries only its active instalments,
                                                // with name and commission.
                                                var creditCardList = Safes.Where(x => x.Kasa_Cinsi == (int)PaymentType.CREDIT_CARD && (EVRAK.DocumentOutput(GetDocumentType, GetReturnType) == true ? x.Giris : x.Cikis)).Select(x => new QCreditCardSafe
                                                {
                                                    OdemeModulId = x.OdemeModulId,
                                                    KasaAdi = x.KasaAdi,
                                                    Taksitler = Taksitler.Where(r => r.Kasa_Id == x.Id && r.Aktif == true).Select(r => new QCreditCardTaksit
                                                    {
                                                        Taksit = r.Taksit,
                                                        TaksitName = r.Taksit_Adi,
                                                        TaksitKomisyon = r.Komisyon_Gider
                                                    }).ToList()
                                                }).ToList();

                                                PayResponse payResponse = null;

                                                // With exactly one cash box, no card box and no
                                                // customer, the payment screen is skipped and the
                                                // whole amount goes to that cash box.
                                                if (cashSafeList.Count == 1 && creditCardList.Count == 0 && SelectedCustomer == null)
                                                {
                                                    // Example: one cash box, no card boxes, no customer
                                                    // and a _tax of 182 give a single payment of 182 at
                                                    // rate 1 on that box, and no screen is shown.
                                                    payResponse = new PayResponse
                                                    {
                                                        Successful = true,
                                                        Payments = new List<Payment>
                                                    {
                                                        new Payment
                                                        {
                                                            Rate = 1,
                                                            Name = cashSafeList[0].Name,
                                                            Total = _tax
                                                        }
                                                    }
                                                    };

                                                }
                                                else if (cashSafeList.Count == 0 && creditCardList.Count == 0 && SelectedCustomer == null)
                                                {
                                                    // With no cash box, no card box and no customer, the
                                                    // GSistemModule add-on is the only way to pay. If it
                                                    // is absent or its screen is not successful,
                                                    // payResponse stays null and the save is refused
                                                    // below.
                                                    if (AddonService.GSistemModule != null)
                                                    {
                                                        var gsistemResponse = AddonService.GSistemModule.OdemeEkrani(new QGSistemSatisBildir
                                                        {
                                                            Link = AppServices.ParametreService.GSistemAPIURL,
                                                            Tutar = _tax
                                                        });
                                                        if (gsistemResponse.Basarili)
                                                        {
                                                            // The transfer customer comes from
                                                            // GSistemVirmanCariKodu. When no customer has that
                                                            // code, the lookup gives 0 and the save is refused.
                                                            int CariId = Dao.Select<TBL_CARI, int>(a => a.Id, a => a.CariKod == AppServices.ParametreService.GSistemVirmanCariKodu).FirstOrDefault();
                                                            if (CariId > 0)
                                                            {
                                                                // An identity number longer than 9 characters is
                                                                // looked up as a customer, and a new customer is
                                                                // created when none is found.
                                                                if (Translate.NullToString(gsistemResponse.KimlikNumarasi).Length > 9)
                                                                {
                                                                    string CariKodu = CARILER.GetirCariKodu(gsistemResponse.KimlikNumarasi);
                                                                    if (Translate.NullToString(CariKodu).Length == 0)
                                                                    {
                                                                        // The new customer gets a fresh code from
                                                                        // YeniBarkod, the title and identity number returned
                                                                        // by the screen, and is created active.
                                                                        VIEW_CARI Sube = new VIEW_CARI();
                                                                        Sube.CariKod = CARILER.YeniBarkod();
                                                                        Sube.Unvan = gsistemResponse.CariUnvan;
                                                                        Sube.Durum = true;
                                                                        Sube.VNo = gsistemResponse.KimlikNumarasi;

                                                                        var result = CARILER.AddOrUpdate(Sube);
                                                                        if (result.Successful == true)
                                                                        {
                                                                            // The new customer becomes SelectedCustomer by its
                                                                            // code, so the header built later carries it.
                                                                            SelectCustomer(Sube.CariKod);
                                                                        }
                                                                        else
                                                                        {
                                                                            WelroriaMessage.PopUpMessage("GSistem Cari eklenemedi.");
                                                                            AfterSaveChanges(resultSave);
                                                                            return;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        SelectCustomer(CariKodu);
                                                                    }

                                                                }
                                                                // The external operation id, identity, remaining
                                                                // balance and title are stored in description fields
                                                                // 9 to 6. Field 9 here also stops the receipt
                                                                // sequence number below from overwriting it.
                                                                DocumentDescription9 = gsistemResponse.OpId;
                                                                DocumentDescription8 = gsistemResponse.KimlikNumarasi;
                                                                DocumentDescription7 = gsistemResponse.KalanBakiye.ToString();
                                                                DocumentDescription6 = gsistemResponse.CariUnvan;
                                                                payResponse = new PayResponse
                                                                {
                                                                    Successful = true,
                                                                    Payments = new List<Payment>
                                                                {
                                                                    new Payment
                                                                    {
                                                                        // Code carries the transfer customer's id. When the
                                                                        // entries are built below, it becomes the Kasa_Id of
                                                                        // the transfer entry.
                                                                        Code = CariId,
                                                                        Rate = 1,
                                                                        Name = Resources.Ekran_MultiplePay_Virman,
                                                                        Total = _tax
                                                                    }
                                                                }
                                                                };
                                                            }
                                                            else
                                                            {
                                                                WelroriaMessage.PopUpMessage("GSistemVirmanCariKodu tespit edilemedi. Parametrelerden kontrol edin.");
                                                                AfterSaveChanges(resultSave);
                                                                return;
                                                            }
                                                        }

                                                    }
                                                }
                                                else
                                                {
                                                    // The points balance is point credits minus point
                                                    // debits over the selected customer's movements.
                                                    // Without a customer it is 0.
                                                    double CustomerScore = SelectedCustomer == null ? 0 : Dao.Sum<TBL_CARI_HESAP_HAREKET>(a => a.Puan_Alacak - a.Puan_Borc, a => (a.Puan_Alacak > 0 || a.Puan_Borc > 0) && a.Cari_Id == SelectedCustomer.Id);
                                                    // Total is passed as an absolute value. This branch
                                                    // runs whenever a customer is selected, or when the
                                                    // cash and card options do not fit the two cases
                                                    // above.
                                                    payResponse = AddonService.MultiplePaymentService.Pay(new MultiplePayQuery
                                                    {
                                                        InstallmentCommissionAskPaymentType = AppServices.ParametreService.TaksitKomisyonOdemeTuruSorulsun,
                                                        InstallmentCommissionExcluding = AppServices.ParametreService.TaksitKomisyonAyriOdensin,
                                                        Total = _tax < 0 ? _tax * -1 : _tax,
                                                        Customer = SelectedCustomer != null ? new QPayCustomer
                                                        {
                                                            Name = SelectedCustomer.Unvan,
                                                            Vade = SelectedCustomer.Vade,
                                                            Puan = CustomerScore,
                                                        } : null,
                                                        Cash = cashSafeList,
                                                        CreditCards = creditCardList,
                                                        Date = DocumentDate ?? DateTime.Now,
                                                    });
                                                }

                                                // A null response covers the GSistem paths that
                                                // produced nothing as well as an unsuccessful
                                                // screen. Both end with -1, an optional error dialog
                                                // and a pop-up.
                                                if (payResponse == null || payResponse.Successful == false)
                                                {
                                                    if (payResponse != null && payResponse.ErrorMessage != null)
                                                    {
                                                        WelroriaMessage.Show(ActiveMainForm, payResponse.ErrorMessage);
                                                    }

                                                    resultSave.DocumentId = -1;
                                                    AfterSaveChanges(resultSave);
                                                    WelroriaMessage.PopUpMessage("Ödeme ekranından başarılı yanıt alınamadı");
                                                    return;
                                                }
                                                // Rounding payments are added back into _tax, so the
                                                // comparison below is against the full document
                                                // total.
                                                if (YuvarlamaKasaId.Count > 0)
                                                {
                                                    // Only kasa entries whose Kasa_Id is in
                                                    // YuvarlamaKasaId are counted, which are the
                                                    // rounding payments queued earlier.
                                                    double YuvarlamaToplamTutar = kasa.Where(a => YuvarlamaKasaId.Contains(a.Kasa_Id)).Sum(a => a.Tutar);
                                                    if (YuvarlamaToplamTutar > 0)
                                                    {
                                                        _tax = _tax + YuvarlamaToplamTutar;
                                                    }
                                                }
                                                // Any difference is charged to the customer's
                                                // balance only when it is below 0.02, and that
                                                // includes every negative difference. Larger
                                                // shortfalls are not added here.
                                                if (_tax != DocumentMainTotal && SelectedCustomer != null)
                                                {
                                                    // Example: a total of 100 with _tax at 99.99 gives
                                                    // 0.01, which is charged to the customer. A gap of 5
                                                    // gives 5, which is not charged. A _tax of 100.5
                                                    // gives -0.5, which is below 0.02 and so is charged
                                                    // as a negative amount.
                                                    double CustomerKalanTutar = DocumentMainTotal - _tax;
                                                    if (CustomerKalanTutar < 0.02)
                                                    {
                                                        // The added payment carries the selected customer's
                                                        // id in Code, at rate 1, dated by Dao.GetDate.
                                                        payResponse.Payments.Add(new Payment
                                                        {
                                                            Date = Dao.GetDate(),
                                                            Name = Resources.Ekran_MultiplePay_Cari,
                                                            Rate = 1,
                                                            Code = SelectedCustomer.Id,
                                                            Total = CustomerKalanTutar
                                                        });
                                                    }
                                                }

                                                // KasaToplam is taken before signs are flipped, in
                                                // main currency (Total × Rate), and includes the
                                                // earlier queued payments. It is compared with the
                                                // document total below.
                                                double KasaToplam = payResponse.Payments.Sum(x => x.Total * x.Rate) + kasa.Sum(a => a.Tutar);
                                                // Each returned payment is turned into a kasa entry.
                                                // Named cash or card payments go to the box with
                                                // that name, while transfer and customer-balance
                                                // payments keep pay.Code as their Kasa_Id.
                                                foreach (var pay in payResponse.Payments)
                                                {
                                                    if (DocumentMainTotal < 0)
                                                    {
                                                        // For a negative document total, every payment
                                                        // amount is negated too, so the entries carry the
                                                        // same sign as the document.
                                                        pay.Total = pay.Total * -1;
                                                    }
                                                    if (pay.Name != Resources.Ekran_MultiplePay_Cari && pay.Name != Resources.Ekran_MultiplePay_Virman)
                                                    {
                                                        // Payments are matched to cash boxes by name. An
                                                        // unknown name falls back to the points cash box,
                                                        // and without that the save aborts.
                                                        var payTable = Safes.Where(x => x.KasaAdi == pay.Name).FirstOrDefault();
                                                        if (payTable == null)
                                                        {
                                                            // The fallback box is looked up by the numeric id
                                                            // parsed from PuanKasaKodu, and only among the boxes
                                                            // in Safes.
                                                            payTable = Safes.Where(a => a.Id == Translate.ToInt(AppServices.ParametreService.PuanKasaKodu)).FirstOrDefault();
                                                            if (payTable == null)
                                                            {
                                                                resultSave.DocumentId = -1;
                                                                WelroriaMessage.PopUpMessage(Resources.CokluOdemeKasatespit);
                                                                AfterSaveChanges(resultSave);
                                                                return;
                                                            }
                                                        }

                                                        // Entries default to the main currency. A box in
                                                        // another currency gets its own currency row,
                                                        // converted through PARA_BIRIMI.ToCurrency.
                                                        QPriceCurrency Currency = PARA_BIRIMI.GetMainCurrency;
                                                        if (payTable.Para_Birimi_Id != PARA_BIRIMI.GetMainCurrency.Id)
                                                        {
                                                            Currency = PARA_BIRIMI.ToCurrency(Dao.Query<TBL_PARA_BIRIMI>(a => a.Id == payTable.Para_Birimi_Id).FirstOrDefault());
                                                        }

                                                        // The instalment is matched by name,
                                                        // case-insensitively, within the same cash box. When
                                                        // none matches, 0 is stored as null.
                                                        int TaksitId = pay.Taksit != null ? Taksitler.Where(r => r.Taksit_Adi.ToLower() == pay.Taksit.ToLower() && r.Kasa_Id == payTable.Id).Select(r => r.Id).FirstOrDefault() : 0;

                                                        // The entry keeps the box's register credit
                                                        // position, the payment's module id and description,
                                                        // and the amount, negated earlier if the total is
                                                        // negative.
                                                        kasa.Add(new QSafeRegister
                                                        {
                                                            Aciklama = pay.Description,
                                                            YazarkasaKrediSira = payTable.YazarkasaKrediSira,
                                                            OdemeModulId = pay.OdemeModulId,
                                                            Date = pay.Date,
                                                            Name = pay.Name,
                                                            Kasa_Id = payTable.Id,
                                                            TaksitId = TaksitId > 0 ? (int?)TaksitId : null,
                                                            Payment_Type = payTable.Kasa_Cinsi,
                                                            SafeCurrency = Currency,
                                                            Tutar = pay.Total
                                                        });
                                                    }
                                                    else if (pay.Name == Resources.Ekran_MultiplePay_Virman)
                                                    {
                                                        // A transfer entry uses pay.Code as the target
                                                        // customer's id, as the GSistem path sets it.
                                                        kasa.Add(new QSafeRegister
                                                        {
                                                            Aciklama = pay.Description,
                                                            OdemeModulId = pay.OdemeModulId,
                                                            Date = pay.Date,
                                                            Name = pay.Name,
                                                            Payment_Type = (int)PaymentType.CUSTOMER_BALANCE,
                                                            Tutar = pay.Total,
                                                            Kasa_Id = pay.Code
                                                        });
                                                    }
                                                    else
                                                    {
                                                        // Customer-balance entries also use pay.Code as
                                                        // their Kasa_Id. For the small difference added
                                                        // above, that is the selected customer's id.
                                                        kasa.Add(new QSafeRegister
                                                        {
                                                            Aciklama = pay.Description,
                                                            OdemeModulId = pay.OdemeModulId,
                                                            Date = pay.Date,
                                                            Name = pay.Name,
                                                            Payment_Type = (int)PaymentType.CUSTOMER_BALANCE,
                                                            Kasa_Id = pay.Code,
                                                            Tutar = pay.Total
                                                        });
                                                    }

                                                }

                                                // Instalment commission paid by the customer is
                                                // added to the document total, so the customer is
                                                // charged it.
                                                double CustomerCommissionPrice = payResponse.Payments.Sum(x => x.KomisyonTutar);
                                                // Example: a total of 500 with instalment
                                                // commissions of 15 across the payments rewrites the
                                                // total to 515. The difference step below reads
                                                // DocumentMainTotal again after this Add.
                                                if (CustomerCommissionPrice > 0)
                                                {
                                                    // Taksit komisyonu cariye yansıyacaksa
                                                    OtomatikKomut = true;
                                                    Add(string.Format("=={0}", DocumentMainTotal + CustomerCommissionPrice), -1, true, -1, -1, -1, -1, null, -1, -1, -1, -1, -1, null);
                                                    OtomatikKomut = false;
                                                }


                                                // Any gap between the document total and what was
                                                // collected, rounded to 2 places, is folded into the
                                                // total. For example, a total of 100 with 99.5
                                                // collected gives a difference of 0.5 and a new
                                                // total of 99.5.
                                                double paymentDifference = Math.Round(DocumentMainTotal - KasaToplam, 2, MidpointRounding.AwayFromZero);
                                                // The second condition leaves the total alone when
                                                // nothing at all was collected. Otherwise it would
                                                // become zero.
                                                if (paymentDifference != 0 && DocumentMainTotal != paymentDifference)
                                                {
                                                    // The multiplication handles the sign. A total of
                                                    // 100 with 100.5 collected gives a difference of
                                                    // -0.5 and a new total of 100.5, so the total is
                                                    // rewritten to match what was collected.
                                                    OtomatikKomut = true;
                                                    Add(string.Format("=={0}", DocumentMainTotal + paymentDifference * -1), -1, true, -1, -1, -1, -1, null, -1, -1, -1, -1, -1, null);
                                                    OtomatikKomut = false;
                                                }



                                            }
                                            else
                                            {
                                                // Reached when muliplePayment is requested but no
                                                // MultiplePaymentService add-on is loaded.
                                                resultSave.DocumentId = -1;
                                                WelroriaMessage.PopUpMessage(Resources.ErrorMessage_ModuleNotInstalled);
                                                AfterSaveChanges(resultSave);
                                                return;
                                            }

                                        }
                                        else
                                        {
                                            // Payment_Type values other than CASH, CREDIT_CARD and
                                            // CUSTOMER_BALANCE add no entry, so the document is
                                            // saved with only the entries queued earlier.
                                            switch (Payment_Type)
                                            {
                                                case PaymentType.CASH: // nakit
                                                    // The cash entry is for the full DocumentMainTotal
                                                    // on the logged-in user's own box. Unlike the
                                                    // multiple-payment path, entries queued earlier are
                                                    // not deducted here.
                                                    kasa.Add(new QSafeRegister
                                                    {
                                                        Name = AppServices.CurrentLoggedInUser.Kasa.KasaAdi,
                                                        Kasa_Id = AppServices.CurrentLoggedInUser.Kasa.Id,
                                                        Payment_Type = (int)PaymentType.CASH,
                                                        SafeCurrency = PARA_BIRIMI.GetMainCurrency,
                                                        Tutar = DocumentMainTotal
                                                    });

                                                    // The cash entry is queued first. The check then
                                                    // refuses the save if the user's cash box cannot
                                                    // take this direction of movement.
                                                    if (EVRAK.DocumentOutput(GetDocumentType, GetReturnType) ? AppServices.CurrentLoggedInUser.Kasa.Giris == false : AppServices.CurrentLoggedInUser.Kasa.Cikis == false)
                                                    {
                                                        // The refusal comes after the entry was queued. kasa
                                                        // is local, so the entry ends with the method.
                                                        resultSave.DocumentId = -1;
                                                        WelroriaMessage.PopUpMessage("Nakit kasa tespit edilemedi.");
                                                        AfterSaveChanges(resultSave);
                                                        return;
                                                    }
                                                    break;
                                                case PaymentType.CREDIT_CARD: // kk

                                                    // A card payment needs the cash box named in
                                                    // PaymentSafeName. A missing box aborts with the
                                                    // default DocumentId, not -1.
                                                    int krediKasaId = KASALAR.GetId(PaymentSafeName);

                                                    // Only a positive id from KASALAR.GetId is accepted.
                                                    // Otherwise the callback is called before the
                                                    // pop-up, and the save stops.
                                                    if (krediKasaId > 0)
                                                    {
                                                        // The module id and the register credit position are
                                                        // read with two separate queries on the same box
                                                        // row.
                                                        int? OdemeModulId = Dao.Select<TBL_KASA, int?>(a => a.OdemeModulId, a => a.Id == krediKasaId).FirstOrDefault();
                                                        int? YazarkasaKrediSira = Dao.Select<TBL_KASA, int?>(a => a.YazarkasaKrediSira, a => a.Id == krediKasaId).FirstOrDefault();
                                                        kasa.Add(new QSafeRegister
                                                        {
                                                            YazarkasaKrediSira = YazarkasaKrediSira,
                                                            OdemeModulId = OdemeModulId,
                                                            Name = PaymentSafeName,
                                                            Kasa_Id = krediKasaId,
                                                            Tutar = DocumentMainTotal,
                                                            Payment_Type = (int)Payment_Type,
                                                            SafeCurrency = PARA_BIRIMI.GetMainCurrency
                                                        });
                                                    }
                                                    else
                                                    {
                                                        AfterSaveChanges(resultSave);
                                                        WelroriaMessage.PopUpMessage(PaymentSafeName + " kasa tespit edilemedi.");
                                                        return;
                                                    }
                                                    break;
                                                case PaymentType.CUSTOMER_BALANCE: // bakiye
                                                    // The customer-balance entry covers the full total
                                                    // and sets no Kasa_Id.
                                                    kasa.Add(new QSafeRegister
                                                    {
                                                        Name = Resources.Ekran_MultiplePay_Cari,
                                                        Tutar = DocumentMainTotal,
                                                        Payment_Type = (int)PaymentType.CUSTOMER_BALANCE
                                                    });
                                                    break;
                                            }
                                        }

                                    }
                                }

                            }
                        }


                        // For a count document, OK keeps uncounted products as they are, and
                        // anything else zeroes them.
                        if (EVRAK_TURLERI.SAYIM == GetDocumentType)
                        {
                            // The question is asked only for SAYIM documents. Other types leave
                            // SayimdaBulunmayanUrunleriSifirla at its default.
                            if (WelroriaMessage.Show(ActiveMainForm, "Sayım bitirildi. Sayılmayan ürünleri sıfırlamadan devam etmek istiyor musunuz?", "Bilgi") == DialogResult.OK)
                            {
                                _document.SayimdaBulunmayanUrunleriSifirla = false;
                            } else
                            {
                                _document.SayimdaBulunmayanUrunleriSifirla = true;
                            }
                        }

                        // EVRAK Tablosuna Kayıt
                        {
                            // The header is built from the basket state after every total-changing
                            // Add command above, so MainTotal includes the rounding,
                            // negative-total and payment adjustments.
                            _document.MainTotal = DocumentMainTotal;
                            _document.Currency = DocumentCurrency;
                            _document.Customer = SelectedCustomer;
                            _document.Date = DocumentDate;
                            _document.Document_Type = (int)DocumentType;
                            // Return takes Iade, while the payment checks further up use
                            // GetReturnType.
                            _document.Return = Iade;
                            _document.Discount = totalDiscount;
                            _document.TargetStore = SelectedStore2;
                            _document.SourceStore = SelectedStore;

                            // _product feeds EVRAK.Save and the cancelled-document path.
                            // _yazarkasa and _yazarkasaOdeme hold the register item and payment
                            // lines for the fiscal step after the save.
                            List<QProduct> _product = new List<QProduct>();
                            List<TicketItem> _yazarkasa = new List<TicketItem>();
                            List<TaxPayment> _yazarkasaOdeme = new List<TaxPayment>();

                            // Fiscal register payment lines are built from kasa. Customer-balance
                            // payments are left out unless the parameter sends them as cash. Every
                            // non-cash type is sent as card.
                            foreach (var pay in kasa)
                            {
                                // Example: with CariIslemleriYazarkasayaNakitGonder on, a
                                // customer-balance entry is sent to the register as cash. With it
                                // off, the entry is left out of the register payments but is still
                                // saved with the document.
                                if (pay.Payment_Type == (int)PaymentType.CUSTOMER_BALANCE && AppServices.ParametreService.CariIslemleriYazarkasayaNakitGonder == false)
                                {
                                    continue;
                                }
                                bool PayResultCheck = true;
                                // PayResultCheck stays true when checking is on and the box's
                                // integration code is not in the bank list. An empty list keeps it
                                // true for every box.
                                if (AppServices.ParametreService.TaxPaymentResultCheck)
                                {
                                    if (AppServices.ParametreService.TaxPaymentResultCheckBankId != null && AppServices.ParametreService.TaxPaymentResultCheckBankId.Length > 0)
                                    {
                                        string EntegrasyonKodu = KASALAR.GetirEntegrasyonKodu(pay.Kasa_Id);
                                        // Example: with the list "12,34", a box whose integration
                                        // code is 34 gets false, and a box with code 56 gets true.
                                        PayResultCheck = AppServices.ParametreService.TaxPaymentResultCheckBankId.Split(',').Where(x => x == EntegrasyonKodu).FirstOrDefault() == null;
                                    }
                                }
                                else
                                {
                                    PayResultCheck = false;
                                }

                                // Taksit is the instalment count read from the chosen instalment
                                // row. Entries without a TaksitId send 0.
                                int Taksit = pay.TaksitId == null ? 0 : Dao.Select<TBL_KASA_TAKSIT, int>(a => a.Taksit, a => a.Id == pay.TaksitId).FirstOrDefault();

                                // The fiscal register takes 0 for cash and 1 for a card payment.
                                _yazarkasaOdeme.Add(new TaxPayment
                                {
                                    KrediSira = pay.YazarkasaKrediSira,
                                    Taksit = Taksit,
                                    PayResultCheck = PayResultCheck,
                                    Name = pay.Name,
                                    Total = pay.Tutar,
                                    PaymentType = (pay.Payment_Type == (int)PaymentType.CUSTOMER_BALANCE ? (int)PaymentType.CASH : (pay.Payment_Type == (int)PaymentType.CASH ? (int)PaymentType.CASH : 1))
                                });
                            }

                            // Ürünler
                            foreach (BasketView item in Urunler)
                            {
                                // Each line's serial count must equal its quantity. When serial
                                // entry fails, the quantity is reset to the document-unit amount
                                // and the whole save aborts.
                                if (item.ProductSerials == null || item.ProductSerials.Count != item.Miktar)
                                {
                                    if (item.SetSerialTracking() == false)
                                    {
                                        WelroriaMessage.Show(ActiveMainForm, "Seri numarası zorunlu ürünler var. İşlem bitirilirken seri numarası giriniz.");
                                        // Tracking is switched off around the quantity reset,
                                        // presumably so the change itself does not trigger serial
                                        // handling.
                                        item.SerialTracking = false;
                                        item.Miktar = item.EvrakBirimMiktar;
                                        item.SerialTracking = true;
                                        // DeleteProduct is replaced with an empty list before
                                        // returning, and the response carries the default
                                        // DocumentId.
                                        DeleteProduct = new List<BasketView>();
                                        AfterSaveChanges(new QSaveResponse());
                                        return;
                                    }
                                }

                                // Each basket row becomes one QProduct with its serials, lot data,
                                // currency and row note. CurrencyRate is 1 for rows without Doviz,
                                // and UrunSatisFiyat and Stok stay null unless the row asks for
                                // them.
                                _product.Add(new QProduct
                                {
                                    TevkifatKodu = item.TevkifatKodu,
                                    TevkifatOran = item.TevkifatOran,
                                    TevkifatOran2 = item.TevkifatOran2,
                                    Barkod = item.Barkod,
                                    Amount = item.Miktar,
                                    CurrencyRate = item.Doviz == null ? 1 : item.Doviz.Para_Birimi_Kur,
                                    Currency = item.Doviz,
                                    DiscountTotal = item.Indirim,
                                    DiscountRate = item.IndirimOran,
                                    Fiyat = item.KusuratsizBirimFiyat(),
                                    FiyatVergili = item.KusuratsizVergiliFiyat(),
                                    PriceTypeId = item.GetPriceTypeId(),
                                    StokKod = item.StokKod,
                                    StoreName = item.Depo,
                                    TaxRate = item.Vergi,
                                    TaxTotal = item.VergiTutar,
                                    Unit = item.Birim,
                                    Series = item.ProductSerials,
                                    LotNumber = item.LotNumarasi,
                                    ExpirationDate = item.SonKullanmaTarihi,
                                    LotAciklama = item.LotAciklama,
                                    NetFiyat = item.NetFiyat,
                                    SalesRepresentativeId = item.PlasiyerId,
                                    Description = item.SatirAciklama,
                                    SorumlulukMerkeziId = item.SorumlulukMerkeziId,
                                    DocumentAmount = item.EvrakBirimMiktar,
                                    DocumentUnit = item.EvrakBirim,
                                    UrunSatisFiyat = item.SatisFiyatiGuncellenecek() ? (double?)item.KartFiyati : null,
                                    Beden_Id = item.Beden_Id,
                                    Stok = item.StokGoster ? (double?)item.stok : null,
                                    DiscountText = item.IndirimOranS,
                                    IstisnaKodu = item.IstisnaKodu,
                                });
                            }
                            try
                            {
                                // The wait dialog is shown only for real saves with graphics on.
                                // Temporary saves show their own printing message in the finally
                                // block.
                                if (!temp && GraphicsModeOff == false)
                                {
                                    Wait.Show();
                                    Wait.Message = "Evrak işleniyor...";
                                }

                                if (temp)
                                {
                                    // A temporary save is stored as type 5. It is deleted again in
                                    // the finally block after printing.
                                    _document.Document_Type = 5;
                                }

                                // The update user and date are copied only when Update_User_Id is
                                // set, so a new document leaves them unset.
                                if (Update_User_Id != null)
                                {
                                    _document.UpdateUserId = Update_User_Id;
                                    _document.UpdateDate = Update_Date;
                                }

                                // The remaining header fields are copied straight from basket
                                // properties. Date is assigned again here, after the subscription
                                // step may have changed it.
                                _document.TableOrderId = TableOrderId;
                                _document.Date = DocumentDate;
                                _document.InvoiceNumber = DocumentInvoiceNumber;
                                _document.InvoiceDescription = DocumentDescription;
                                _document.ShippingDate = ShippingDate;
                                _document.Description2 = DocumentDescription2;
                                _document.Description3 = DocumentDescription3;
                                _document.Description4 = DocumentDescription4;
                                _document.Description5 = DocumentDescription5;
                                _document.Description6 = DocumentDescription6;
                                _document.Description7 = DocumentDescription7;
                                _document.Description8 = DocumentDescription8;
                                _document.Description9 = DocumentDescription9;
                                _document.Kargo = DocumentCargo;
                                _document.KargoNumarasi = DocumentCargoNumber;
                                _document.Teslim_Cari_Id = Teslim_Cari_Id;

                                // A missing centre falls back to the active branch's centre, and
                                // the basket property keeps that value after the save.
                                if (SorumlulukMerkezi_Id == null)
                                {
                                    if (AppServices.AktifSube.SorumlulukMerkezi_Id != null)
                                    {
                                        SorumlulukMerkezi_Id = AppServices.AktifSube.SorumlulukMerkezi_Id;
                                    }
                                }
                                _document.SorumlulukMerkezi_Id = SorumlulukMerkezi_Id;

                                // A daily receipt sequence. Before incrementing, it restarts at 1
                                // when the stored date's day differs from today's. Comparing only
                                // the day of month lets the same day of another month carry the
                                // sequence on.
                                int fisSiraNo = AppServices.ParametreService.EvrakFisSiraNo;

                                // Example: a stored number of 15 with a stored date on the same
                                // day uses 15 and stores 16. On a different day it uses 1 and
                                // stores 2. A stored value of 0 or less turns the sequence off.
                                if (AppServices.ParametreService.EvrakFisSiraNo > 0)
                                {
                                    DateTime date = DateTime.Now;
                                    // If the stored date cannot be parsed, the sequence just
                                    // continues without a reset.
                                    if (DateTime.TryParse(AppServices.ParametreService.EvrakFisSiraTarih, out date))
                                    {
                                        if (date.Day != DateTime.Now.Day)
                                        {
                                            fisSiraNo = 1;
                                        }
                                    }
                                    AppServices.ParametreService.EvrakFisSiraNo = fisSiraNo + 1;
                                    // The date is stored with DateTime.ToString, the same format
                                    // that TryParse reads back on the next save, since both use
                                    // the current culture.
                                    AppServices.ParametreService.EvrakFisSiraTarih = DateTime.Now.ToString();

                                    // The sequence number goes into description 9 only when that
                                    // field is empty.
                                    if (_document.Description9 == null || _document.Description9.Length == 0)
                                    {
                                        // A value already in Description9, such as an operation id
                                        // set by the GSistem path, is never overwritten.
                                        _document.Description9 = fisSiraNo.ToString();

                                    }
                                }

                                // The technical-service guid is copied only when set. Kargo and
                                // Irsaliye values are copied as they are, nulls included.
                                if (TeknikServis_Guid != null)
                                {
                                    _document.TeknikServis_Guid = TeknikServis_Guid;
                                }

                                _document.Kargo_Guid = Kargo_Guid;
                                _document.Kargo_Gonderim_Guid = Kargo_Gonderim_Guid;


                                _document.Irsaliye_UUID = Irsaliye_UUID;

                                // OtomatikYazdirilacakYazici is the one printer chosen for auto
                                // print, or null for none. It is passed to SaveChangeContinue and
                                // also decides the e-invoice numbering below.
                                string OtomatikYazdirilacakYazici = null;

                                {
                                    // PrintCheckPrinterName lists the printers whose use requires
                                    // an e-invoice number. Empty entries from the split are
                                    // ignored when it is matched below.
                                    List<string> PrintCheckPrinterName = AppServices.ParametreService.YazdirildigindaeFaturaGonderilecekYaziciAdi.Split(',').ToList();

                                    // When any card payment exists and a card printer is
                                    // configured, that printer wins over the normal auto-print
                                    // printers.
                                    bool KKPrinter = (Translate.NullToString(AppServices.ParametreService.KrediKartiOdemelerindeOtomatikYazdirilacakYaziciAdi).Length > 0 && kasa.Where(a => a.Payment_Type == (int)PaymentType.CREDIT_CARD).Count() > 0);
                                    List<string> PrinterName = new List<string>();
                                    RPrinterList PrinterList = new RPrinterList();
                                    bool OtomatikYazdir = (AppServices.ParametreService.DocumentAutoPrinting || LocalSettings.Terminal.OtomatikYaziciAktif);
                                    if (OtomatikYazdir == true)
                                    {
                                        // The type filter compares with _document.Document_Type,
                                        // which is already 5 for a temporary save.
                                        OtomatikYazdir = (AppServices.ParametreService.AutoPrintDocumentTypes.Length == 0 || AppServices.ParametreService.AutoPrintDocumentTypes.Split(',').Where(x => x == _document.Document_Type.ToString()).FirstOrDefault() != null);
                                    }
                                    if (KKPrinter || OtomatikYazdir)
                                    {
                                        if (KKPrinter)
                                        {
                                            // The card printer replaces the normal auto-print
                                            // names entirely, even when OtomatikYazdir is also
                                            // true.
                                            PrinterName.Add(AppServices.ParametreService.KrediKartiOdemelerindeOtomatikYazdirilacakYaziciAdi);
                                        }
                                        else if (OtomatikYazdir)
                                        {
                                            string _printerName = AppServices.ParametreService.AutoPrintingPrinterName == null || AppServices.ParametreService.AutoPrintingPrinterName.Length == 0 ? null : AppServices.ParametreService.AutoPrintingPrinterName;
                                            if (_printerName != null)
                                            {
                                                PrinterName.AddRange(_printerName.Split(',').ToList());
                                            }
                                        }
                                        if (KKPrinter || OtomatikYazdir)
                                        {
                                            // The printer list for this document type is fetched
                                            // whenever either option is active. It fills an empty
                                            // name list and also filters the configured names.
                                            PrinterList = BPrint.PrinterList(new QPrinterList
                                            {
                                                Evrak_Tipi = _document.Document_Type,
                                                Coklu_Evrak_Id = new List<int>()
                                            });
                                            // Without configured names, the printers defined for
                                            // this document type are used.
                                            if (PrinterName.Count == 0)
                                            {
                                                if (PrinterList.Basarili)
                                                {
                                                    PrinterName = PrinterList.Yazicilar;
                                                }
                                            }
                                        }
                                        if (PrinterName != null && PrinterName.Count > 0)
                                        {
                                            // Names not in the type's printer list are dropped.
                                            // More than one remaining opens a chooser, and a
                                            // cancelled or unknown choice means no auto print.
                                            PrinterName = PrinterName.Select(a => a).Distinct().ToList();

                                            if (PrinterList.Basarili == true && PrinterList.Yazicilar != null)
                                            {
                                                // Example: configured names P1 and P2 with the
                                                // type's list [P2, P3] leave only P2.
                                                PrinterName = PrinterName.Where(a => PrinterList.Yazicilar.Contains(a)).ToList();
                                            }

                                            if (PrinterName.Count > 1)
                                            {
                                                // With several names but no OptionsView add-on, the
                                                // choice stays null and nothing is printed
                                                // automatically.
                                                if (AddonService.OptionsView != null)
                                                {
                                                    var result = AddonService.OptionsView.OpenDynamicOptions(PrinterName);
                                                    if (result != null && result.Length > 0 && PrinterName.Contains(result))
                                                    {
                                                        OtomatikYazdirilacakYazici = result;
                                                    }
                                                    else
                                                    {
                                                        OtomatikYazdirilacakYazici = null;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // A single remaining name is used directly, and an
                                                // empty list gives null.
                                                OtomatikYazdirilacakYazici = PrinterName.FirstOrDefault();
                                            }
                                        }

                                        // Printing to a printer listed for e-invoice needs an
                                        // invoice number. The terminal's e-invoice series goes to
                                        // customers with a registered alias, and the e-archive
                                        // series goes to all others. Inbound stock documents use
                                        // the e-dispatch number instead.
                                        if (OtomatikYazdirilacakYazici != null && OtomatikYazdirilacakYazici != "" && PrintCheckPrinterName.Where(r => r.Length > 0 && r == OtomatikYazdirilacakYazici).Count() > 0)
                                        {
                                            // Numbering happens only when the document has no
                                            // invoice number yet.
                                            if (_document.InvoiceNumber == null || _document.InvoiceNumber == "")
                                            {
                                                string eFaturaSeri = "";
                                                string eArsivSeri = "";
                                                bool eSevkEvrak = false;
                                                string Tip = "";
                                                TBL_TERMINAL Terminal = Dao.Query<TBL_TERMINAL>(a => a.Id == LocalSettings.Terminal.TerminalId).FirstOrDefault();

                                                if (Terminal != null)
                                                {
                                                    // Only an explicit false turns e-invoice off. A null
                                                    // eFaturaAktif counts as active.
                                                    if (Terminal.eFaturaAktif != null && Terminal.eFaturaAktif.Value == false)
                                                    {
                                                        Tip = "Terminal e-Fatura aktif değil.";
                                                        eSevkEvrak = true;
                                                    }
                                                    else
                                                    {
                                                        // Both the e-invoice and the e-archive series must
                                                        // be set on the terminal before either is used.
                                                        if (Translate.NullToString(Terminal.eFaturaSeriSira).Length > 0 && Translate.NullToString(Terminal.eArsivFaturaSeriSira).Length > 0)
                                                        {
                                                            string[] seriParcalari = Terminal.eFaturaSeriSira.Split('-');
                                                            // The e-invoice series must contain a '-' with a
                                                            // non-empty prefix before it, otherwise no number is
                                                            // assigned and no error is raised.
                                                            if (seriParcalari.Length > 1 && seriParcalari[0].Length > 0)
                                                            {
                                                                eFaturaSeri = Terminal.eFaturaSeriSira;
                                                                eArsivSeri = Terminal.eArsivFaturaSeriSira;
                                                                // Without a customer, the e-archive series is used
                                                                // every time.
                                                                if (SelectedCustomer == null)
                                                                {
                                                                    _document.InvoiceNumber = eArsivSeri;
                                                                }
                                                                else
                                                                {
                                                                    // The alias query uses the customer's tax number. A
                                                                    // non-empty Alias list counts as e-invoice
                                                                    // registration and selects the e-invoice series.
                                                                    var CariAlias = SelfService.CariAliasSorgula(SelectedCustomer.VergiNumarasi);
                                                                    // If the alias query returns null, no number is
                                                                    // assigned and the save continues without one.
                                                                    if (CariAlias != null)
                                                                    {
                                                                        if (CariAlias.Alias != null && CariAlias.Alias.Count > 0)
                                                                        {
                                                                            _document.InvoiceNumber = eFaturaSeri;
                                                                        }
                                                                        else
                                                                        {
                                                                            _document.InvoiceNumber = eArsivSeri;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else if (GetDocumentType == EVRAK_TURLERI.STOK_GIRIS)
                                                        {
                                                            // Inbound stock documents on a terminal without
                                                            // series take the EIrsaliyeNo parameter instead.
                                                            _document.InvoiceNumber = AppServices.ParametreService.EIrsaliyeNo;
                                                        }
                                                        else
                                                        {
                                                            eSevkEvrak = true;
                                                            Tip = "e-Fatura gönderimi için terminal serileri tespit edilemedi.";
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    eSevkEvrak = true;
                                                    Tip = "e-Fatura gönderimi için terminal tespit edilemedi.";
                                                }
                                                if (Tip != null && Tip != "")
                                                {
                                                    WelroriaMessage.Show(ActiveMainForm, Tip);
                                                }
                                                // When no number can be obtained, the document is
                                                // saved as a cancelled fiscal document carrying the
                                                // reason, and the save reports failure.
                                                if (eSevkEvrak)
                                                {
                                                    _document.InvoiceDescription = Tip;
                                                    // CanceledTaxDocumentSave records the products and
                                                    // payments as a cancelled document, with the reason
                                                    // in InvoiceDescription. No normal document is saved
                                                    // on this path.
                                                    CanceledTaxDocumentSave(_product, _document, kasa, temp);

                                                    resultSave.DocumentId = -1;
                                                    AfterSaveChanges(resultSave);
                                                    return;
                                                }
                                            }
                                        }
                                    }

                                }

                                // The fiscal register prints only for positive totals of tax
                                // types, with at least one payment line, or for receipt
                                // cancellations.
                                bool YazarkasaYazdirilacak = AppServices.TaxPOSService != null && DocumentMainTotal > 0 && (_yazarkasaOdeme.Count > 0 || DocumentType == EVRAK_TURLERI.TAH_IPTAL) && EVRAK.TaxRun(DocumentType, Iade);
                                if (YazarkasaYazdirilacak)
                                {
                                    // Printing is set to TAX_POS before the save, so the stored
                                    // document already carries that status.
                                    _document.Printing = (int)PrintingStatus.TAX_POS;
                                }

                                QAbonelik AbonelikResponse = null;
                                // The subscription screen opens only when the add-on exists and
                                // the document type is PERAKENDE_ABONELIK.
                                if (AddonService.AbonelikModule != null)
                                {
                                    if (GetDocumentType == EVRAK_TURLERI.PERAKENDE_ABONELIK)
                                    {
                                        // The subscription number is built from the current date
                                        // and time. Month appears twice in the format ("MM" and
                                        // "mm" for minutes). The document date is replaced by the
                                        // subscription end date.
                                        AbonelikResponse = AddonService.AbonelikModule.AbonelikEkraniGetir(new QAbonelik
                                        {
                                            Abonelik_Numarasi = Dao.GetDate().ToString("HHMMddyymmss"),
                                            Abonelik_Baslangic_Tarih = DateTime.Now,
                                            Evrak_Guid = _document.Evrak_Guid,
                                        });
                                        // A null response lets the save continue with the basket's
                                        // own date and no subscription detail afterwards.
                                        if (AbonelikResponse != null)
                                        {
                                            _document.Date = AbonelikResponse.Abonelik_Bitis_Tarih;
                                        }
                                    }
                                }

                                // From here on the document exists in the database. Every later
                                // failure has to delete it explicitly through EVRAK.Delete.
                                var response = EVRAK.Save(_product, _document, kasa, temp, DocumentId != null ? new QUpdateDocument { DocumentId = DocumentId } : null);
                                // When DocumentId is set it is passed as the update target, so a
                                // recalled document is rewritten rather than saved again as a new
                                // one.
                                if (response.Basarili)
                                {
                                    resultSave.DocumentId = response.Evrak_Id;
                                    // Status moves to Printed and is pushed to the customer
                                    // display as soon as the save succeeds, before any post-save
                                    // confirmation.
                                    documentStatus = DocumentStatus.Printed;
                                    SendCustomerScreen();
                                    if (AddonService.AbonelikModule != null)
                                    {
                                        if (GetDocumentType == EVRAK_TURLERI.PERAKENDE_ABONELIK)
                                        {
                                            if (AbonelikResponse != null)
                                            {
                                                // The subscription detail needs the saved document's
                                                // guid, which is known only after EVRAK.Save. A
                                                // HataMesaj from the detail call deletes the
                                                // document again.
                                                AbonelikResponse.Evrak_Guid = (Guid)response.Evrak_Guid;
                                                var AbonelikDetay = SelfService.AbonelikEvrakDetayOlustur(AbonelikResponse);
                                                if (AbonelikDetay.HataMesaj != null)
                                                {
                                                    EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = response.Evrak_Id, PermissionControl = false });
                                                    _document.InvoiceDescription = "Abonelik Evrak Detayı kayıt edilemedi";
                                                    resultSave.DocumentId = -1;
                                                    WelroriaMessage.Show(ActiveMainForm, _document.InvoiceDescription);
                                                    AfterSaveChanges(resultSave);
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    // InvoiceNo goes to the callback and into the fiscal ticket
                                    // built later.
                                    resultSave.InvoiceNo = response.InvoiceNumber;

                                    // When the save returns no invoice number, the one assigned
                                    // before saving is reported instead.
                                    if (resultSave.InvoiceNo == null || resultSave.InvoiceNo.Length == 0)
                                    {
                                        if (_document.InvoiceNumber != null && _document.InvoiceNumber.Length > 0)
                                        {
                                            resultSave.InvoiceNo = _document.InvoiceNumber;
                                        }
                                    }

                                    if (DocumentType == EVRAK_TURLERI.TAH_IPTAL)
                                    {
                                        // CancelDocument tells the caller that a receipt
                                        // cancellation was saved.
                                        resultSave.CancelDocument = true;
                                    }

                                    // This is set to true once any product-order API confirms a
                                    // line, and it is passed to SaveChangeContinue.
                                    bool _apiSiparisOnayYazdirilacak = false;


                                    // Temporary saves skip every post-save confirmation and go
                                    // straight to the finally block, which prints them and deletes
                                    // them.
                                    if (!temp)
                                    {
                                        // Payment-module confirmation applies only to output
                                        // documents with a positive total.
                                        if (DocumentMainTotal > 0 && EVRAK.DocumentOutput(GetDocumentType, GetReturnType) == true)
                                        {
                                            // Each external payment module must confirm its amount
                                            // against the saved document id. Any refusal deletes
                                            // the document after all modules have been tried.
                                            var OdemeModulIdKontrol = kasa.Where(a => a.OdemeModulId != null && a.OdemeModulId > 0).ToList();
                                            if (OdemeModulIdKontrol.Count > 0)
                                            {
                                                bool errOdemeModulId = false;
                                                foreach (var oo in OdemeModulIdKontrol)
                                                {
                                                    // The module is matched by OdemeModulId among the
                                                    // loaded payment modules. A missing module counts as
                                                    // a refusal.
                                                    IPaymentModule OdemeModulu = AddonService.PaymentModule.Where(a => a.OdemeModulId == oo.OdemeModulId).FirstOrDefault();
                                                    if (OdemeModulu != null)
                                                    {
                                                        // Each entry's own amount is confirmed against the
                                                        // saved document id, so one module can be asked more
                                                        // than once.
                                                        ROdemeSatisOnay _odemeResult = OdemeModulu.OdemeSatisOnay(new QOdemeSatisOnay
                                                        {
                                                            Islem_Id = response.Evrak_Id,
                                                            Tutar = oo.Tutar
                                                        });
                                                        if (!_odemeResult.Basarili)
                                                        {
                                                            errOdemeModulId = true;
                                                            WelroriaMessage.Show(ActiveMainForm, oo.OdemeModulId + " id numaralı ödeme modülü hata : " + _odemeResult.HataMesaj);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        WelroriaMessage.Show(ActiveMainForm, oo.OdemeModulId + " id numaralı ödeme modülü tespit edilemedi.");
                                                        errOdemeModulId = true;
                                                    }
                                                }
                                                // All modules are tried before the decision, so the
                                                // user sees every refusal before the document is
                                                // deleted.
                                                if (errOdemeModulId == true)
                                                {
                                                    EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = response.Evrak_Id, PermissionControl = false });
                                                    _document.InvoiceDescription = "Ödeme modülü onay alınamadı";
                                                    resultSave.DocumentId = -1;
                                                    AfterSaveChanges(resultSave);
                                                    return;
                                                }
                                            }
                                        }

                                        // Product-order confirmation runs only when such modules
                                        // are loaded and the type is a tax type other than a
                                        // receipt cancellation.
                                        if (AddonService.GeneralProductOrderAPIModule.Count > 0 && EVRAK.TaxRun(DocumentType, Iade) && DocumentType != EVRAK_TURLERI.TAH_IPTAL)
                                        {
                                            // Lines with a module id in Alan4 and an empty row
                                            // note are sent to that product-order API. The first
                                            // refusal stops the loop and deletes the document.
                                            List<BasketView> _urunler = Urunler.Where(r => r.Alan4 != null && r.Alan4.Length > 0 && (r.SatirAciklama == null || r.SatirAciklama.Length == 0)).ToList();
                                            // One workspace is reused for every note update, and
                                            // each update is committed right after its change.
                                            IWorkspace workspace = WorkspaceFactory.Create();
                                            bool UrunSiparisAPIResult = true;
                                            if (_urunler.Count > 0)
                                            {
                                                Wait.Message = "Ürün Sipariş API yanıt bekleniyor";
                                            }
                                            foreach (var item in _urunler)
                                            {
                                                // Alan4 must equal the module's ModulId as text, and
                                                // Alan3 is sent as the product code.
                                                IUrunSiparisAPI _apiModule = AddonService.GeneralProductOrderAPIModule.Where(r => r.ModulId.ToString() == item.Alan4).FirstOrDefault();
                                                if (_apiModule != null)
                                                {
                                                    RUrunSiparisAPIOnay _apiResult = _apiModule.UrunSiparisOnay(new QUrunSiparisAPIOnay
                                                    {
                                                        UrunKodu = item.Alan3,
                                                        Parametreler = item.UrunSiparisAPIParametreler
                                                    });
                                                    if (_apiResult.Basarili)
                                                    {
                                                        _apiSiparisOnayYazdirilacak = true;
                                                        // The saved movement is found by product, quantity
                                                        // and empty note, so two identical lines map to the
                                                        // same movement.
                                                        TBL_URUN_HAREKET hareket = Dao.Query<TBL_URUN_HAREKET>(a => a.Evrak_Id == response.Evrak_Id && a.Urun_Id == item.ProductId && a.Ana_Miktar == item.Miktar && (a.Satir_Aciklama == null || a.Satir_Aciklama == "")).FirstOrDefault();
                                                        if (hareket != null)
                                                        {
                                                            // The returned text is converted with TextToURLText.
                                                            // It becomes the movement's note, the basket row's
                                                            // note and the image file name.
                                                            _apiResult.Veri = Translate.TextToURLText(_apiResult.Veri);
                                                            hareket.Satir_Aciklama = _apiResult.Veri;
                                                            item.SatirAciklama = _apiResult.Veri;
                                                            workspace.Refresh(hareket);
                                                            workspace.CommitChanges();
                                                            if (_apiResult.Veri2 != null)
                                                            {
                                                                try
                                                                {
                                                                    // The image is written under the working directory,
                                                                    // named after the returned text. A write failure is
                                                                    // only logged.
                                                                    File.WriteAllBytes(Environment.CurrentDirectory + "//Product//" + _apiResult.Veri + ".jpg", System.Convert.FromBase64String(_apiResult.Veri2));
                                                                }
                                                                catch (Exception ex)
                                                                {
                                                                    Logger.WriteLog(ex, "ResimYolu");
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        UrunSiparisAPIResult = false;
                                                        // The first refusal stops the loop. Notes already
                                                        // committed for lines confirmed earlier go with the
                                                        // document when it is deleted below.
                                                        break;
                                                    }
                                                }
                                            }

                                            if (UrunSiparisAPIResult == false)
                                            {
                                                // Unlike the payment-module path, this failure also
                                                // shows its reason and records a cancelled fiscal
                                                // document.
                                                EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = response.Evrak_Id, PermissionControl = false });
                                                _document.InvoiceDescription = "Ürün Sipariş API serivslerinden onay alınamadı";
                                                WelroriaMessage.Show(ActiveMainForm, _document.InvoiceDescription);
                                                CanceledTaxDocumentSave(_product, _document, kasa, temp);

                                                resultSave.DocumentId = -1;
                                                AfterSaveChanges(resultSave);
                                                return;
                                            }
                                        }

                                        if (YazarkasaYazdirilacak)
                                        {
                                            // On an online register, payment is sent and the
                                            // receipt closed directly. Any failure deletes the
                                            // document and records it as cancelled.
                                            if (LocalSettings.CashRegisterPOS.Online == true)
                                            {
                                                bool TaxPrintErr = false;

                                                // For the cancellation document type, the open
                                                // receipt is cancelled instead of being paid and
                                                // closed.
                                                if (DocumentType == EVRAK.GetCanceledDocumentType)
                                                {
                                                    ProcessResponse _cancelResponse = AppServices.TaxPOSService.CancelReceipt();
                                                    if (!_cancelResponse.Successful)
                                                    {
                                                        WelroriaMessage.Show(ActiveMainForm, _cancelResponse.ErrorMesssage);
                                                        TaxPrintErr = true;
                                                    }
                                                }
                                                else if (AppServices.TaxPOSService.TransactionPayment(_yazarkasaOdeme).Successful)
                                                {
                                                    // CloseReceipt runs only after TransactionPayment
                                                    // succeeded with the register payment lines. On
                                                    // success, its receipt and Z numbers are stored on
                                                    // the document.
                                                    ProcessResponse _response = AppServices.TaxPOSService.CloseReceipt();
                                                    if (_response.Successful)
                                                    {
                                                        TaxPrintErr = false;
                                                        EVRAK.StatusTaxPrinting(response.Evrak_Id, _response.FisNO, _response.ZNo);
                                                    }
                                                    else
                                                    {
                                                        TaxPrintErr = true;
                                                    }
                                                }
                                                else
                                                {
                                                    TaxPrintErr = true;
                                                }
                                                if (TaxPrintErr == true)
                                                {
                                                    EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = response.Evrak_Id, PermissionControl = false });
                                                    _document.InvoiceDescription = "Online yazarkasa ödeme onaylanmadı";
                                                    CanceledTaxDocumentSave(_product, _document, kasa, temp);
                                                    resultSave.DocumentId = -1;
                                                    AfterSaveChanges(resultSave);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                Wait.Message = "Yazarkasadan yazdırılıyor...";
                                                foreach (BasketView item in Urunler)
                                                {
                                                    // Price is the taxed price of the whole row per
                                                    // document unit, in main currency. Example:
                                                    // VergiliFiyat 10, Miktar 24 and EvrakBirimMiktar 2
                                                    // give 10 × 24 / 2 = 120, sent with a
                                                    // ProductQuantity of 2.
                                                    _yazarkasa.Add(new TicketItem
                                                    {
                                                        Unit = item.EvrakBirim,
                                                        TaxRate = item.Vergi,
                                                        Price = (item.VergiliFiyat * item.Miktar / item.EvrakBirimMiktar) * (item.Doviz == null ? 1 : item.Doviz.Para_Birimi_Kur),
                                                        ProductCode = item.StokKod,
                                                        ProductName = item.UrunAdi,
                                                        ProductQuantity = item.EvrakBirimMiktar,
                                                        DepartmanId = URUNLER.GetDepartmanId(item.GrupId, item.Vergi),
                                                        DiscountRate = item.IndirimOran,
                                                        Discount = (item.IndirimVergili) * (item.Doviz == null ? 1 : item.Doviz.Para_Birimi_Kur)
                                                    });
                                                }

                                                // The fiscal register rejects zero-priced lines and
                                                // lines without a department, so either one deletes
                                                // the document before anything is sent.
                                                if (_yazarkasa.Where(x => x.Price == 0).ToList().Count > 0)
                                                {
                                                    EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = response.Evrak_Id, PermissionControl = false });
                                                    _document.InvoiceDescription = "Sıfır fiyatlı ürün tespit edildi. Yazarkasa'ya sıfır fiyatlı ürün gönderilemez";
                                                    CanceledTaxDocumentSave(_product, _document, kasa, temp);
                                                    WelroriaMessage.Show(ActiveMainForm, _document.InvoiceDescription);
                                                    resultSave.DocumentId = -1;
                                                    AfterSaveChanges(resultSave);
                                                    return;
                                                }

                                                // The department comes from URUNLER.GetDepartmanId
                                                // for the row's group and tax rate, and 0 means none
                                                // is assigned.
                                                if (_yazarkasa.Where(x => x.DepartmanId == 0).ToList().Count > 0)
                                                {
                                                    EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = response.Evrak_Id, PermissionControl = false });
                                                    _document.InvoiceDescription = "Departman tanımlanmamış ürün tespit edildi";
                                                    CanceledTaxDocumentSave(_product, _document, kasa, temp);
                                                    WelroriaMessage.Show(ActiveMainForm, _document.InvoiceDescription);
                                                    resultSave.DocumentId = -1;
                                                    AfterSaveChanges(resultSave);
                                                    return;
                                                }

                                                ProcessResponse responseYazarkasa = null;

                                                // Ürün Serili
                                                List<string> ProductSerial = new List<string>();
                                                // The serials of all rows are flattened into one
                                                // list for the ticket. Rows without serials add
                                                // nothing.
                                                foreach (List<string> serial in Urunler.Select(x => x.ProductSerials).ToList())
                                                {
                                                    if (serial != null)
                                                    {
                                                        foreach (string item in serial)
                                                        {
                                                            ProductSerial.Add(item);
                                                        }
                                                    }
                                                }

                                                // An e-invoice without a customer uses the
                                                // configured fallback customer for the tax number
                                                // and invoice type.
                                                if (resultSave.InvoiceNo != null && resultSave.InvoiceNo.Length > 0 && SelectedCustomer == null && AppServices.ParametreService.eFaturaCarisizIslemdeKullanilacakCariKodu != null && AppServices.ParametreService.eFaturaCarisizIslemdeKullanilacakCariKodu.Length > 0)
                                                {
                                                    // SelectedCustomer itself is replaced, so the
                                                    // fallback customer stays selected on the basket
                                                    // after the save. The ticket's CustomerName still
                                                    // comes from _document.Customer, captured earlier,
                                                    // so it stays empty.
                                                    SelectedCustomer = Dao.Query<TBL_CARI>(a => a.CariKod == AppServices.ParametreService.eFaturaCarisizIslemdeKullanilacakCariKodu).FirstOrDefault();
                                                }
                                                // Printing runs on a worker task, and the rest of
                                                // the save continues in ContinueWith. This method
                                                // has already returned by then, and the finally
                                                // below runs first.
                                                Task.Factory.StartNew(() =>
                                                {
                                                    // The ticket carries the register item and payment
                                                    // lines built above. InvoiceType follows the
                                                    // customer's Fatura_Tipi: 1 selects EBilletInfo, 2
                                                    // selects EInvoiceInfo, and anything else, or no
                                                    // customer, selects ReceiptInfo.
                                                    responseYazarkasa = AppServices.TaxPOSService.ApplyPOS(new Ticket
                                                    {
                                                        TotalDiscount = totalDiscount,
                                                        SerialNumber = ProductSerial,
                                                        CustomerName = _document.Customer == null ? "" : _document.Customer.Unvan,
                                                        InvoiceNumber = resultSave.InvoiceNo == null ? "" : resultSave.InvoiceNo,
                                                        TaxNo = SelectedCustomer == null ? "" : SelectedCustomer.VergiNumarasi,
                                                        InvoiceType = SelectedCustomer == null ? InvoiceType.ReceiptInfo : (SelectedCustomer.Fatura_Tipi == 1 ? InvoiceType.EBilletInfo : (SelectedCustomer.Fatura_Tipi == 2 ? InvoiceType.EInvoiceInfo : InvoiceType.ReceiptInfo)),
                                                        Cancel = DocumentType == EVRAK_TURLERI.TAH_IPTAL,
                                                        TicketItems = _yazarkasa,
                                                        UserName = AppServices.CurrentLoggedInUser.Ad,
                                                        PaymentList = _yazarkasaOdeme
                                                    });
                                                }).ContinueWith(ea =>
                                                {
                                                    // Only the "not supported" error keeps the document.
                                                    // Any other failure deletes it and records a
                                                    // cancelled document.
                                                    if (ea.Exception != null)
                                                    {
                                                        // An exception thrown in ApplyPOS leaves
                                                        // responseYazarkasa null, and the next test treats
                                                        // that as failure.
                                                        Logger.WriteLog(ea.Exception, "SaveChanges");
                                                    }
                                                    if (responseYazarkasa == null || responseYazarkasa.Successful == false)
                                                    {
                                                        bool EvrakSilinecek = true;
                                                        if (responseYazarkasa != null && responseYazarkasa.ErrorMesssage != null && responseYazarkasa.ErrorMesssage.Length > 0)
                                                        {
                                                            // A failure that carries no message at all still
                                                            // deletes the document, but nothing is shown to the
                                                            // user.
                                                            if (responseYazarkasa.ErrorMesssage == Resources.ErrorMessage_NOTSUPPORT)
                                                            {
                                                                EvrakSilinecek = false;
                                                            }
                                                            else
                                                            {
                                                                _document.InvoiceDescription = responseYazarkasa.ErrorMesssage;
                                                                WelroriaMessage.Show(ActiveMainForm, responseYazarkasa.ErrorMesssage);

                                                            }
                                                        }
                                                        // The deletion and the cancelled-document record
                                                        // happen inside the continuation, so the caller
                                                        // learns of the failure through the callback only.
                                                        if (EvrakSilinecek)
                                                        {
                                                            EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = response.Evrak_Id, PermissionControl = false });
                                                            CanceledTaxDocumentSave(_product, _document, kasa, temp);
                                                            resultSave.DocumentId = -1;
                                                            AfterSaveChanges(resultSave);
                                                            return;
                                                        }

                                                    }
                                                    else
                                                    {

                                                        // Receipt and Z numbers are stored only when the
                                                        // register printed a receipt rather than an invoice.
                                                        if (responseYazarkasa.Invoice == false)
                                                        {
                                                            // When the register reports that it printed an
                                                            // invoice, the document keeps no receipt or Z
                                                            // number.
                                                            EVRAK.StatusTaxPrinting(response.Evrak_Id, responseYazarkasa.FisNO, responseYazarkasa.ZNo);
                                                        }
                                                        if (responseYazarkasa.processPaymentInfos != null && responseYazarkasa.processPaymentInfos.Count > 0)
                                                        {
                                                            if (responseYazarkasa.processPaymentInfos.Where(r => r.Banka_Adi != null).Count() > 0)
                                                            {
                                                                // Bank details returned by the register are stored
                                                                // only when at least one payment info names a bank.
                                                                // Safes goes with them, and it is empty unless the
                                                                // multiple-payment path loaded it.
                                                                EVRAK.YazarkasaOdemeBilgi(response.Evrak_Id, responseYazarkasa.processPaymentInfos, Safes);
                                                            }
                                                        }
                                                    }
                                                    // On this path the id is set only here, after the
                                                    // register has answered.
                                                    resultSave.DocumentId = response.Evrak_Id;

                                                    // When a synchronization context exists, the
                                                    // continuation runs on it, so the UI thread finishes
                                                    // the save; otherwise it runs on the current
                                                    // scheduler.
                                                    SaveChangeContinue(OtomatikYazdirilacakYazici, resultSave, _apiSiparisOnayYazdirilacak, AfterSaveChanges);
                                                }, SynchronizationContext.Current != null ? TaskScheduler.FromCurrentSynchronizationContext() : TaskScheduler.Current);

                                            }
                                        }
                                        else
                                        {
                                            // Without fiscal printing the save finishes at once
                                            // through SaveChangeContinue, with the same arguments
                                            // as the continuation uses.
                                            SaveChangeContinue(OtomatikYazdirilacakYazici, resultSave, _apiSiparisOnayYazdirilacak, AfterSaveChanges);
                                        }
                                    }

                                }
                                else
                                {
                                    // A failed EVRAK.Save writes nothing. The message is shown
                                    // with PopupBilgi as its caption, and -1 is reported.
                                    WelroriaMessage.Show(ActiveMainForm, response.Mesaj, Resources.PopupBilgi);
                                    CloseLoading();
                                    resultSave.DocumentId = -1;
                                    AfterSaveChanges(resultSave);
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.WriteLog(ex, "SaveChanges");
                                CloseLoading();
                                WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarisiz + (ex.Message != null ? ex.Message : ""));
                                // For a temporary save the callback is left to the finally block,
                                // which calls it only when DocumentId is not -1.
                                if (!temp)
                                {
                                    AfterSaveChanges(resultSave);
                                }
                            }
                            finally
                            {
                                // A temporary document is printed once without being registered
                                // and then always deleted, whether or not printing succeeded. The
                                // callback gets the id of the deleted document.
                                if (resultSave.DocumentId != -1 && temp == true)
                                {
                                    try
                                    {
                                        if (FirstDocumentId == -1)
                                        {
                                            Wait.Show();
                                            Wait.Message = Resources.Printing;
                                            BPrint.PrintTicketDocument(new QPrintTicketDocument
                                            {
                                                Evrak_Id = resultSave.DocumentId,
                                                KayitsizEvrak = true
                                            });
                                            Wait.Close();
                                        }
                                        else
                                        {
                                            WelroriaMessage.Show(ActiveMainForm, "Çağrılmış evrak geçici yazdırılamaz.");
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    finally
                                    {
                                        // The deletion runs whether or not printing threw. If it
                                        // fails, a pop-up is shown, but the callback still
                                        // follows.
                                        if (EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = resultSave.DocumentId, PermissionControl = false }).Basarili == false)
                                        {
                                            WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarisiz);
                                        }
                                        AfterSaveChanges(resultSave);
                                    }
                                }
                            }
                        }
                    }

                catch (Exception ex)
                {
                    // Exceptions outside the inner save are logged and reported, and
                    // AfterSaveChanges is called with a DocumentId of -1.
                    Logger.WriteLog(ex, "Basket", Resources.Message_IslemBasarisiz + (ex.Message != null ? ex.Message : ""));
                    // CloseLoading runs here because an exception can leave the wait dialog open
                    // from any earlier step.
                    CloseLoading();
                    WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarisiz + (ex.Message != null ? ex.Message : ""));
                    resultSave.DocumentId = -1;
                    AfterSaveChanges(resultSave);
                }
                }

            }
        }

    }
}
