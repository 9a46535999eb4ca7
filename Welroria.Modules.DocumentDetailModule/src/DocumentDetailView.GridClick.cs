/*
 * Handles a click on the document grid: it loads the selected document's product and counting
 * lines on first use, binds whichever list applies to the detail grid, and selects the row
 * matching the filtered product code. It then sums totals and payment amounts over every selected
 * document row into the summary labels. When the status label shows the control message, it also
 * opens or clears the invoice browser and passes it the document's stored files. A second handler
 * turns a button's or menu item's Tag into a key and replays it through the form's key handler. A
 * helper reports, with a message, when a hidden description column may not be updated.
 */
using Welroria.Business.Data.Dapper;
using Welroria.Business.Data.Model.Belge;
using Welroria.Business.Print;
using Welroria.Business.Reports.Dapper;
using Welroria.Domain.Model;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Templates;
using Welroria.Business.Data.Model;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Modules.DocumentDetailModule;
using Welroria.Business.Types;
using Welroria.Business.Operation;
using Welroria.Services;
using Welroria.Business.Data;

namespace Welroria.Modules.DocumentDetailModule
{
    public partial class DocumentDetailView : MetroForm
    {
        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With no selected document nothing happens, and the wait dialog is never shown.
            if (SelectedDocument != null)
            {
                Services.Message.Wait.Show();

                // The report is run only when either list is missing; the results are stored on
                // the document, so later clicks on the same document reuse them.
                if (SelectedDocument.DocumentProductDetail == null || SelectedDocument.DocumentCountingDetails == null)
                {
                    var documentDetail = Business.Reports.Dapper.Reports.DocumentDetail(SelectedDocument);
                    SelectedDocument.DocumentCountingDetails = documentDetail.DocumentCountingDetails;
                    SelectedDocument.DocumentProductDetail = documentDetail.DocumentProductDetail;
                }

                // If the report returned no counting list, the wait dialog is closed and the
                // method returns here.
                if (SelectedDocument.DocumentCountingDetails == null)
                {
                    Services.Message.Wait.Close();
                    return;
                }

                // An empty counting list means the document is shown as product lines; otherwise
                // the counting lines are shown. Exactly one of productDetail and countingDetail is
                // left non-null, recording which list is bound.
                if (SelectedDocument.DocumentCountingDetails.Count == 0)
                {
                    productDetail = SelectedDocument.DocumentProductDetail;
                    countingDetail = null;

                    GridViewTemplate.Binding(metroProductDetail, productDetail, this);

                    if (property.ProductCode != null && property.ProductCode.Length > 0)
                    {
                        // selectedOption counts the items before the first match, so a match on
                        // the third item gives index 2. This relies on the grid rows being in the
                        // same order as the bound list.
                        int selectedOption = 0;
                        bool willSelected = false;
                        foreach (var row in productDetail)
                        {
                            if (row.StokKod == property.ProductCode)
                            {
                                willSelected = true;
                                break;
                            }

                            selectedOption++;
                        }

                        if (willSelected)
                        {
                            metroProductDetail.Rows[selectedOption].Selected = true;
                            // Any exception from setting the current cell is ignored, which leaves
                            // the row selected but not current.
                            try
                            {
                                metroProductDetail.CurrentCell = metroProductDetail.Rows[selectedOption].Cells[0];
                            }
                            catch (Exception ex) { }
                        }
                    }

                    // A value of -1 leaves the column formats unchanged; a value such as 3 gives
                    // the format string "N3", stored in both Format and Tag.
                    if (AppServices.ParametreService.CurrentQuantityDigits != -1)
                    {
                        metroProductDetail.Columns["AnaMiktar"].DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                        metroProductDetail.Columns["AnaMiktar"].DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();

                        metroProductDetail.Columns["EvrakMiktar"].DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                        metroProductDetail.Columns["EvrakMiktar"].DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    }

                    // The payments grid is rebound only in this branch; for counting documents it
                    // keeps its previous contents.
                    List<PaymentDetail> pdLists = Report.Payments.Where(x => x.EvrakId == SelectedDocument.DocumentId).ToList();

                    paymentDetail = pdLists;

                    GridViewTemplate.Binding(metroOdemeler, paymentDetail, this);
                }
                else
                {
                    countingDetail = SelectedDocument.DocumentCountingDetails;
                    productDetail = null;

                    GridViewTemplate.Binding(metroProductDetail, countingDetail, this);

                    if (property.ProductCode != null && property.ProductCode.Length > 0)
                    {
                        int selectedOption = 0;
                        bool willSelected = false;
                        // Same search as above, matched on the counting lines' StokKodu field.
                        foreach (var row in countingDetail)
                        {
                            if (row.StokKodu == property.ProductCode)
                            {
                                willSelected = true;
                                break;
                            }

                            selectedOption++;
                        }

                        if (willSelected)
                        {
                            metroProductDetail.Rows[selectedOption].Selected = true;
                            try
                            {
                                metroProductDetail.CurrentCell = metroProductDetail.Rows[selectedOption].Cells[0];
                            }
                            catch (Exception ex) { }
                        }
                    }
                }

                double Toplamlar = 0;
                double Nakit = 0;
                double Kredi = 0;
                double CariHesap = 0;
                double Banka = 0;

                // isKalem is true only when the document type is known and is neither a safe nor a
                // customer-balance operation. In that case every selected row adds its plain
                // Total.
                bool isKalem = property != null && property.DocumentType.HasValue && !(EVRAK.SafeRun((EVRAK_TURLERI)property.DocumentType.Value) || EVRAK.CustomerBalanceRun((EVRAK_TURLERI)property.DocumentType.Value));

                // Totals cover all selected rows of the document grid, not only the clicked one.
                foreach (DataGridViewRow xDataBoundRow in metroDocumentDetail.SelectedRows)
                {
                    DocumentDetail rowClass = xDataBoundRow.DataBoundItem as DocumentDetail;

                    // Rows whose payments sum to zero after multiplying by Kur also fall back to
                    // their plain Total.
                    if (isKalem || Report.Payments.Where(ps => ps.EvrakId == rowClass.DocumentId).Sum(ps => ps.Total * ps.Kur) == 0)
                    {
                        Toplamlar += rowClass.Total;
                    }
                    else
                    {
                        // Each payment amount is multiplied by its Kur before summing, so Nakit 10
                        // at Kur 30 adds 300.
                        Nakit += Report.Payments.Where(x => x.EvrakId == rowClass.DocumentId).Sum(x1 => x1.Nakit * x1.Kur);
                        Kredi += Report.Payments.Where(x => x.EvrakId == rowClass.DocumentId).Sum(x1 => x1.Kredi * x1.Kur);
                        CariHesap += Report.Payments.Where(x => x.EvrakId == rowClass.DocumentId).Sum(x1 => x1.Cari * x1.Kur);
                        Banka += Report.Payments.Where(x => x.EvrakId == rowClass.DocumentId).Sum(x => x.Banka * x.Kur);

                        // A zero Total with a positive Total_Discount adds the discount figure;
                        // otherwise the row adds all four payment kinds, each multiplied by Kur.
                        Toplamlar += rowClass.Total == 0 && rowClass.Total_Discount > 0 ? Welroria.Business.Convert.Translate.ToDouble(rowClass.Total_Discount) : Welroria.Business.Convert.Translate.ToDouble(Report.Payments.Where(x => x.EvrakId == rowClass.DocumentId).Sum(x => (x.Nakit + x.Kredi + x.Cari + x.Banka) * x.Kur));
                    }
                }

                metroToplamlar.Text = Welroria.Business.Convert.Translate.ToTotalToString(Toplamlar);
                metroNakit.Text = Welroria.Business.Convert.Translate.ToTotalToString(Nakit);
                metroKredi.Text = Welroria.Business.Convert.Translate.ToTotalToString(Kredi);
                metroCariHesap.Text = Welroria.Business.Convert.Translate.ToTotalToString(CariHesap);
                metroLabel13.Text = Welroria.Business.Convert.Translate.ToTotalToString(Banka);

                // Called with null event arguments to refresh whatever depends on the current
                // product row after rebinding.
                metroProductDetail_RowEnter(this, null);
                if (metroDurum.Text == Localization.Properties.Resources.Message_Kontrol)
                {
                    // An open browser window is reused and cleared; a closed or disposed one is
                    // replaced by a new window.
                    if (frmBrowser == null || frmBrowser.IsDisposed)
                    {
                        frmBrowser = new DocumentInvoiceBrowser();
                        frmBrowser.Show();
                    }
                    else
                    {
                        frmBrowser.Temizle();
                    }
                    // When an e-invoice send date exists, the menu handler is run directly to show
                    // the e-invoice.
                    if (SelectedDocument.EFatura_GonderimTarih != null)
                    {
                        eFATURAGÖSTERToolStripMenuItem_Click(null, null);
                    }
                    // Stored files are read by document id and passed to the browser only when the
                    // read succeeds and returns at least one file.
                    var belgeler = Business.Data.BELGELER.EvrakBelgeOku(new QEvrakBelgeOku() { Evrak_Id = SelectedDocument.DocumentId });
                    if (belgeler.Basarili && belgeler.Belgeler.Count > 0)
                    {
                        frmBrowser.PDF(belgeler.Belgeler);
                        // AktifEkranBelge is called only for documents without an e-invoice send
                        // date.
                        if (SelectedDocument.EFatura_GonderimTarih == null)
                            frmBrowser.AktifEkranBelge();
                    }
                }
                Services.Message.Wait.Close();
            }
        }
        private void ButtonClick(object sender, EventArgs e)
        {
            // The sender's Tag must hold a key name that KeysConverter can parse, such as "F2".
            KeysConverter kc = new KeysConverter();
            string sentKeys = "";
            if (sender is System.Windows.Forms.Button)
                sentKeys = ((System.Windows.Forms.Button)sender).Tag.ToString();

            if (sender is System.Windows.Forms.ToolStripMenuItem)
                sentKeys = ((System.Windows.Forms.ToolStripMenuItem)sender).Tag.ToString();

            KeyEventArgs keyArgs = new KeyEventArgs((Keys)kc.ConvertFromString(sentKeys));

            // For F2 the DateType filter is cleared before the key is handled.
            if (keyArgs.KeyData == Keys.F2)
            {
                property.DateType = null;
            }

            // Sending the key through Screen_KeyDown makes buttons and menu items take the same
            // path as pressing the key.
            Screen_KeyDown(this, keyArgs);
        }
        private bool EvrakAciklamaAlanDevreDisi(string alanAdi, bool alanGuncellendi)
        {
            // Returns true only when the column is not displayed, the user lacks update
            // permission, and the field was changed; in that case the message is shown first. Any
            // other combination returns false.
            if (!property.DisplayColumnNames.Contains(alanAdi) && !PermissionService.IslemSatırYonetim.Value.Guncelle && alanGuncellendi)
            {
                Services.Message.WelroriaMessage.Show(this, alanAdi + " kolonu kapalıyken güncellenemez.");
                return true;
            }
            return false;
        }
    }
}
