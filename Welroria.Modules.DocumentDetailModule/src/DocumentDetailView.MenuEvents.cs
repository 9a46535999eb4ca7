/*
 * Handles the button, menu and right-click events of the document detail form, working on its
 * grids (metroDocumentDetail, metroProductDetail, metroOdemeler, metroSerial) and on the shared
 * filter object property. The export handlers read documents from metroDocumentDetail, keep some
 * by invoice number or type and by EVRAK.CheckDocumentTypes, and fill a DataTable in one of three
 * layouts for AddonService.ExportModule. The print handler chooses a grid, builds a form key from
 * the form's Name, and either opens printer settings or sends DataTables to the dynamic print
 * service. Most filter handlers change one field of property and then call Refresh. Other handlers
 * act on SelectedDocument or on the selected rows, and each reports the result with
 * WelroriaMessage.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Data.Model;
using Welroria.Business.Reports.Dapper;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.StoreModule;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization.Properties;
using Welroria.Modules.ExchangeModule;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Operation;
using Welroria.Business.Print;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Infrastructure;

namespace Welroria.Modules.DocumentDetailModule
{
    public partial class DocumentDetailView : MetroForm
    {
        #region┌-BUTONLAR-----------------------------------------------------------------------------════

        /// <summary>
        /// Switches metroDocumentDetail between full width (screenWidth) and a width reduced by
        /// flowLayoutPanel2.Width, moving metroSag to the grid's right edge. The "&lt;" or "&gt;"
        /// text on metroSag records the current state, and DocumentDetailView_FormClosing reads it.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            // The form width minus metroSag's width plus 10% of that width, truncated by the int
            // cast; e.g. form 1000 and metroSag 20 give 1000 - (20 + 2) = 978.
            var screenWidth = this.Width - (metroSag.Width + (int)(metroSag.Width * 0.1));
            // The toggle runs for users with EkranDizaynYetkisi, or whenever the method is called
            // with the form itself as sender, whatever the permission.
            if (PermissionService.EkranDizaynYetkisi || sender == this)
            {
                // Only an exact match counts as the wide state, so any other width, e.g. after a
                // resize, takes the else branch and restores the full width.
                if (metroDocumentDetail.Width == screenWidth)
                {
                    metroDocumentDetail.Width -= flowLayoutPanel2.Width;
                    metroSag.Location = new System.Drawing.Point(metroDocumentDetail.Width, metroDocumentDetail.Location.Y);
                    metroSag.Text = ">";
                }
                else
                {
                    metroDocumentDetail.Width = screenWidth;
                    // In the wide state the toggle button sits 30 pixels in from the form's right
                    // edge.
                    metroSag.Location = new System.Drawing.Point(this.Width - 30, metroDocumentDetail.Location.Y);
                    metroSag.Text = "<";
                }
            }
        }

        #endregion

        #region┌-TOOLSTRIP-MENÜ-----------------------------------------------------------------------------════

        /// <summary>
        /// Exports one row per document. Rows with a null InvoiceNumber or one starting with "X-"
        /// are dropped, and so are documents whose type fails EVRAK.CheckDocumentTypes.
        /// </summary>
        private void lUCAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Wait.Show();
            Wait.Message = "Mali veriler aktarılıyor.";
            //Sadece normal dokumanları al         
            List<DocumentDetail> list = GridViewTemplate.ToClass<DocumentDetail>(metroDocumentDetail).Where(r => r.InvoiceNumber != null && !r.InvoiceNumber.StartsWith("X-")).ToList();
            string[] Ozellikler = property.DisplayColumnNames?.ToArray();
            Wait.Message = "Dışarıya aktarılıyor...";
            // Columns added by name alone have type string, so dates and amounts are stored as
            // text.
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
                // The document type text is mapped by Document.GetDocument, and the row is kept
                // only when CheckDocumentTypes returns true with false as its second argument.
                if (EVRAK.CheckDocumentTypes(Document.GetDocument(item.DocumentType), false))
                {

                    // The e-invoice number is used when it is non-empty and InvoiceNumber
                    // otherwise; the four trailing empty strings fill MATRAH8, KDV8, MATRAH18 and
                    // KDV18 in order.
                    dataTable.Rows.Add(item.Date, (item.EFatura_Numarasi != null && item.EFatura_Numarasi.Length > 0) ? item.EFatura_Numarasi : item.InvoiceNumber, item.DocumentType, item.Description, item.TotalKDVSIZ, item.TaxTotal, item.Total, "", "", "", "");
                }
            }

            AddonService.ExportModule.Export(dataTable);
            Wait.Close();
        }

        /// <summary>
        /// Reruns the grid click handler with the selected document as sender and null event args,
        /// so the check follows the same path as clicking the row.
        /// </summary>
        private void eFATURAKONTROLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            metroDurum.Text = Resources.Message_Kontrol;
            Grid_CellClick(SelectedDocument, null);
        }

        /// <summary>
        /// Clicking the status label clears the message set by the check above.
        /// </summary>
        private void metroDurum_Click(object sender, EventArgs e)
        {
            metroDurum.Text = "";
        }

        private void vARDİYADETAYLARIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Vardiya().ShowDialog();
        }

        /// <summary>
        /// Gönderilen faturalara tıklama
        /// </summary>
        private void gidenFaturalar_Click(object sender, EventArgs e)
        {
            //E-Fatura
            if (AddonService.EInvoiceView != null)
            {
                // The tax number is looked up through CARILER only when a customer code is set on
                // property; otherwise VKN is null.
                string VKN = (property != null && property.CustomerCode != null && property.CustomerCode.Length > 0) ? CARILER.GetirCariVergiNumarasi(property.CustomerCode) : null;
                // The query carries the VKN and GidenFaturalar = true.
                AddonService.EInvoiceView.ShowEInvoiceView(new QEInvoiceViewQuery() { VKN = VKN, GidenFaturalar = true });
            }
        }

        #endregion

        #region Grid
        /// <summary>
        /// Seçilen Ürünün Seri Nolarını Gösterir
        /// </summary>
        private void metroProductDetail_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The serial panel opens only when the selected product has at least one serial;
            // otherwise it is collapsed, so serials bound for an earlier row stay hidden.
            if (SelectedProduct != null && SelectedProduct.Serials != null && SelectedProduct.Serials.Count > 0)
            {
                metroSerial.Binding<QProductSerial>(SelectedProduct.Serials, this);
                splitContainer1.Panel2Collapsed = false;
            }
            else
            {
                splitContainer1.Panel2Collapsed = true;
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Needs the ResimTaramaveOnIzleme addon. A successful scan or preview that returns a PDF
        /// is stored against the selected document through BELGELER.EvrakBelgeTara. A successful
        /// result with a null PDF shows no message.
        /// </summary>
        private void bELGESEÇVEYATARAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.ResimTaramaveOnIzleme != null)
            {
                RResimOnizleme res = AddonService.ResimTaramaveOnIzleme.ResimTaramaOnIzleme();

                if (res.Basarili)
                {
                    {
                        if (res.PDF != null)
                        {
                            // The PDF is linked to the document by SelectedDocument.DocumentId.
                            var result = BELGELER.EvrakBelgeTara(new QEvrakBelgeTara() { Evrak_Id = SelectedDocument.DocumentId, PDF = res.PDF });
                            if (result.Basarili)
                            {
                                WelroriaMessage.PopUpMessage(Resources.Message_Basarili);
                            }
                            else
                            {
                                WelroriaMessage.Show(this, result.HataMesaj);
                            }
                        }
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, res.HataMesaj);
                }
            }
            else
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
            }
        }

        /// <summary>
        /// Routes the menu item through the F7 key handler, so the menu and the key share one path.
        /// </summary>
        private void cARİSORUMLUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Screen_KeyDown(this, new KeyEventArgs(Keys.F7));
        }

        /// <summary>
        /// Switches property.ResmiEvraklar and keeps a "Resmi " prefix on Text and Name in step
        /// with it. Removing the prefix before adding it stops it from doubling. Name also enters
        /// the print form key in yAZDIRToolStripMenuItem_Click, so the filter changes that key.
        /// </summary>
        private void rESMİEVRAKFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!property.ResmiEvraklar)
            {
                property.ResmiEvraklar = true;
                Text = "Resmi " + Text.Replace("Resmi ", "");
                Name = "Resmi " + Name.Replace("Resmi ", "");
                this.Refresh();
                
            }
            else
            {
                Text = Text.Replace("Resmi ", "");
                Name = Name.Replace("Resmi ", "");
                property.ResmiEvraklar = false;
            }
            Refresh();
        }

        /// <summary>
        /// Sets the date filter to document date first, so the F2 handler runs with it.
        /// </summary>
        private void eVRAKTARİHİNEGÖREFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            property.DateType = QDateType.EvrakTarih;
            Screen_KeyDown(this, new KeyEventArgs(Keys.F2));
        }

        /// <summary>
        /// Prints the payment grid if it has focus; otherwise it asks whether to print product
        /// lines or documents. With AltTusuBasildi set, it opens printer settings for the chosen
        /// table instead of printing.
        /// </summary>
        private void yAZDIRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.DynamicPrintOperationService != null)
            {
                DataGridView printTable = metroDocumentDetail;

                string form = "";
                // The focus check comes first, so no option dialog is shown while the payments
                // grid is focused.
                if (metroOdemeler.Focused)
                {
                    printTable = metroOdemeler;
                }
                else if (AddonService.OptionsView.OpenTwoOption(Resources.DocumentDetail_Icerik, Resources.DocumentDetail_Satır) == 0)
                {
                    // Return value 0 is the first option (DocumentDetail_Icerik) and selects
                    // product lines; any other return prints the document grid.
                    printTable = metroProductDetail;
                }
                else
                {
                    printTable = metroDocumentDetail;
                }

                if (printTable == metroProductDetail)
                {
                    // A non-null productDetail means the grid holds ProductDetail rows, otherwise
                    // CountingDetail rows; the same test at the row conversion keeps the key and
                    // the row type matched.
                    if (productDetail != null)
                    {
                        // E.g. a form named "Resmi Islemler" gives the key "Resmi
                        // Islemler-ProductDetail".
                        form = string.Format("{0}-{1}", Name, "ProductDetail");
                    }
                    else
                    {
                        form = string.Format("{0}-{1}", Name, "CountingDetail");
                    }
                }
                else if (printTable == metroDocumentDetail)
                {
                    form = string.Format("{0}-{1}", Name, "DocumentDetail");
                }
                else if (printTable == metroOdemeler)
                {
                    form = string.Format("{0}-{1}", Name, "PaymentDetail");
                }

                if (AltTusuBasildi)
                {
                    List<QTabloAlanlar> Kolonlar = new List<QTabloAlanlar>();
                    // Every column of the printed grid is listed as a multi-row field, with its
                    // Name as field name and its HeaderText as display name.
                    foreach (DataGridViewColumn col in printTable.Columns) Kolonlar.Add(new QTabloAlanlar() { AlanAdi = col.Name, AlanGorunurAdi = col.HeaderText, TekSatirliAlan = false });
                    // For product prints the document grid's columns are added as single-line
                    // fields; these match the SingelLine table sent when printing.
                    if (printTable == metroProductDetail) foreach (DataGridViewColumn col in metroDocumentDetail.Columns) Kolonlar.Add(new QTabloAlanlar() { AlanAdi = col.Name, AlanGorunurAdi = col.HeaderText, TekSatirliAlan = true });
                    AddonService.SettingsModule.YaziciAyarlar(new QYaziciAyarlar() { FormAdi = form, TabloAdi = printTable.Name, TabloAlanlar = Kolonlar });
                }
                else
                {
                    DataTable source = new DataTable();
                    // Stays null except for product-line prints, where the document grid is sent
                    // as the single-line table.
                    DataTable SingelLine = null;

                    if (printTable == metroProductDetail)
                    {
                        if (productDetail != null)
                        {
                            // Rows are read back from the grid as typed objects and turned into a
                            // table using the column names from ViewColumnNames.
                            source = GridViewTemplate.ToClass<ProductDetail>(metroProductDetail).LINQToDataTable(printTable.ViewColumnNames());
                        }
                        else
                        {
                            source = GridViewTemplate.ToClass<CountingDetail>(metroProductDetail).LINQToDataTable(printTable.ViewColumnNames());
                        }
                        SingelLine = GridViewTemplate.ToClass<DocumentDetail>(metroDocumentDetail).LINQToDataTable(metroDocumentDetail.ViewColumnNames());
                    }
                    else if (printTable == metroDocumentDetail)
                    {
                        source = GridViewTemplate.ToClass<DocumentDetail>(metroDocumentDetail).LINQToDataTable(printTable.ViewColumnNames());
                    }
                    else if (printTable == metroOdemeler)
                    {
                        source = GridViewTemplate.ToClass<PaymentDetail>(metroOdemeler).LINQToDataTable(printTable.ViewColumnNames());
                    }

                    // A failed print shows the service's error text; success shows nothing.
                    var result = AddonService.DynamicPrintOperationService.TabloYazdir(new QTabloYazdir() { CokSatirliTablo = source, FormAdi = form, TabloAdi = printTable.Name, TekSatirliTablo = SingelLine });

                    if (!result.Basarili)
                    {
                        WelroriaMessage.Show(this, result.HataMesaj);
                    }
                }
            }
            else
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
            }
        }
        /// <summary>
        /// Exports one row per product line, using the same document filter as the first export.
        /// Document-level values (type, date, series, sequence, Total, Description, credit and cash
        /// totals) are repeated on each line of a document.
        /// </summary>
        private void üRÜNDETAYLIFORMATToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Wait.Show();
            Wait.Message = "Mali veriler aktarılıyor.";
            //Sadece normal dokumanları al         
            List<DocumentDetail> list = GridViewTemplate.ToClass<DocumentDetail>(metroDocumentDetail).Where(r => r.InvoiceNumber != null && !r.InvoiceNumber.StartsWith("X-")).ToList();
            string[] Ozellikler = property.DisplayColumnNames?.ToArray();
            Wait.Message = "Dışarıya aktarılıyor...";
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Belge Tipi");
            dataTable.Columns.Add("Tarih");
            dataTable.Columns.Add("Seri No");
            dataTable.Columns.Add("Sıra No");
            dataTable.Columns.Add("Stok Kart");
            // These columns are typed, so amounts reach the export as numbers and the added values
            // must convert to double or int.
            dataTable.Columns.Add("Miktar", typeof(double));
            dataTable.Columns.Add("Birim Fiyat", typeof(double));
            dataTable.Columns.Add("Tutar", typeof(double));
            dataTable.Columns.Add("KDV Oran", typeof(int));
            dataTable.Columns.Add("KDV Tutar", typeof(double));
            dataTable.Columns.Add("Toplam", typeof(double));
            dataTable.Columns.Add("Açıklama");
            dataTable.Columns.Add("KK Tutar", typeof(double));
            dataTable.Columns.Add("Nakit Tutar", typeof(double));

            // j counts every document in the list, skipped types included, and is shown before it
            // is incremented, so the first message reads "0/N".
            int j = 0;
            foreach (var item in list)
            {
                if (EVRAK.CheckDocumentTypes(Document.GetDocument(item.DocumentType), false))
                {
                    string SeriNo = "";
                    string SiraNo = "";

                    if (item.InvoiceNumber != null && item.InvoiceNumber.Length > 0)
                    {
                        // The invoice number is split on '-' into series and sequence, e.g.
                        // "ABC-123" gives "ABC" and "123". A number without '-' has no second part
                        // and gets an empty sequence.
                        string[] value = item.InvoiceNumber.Split('-');
                        SeriNo = value[0];
                        SiraNo = value.Length > 1 ? value[1] : "";
                    }

                    // Product lines are fetched through Reports.DocumentDetail only when missing,
                    // and the fetched list is stored on the item.
                    if (item.DocumentProductDetail == null)
                    {
                        DocumentDetail detail = Reports.DocumentDetail(item);
                        item.DocumentProductDetail = detail.DocumentProductDetail;
                    }

                    foreach (var stok in item.DocumentProductDetail)
                    {
                        // The date goes out as a short date string in the current culture.
                        dataTable.Rows.Add(item.DocumentType,item.Date.ToShortDateString(),SeriNo,SiraNo, stok.StokKod, stok.AnaMiktar, stok.Fiyat, stok.Tutar, stok.KdvOran, stok.KdvTutar, item.Total, item.Description, item.ToplamKredi, item.ToplamNakit);

                    }




                }
                Wait.Message = j.ToString() + "/" + list.Count.ToString();
                j++;
            }
            AddonService.ExportModule.Export(dataTable);
            Wait.Close();
        }

        /// <summary>
        /// Confirms delivery of the selected document by its Evrak_Guid, and returns without a
        /// message when nothing is selected.
        /// </summary>
        private void tESLİMATONAYToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (SelectedDocument == null) { return; }

            var Result = EVRAK.EvrakTeslimatOnay(new QEvrakTeslimatOnay() { Evrak_Guid = SelectedDocument.Evrak_Guid });

            if (Result.Basarili)
            {
                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
            }
            else
            {
                WelroriaMessage.Show(this, Result.HataMesaj);
            }
        }

        /// <summary>
        /// Exports journal rows, keeping every type except "S.FİŞİ", "P.FİŞ" and "P.SATIŞ". Each
        /// document gives a debit row per distinct StokKod, a debit row per KDV rate with a
        /// positive total, and a credit row per payment. The Fiş No, Fiş Tarihi and Miktar columns
        /// are left empty.
        /// </summary>
        private void tESTToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Wait.Show();
            Wait.Message = "Mali veriler aktarılıyor.";
            //Sadece normal dokumanları al         
            List<DocumentDetail> list = GridViewTemplate.ToClass<DocumentDetail>(metroDocumentDetail).Where(r => r.DocumentType != "S.FİŞİ" && r.DocumentType != "P.FİŞ" && r.DocumentType != "P.SATIŞ").ToList();

            string[] Ozellikler = property.DisplayColumnNames?.ToArray();
            Wait.Message = "Dışarıya aktarılıyor...";
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Fiş No");
            dataTable.Columns.Add("Fiş Tarihi");
            dataTable.Columns.Add("Hesap Kodu");
            dataTable.Columns.Add("Evrak No");
            dataTable.Columns.Add("Evrak Tarihi");
            dataTable.Columns.Add("Açıklama");
            dataTable.Columns.Add("Borç");
            dataTable.Columns.Add("Alacak");
            dataTable.Columns.Add("Miktar");

            int j = 0;

            // Fixed account codes, picked by KDV rate when the tax rows are built below.
            string M8 = "191.01.0002";
            string M8KDV = "191.01.0003";
            string MGenel = "191.01.0001";
            string MKDVGENEL = "191.01.0004";
            foreach (var item in list)
            {
                Wait.Message = j.ToString() + "/" + list.Count.ToString();
                j++;

                if (EVRAK.CheckDocumentTypes(Document.GetDocument(item.DocumentType), false))
                {

                    if (item.DocumentProductDetail == null)
                    {
                        item.DocumentProductDetail = Reports.DocumentDetail(item).DocumentProductDetail;
                    }

                    // Product lines are grouped by StokKod; e.g. lines A 100, A 50, B 30 give two
                    // debit rows, A 150 and B 30.
                    var Stoklar = item.DocumentProductDetail.Select(r => r.StokKod).Distinct().ToList();

                    foreach (var stok in Stoklar)
                    {
                        dataTable.Rows.Add("", "", stok, (item.EFatura_Numarasi != null && item.EFatura_Numarasi.Length > 0) ? item.EFatura_Numarasi : item.InvoiceNumber, item.Date, item.Cari, item.DocumentProductDetail.Where(r => r.StokKod == stok).Sum(r => r.Tutar), "", "");
                    }

                    var KDVOranlar = item.DocumentProductDetail.Select(r => r.KdvOran).Distinct().ToList();

                    foreach (var KDVOran in KDVOranlar)
                    {
                        var TutarKdv = item.DocumentProductDetail.Where(r => r.KdvOran == KDVOran).Sum(r => r.KdvTutar);
                        // Rates whose summed tax is zero or negative produce no row.
                        if (TutarKdv > 0)
                        {
                            // Rate 1 maps to MGenel, 8 to M8, 0 to MKDVGENEL and 18 to M8KDV; any
                            // other rate gets an empty account code.
                            dataTable.Rows.Add("", "", KDVOran == 1 ? MGenel : KDVOran == 8 ? M8 : KDVOran == 0 ? MKDVGENEL : KDVOran == 18 ? M8KDV : "", (item.EFatura_Numarasi != null && item.EFatura_Numarasi.Length > 0) ? item.EFatura_Numarasi : item.InvoiceNumber, item.Date, item.Cari, TutarKdv, "", "");
                        }
                    }

                    // The document's own payments, taken from Report.Payments by document id.
                    foreach (var Odeme in Report.Payments.Where(r => r.EvrakId == item.DocumentId))
                    {
                        // Payments are matched by EvrakId and written as credits; a negative total
                        // is flipped, e.g. -250 becomes 250, so Alacak is never negative.
                        dataTable.Rows.Add("", "", Odeme.MuhasebeKodu, (item.EFatura_Numarasi != null && item.EFatura_Numarasi.Length > 0) ? item.EFatura_Numarasi : item.InvoiceNumber, item.Date, item.Cari, "", Odeme.Total >= 0 ? Odeme.Total : (Odeme.Total * -1), "");
                    }

                }
            }
            AddonService.ExportModule.Export(dataTable);
            Wait.Close();
        }

        #endregion

        #region┌-SAĞ KLİK MENÜ-----------------------------------------------------------------------------════

        /// <summary>
        /// Sets the customer filter only when a customer is picked; closing the search leaves the
        /// filter as it was, and nothing happens if the module is absent.
        /// </summary>
        private void cARİFİLTRELEMEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.CustomerModule != null)
            {
                VIEW_CARI customer = AddonService.CustomerModule.ShowSearch();

                if (customer != null)
                {
                    property.CustomerCode = customer.CariKod;
                    this.Refresh();
                }
            }
        }

        private void pOSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new POS().ShowDialog();
        }

        /// <summary>
        /// Saves the panel state: "&lt;" (wide grid) is stored as IslemlerRaporuDetayKapali true
        /// and "&gt;" as false. The setting is written only when it differs, and any other text
        /// leaves it unchanged.
        /// </summary>
        private void DocumentDetailView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (metroSag.Text == "<" && !LocalSettings.IslemlerRaporuDetayKapali)
            {
                LocalSettings.IslemlerRaporuDetayKapali = true;
            }
            if (metroSag.Text == ">" && LocalSettings.IslemlerRaporuDetayKapali)
            {
                LocalSettings.IslemlerRaporuDetayKapali = false;
            }
        }

        /// <summary>
        /// The order picking dialog needs a selected document and receives both its id and its
        /// guid.
        /// </summary>
        private void sİPARİŞKARŞILAMAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedDocument == null)
            {
                WelroriaMessage.Show(this, "İşlem seçmelisiniz.");
                return;
            }
            new SiparisToplama(SelectedDocument.DocumentId, SelectedDocument.Evrak_Guid).ShowDialog();
        }

        /// <summary>
        /// KilitliEvraklar is a three-state filter where null means no filter. This item switches
        /// false to null and sets null or true to false; e.g. clicking twice from null ends at null
        /// again.
        /// </summary>
        private void kİLİTSİZEVRAKFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (property.KilitliEvraklar != null && property.KilitliEvraklar == false) property.KilitliEvraklar = null;
            else property.KilitliEvraklar = false;
            Refresh();
        }

        /// <summary>
        /// Mirrors the unlocked filter: true becomes null, and null or false becomes true.
        /// </summary>
        private void kİLİTLİEVRAKFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (property.KilitliEvraklar != null && property.KilitliEvraklar == true) property.KilitliEvraklar = null;
            else property.KilitliEvraklar = true;
            Refresh();
        }

        /// <summary>
        /// Locks every selected row, not only SelectedDocument, which only guards against an empty
        /// selection. Successes and failures are counted separately, and both messages can appear,
        /// the failure count first.
        /// </summary>
        private void kİLİTLEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedDocument == null)
            {
                return;
            }
            int basarili = 0;
            int basarisiz = 0;
            foreach (DataGridViewRow item in metroDocumentDetail.SelectedRows)
            {
                var doc = (item.DataBoundItem as DocumentDetail);
                var rwonclık = EVRAK.EvrakKilitle(doc.DocumentId, true);
                if (rwonclık)
                {
                    basarili++;
                }
                else
                {
                    basarisiz++;
                }
            }

            if (basarisiz > 0)
            {
                WelroriaMessage.Show(this, basarisiz.ToString() + " adet evrak kilitleme başarısız.");
            }

            if (basarili > 0)
            {
                WelroriaMessage.Show(this, basarili.ToString() + " adet evrak kilitleme başarılı");
            }
        }

        /// <summary>
        /// Unlocks only SelectedDocument, even when several rows are selected; a failed unlock
        /// shows no message.
        /// </summary>
        private void kİLİTKALDIRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedDocument == null)
            {
                return;
            }
            var sonuc = EVRAK.EvrakKilitle(SelectedDocument.DocumentId, false);

            if (sonuc)
            {
                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
            }

        }

        private void çIKIŞToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears the source store filter if one is set; otherwise it takes a store from
        /// StoreModule, accepting only ids above zero. The target store is always cleared, so at
        /// most one store filter is active. An absent module returns before the clearing and the
        /// Refresh.
        /// </summary>
        private void kaynakDepoSec_Click(object sender, EventArgs e)
        {
            if (property.KaynakDepo_Id != null)
            {
                property.KaynakDepo_Id = null;
            }
            else
            {
                if (AddonService.StoreModule == null)
                {
                    return;
                }
                var ret = AddonService.StoreModule.OpenModule();
                if (ret != null && ret.SelectStoreId > 0)
                {
                    property.KaynakDepo_Id = ret.SelectStoreId;
                }
            }
            property.HedefDepo_Id = null;
            Refresh();
        }

        /// <summary>
        /// Mirrors the source store handler for the target store and always clears the source
        /// store.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (property.HedefDepo_Id != null)
            {
                property.HedefDepo_Id = null;
            }
            else
            {
                if (AddonService.StoreModule == null)
                {
                    return;
                }
                var ret = AddonService.StoreModule.OpenModule();
                if (ret != null && ret.SelectStoreId > 0)
                {
                    property.HedefDepo_Id = ret.SelectStoreId;
                }
            }
            property.KaynakDepo_Id = null;
            Refresh();
        }
        #endregion
    }
}
