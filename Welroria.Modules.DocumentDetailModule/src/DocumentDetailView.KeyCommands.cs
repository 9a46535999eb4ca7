/*
 * Handles the document detail form's keyboard shortcuts in one KeyDown handler. Each block
 * compares e.KeyData with a single key, and KeyData includes modifier flags, so Shift+E or Ctrl+T
 * match no block. Because the compared values differ, at most one block runs per key press. The
 * shortcuts delete documents, set the date range and the user, responsibility-center and
 * account-manager filters held in property, export grids to the export module, open menus, edit
 * document header fields and open the e-invoice menu. The detailed export drives the form's own
 * Grid_CellClick and metroProductDetail_RowEnter handlers row by row to gather each document's
 * product lines.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using static Welroria.Business.Data.KULLANICILAR;
using Welroria.Business.Reports.Dapper;
using Welroria.Business.Templates;
using Welroria.Controls.DateControl;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Infrastructure.Data.Model;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Modules.DocumentDetailModule
{
    public partial class DocumentDetailView : MetroForm
    {
        /// <summary>
        /// Dispatches on the pressed key. Several blocks leave early with return, which is safe
        /// only because no later block can match the same key.
        /// </summary>
        private void Screen_KeyDown(object sender, KeyEventArgs e)
        {
            #region Silme

            if (e.KeyData == (Keys.Delete))
            {
                // Delete is allowed with full row-management delete rights or with the
                // limited-delete flag. Otherwise a permission error pops up and nothing is
                // deleted.
                var permission = PermissionService.IslemSatırYonetim;
                if (permission.Value.Sil || PermissionService.SınırlıSil)
                {
                    // The count decides the whole flow. With one row, each outcome is reported at
                    // once; with more, outcomes are counted and reported together at the end.
                    int selectedRows = metroDocumentDetail.SelectedRows.Count; // seçilenler
                    string message = "Üstünde olduğunuz evrakı silmek istiyormusunuz?";
                    if (selectedRows > 1)
                        message = String.Format("Seçtiğiniz {0} adet evrakı silmek istiyormusunuz?", selectedRows);
                    // Deletion starts only when the confirmation dialog returns OK; any other
                    // answer leaves the grid untouched.
                    if (WelroriaMessage.Show(this, message, "Bilgi") == DialogResult.OK)
                    {
                        Wait.Show();
                        // The wait dialog's total is the number of selected rows, and Wait.Line
                        // advances once per row, so the progress reaches the total even when some
                        // deletes fail.
                        Wait.Total = selectedRows;
                        int iok = 0;
                        int inok = 0;
                        foreach (DataGridViewRow r in metroDocumentDetail.SelectedRows)
                        {
                            // Each selected row must be bound to a DocumentDetail; the delete
                            // request is built from its DocumentId and asks the data layer to
                            // check permissions itself.
                            int DocumentId = (r.DataBoundItem as DocumentDetail).DocumentId;
                            QDocumentEditResponse response = Business.Data.EVRAK.Delete(new QDeleteDocumentInfo
                            {
                                DocumentId = DocumentId,
                                PermissionControl = true
                            });
                            if (response.Basarili)
                            {
                                // With a single row, a successful delete refreshes immediately.
                                // With several rows, the refresh is deferred to one call after the
                                // loop, so the bound rows being iterated are not reloaded
                                // mid-loop.
                                if (selectedRows == 1)
                                    this.Refresh();
                                else
                                    iok++;
                            }
                            else
                            {
                                // For a single row, the server's message is shown when it is
                                // non-empty; otherwise a generic failure text is shown. In
                                // multi-row mode only the failure count grows.
                                if (selectedRows == 1 && response.Mesaj != null && response.Mesaj.Length > 0)
                                    WelroriaMessage.PopUpMessage(response.Mesaj);
                                else if (selectedRows == 1)
                                    WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarisiz);
                                else
                                    inok++;
                            }
                            Wait.Line++;
                        }
                        Wait.Close();
                        if (selectedRows > 1)
                        {
                            // The summary joins the success and failure sentences without a
                            // separator. For example, 5 selected with 3 deleted and 2 refused
                            // gives the success sentence for 3 followed directly by the failure
                            // sentence for 2.
                            this.Refresh();
                            message = "";
                            if (iok > 0)
                                message = String.Format("{0} adet evrakı başarıyla silindi.", iok);
                            if (inok > 0)
                                message += String.Format("{0} adet evrakı silinemedi.", inok);
                            WelroriaMessage.Show(this, message);
                        }
                    }
                }
                else
                {
                    WelroriaMessage.PopUpMessage(Resources.ErrorMessage_PermissionNotFound);
                }
            }

            #endregion Silme

            #region SelectedDate InputForm

            // F2 opens the date chooser. The label, the range in property and the refresh change
            // only when the dialog returns OK, so cancelling keeps the previous range.
            if (e.KeyData == Keys.F2)
            {
                ChooseDate cdate = new ChooseDate();
                if (cdate.ShowDialog() == DialogResult.OK)
                {
                    // The label shows start and end in short date format joined by an arrow. The
                    // range itself is stored in property before Refresh is called.
                    metroDate.Text = cdate.StartDate.ToShortDateString() + " --> " + cdate.EndDate.ToShortDateString();
                    property.StartDate = cdate.StartDate;
                    property.EndDate = cdate.EndDate;
                    this.Refresh();
                }
            }

            #endregion SelectedDate InputForm

            #region Excel

            // E exports a single grid. Which grid is exported depends on focus and on the option
            // the user picks.
            if (e.KeyData == (Keys.E))
            {
                #region Export Bölümü

                // Wait.Show runs before the module check, so every path must reach Wait.Close at
                // the end of this block. The early return on a missing product selection closes
                // the wait dialog first.
                Wait.Show();
                if (AppServices.ExportModule != null)
                {
                    QExportResult res = new QExportResult();
                    if (AddonService.OptionsView != null)
                    {
                        // When the payments grid has focus, its rows are exported as PaymentDetail
                        // without asking which grid. The file name is the form name plus
                        // "-PaymentDetail".
                        if (metroOdemeler.Focused)
                        {
                            var liste = metroOdemeler.ToClass<PaymentDetail>();
                            AppServices.ExportModule.Export(liste, String.Format("{0}-{1}", this.Name, "PaymentDetail"), metroOdemeler.ViewColumnNames(), "");
                        }
                        else
                        {
                            // Option 0 exports the content lines of the selected document, and
                            // option 1 exports the document list itself. Any other return value
                            // exports nothing.
                            int r = AddonService.OptionsView.OpenTwoOption(Resources.DocumentDetail_Icerik, Resources.DocumentDetail_Satır);
                            if (r == 0)
                            {
                                // If exactly one document is selected but the product grid has no
                                // data source, there are no lines to export. The user is told to
                                // select a row and the handler returns after closing the wait
                                // dialog.
                                if (metroProductDetail.DataSource == null && metroDocumentDetail.SelectedRows.Count == 1)
                                {
                                    WelroriaMessage.Show(this, Resources.ErrorMessage_SatirSeciniz);
                                    Wait.Close();
                                    return;
                                }
                                // A non-null productDetail means the lines are product lines.
                                // Otherwise the same grid is read as CountingDetail, and the
                                // export gets a title naming the selected document's date as a
                                // count.
                                if (productDetail != null)
                                {
                                    var liste = metroProductDetail.ToClass<ProductDetail>();
                                    res = AppServices.ExportModule.Export(liste, String.Format("{0}-{1}", this.Name, "ProductDetail"), metroProductDetail.ViewColumnNames(), "");
                                }
                                else
                                {
                                    var liste = metroProductDetail.ToClass<CountingDetail>();
                                    res = AppServices.ExportModule.Export(liste, String.Format("{0}-{1}", this.Name, "CountingDetail"), metroProductDetail.ViewColumnNames(), SelectedDocument.Date + " tarihli sayım");
                                }
                            }
                            else if (r == 1)
                            {
                                // The company line is added only when a customer code filter is
                                // set; without one it is an empty string. The branch title and the
                                // current time are always included.
                                String Ekstra = property.CustomerCode != null ? String.Format("{0} : {1}", Resources.Ekran_DocumentDetail_FirmaAdi, (CARILER.GetirUnvan(property.CustomerCode))) : "";
                                String Ekstra2 = String.Format("{0} : {1}", Resources.Ekran_DocumentDetail_IsletmeAdi, AppServices.AktifSube.Unvan);
                                String Ekstra3 = String.Format("{0} : {1}", Resources.Ekran_DocumentDetail_Tarih, DateTime.Now.ToString());
                                var liste = metroDocumentDetail.ToClass<DocumentDetail>();
                                res = AppServices.ExportModule.Export(liste, String.Format("{0}-{1}", this.Name, "DocumentDetail"), metroDocumentDetail.ViewColumnNames(), Ekstra3, Ekstra, Ekstra2);
                            }
                        }
                    }

                    // The failure message comes from the export result, so this check reports
                    // failures from the option 0 and option 1 exports.
                    if (!res.Successful)
                    {
                        WelroriaMessage.Show(this, res.ErrorMessage);
                    }
                }
                Wait.Close();

                #endregion Export bölümü
            }

            #endregion Excel

            #region Detaylı Excel

            // T builds one flat table with the visible document columns first, then the visible
            // product columns, then a serial-number column. Each document row is followed by rows
            // for its product lines.
            if (e.KeyData == (Keys.T))
            {
                #region Export

                DataTable table = new DataTable();
                int ic = 0, pc = 0;
                #region Evrak

                // columnsdata maps table column positions to grid column indexes, skipping hidden
                // columns. For example, document columns visible as yes, no, yes give {0, 2} and
                // ic = 2.
                List<int> columnsdata = new List<int>();

                int isayac = 0;
                foreach (DataGridViewColumn c in metroDocumentDetail.Columns)
                {
                    if (c.Visible)
                    {
                        try
                        {
                            // The first attempt keeps the grid column's value type. If adding
                            // fails, the column is retried with only its header text.
                            table.Columns.Add(c.HeaderText, c.ValueType);
                        }
                        catch (Exception)
                        {
                            table.Columns.Add(c.HeaderText);
                        }
                        ic++;
                        columnsdata.Add(isayac);
                    }
                    isayac++;
                }

                // Rows[0] is read only when the grid has rows. Selecting the first row and
                // calling the click handler loads its product lines, so the product grid has
                // columns to read below.
                if (metroDocumentDetail.Rows.Count > 0)
                {
                    // Selecting the first row and calling the click handler loads its product
                    // lines, so the product grid has columns to read.
                    metroDocumentDetail.Rows[0].Selected = true;
                    Grid_CellClick(this, null);
                }

                #endregion Evrak

                #region Ürün

                // productColumnsdata plays the same role for the product grid, and pc counts its
                // visible columns.
                List<int> productColumnsdata = new List<int>();

                isayac = 0;
                foreach (DataGridViewColumn c in metroProductDetail.Columns)
                {
                    if (c.Visible)
                    {
                        try
                        {
                            table.Columns.Add(c.HeaderText, c.ValueType);
                        }
                        catch (Exception)
                        {
                            // Table column names must be unique. A product header that cannot be
                            // added as-is, such as one repeating a document header, is retried
                            // with the "Ürün " prefix.
                            table.Columns.Add("Ürün " + c.HeaderText, c.ValueType);
                        }
                        pc++;
                        productColumnsdata.Add(isayac);
                    }
                    isayac++;
                }
                // The serial column is always the last one, which is why it is later addressed as
                // Columns.Count - 1.
                table.Columns.Add("Ürün seri numaraları");

                #endregion Ürün

                #region Aktarma

                int cc = 0;
                foreach (DataGridViewRow rw in metroDocumentDetail.Rows)
                {
                    // The row is selected and made current so that Grid_CellClick below loads this
                    // document's product lines rather than those of the previous row.
                    metroDocumentDetail.Rows[cc].Selected = true;
                    metroDocumentDetail.CurrentCell = metroDocumentDetail.Rows[cc].Cells[0];
                    DataRow row = table.NewRow();

                    row.BeginEdit();
                    int isayac2 = 0;
                    int sayac = 0;
                    // Document values fill positions 0 to ic - 1 of the table row. The product
                    // columns and the serial column stay empty on document rows.
                    for (int i = 0; i < ic; i++)
                    {
                        if (metroDocumentDetail.Columns[columnsdata[i]].Visible)
                        {
                            row[sayac] = rw.Cells[columnsdata[isayac2]].Value;
                            sayac++;
                        }
                        isayac2++;
                    }
                    row.EndEdit();
                    table.Rows.Add(row);

                    #region Ürünler

                    // Reloads the product grid for the document just selected. The product loop
                    // below therefore reads only that document's lines.
                    Grid_CellClick(this, null);
                    int productRowIndex = 0;
                    foreach (DataGridViewRow rw2 in metroProductDetail.Rows)
                    {
                        metroProductDetail.Rows[productRowIndex].Selected = true;
                        metroProductDetail.CurrentCell = metroProductDetail.Rows[productRowIndex].Cells[0];
                        // The product row is selected and its entry handler is called before
                        // SelectedProduct.Serials is read below.
                        metroProductDetail_RowEnter(this, null);

                        try
                        {
                            DataRow productRow = table.NewRow();
                            productRow.BeginEdit();
                            isayac2 = 0;
                            sayac = ic;
                            // Product values go after the document columns. With ic = 2 and pc = 3
                            // they fill positions 2, 3 and 4, and serials go to position 5. The
                            // document columns of a product row stay empty.
                            for (int i = ic; i < ic + pc; i++)
                            {
                                int k = i - ic;
                                if (metroProductDetail.Columns[productColumnsdata[k]].Visible)
                                {
                                    // Empty numeric cells become 0 for double and Int32 columns,
                                    // so typed numeric columns get a number instead of a null
                                    // value.
                                    if (metroProductDetail.Columns[productColumnsdata[k]].ValueType == typeof(double))
                                    { productRow[sayac] = rw2.Cells[productColumnsdata[k]].Value ?? 0d; }
                                    else if (metroProductDetail.Columns[productColumnsdata[k]].ValueType == typeof(Int32))
                                    { productRow[sayac] = rw2.Cells[productColumnsdata[k]].Value ?? 0; }
                                    else
                                    {
                                        productRow[sayac] = rw2.Cells[productColumnsdata[k]].Value;
                                    }
                                    sayac++;
                                }
                                isayac2++;
                            }

                            // Serials are joined with commas and the trailing comma is trimmed.
                            // For example, A and B build "A,B," and store "A,B". A product with no
                            // serials leaves the column empty.
                            if (SelectedProduct.Serials != null && SelectedProduct.Serials.Count > 0)
                            {
                                String serisayilari = "";
                                foreach (var item in SelectedProduct.Serials)
                                {
                                    serisayilari += item.Serial + ",";
                                }
                                if (serisayilari.EndsWith(","))
                                    serisayilari = serisayilari.Substring(0, serisayilari.Length - 1);
                                productRow[table.Columns.Count - 1] = serisayilari;
                            }

                            productRow.EndEdit();
                            table.Rows.Add(productRow);
                        }
                        catch { }
                        productRowIndex++;
                    }

                    #endregion Ürünler

                    cc++;
                }

                #region Export

                // The finished table is exported only when the export module is present. It
                // carries the same date, company and branch header lines as the single-grid
                // export.
                if (AddonService.ExportModule != null)
                {
                    String Ekstra = property.CustomerCode != null ? String.Format("{0} : {1}", Resources.Ekran_DocumentDetail_FirmaAdi, (CARILER.GetirUnvan(property.CustomerCode))) : "";
                    String Ekstra2 = String.Format("{0} : {1}", Resources.Ekran_DocumentDetail_IsletmeAdi, AppServices.AktifSube.Unvan);
                    String Ekstra3 = String.Format("{0} : {1}", Resources.Ekran_DocumentDetail_Tarih, DateTime.Now.ToString());
                    AddonService.ExportModule.Export(table, "Detayli" + this.Name, Ekstra3, Ekstra, Ekstra2);
                }

                #endregion Export

                #endregion Aktarma

                #endregion Export
            }

            #endregion Detaylı Excel

            #region KolonSeçim

            // K opens the column menu just below the menu button, positioned in flowLayoutPanel1
            // coordinates at the button's X and 10 pixels past its height.
            if (e.KeyData == Keys.K)
            {
                var control = metroMenu;
                Point point = new Point(control.Location.X, control.Height + 10);
                contextMenu.Show(flowLayoutPanel1, point);
            }

            #endregion KolonSeçim

            #region KolonSeçimFiltre

            // F and F3 both open the filter column menu, placed the same way below the filter
            // button.
            if (e.KeyData == Keys.F || e.KeyData == Keys.F3)
            {
                var control = metroFiltre;
                Point point = new Point(control.Location.X, control.Height + 10);
                contextMenuFiltre.Show(flowLayoutPanel1, point);
            }

            #endregion KolonSeçimFiltre

            #region Kapatma

            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }

            #endregion Kapatma

            #region Kullanıcı Seçimi

            if (e.KeyData == Keys.F4)
            {
                // F4 toggles the user filter. If one is set, it is cleared at once, and the list
                // reloads only if the user confirms; declining leaves the old rows shown with the
                // filter already gone.
                if (property.UserId != null)
                {
                    property.UserId = null;
                    if (WelroriaMessage.Show(this, "Liste yenilensin mi?", "Bilgi") == DialogResult.OK)
                        this.Refresh();
                }
                else
                {
                    if (AddonService.OptionsView != null)
                    {
                        var kullanıcılar = KULLANICILAR.GetUsers();
                        // Users are offered by full name. When two users share a name, the first
                        // match is taken.
                        var SelectedUser = AddonService.OptionsView.OpenDynamicOptions(kullanıcılar.Select(x => x.AdSoyad).ToList());
                        if (SelectedUser != null)
                        {
                            var _user = kullanıcılar.Where(x => x.AdSoyad == SelectedUser).FirstOrDefault();
                            if (_user != null)
                            {
                                // The chosen name replaces the menu button text to show the active
                                // user filter, and the list refreshes with the new UserId.
                                metroMenu.Text = _user.AdSoyad;
                                metroMenu.TabIndex = 1;
                                property.UserId = _user.Id;
                                this.Refresh();
                            }
                        }
                    }
                }
            }

            #endregion Kullanıcı Seçimi

            #region F20 Sorumluluk Merkezi Seçimi

            if (e.KeyData == Keys.F20)
            {
                // F20 toggles the responsibility-center filter the same way as F4. Cancelling the
                // picker also leaves the filter cleared.
                if (property.SorumlulukMerkeziId != null)
                {
                    property.SorumlulukMerkeziId = null;
                    if (WelroriaMessage.Show(this, "Liste yenilensin mi?", "Bilgi") == DialogResult.OK)
                        this.Refresh();
                }
                else
                {
                    var sorumlu = AddonService.SorumlulukMerkeziView.Show();
                    if (sorumlu != null)
                    {
                        property.SorumlulukMerkeziId = sorumlu.Id;
                        this.Refresh();
                    }
                    else
                    {
                        property.SorumlulukMerkeziId = null;
                    }
                }
            }

            #endregion F20 Sorumluluk Merkezi Seçimi

            #region Yenileme

            if (e.KeyData == (Keys.F5))
                this.Refresh();

            #endregion Yenileme

            #region Evrak Bilgileri Düzenle

            if (e.KeyData == Keys.F6)
            {
                // F6 edits header fields of the selected document and does nothing when no
                // document is selected.
                if (SelectedDocument == null)
                    return;
                if (AddonService.InvoiceView != null)
                {
                    // The document's current responsibility center is moved to the front of the
                    // list. If the name is not in the list, Remove does nothing and Insert adds
                    // it. With no center set, an empty entry is moved to the front only if one
                    // exists.
                    List<String> sorumlulukmerkezleri = SORUMLULUK_MERKEZI.Getir().Select(x => x.SorumlulukMerkeziAdi).ToList();
                    if (SelectedDocument.SorumlulukMerkezi != null && SelectedDocument.SorumlulukMerkezi.Length > 0)
                    {
                        sorumlulukmerkezleri.Remove(SelectedDocument.SorumlulukMerkezi);
                        sorumlulukmerkezleri.Insert(0, SelectedDocument.SorumlulukMerkezi);
                    }
                    else
                    {
                        if (sorumlulukmerkezleri.Contains(""))
                        {
                            sorumlulukmerkezleri.Remove("");
                            sorumlulukmerkezleri.Insert(0, "");
                        }
                    }
                    // Null description, cargo and tracking fields are replaced with empty strings
                    // on SelectedDocument itself before they are passed to the editor.
                    if (SelectedDocument.Description == null)
                        SelectedDocument.Description = "";
                    if (SelectedDocument.Description2 == null)
                        SelectedDocument.Description2 = "";
                    if (SelectedDocument.Description3 == null)
                        SelectedDocument.Description3 = "";
                    if (SelectedDocument.Description4 == null)
                        SelectedDocument.Description4 = "";
                    if (SelectedDocument.Description5 == null)
                        SelectedDocument.Description5 = "";
                    if (SelectedDocument.Description6 == null)
                        SelectedDocument.Description6 = "";
                    if (SelectedDocument.Description7 == null)
                        SelectedDocument.Description7 = "";
                    if (SelectedDocument.Description8 == null)
                        SelectedDocument.Description8 = "";
                    if (SelectedDocument.Description9 == null)
                        SelectedDocument.Description9 = "";
                    if (SelectedDocument.Kargo == null)
                        SelectedDocument.Kargo = "";
                    if (SelectedDocument.KargoTakipNumarasi == null)
                        SelectedDocument.KargoTakipNumarasi = "";




                    List<Welroria.Domain.Model.Model.Kargo.QKargo> kargolar = new List<Welroria.Domain.Model.Model.Kargo.QKargo>();
                    kargolar = KARGO.KargoGetir().Kargolar;

                    Guid Kargo_Guid = Guid.Empty;
                    Guid _Kargo_Gonderim_Guid = Guid.Empty;

                    // The cargo company and shipment status IDs are found by name. If either name
                    // has no match, its value stays Guid.Empty.
                    if (Translate.NullToString(SelectedDocument.Kargo).Length > 0)
                    {
                        var _kargo = kargolar.Where(r => r.Kargo == SelectedDocument.Kargo).FirstOrDefault();
                        if (_kargo != null)
                        {
                            Kargo_Guid = _kargo.Kargo_Guid;
                            _Kargo_Gonderim_Guid = _kargo.Gonderim_Durumlar
                                .Where(r => r.Gonderim_Adi == SelectedDocument.KargoGonderiDurumu)
                                .Select(a => a.Gonderim_Guid).FirstOrDefault();
                        }
                    }

                    Domain.Model.IInvoiceView faturaview = AddonService.InvoiceView;
                    // The descriptions map with an offset: Description goes to InvoiceDesc,
                    // Description2 to Aciklama1, and so on up to Description9 to Aciklama8. A
                    // missing send date defaults to now.
                    QInvoice invoice = new QInvoice
                    {
                        Kargo_Gonderim_Guid = _Kargo_Gonderim_Guid,
                        Kargo_Guid = Kargo_Guid,
                        Kargolar = kargolar,

                        Teslimat_Cari_Unvan = SelectedDocument.Teslimat_Cari,
                        Teslim_Cari_Id = SelectedDocument.Teslimat_Cari_Id,
                        Kargo = SelectedDocument.Kargo,
                        KargoNumarasi = SelectedDocument.KargoTakipNumarasi,

                        Aciklama5 = SelectedDocument.Description6,
                        Aciklama6 = SelectedDocument.Description7,
                        Aciklama7 = SelectedDocument.Description8,
                        Aciklama8 = SelectedDocument.Description9,

                        Aciklama1 = SelectedDocument.Description2,
                        InvoiceDesc = SelectedDocument.Description,
                        Aciklama2 = SelectedDocument.Description3,
                        Aciklama3 = SelectedDocument.Description4,
                        Aciklama4 = SelectedDocument.Description5,

                        InvoiceDate = SelectedDocument.Date,
                        InvoiceNumber = SelectedDocument.InvoiceNumber,
                        ShippingDate = SelectedDocument.SendDate ?? DateTime.Now,
                        SorumlulukMerkezleri = sorumlulukmerkezleri
                    };
                    // A null result means the editor was closed without saving, so nothing is
                    // written.
                    QInvoice editedInvoice = faturaview.OpenInvoiceModule(invoice);
                    if (editedInvoice != null)
                    {
                        // Each changed field is checked in this order. The first check that
                        // returns true ends the whole edit before anything is saved, so no
                        // document is partly updated.
                        if (EvrakAciklamaAlanDevreDisi(Resources.Sepet_DocumentDetail_Description, editedInvoice.InvoiceDescriptionChanged)) return;
                        if (EvrakAciklamaAlanDevreDisi(Resources.Sepet_DocumentDetail_Description2, editedInvoice.InvoiceDescription1Changed)) return;
                        if (EvrakAciklamaAlanDevreDisi(Resources.Sepet_DocumentDetail_Description3, editedInvoice.InvoiceDescription2Changed)) return;
                        if (EvrakAciklamaAlanDevreDisi(Resources.Sepet_DocumentDetail_Description4, editedInvoice.InvoiceDescription3Changed)) return;
                        if (EvrakAciklamaAlanDevreDisi(Resources.Sepet_DocumentDetail_Description5, editedInvoice.InvoiceDescription4Changed)) return;
                        if (EvrakAciklamaAlanDevreDisi(Resources.Sepet_DocumentDetail_Description6, editedInvoice.InvoiceDescription5Changed)) return;
                        if (EvrakAciklamaAlanDevreDisi(Resources.Sepet_DocumentDetail_Description7, editedInvoice.InvoiceDescription6Changed)) return;
                        if (EvrakAciklamaAlanDevreDisi(Resources.Sepet_DocumentDetail_Description8, editedInvoice.InvoiceDescription7Changed)) return;
                        if (EvrakAciklamaAlanDevreDisi(Resources.Sepet_DocumentDetail_Description9, editedInvoice.InvoiceDescription8Changed)) return;
                        if (EvrakAciklamaAlanDevreDisi(Resources.Sepet_DocumentDetail_Kargo, editedInvoice.KargoDegistirildi)) return;
                        if (EvrakAciklamaAlanDevreDisi(Resources.Sepet_DocumentDetail_KargoTakipNumarasi, editedInvoice.KargoNumarasiDegistirildi)) return;
                        if (EvrakAciklamaAlanDevreDisi(Resources.Sepet_DocumentDetail_TeslimCariAdi, editedInvoice.TeslimatCari_Degistirildi)) return;

                        // With rows selected, the same edits are written to every selected
                        // document and failures are reported one by one. The list refreshes once
                        // after all attempts, even if some failed.
                        if (metroDocumentDetail.SelectedRows.Count > 0)
                        {
                            foreach (DataGridViewRow r1 in metroDocumentDetail.SelectedRows)
                            {
                                DocumentDetail detail = (r1.DataBoundItem as DocumentDetail);
                                QDocumentEditResponse response = EVRAK.EvrakBilgiDuzenle(detail.DocumentId, editedInvoice);
                                if (!response.Basarili)
                                    WelroriaMessage.Show(this, SelectedDocument.DocumentId.ToString() + " : " + response.Mesaj);
                            }
                            this.Refresh();
                        }
                        else
                        {
                            // With no selected rows, only SelectedDocument is saved, and the list
                            // refreshes only when the save succeeds.
                            QDocumentEditResponse response = EVRAK.EvrakBilgiDuzenle(SelectedDocument.DocumentId, editedInvoice);
                            if (response.Basarili)
                                this.Refresh();
                            else
                                WelroriaMessage.Show(this, response.Mesaj);
                        }
                    }
                }
            }

            #endregion Evrak Bilgileri düzenle

            #region Cari Sorumlu Seçimi

            if (e.KeyData == Keys.F7)
            {
                // F7 toggles the account-manager filter. Clearing also resets the menu text and
                // the customer code list, but those resets and the refresh happen only when the
                // user confirms.
                if (property.CariSorumlu_Id != null)
                {
                    property.CariSorumlu_Id = null;
                    if (WelroriaMessage.Show(this, "Liste yenilensin mi?", "Bilgi") == DialogResult.OK)
                    {
                        metroMenu.Text = "MENÜ";
                        property.CustomerCodes = null;
                        this.Refresh();
                    }
                }
                else if (AddonService.OptionsView != null)
                {
                    var kullanıcılar = KULLANICILAR.GetUsers();
                    // Users are picked by full name as in F4. The first user with that name
                    // becomes the account-manager filter, and the list refreshes.
                    var SelectedUser = AddonService.OptionsView.OpenDynamicOptions(kullanıcılar.Select(x => x.AdSoyad).ToList());
                    if (SelectedUser != null)
                    {
                        var _user = kullanıcılar.Where(x => x.AdSoyad == SelectedUser).FirstOrDefault();
                        if (_user != null)
                        {
                            metroMenu.Text = _user.AdSoyad;
                            metroMenu.TabIndex = 1;
                            property.CariSorumlu_Id = _user.Id;
                            this.Refresh();
                        }
                    }
                }
            }

            #endregion Cari Sorumlu Seçimi

            #region EFatura

            if (e.KeyData == Keys.F8)
            {
                // The e-invoice menu opens when either the e-invoice module or the e-invoice
                // operation module is loaded. With neither loaded, a not-installed message is
                // shown.
                if (AddonService.EInvoiceModule != null || AddonService.EInvoiceOperationModule != null)
                {
                    var control = metroButtonEFatura;
                    Point point = new Point(control.Location.X, control.Height + 10);
                    contextMenuEFatura.Show(flowLayoutPanel1, point);
                }
                else
                {
                    WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                }
            }

            #endregion EFatura
        }
    }
}
