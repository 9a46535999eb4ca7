/*
 * The handlers here narrow what the detail grid shows and act on the selected document. Filters
 * copy matching parts of Report's Documents and Payments into a new QDetailReport and pass it to
 * RefreshData, so a later RefreshData(Report) can restore the full view. Other handlers print,
 * send, preview or email e-invoices through AddonService.EInvoiceOperationModule, run automatic
 * production from recipes, copy selected document ids to the clipboard, and forward menu items to
 * Screen_KeyDown with synthetic keys. Most document actions return early when SelectedDocument is
 * null, and longer work is wrapped in Wait.Show and Wait.Close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using Welroria.Business.Data;
using MetroFramework.Forms;
using Welroria.Domain.Model;
using Welroria.Business.Types;
using Welroria.Infrastructure;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Business.Operation;
using Welroria.Business.Templates;
using Welroria.Services;
using Welroria.Infrastructure.Data;
using Welroria.Business.Convert;
using Welroria.Business.Reports;
using Welroria.Services.AddonService;
using Welroria.Controls.OptionControl;
using Welroria.Services.ControlService;
using Welroria.Services.Message;
using MetroFramework.Controls;
using Welroria.Persistance.Data;
using MetroFramework;
using Welroria.Services.LoggingService;
using Welroria.Controls.DateControl;
using Welroria.Business.Data.Dapper;
using Welroria.Business.Reports.Dapper;

namespace Welroria.Modules.DocumentDetailModule
{
    /// <summary>
    ///     Ekranın temeli.
    /// </summary>
    public partial class DocumentDetailView : MetroForm
    {
        /// <summary>
        /// Filters by payment type using the clicked control's Text, then optionally by cash box
        /// and installment chosen in pop-up lists, and shows the documents behind the surviving
        /// payments.
        /// </summary>
        private void PaymentClicked(object sender, EventArgs e)
        {
            var control = (Control)sender;
            List<PaymentDetail> Payments = new List<PaymentDetail>();

            // The clicked control's Text is matched against the summary label texts, and the first
            // match wins. If none matches, Payments stays empty and the grid ends up empty.
            if (control.Text == metroNakitLabel.Text)
            {
                Payments = Report.Payments.Where(x => x.Nakit != 0).ToList();
            }
            else if (control.Text == metroLabel6.Text)
            {
                Payments = Report.Payments.Where(x => x.Kredi != 0).ToList();
            }
            else if (control.Text == metroLabel8.Text)
            {
                Payments = Report.Payments.Where(x => x.Cari != 0).ToList();
            }
            else if (control.Text == metroLabel9.Text)
            {
                Payments = Report.Payments.Where(x => x.Banka != 0).ToList();
            }

            // For the label matching metroLabel8 no cash-box choice is offered, and the
            // Cari-filtered list goes straight on.
            if (control.Text == metroLabel8.Text)
            {
                Payments = Payments.Where(x => x.Cari != 0).ToList();
            }
            else
            {
                // The options are the distinct Kasa values among the filtered payments, in
                // first-seen order.
                var kasalar = control.Text != metroLabel8.Text ? Payments.GroupBy(x => x.Kasa).Select(x => x.FirstOrDefault().Kasa).ToList() : new List<string>();

                DynamicOptionsList dol = new DynamicOptionsList(kasalar);

                // If the dialog is not confirmed with OK, Payments keeps every cash box of the
                // chosen payment type.
                if (dol.ShowDialog() == DialogResult.OK)
                {
                    // A selection that is not one of the listed boxes goes to the else branch.
                    // That branch keeps payments whose Kasa is in the list, which is every payment
                    // here.
                    if (kasalar.Contains(dol.SelectedCardName))
                    {
                        Payments = Payments.Where(x => x.Kasa == dol.SelectedCardName).ToList();

                        // Installment choices come only from the chosen box's payments, and empty
                        // Taksit strings are left out. If none remain, no second list is shown.
                        var taksitler = Payments.Where(x => x.Taksit.Length > 0).Select(x => x.Taksit)
                            .Distinct().ToList();

                        if (taksitler.Count > 0)
                        {
                            var taksitMiktari = AddonService.OptionsView.OpenDynamicOptions(taksitler);

                            // As with the box, an answer outside the offered list leaves the box's
                            // payments unfiltered.
                            if (taksitler.Contains(taksitMiktari))
                            {
                                Payments = Payments.Where(x => x.Taksit == taksitMiktari).ToList();
                            }
                        }
                    }
                    else
                    {
                        Payments = Payments.Where(x => kasalar.Contains(x.Kasa)).ToList();
                    }
                }
            }

            // Ids may repeat when a document has several matching payments. Only Contains is used
            // on this list, so repeats do no harm.
            List<int> myList = Payments.Select(x => x.EvrakId).ToList();

            QDetailReport temp = new QDetailReport();
            // Each document with at least one surviving payment is kept, together with all of its
            // payments, not only the matching ones. For example, a document paid partly by Nakit
            // and partly by Kredi shows both payments after the Nakit label is clicked.
            temp.Documents = Report.Documents.Where(x => myList.Contains(x.DocumentId)).ToList();
            temp.Payments = Report.Payments.Where(x => myList.Contains(x.EvrakId)).ToList();

            RefreshData(temp);

        }
        /// <summary>
        /// Shows the full, unfiltered Report again, undoing any filter applied by the other
        /// handlers.
        /// </summary>
        private void metroLabel14_Click(object sender, EventArgs e)
        {
            RefreshData(Report);
        }
        /// <summary>
        /// The clicked label's Tag selects the documents. It holds either the special value
        /// BEDELSİZ or one or more document type names joined by '-'.
        /// </summary>
        private void DocumentTypeClicked(object sender, EventArgs e)
        {
            Wait.Show();
            MetroLabel control = (MetroLabel)sender;

            // A Tag of null or "" resets the grid to the full report. Wait is closed before the
            // early return because the normal close at the end is skipped.
            if (control.Tag == null || control.Tag == "")
            {
                RefreshData(Report);
                Wait.Close();
                return;
            }

            QDetailReport temp = new QDetailReport();
            temp.Documents = new List<DocumentDetail>();

            if (control.Tag.ToString() == "BEDELSİZ")
            {
                // Keeps documents for which EVRAK.DocumentOutput returns true and that either have
                // a discount with a zero total or have BedelsizVar set.
                temp.Documents = Report.Documents.Where(r => EVRAK.DocumentOutput(Document.GetDocument(r.DocumentType), false) && (r.Total_Discount > 0 && r.Total == 0 || r.BedelsizVar)).ToList();
            }
            else
            {
                // For example, a Tag "A-B" adds every document of type A and then every document
                // of type B. A type listed twice would have its documents added twice.
                var documents = control.Tag.ToString().Split('-');
                foreach (var item in documents)
                {
                    temp.Documents.AddRange(Report.Documents.Where(x => x.DocumentType == item).ToList());
                }
            }

            List<int> documentsId = temp.Documents.Select(x => x.DocumentId).ToList();
            // Payments follow the chosen documents by matching EvrakId to DocumentId.
            temp.Payments = Report.Payments.Where(x => documentsId.Contains(x.EvrakId)).ToList();
            RefreshData(temp);

            Wait.Close();
        }
        private void PrintButton(object sender, EventArgs e)
        {
            // Printing needs a current document. The ids of all selected rows go along in
            // Coklu_Evrak_Id, and how BPrint uses both values is decided inside
            // PrintTicketDocument.
            if (SelectedDocument == null) return;

            List<int> coklu = new List<int>();
            if (metroDocumentDetail.SelectedRows.Count > 0)
            {
                foreach (var item in metroDocumentDetail.SelectedRows)
                {
                    DocumentDetail d = ((DataGridViewRow)item).DataBoundItem as DocumentDetail;
                    coklu.Add(d.DocumentId);
                }
            }


            Wait.Show();

            Wait.Message = Resources.Printing;
            Welroria.Business.Print.BPrint.PrintTicketDocument(new QPrintTicketDocument()
            {
                Coklu_Evrak_Id = coklu
                ,Evrak_Id = SelectedDocument.DocumentId
            });
            Wait.Close();

        }
        private void metroLabelOdeme_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds the column menu each time it opens, so every item's check mark matches the
        /// column's visibility at that moment. Each item's Tag stores the column index that
        /// ContextMenuClick reads back.
        /// </summary>
        private void GridVisibleColumns_Opening(object sender, CancelEventArgs e)
        {
            GridVisibleColumns.Items.Clear();



            foreach (DataGridViewColumn item in metroDocumentDetail.Columns)
            {
                ToolStripMenuItem temp = new ToolStripMenuItem();
                temp.Checked = item.Visible;
                temp.Text = item.HeaderText;
                temp.Click += ContextMenuClick;
                temp.Tag = item.Index;
                GridVisibleColumns.Items.Add(temp);
            }
        }
        private void ContextMenuClick(object sender, EventArgs e)
        {
            ToolStripMenuItem temp = (ToolStripMenuItem)sender;
            // The item's Checked still holds the visibility captured when the menu opened, so
            // negating it toggles that column.
            metroDocumentDetail.Columns[(int)(temp).Tag].Visible = !temp.Checked;
        }
        private void metroDocumentDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell double-click closes the form with DialogResult.OK, which is what a caller
            // using ShowDialog receives.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void kULLANICIFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These menu items send a synthetic key to Screen_KeyDown, so the menu and the
            // keyboard shortcut run the same code.
            Screen_KeyDown(this, new KeyEventArgs(Keys.F4));
        }
        private void sORUMLULUKMERKEZİFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Screen_KeyDown(this, new KeyEventArgs(Keys.F20));
        }
        private void eVRAKBİLGİDEĞİŞTİRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Screen_KeyDown(this, new KeyEventArgs(Keys.F6));
        }
        /// <summary>
        /// Sets property.DocumentType from a document name chosen in a pop-up list. Nothing
        /// refreshes here.
        /// </summary>
        private void eVRAKTÜRÜFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.OptionsView != null)
            {
                string selection = AddonService.OptionsView.OpenDynamicOptions(Document.AllDocumentName);

                // A null selection leaves the current filter unchanged.
                if (selection == null) return;

                // The Ekran_ProductEdit_EscIptal entry clears the document type filter instead of
                // setting one.
                if (selection == Resources.Ekran_ProductEdit_EscIptal)
                {
                    property.DocumentType = null;
                }
                else
                {
                    property.DocumentType = (int)Document.GetDocument(selection);
                }
            }
        }
        private void kAYITTARİHİNEGÖREFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DateType is set before the F2 key is sent, so Screen_KeyDown sees the new date type.
            property.DateType = Domain.Model.QDateType.KayitTarih;

            Screen_KeyDown(this, new KeyEventArgs(Keys.F2));
        }
        private void kONTROLTARİHİNEGÖREFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            property.DateType = Domain.Model.QDateType.ControlTarihi;
            Screen_KeyDown(this, new KeyEventArgs(Keys.F2));
        }
        /// <summary>
        /// Copies the selected document ids to the clipboard after the configured starting
        /// character. For example, a prefix P with rows 12 and 15 selected gives "P12,15".
        /// </summary>
        private void sEÇİLENİŞLEMLERİNNUMARASINIHAFIZAYAALToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string text = AppServices.ParametreService.DocumentCombineStartingCharacter;
            foreach (var item in metroDocumentDetail.SelectedRows)
            {
                DocumentDetail d = ((DataGridViewRow)item).DataBoundItem as DocumentDetail;
                text += $"{d.DocumentId},";
            }

            // Removes the comma left after the last id. With no selected rows there is no comma,
            // and only the prefix is copied.
            if (text.EndsWith(","))
            {
                text = text.Substring(0, text.Length - 1);
            }

            Clipboard.SetText(text);
            WelroriaMessage.PopUpMessage("Hafızaya alındı.");

        }
        /// <summary>
        /// Keyboard shortcuts on the grid: Ctrl+C copies ids, Alt+A opens the customer editor, the
        /// up and down arrows refresh the selection, and Ctrl+1 toggles AltTusuBasildi.
        /// </summary>
        private void metroDocumentDetail_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                // The copy handler is called with null event args and does not read them.
                sEÇİLENİŞLEMLERİNNUMARASINIHAFIZAYAALToolStripMenuItem_Click(this, null);
            }

            if (e.Alt && e.KeyCode == Keys.A)
            {
                // The customer editor needs a current document that has a CariKodu. Without the
                // customer module nothing happens.
                if (SelectedDocument == null || SelectedDocument.CariKodu == null) return;

                if (AddonService.CustomerModule != null)
                {
                    AddonService.CustomerModule.EditCustomer(new QEditCustomer()
                    {
                        CariKodu = SelectedDocument.CariKodu
                    });
                }
            }


            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // On KeyUp the grid has already moved to the new row, so Grid_CellClick works with
                // that row. It receives null event args.
                Grid_CellClick(sender, null);
            }

            if(e.Control && e.KeyCode==Keys.D1)
            {
                // Each Ctrl+1 press flips AltTusuBasildi and reports the new state in a message.
                AltTusuBasildi = !AltTusuBasildi;
                WelroriaMessage.Show(this, "Yazdır Düzenleme " + (AltTusuBasildi ? "Aktif" : "Pasif"));
            }
        }
        private void dETAYLIEKSTREToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Screen_KeyDown(this, new KeyEventArgs(Keys.T));
        }
        /// <summary>
        /// Several menu items share this handler, and the item's Tag string chooses the mode. "1"
        /// gives an HTML preview, "2" XML, "4" JSON, "6" a plain e-Adisyon send, "7" an e-Adisyon
        /// HTML preview, "71" e-Adisyon JSON, "72" e-Adisyon XML, and any other tag a plain send.
        /// </summary>
        private void tESTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedDocument == null)
            {
                return;
            }

            Wait.Show();
            Wait.Message = "Fatura gönderiliyor...";
            try
            {

                var control = (ToolStripMenuItem)sender;

                bool previewHtml = false;
                bool previewXML = false;
                bool online = false;
                bool adisyon = false;
                bool GonderimKontrolu = false;
                if (control.Tag.ToString() == "1")
                {
                    previewHtml = true;
                }

                if (control.Tag.ToString() == "2")
                {
                    previewXML = true;
                }

                if (control.Tag.ToString() == "4")
                {
                    online = true;
                }

                // StartsWith("7") sets adisyon for "7", "71" and "72", and for any other tag that
                // begins with 7.
                if (control.Tag.ToString() == "6" || control.Tag.ToString().StartsWith("7"))
                {
                    adisyon = true;
                }

                if (control.Tag.ToString() == "7")
                {
                    previewHtml = true;
                }

                if (control.Tag.ToString() == "71")
                {
                    online = true;
                }

                if (control.Tag.ToString() == "72")
                {
                    previewXML = true;
                }

                if (previewHtml)
                {
                    // If an HTML preview is asked for an invoice that already has a send date,
                    // confirming turns the request into a non-preview call with
                    // GonderimKontroluYapilmasin set. Declining aborts, and Wait is closed first.
                    if (SelectedDocument.EFatura_GonderimTarih.HasValue)
                    {
                        if (WelroriaMessage.Show(this, "Gönderilmiş fatura ön izleme yapılacak. Fatura gönderilmediyse tekrar gönderilecektir kabul ediyor musunuz?", "Bilgi") == DialogResult.OK)
                        {
                            previewHtml = false;
                            GonderimKontrolu = true;
                        }
                        else
                        {
                            WelroriaMessage.Show(this, "Gönderilmiş faturada ön izleme yapılamaz");
                            Wait.Close();
                            return;
                        }
                    }

                }

                // The e-Adisyon license is checked only for adisyon modes. Without it the send
                // stops before the module is called.
                if (adisyon && Welroria.Services.ControlService.License.CheckLicense("EAdisyon").ActiveLicense == false)
                {
                    WelroriaMessage.Show(this, $"e-Adisyon : {Resources.ErrorMessage_LicenseError}");
                    Wait.Close();

                    return;
                }

                // Online is always true. The local online flag is passed as PreviewJson.
                QEInvoiceResponse response = AddonService.EInvoiceOperationModule.CreateEInvoice(new QEInvoiceOperationQuery()
                {
                    Adisyon = adisyon,
                    PreviewJson = online,
                    GonderimKontroluYapilmasin = GonderimKontrolu,
                    PreviewXml = previewXML,
                    Online = true,
                    Preview = previewHtml,
                    DocumentId = SelectedDocument.DocumentId
                });

                // && binds tighter than ||, so this reads: Successful, or (both preview texts
                // non-empty and previewHtml). Otherwise the else branch shows the error.
                if (response.Successful || (response.PreviewHtml != null && response.PreviewHtml.Length > 0 && response.PreviewJSON != null && response.PreviewJSON.Length > 0) && previewHtml)
                {
                    // The HTML file is opened for previews and confirmed resends when HTML came
                    // back. The XML and JSON files are found from the module's XML path, and the
                    // JSON path is made by replacing ".xml" with ".json".
                    if ((previewHtml || GonderimKontrolu) && response.PreviewHtml != null && response.PreviewHtml.Length > 0)
                    {
                        string file = AddonService.EInvoiceOperationModule.GetEInvoiceHtmlFilePath();
                        if (System.IO.File.Exists(file))
                        {
                            // Process.Start on a file path opens it with the program Windows
                            // associates with that file type.
                            System.Diagnostics.Process.Start(file);
                        }
                        else
                        {
                            WelroriaMessage.Show(this, "Dosya bulunamadı.");
                        }
                    }
                    else if (previewXML)
                    {
                        string path = AddonService.EInvoiceOperationModule.GetEInvoiceXMLFilePath();

                        if (System.IO.File.Exists(path))
                        {
                            System.Diagnostics.Process.Start(path);
                        }
                        else
                        {
                            WelroriaMessage.Show(this, "Dosya bulunamadı.");
                        }
                    }
                    else if (online)
                    {
                        string path = AddonService.EInvoiceOperationModule.GetEInvoiceXMLFilePath().Replace(".xml", ".json");

                        if (System.IO.File.Exists(path))
                        {
                            System.Diagnostics.Process.Start(path);
                        }
                        else
                        {
                            WelroriaMessage.Show(this, "Dosya bulunamadı.");
                        }
                    }
                    else
                    {
                        // After a plain send, the returned UniqueId and type are stored on
                        // SelectedDocument. eFATURAYAZDIRToolStripMenuItem_Click later reads them
                        // to fetch the HTML. Tag "3" then also runs the show handler.
                        SelectedDocument.EFatura_Guid = response.UniqueId;
                        SelectedDocument.EFatura_Turu = (int)response.EInvoiceType;
                        WelroriaMessage.Show(this, "E-Fatura başarıyla gönderildi.");

                        if (control.Tag.ToString() == "3")
                        {
                            eFATURAGÖSTERToolStripMenuItem_Click(eFATURAGÖSTERToolStripMenuItem, null);
                        }
                    }
                }
                else
                {
                    // Even on failure, an id from the response is stored on the document.
                    if (response != null && response.UniqueId != null)
                    {
                        SelectedDocument.EFatura_Guid = response.UniqueId;
                        SelectedDocument.EFatura_Turu = (int)response.EInvoiceType;
                    }

                    WelroriaMessage.Show(this, response.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown, and execution then reaches the Wait.Close
                // below.
                Logger.WriteLog(ex, "e-FaturaGonder", "", true);
                MessageBox.Show(ex.Message);
            }
            Wait.Close();

        }
        /// <summary>
        /// Fetches the rendered e-invoice HTML for the selected document and prints it through the
        /// browser control.
        /// </summary>
        private void eFATURAYAZDIRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedDocument == null) return;

            if (AddonService.EInvoiceOperationModule != null)
            {
                var router = AddonService.EInvoiceOperationModule;

                // SatisIrsaliyesi documents use the EIRSALIYE scenario and every other type uses
                // EFATURA. A null EFatura_Turu becomes print type 0.
                var response = router.GetEInvoiceHtml(new QEInvoiceDetailQuery()
                {
                    FaturaSenaryo = Document.GetDocument(SelectedDocument.DocumentType) == EVRAK_TURLERI.SatisIrsaliyesi
                        ? EEInvoiceSenaryoType.EIRSALIYE
                        : EEInvoiceSenaryoType.EFATURA,
                    InvoicePrintType = (EInvoicePrintType)(SelectedDocument.EFatura_Turu ?? 0),
                    UniqueId = SelectedDocument.EFatura_Guid
                });

                if (response.Successful)
                {
                    // Removing the handler before adding it leaves exactly one subscription, so
                    // repeated prints call Print once per load. Printing waits for
                    // DocumentCompleted because the HTML must finish loading first.
                    browser.DocumentCompleted -= myWebBrowser_DocumentCompleted;
                    browser.DocumentCompleted += myWebBrowser_DocumentCompleted;
                    browser.DocumentText = response.Html;
                }
                else
                {
                    WelroriaMessage.Show(this, response.ErrorMessage);
                }
            }
            else
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
            }
        }

        private void myWebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            browser.Print();
        }

        private void üRETİMYAPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs automatic production for each product line of the selected document. Lines
            // without a recipe are counted apart from lines that fail for other reasons.
            if (SelectedDocument == null) return;

            List<ProductDetail> URUNLER = metroProductDetail.ToClass<ProductDetail>();

            if (URUNLER.Count > 0)
            {
                int uretimYapilanSatir = 0;
                int uretimYapilamayanSatir = 0;
                int receteBulunamayanSatir = 0;

                string mesaj = "";

                foreach (var item in URUNLER)
                {
                    // A line's lot id is looked up only when it has a non-empty lot number.
                    // Otherwise LotId is null.
                    var productionResult = URUN_RECETELER.UretimYapOtomatik(new QOtomatikUretimQuery()
                    {
                        Beden = item.Beden,
                        DocumentId = SelectedDocument.DocumentId,
                        LotId = item.LotNumarasi != null && item.LotNumarasi.Length > 0 ? Welroria.Business.Data.URUNLER.GetLotId(item.LotNumarasi, item.StokKod) : (int?)null,
                        ProductCode = item.StokKod,
                        Quantity = item.AnaMiktar
                    });

                    if (productionResult.Successful == false)
                    {
                        // Failure messages are matched by text. Only errors other than
                        // ErrorMessage_ReceteTanimsiz go into the summary message.
                        if (productionResult.ErrorMessage != Resources.ErrorMessage_ReceteTanimsiz)
                        {
                            mesaj += productionResult.ErrorMessage + Environment.NewLine;
                            uretimYapilamayanSatir++;
                        }
                        else
                        {
                            receteBulunamayanSatir++;
                        }
                    }
                }

                // For example, with 5 lines, 2 lacking recipes and 1 other failure, 2 lines count
                // as produced. The final message then reports 2 successes and 1 failure.
                uretimYapilanSatir = URUNLER.Count - receteBulunamayanSatir - uretimYapilamayanSatir;
                // The no-recipe warning appears only when every line lacks a recipe. If only some
                // lines lack one and nothing else failed, the success message is shown.
                if (receteBulunamayanSatir == URUNLER.Count)
                {
                    WelroriaMessage.Show(this, "Ürünlere reçete tanımlanmamış. Üretim yapılabilmesi için reçete tanımlanması gerekmektedir.");
                    return;
                }

                if (uretimYapilamayanSatir == 0)
                {
                    WelroriaMessage.Show(this, Resources.Message_IslemBasarili);

                    return;
                }

                WelroriaMessage.Show(this, $"{uretimYapilanSatir} satır ürün başarıyla üretildi. {uretimYapilamayanSatir} satır üründe başarılı olunamadı. Hata Mesajı : {mesaj}");

                return;
            }

            // Reached only when the product grid has no rows.
            WelroriaMessage.Show(this, "İçerik boş!");
        }

        private void pLASİYERSEÇToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Options are the distinct non-empty Description values of the loaded documents.
            var degerler = Report.Documents.Select(r => r.Description).Distinct().Where(r => r != null && r.Length > 0).ToList();

            if (AddonService.OptionsView != null)
            {
                string cashType = AddonService.OptionsView.OpenDynamicOptions(degerler);

                if (cashType != null)
                {
                    // A new report copies Report's fields. Only its own Documents and Payments
                    // references are then replaced, so Report's lists are not modified.
                    QDetailReport temp = new QDetailReport()
                    {
                        Documents = Report.Documents,
                        Payments = Report.Payments,
                        DateEnabled = Report.DateEnabled,
                        ErrorMessage = Report.ErrorMessage,
                        Successful = Report.Successful
                    };

                    temp.Documents = temp.Documents.Where(r => r.Description == cashType).ToList();

                    var EvrakId = temp.Documents.Select(r => r.DocumentId).ToList();

                    // Payments are reduced to those belonging to the documents with the chosen
                    // Description.
                    temp.Payments = temp.Payments.Where(r => EvrakId.Contains(r.EvrakId)).ToList();

                    RefreshData(temp);
                }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            if (SelectedDocument == null) return;


            if (AddonService.EInvoiceOperationModule != null)
            {
                var router = AddonService.EInvoiceOperationModule;

                // Asks the e-invoice module to email the selected document and shows its success
                // message or error.
                var response = router.SendEInvoiceEmail(new QEInvoiceEmailSendQuery()
                {
                    DocumentId = SelectedDocument.DocumentId
                });

                if (response.Successful)
                {
                    WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                }
                else
                {
                    WelroriaMessage.Show(this, response.ErrorMessage);
                }
            }
            else
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
            }

        }

        private void gELENEFATURALARToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the incoming e-invoice view with an empty query when that view is installed.
            // Otherwise nothing happens.
            if (AddonService.EInvoiceView != null)
            {
                AddonService.EInvoiceView.ShowEInvoiceView(new QEInvoiceViewQuery());
            }
        }
    }
}
