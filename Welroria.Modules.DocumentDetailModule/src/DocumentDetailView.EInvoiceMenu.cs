/*
 * Handles the document-detail form's menu and grid events: it shows a sent e-invoice, sends
 * e-invoices in batches, queries an e-invoice's status, toggles the e-invoice filter, exports
 * financial data and payments, and moves around the product grid. The send menus collect
 * DocumentDetail rows from the grid and hand them to EFaturaTopluGonder. That method calls
 * CreateEInvoice once per document and copies the returned identifier and type back onto each row
 * object. Every e-invoice handler first checks AddonService.EInvoiceOperationModule and stops when
 * it is null. SelectedDocument, SelectedProduct, property and frmBrowser are form state that these
 * handlers read or change.
 */
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Reports.Dapper;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;

namespace Welroria.Modules.DocumentDetailModule
{
    public partial class DocumentDetailView : MetroForm
    {
        // Handlers that the designer wires: the e-invoice menu, the financial-data export, the
        // payments export button and the document-line grid.

        /// <summary>
        /// Shows the sent e-invoice of the selected document. The menu tag picks the view: 1 the
        /// XML, 2 the HTML, 3 the e-Adisyon. Called with no sender (check mode), the HTML is shown
        /// in the open document browser.
        /// </summary>
        private void eFATURAGÖSTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a selection or a stored e-invoice identifier there is nothing to fetch, so
            // the method returns without any message, also when called from the menu.
            if (SelectedDocument == null || string.IsNullOrEmpty(SelectedDocument.EFatura_Guid)) return;

            if (AddonService.EInvoiceOperationModule == null)
            {
                // With no sender the call ends quietly, so the check-mode path never opens a
                // message box.
                if (sender != null) WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                return;
            }

            // The tag is null when the sender is not a ToolStripItem, including the null sender of
            // check mode; then neither "1" nor "3" matches and the HTML of the e-invoice or
            // e-dispatch scenario is asked for.
            string tag = (sender as ToolStripItem)?.Tag?.ToString();
            // Tag "3" always asks for e-Adisyon; otherwise a sales dispatch document asks for
            // e-dispatch and every other type for e-invoice. A null EFatura_Turu is cast from 0,
            // and the XML flag is set only for tag "1".
            var response = AddonService.EInvoiceOperationModule.GetEInvoiceHtml(new QEInvoiceDetailQuery()
            {
                FaturaSenaryo = tag == "3" ? EEInvoiceSenaryoType.EADISYON
                    : Document.GetDocument(SelectedDocument.DocumentType) == EVRAK_TURLERI.SatisIrsaliyesi ? EEInvoiceSenaryoType.EIRSALIYE
                    : EEInvoiceSenaryoType.EFATURA,
                InvoicePrintType = (EInvoicePrintType)(SelectedDocument.EFatura_Turu ?? 0),
                UniqueId = SelectedDocument.EFatura_Guid,
                DocumentId = SelectedDocument.DocumentId,
                XML = tag == "1"
            });

            // A failed request is reported only in menu mode; check mode leaves the browser
            // content as it was.
            if (!response.Successful)
            {
                if (sender != null) WelroriaMessage.Show(this, response.ErrorMessage);
                return;
            }

            // Check mode writes the HTML into the browser form only while that form exists and is
            // not disposed, and never writes a file.
            if (sender == null)
            {
                if (frmBrowser != null && !frmBrowser.IsDisposed) frmBrowser.invoiceBrowser.DocumentText = response.Html;
                return;
            }

            // When the service gives no file path, or the file is gone, the content is written to
            // the temp folder under the Guid. Example: Guid "g" with tag "1" gives "g.xml", and
            // any earlier file of that name is overwritten.
            string file = tag == "1" ? response.FileXML : response.File;
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                file = Path.Combine(Path.GetTempPath(), SelectedDocument.EFatura_Guid + (tag == "1" ? ".xml" : ".html"));
                File.WriteAllText(file, tag == "1" ? response.Xml : response.Html);
            }
            // Process.Start is given the file path, so the file opens in whatever program the
            // system associates with .xml or .html.
            Process.Start(file);
        }

        /// <summary>
        /// Sends the e-invoices of the given documents one by one and reports the failures.
        /// </summary>
        private void EFaturaTopluGonder(List<DocumentDetail> documents)
        {
            if (AddonService.EInvoiceOperationModule == null)
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                return;
            }

            // Each failed document adds one line of the form "number : message", and all lines are
            // shown together at the end.
            List<string> errors = new List<string>();
            Wait.Show();
            int i = 0;
            foreach (var document in documents)
            {
                // The wait text shows the position and the total, for example "3/10" while the
                // third of ten documents is sent.
                Wait.Message = string.Format("{0}/{1}", ++i, documents.Count);
                try
                {
                    QEInvoiceResponse response = AddonService.EInvoiceOperationModule.CreateEInvoice(new QEInvoiceOperationQuery()
                    {
                        Online = true,
                        DocumentId = document.DocumentId
                    });
                    // The identifier and type are copied only when the response carries an
                    // identifier; CreateEInvoice sets it only after a sent document has been
                    // saved. The two checks are independent, so a row can be updated and still be
                    // listed as an error.
                    if (response.UniqueId != null)
                    {
                        document.EFatura_Guid = response.UniqueId;
                        document.EFatura_Turu = response.EInvoiceType;
                    }
                    if (!response.Successful)
                    {
                        errors.Add(string.Format("{0} : {1}", document.InvoiceNumber, response.ErrorMessage));
                    }
                }
                catch (Exception ex)
                {
                    // An exception for one document is logged and listed, and the loop goes on
                    // with the next document.
                    Logger.WriteLog(ex, "e-FaturaTopluGonder", "", true);
                    errors.Add(string.Format("{0} : {1}", document.InvoiceNumber, ex.Message));
                }
            }
            Wait.Close();

            // One message shows either the success text or every error line, joined by new lines.
            WelroriaMessage.Show(this, errors.Count == 0 ? Resources.Message_IslemBasarili : string.Join(Environment.NewLine, errors));
        }

        /// <summary>
        /// Sends the listed documents that have an e-invoice made offline (a Guid) but no send
        /// date yet.
        /// </summary>
        private void eFATURAOFFLINEFATURAGÖNDERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All grid rows are scanned, not only the selected ones. An offline-made e-invoice is
            // a row with a Guid and no send date, the state CreateEInvoice leaves after an offline
            // run.
            var documents = metroDocumentDetail.ToClass<DocumentDetail>()
                .Where(r => !string.IsNullOrEmpty(r.EFatura_Guid) && r.EFatura_GonderimTarih == null).ToList();
            if (documents.Count == 0)
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_SatirSeciniz);
                return;
            }
            EFaturaTopluGonder(documents);
            Refresh();
        }

        /// <summary>
        /// Sends the e-invoices of the selected documents.
        /// </summary>
        private void sEÇİLİEFATURALARIGÖNDERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the selected rows count, and rows whose bound item is not a DocumentDetail are
            // dropped before the empty check.
            var documents = metroDocumentDetail.SelectedRows.Cast<DataGridViewRow>()
                .Select(r => r.DataBoundItem as DocumentDetail).Where(r => r != null).ToList();
            if (documents.Count == 0)
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_SatirSeciniz);
                return;
            }
            EFaturaTopluGonder(documents);
            Refresh();
        }

        /// <summary>
        /// Asks the e-invoice service for the state of the selected document's e-invoice.
        /// </summary>
        private void eFATURADURUMSORGULAMAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedDocument == null) return;

            if (AddonService.EInvoiceOperationModule == null)
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                return;
            }

            // A null EFatura_Turu is sent as type 0. An empty HataMesaj is shown as success, and
            // any other text is shown as returned.
            var response = AddonService.EInvoiceOperationModule.FaturaDurumuSorgula(new QEFaturaDurumuSorgula()
            {
                Evrak_Id = SelectedDocument.DocumentId,
                EInvoicePrintType = (EInvoicePrintType)(SelectedDocument.EFatura_Turu ?? 0)
            });
            WelroriaMessage.Show(this, string.IsNullOrEmpty(response.HataMesaj) ? Resources.Message_IslemBasarili : response.HataMesaj);
        }

        /// <summary>
        /// Toggles the filter that lists only documents with an e-invoice.
        /// </summary>
        private void eFATURATÜRÜFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click flips the flag, so a second click removes the filter again before the
            // reload.
            property.EInvoiceDocument = !property.EInvoiceDocument;
            Refresh();
        }

        /// <summary>
        /// Financial-data export, detailed format: the layout of the format without tax detail,
        /// with the 8 and 18 percent VAT bases and amounts filled in.
        /// </summary>
        private void mALİVERİLERİEXCELAKTARToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Wait.Show();
            Wait.Message = "Mali veriler aktarılıyor.";
            // Rows with a null invoice number and rows whose number starts with "X-" are left out
            // before the table is built.
            List<DocumentDetail> list = GridViewTemplate.ToClass<DocumentDetail>(metroDocumentDetail).Where(r => r.InvoiceNumber != null && !r.InvoiceNumber.StartsWith("X-")).ToList();
            Wait.Message = "Dışarıya aktarılıyor...";
            // The columns are added by name only, so they are string columns and each value below
            // is stored in its string form.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("TARIH");
            dataTable.Columns.Add("FT.NO");
            dataTable.Columns.Add("TUR");
            dataTable.Columns.Add("ACIKLAMA");
            dataTable.Columns.Add("BEDEL");
            dataTable.Columns.Add("KDV");
            dataTable.Columns.Add("TOPLAM");
            dataTable.Columns.Add("MATRAH8");
            dataTable.Columns.Add("KDV8");
            dataTable.Columns.Add("MATRAH18");
            dataTable.Columns.Add("KDV18");

            foreach (var item in list)
            {
                // Only document types that pass CheckDocumentTypes with false as the second
                // argument are written, so the export covers a subset of the listed rows.
                if (EVRAK.CheckDocumentTypes(Document.GetDocument(item.DocumentType), false))
                {
                    // The e-invoice number replaces the internal invoice number whenever it is
                    // non-empty. The values follow the column order above, so both must change
                    // together.
                    dataTable.Rows.Add(item.Date, (item.EFatura_Numarasi != null && item.EFatura_Numarasi.Length > 0) ? item.EFatura_Numarasi : item.InvoiceNumber, item.DocumentType, item.Description, item.TotalKDVSIZ, item.TaxTotal, item.Total, item.Tax8Total, item.Tax8, item.Tax18Total, item.Tax18);
                }
            }

            AddonService.ExportModule.Export(dataTable);
            Wait.Close();
        }

        /// <summary>
        /// Exports the payments grid of the selected document.
        /// </summary>
        private void metroOdemeDetayAktar_Click(object sender, EventArgs e)
        {
            if (AppServices.ExportModule == null)
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                return;
            }
            var liste = metroOdemeler.ToClass<PaymentDetail>();
            // The export is named after the form name plus "-PaymentDetail", and the grid's column
            // names are passed as the column list.
            AppServices.ExportModule.Export(liste, String.Format("{0}-{1}", this.Name, "PaymentDetail"), metroOdemeler.ViewColumnNames(), "");
        }

        /// <summary>
        /// Arrow keys and Enter repeat the mouse actions on the line grid. Both handlers are called
        /// with null event arguments, and the double-click handler does not read them.
        /// </summary>
        private void metroProductDetail_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // The serial panel follows the current line, as a click does.
                metroProductDetail_RowEnter(sender, null);
            }

            if (e.KeyCode == Keys.Enter)
            {
                metroProductDetail_MouseDoubleClick(sender, null);
            }
        }

        /// <summary>
        /// Opens the movements of the line's product over the same dates.
        /// </summary>
        private void metroProductDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A line without a stock code opens nothing.
            if (SelectedProduct == null || string.IsNullOrEmpty(SelectedProduct.StokKod)) return;

            // A new module instance opens, filtered to the line's product code and to this view's
            // start and end dates.
            new DocumentDetailModule().OpenModule(new QDocumentDetailProperty()
            {
                ProductCode = SelectedProduct.StokKod,
                StartDate = property.StartDate,
                EndDate = property.EndDate
            });
        }
    }
}
