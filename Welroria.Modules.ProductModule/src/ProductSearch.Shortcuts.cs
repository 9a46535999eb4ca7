/*
 * Maps function keys to product actions on this search form: choosing products, creating, editing,
 * deleting and activating or passivating them, opening menus, reports, recipe, unit and store
 * modules, and switching the list mode. Many branches change listType, StoreId, stockDate or the
 * search text and then reload the grid through RefreshData. RefreshData runs CallData either
 * inline or on a background task, depending on the smart search parameter. Typing in metroTextBox
 * either restarts Timer1, whose tick refreshes after length checks, or refreshes at once. A search
 * text of "*" forces a reload, and CallData clears it afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using MetroFramework.Forms;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using System.Threading.Tasks;
using System.Threading;
using Welroria.Infrastructure;
using Welroria.Business.Convert;
using Welroria.Infrastructure.Data.Model;
using Welroria.Localization.Properties;
using Welroria.Business.Data;
using static Welroria.Services.PermissionService;
using Welroria.Domain.Model;
using System.Data;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;

namespace Welroria.Modules.ProductModule
{
    internal partial class ProductSearch : MetroForm
    {
        // Shortcut Keys
        private void ProductSearch_KeyDown(object sender, KeyEventArgs e)
        {
            #region Ürün Seç
            // F13 confirms the choice. It stores the codes of the selected rows for the caller,
            // returns DialogResult.OK and closes the form, but only when the grid has a current
            // row.
            if (e.KeyData == Keys.F13)
            {
                if (metroProductList.CurrentRow == null) return;
                _selectedProductsCode = SelectedProductCodes();
                this.DialogResult = DialogResult.OK;
                this.Close();

            }
           #endregion
                #region Yeni Ürün
            if (e.KeyData == Keys.F1)
            {
                // F1 opens an empty product editor.
                ProductEditMetroUI p = new ProductEditMetroUI(); 
                // A positive productCardType presets the editor's card type, so new products match
                // the card type this list is filtered by.
                if(productCardType > 0)
                {
                p.urunKarttipiId = productCardType;
                }
                // On OK the new stock code becomes the search text, so the list can show the
                // product that was just created.
                if (p.ShowDialog() == DialogResult.OK)
                {
                    metroTextBox.Text = p.StokKod;
                }
            }
            #endregion
            #region Ürün Düzenle
            if (e.KeyData == Keys.F2)
            {
                if (metroProductList.CurrentRow == null) return;
                // The current row index is kept so that CallData can reselect the same row after
                // the refresh that follows the edit.
                CurrentRowIndex = Convert.ToInt32(metroProductList.CurrentRow.Index);
                ProductEditMetroUI P = new ProductEditMetroUI();
                P.StokKod = SelectedProductCode;
                if (P.ShowDialog() == DialogResult.OK)
                {
                    RefreshData();
                    metroTextBox.Focus();
                    metroTextBox.SelectAll();
                }
            }
            #endregion
            #region Ürün Sil
            if (e.KeyData == Keys.F3)
            {
                if (SelectedProductCode == "")
                {
                    WelroriaMessage.Show(this, "Lütfen ürün seçiniz.");
                    return;
                }
                // With more than one row selected, each selected row is deleted after a single
                // confirmation. Otherwise only SelectedProductCode is deleted.
                var total = metroProductList.SelectedRows.Count;
                if (total > 1)
                {
                    if (WelroriaMessage.Show(this, total.ToString() + " adet ürün silinecektir. Kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
                    {
                        Wait.Show();
                        Wait.Total = total;
                        var sccount = 0; var fccount = 0;
                        // Each row's bound QProductView supplies the stock code. A failed delete
                        // shows a pop-up and is counted, and the loop goes on with the rest of the
                        // rows.
                        foreach (var dataItem in metroProductList.SelectedRows)
                        {
                            var product = ((DataGridViewRow)dataItem).DataBoundItem as QProductView;
                            var result = URUNLER.Delete(product.StokKod);
                            if (result.Successful)
                            {
                                sccount++;
                            }
                            else
                            {
                                WelroriaMessage.PopUpMessage(Resources.PopupBilgi, Resources.Message_IslemBasarisiz);
                                fccount++;
                            }

                        }
                        // The summary gives both counts. For example, with 5 rows selected and 2
                        // failures it reports 3 deleted and 2 not deleted.
                        WelroriaMessage.Show(this, sccount.ToString() + " adet ürün başarıyla silindi." + Environment.NewLine + fccount.ToString() + " adet ürün silinemedi. Silinemeyen ürünlerde evrak hareketinde, masa hareketinde veya farklı bir ürünün reçetesinde kayıt olabilir.");
                        // Setting the text to "*" makes TextChanged call RefreshData directly,
                        // which reloads the full list.
                        metroTextBox.Text = "*";
                    }
                }
                else
                {
                    if (WelroriaMessage.Show(this, "Ürün silinecektir. Kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
                    {
                        if (URUNLER.Delete(SelectedProductCode).Successful)
                        {
                            WelroriaMessage.PopUpMessage(Resources.PopupBilgi, Resources.Message_IslemBasarili);
                            metroTextBox.Text = "*";
                        }
                        else
                            WelroriaMessage.PopUpMessage(Resources.PopupBilgi, Resources.Message_IslemBasarisiz);
                    }
                }
            } 
            #endregion
            #region Excel İşlemleri
            if (e.KeyData == Keys.F4)
            {
                // F4 opens the Excel menu at the x position of the metroRecete tile and at the
                // grid height minus the tile height. For example, a grid 400 high and a tile 50
                // high put the menu at y = 350 inside the grid.
                var tile = metroRecete;
                Point p = new Point(tile.Location.X, metroProductList.Height - tile.Height);
                contextExcelMenu.Show(metroProductList, p);
            }
            #endregion
            #region Aktif - Pasif İşlemleri
            if (e.KeyData == Keys.F5)
            {
                if (SelectedProductCode == "")
                {
                    WelroriaMessage.Show(this, "Lütfen ürün seçiniz.");
                    return;
                }
                // Changing the status requires the Guncelle permission on UrunYonetim. Without it,
                // only the permission message is shown.
                if (UrunYonetim.Value.Guncelle)
                {
                    var total = metroProductList.SelectedRows.Count;
                    if (total > 1)
                    {
                        if (WelroriaMessage.Show(this, total.ToString() + " adet ürün aktif/pasif edilecektir. Kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
                        {
                            Wait.Show();
                            Wait.Total = total;
                            var sccount = 0; var fccount = 0;
                            foreach (var dataItem in metroProductList.SelectedRows)
                            {
                                var product = ((DataGridViewRow)dataItem).DataBoundItem as QProductView;
                                // Each row passes its own Aktif flag, so every selected product is
                                // switched according to its own current state.
                                var result = URUNLER.Passive(product.StokKod, product.Aktif);
                                if (result.Successful)
                                {
                                    sccount++;
                                }
                                else
                                {
                                    WelroriaMessage.PopUpMessage(Resources.PopupBilgi, Resources.Message_IslemBasarisiz);
                                    fccount++;
                                }

                            }
                            WelroriaMessage.Show(this, sccount.ToString() + " adet ürün başarıyla aktif/pasif edildi." + Environment.NewLine + fccount.ToString() + " adet aktif/pasif edildi.");
                            metroTextBox.Text = "*";
                        }
                    }
                    else
                    {
                        if (WelroriaMessage.Show(this, "Ürün aktif/pasif edilecektir. Kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
                        {
                            // The single-row path uses SelectedProductStatus in the same way that
                            // the loop uses each row's Aktif flag.
                            if (URUNLER.Passive(SelectedProductCode, SelectedProductStatus).Successful)
                            {
                                WelroriaMessage.PopUpMessage(Resources.PopupBilgi, Resources.Message_IslemBasarili);
                                metroTextBox.Text = "*";
                            }
                            else
                                WelroriaMessage.PopUpMessage(Resources.PopupBilgi, Resources.Message_IslemBasarisiz);
                        }
                    }
                }
                else WelroriaMessage.Show(this, Resources.ErrorMessage_PermissionNotFound); 
            }
            #endregion
            #region Eksport/Import İşlemleri
            if (e.KeyData == Keys.F6)
            {
                // F6 places the export/import menu in the same way as F4, but uses the
                // metroTileMenu tile for the x position.
                var tile = metroTileMenu;
                Point p = new Point(tile.Location.X, metroProductList.Height - tile.Height);
                contextMenu.Show(metroProductList, p);
            }
            #endregion
            #region Hareketlerim
            // F8 opens the product's document movements. It needs IsMenuOpen and a loaded
            // DocumentDetailModule.
            if (e.KeyData == Keys.F8 && IsMenuOpen && AppServices.DocumentDetailModule != null)
            {
                if (SelectedProductCode != null)
                {
                    // LotId is null when no lot code is selected. Otherwise it is looked up from
                    // the lot code together with the product code.
                    var response = AppServices.DocumentDetailModule.OpenModule(new QDocumentDetailProperty()
                    {
                        ProductCode = SelectedProductCode,
                        LotId = SelectedLotCode == null || SelectedLotCode.Length == 0 ? (int?)null : URUNLER.GetLotId(SelectedLotCode, SelectedProductCode)
                    });
                }
                else
                {
                    //Ürün seçilmedi 
                    WelroriaMessage.PopUpMessage("Ürün seçiniz.");
                }
            }
            #endregion
            #region Renkli Görünüm
            // F9 picks the list mode from IsMenuOpen. When it is false the mode is the recipe
            // list, and when it is true the mode is the lot list. Each choice retitles the form,
            // reloads the data and returns focus to the search box.
            if (e.KeyData == Keys.F9)
            {
                if (IsMenuOpen == false)
                {
                    listType = QListType.Receteli;
                    Text = Resources.Ekran_ProductSearchReceteli;
                    this.Refresh();
                    RefreshData();
                    metroTextBox.Focus();
                }
                else
                {
                    listType = QListType.Lot;
                    Text = "LOT ÜRÜN LİSTESİ";
                    this.Refresh();
                    RefreshData();
                    metroTextBox.Focus();
                }
            }
            #endregion
            #region Depolararası Stok Girişi
            if (e.KeyData == Keys.F10 && IsMenuOpen && AppServices.StoreModule != null)
            {
                // F10 lets the user choose a store for the product. Cancelling leaves StoreId
                // unchanged. A chosen store's id becomes the filter for the next load.
                var storeSelection = AppServices.StoreModule.OpenModule(SelectedProductCode);
                if (storeSelection.SelectStore == null) return;
                StoreId = DEPOLAR.ReadId(storeSelection.SelectStore);
                RefreshData();
            }
            #endregion
            #region Ürün Detay Rapora
            if (e.KeyData == Keys.F11)
            {
                // With IsMenuOpen set, F11 opens the product detail report for all selected ids.
                // The single ProductId is sent as null when SelectedProductId is -1.
                if (IsMenuOpen == true)
                {
                    if (AddonService.ProductDetailReportView != null)
                    {
                        var productsId = SelectedProductsId();
                        AddonService.ProductDetailReportView.OpenView(new QProductDetailViewQuery { ProductsId = productsId, ProductId = SelectedProductId != -1 ? SelectedProductId : (int?)null });
                    }
                }
                else
                {
                    // Otherwise the user chooses between two inventory reports. One is based on
                    // the current cost and the other on the invoice cost.
                    var menu = new List<string>() { Resources.Ekran_ProductSearch_EnvanterRaporuAnlikMaliyet, Resources.Ekran_ProductSearch_EnvanterRaporuFaturaMaliyet };
                    var result = AddonService.OptionsView.OpenDynamicOptions(menu);
                    if (result != null)
                    {
                        if (result == Resources.Ekran_ProductSearch_EnvanterRaporuAnlikMaliyet)
                        {
                            var dateModule = new Welroria.Controls.DateControl.ChooseDate();
                            // The default is built as day 01 of the current month and year, minus
                            // one day, which is the last day of the previous month.
                            this.stockDate = Convert.ToDateTime("01-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString()).Date.AddDays(-1);
                            dateModule.EndDateVisible = false;
                            if (dateModule.ShowDialog() == DialogResult.OK)
                            {
                                // The chosen date replaces the default only when the date dialog
                                // returns OK. Otherwise the default stays.
                                this.stockDate = dateModule.StartDate;
                            }

                            // A date at exactly 00:00 is moved to 23:59:59 of the same day. Any
                            // other time is kept as it is.
                            if (stockDate != null && stockDate.Value.Hour == 0 && stockDate.Value.Minute == 0) this.stockDate = this.stockDate.Value.Date.Add(new TimeSpan(23, 59, 59));

                            // The reload passes stockDate to the query, and CallData then retitles
                            // the form with that date.
                            RefreshData();
                        }
                        else if (result == Resources.Ekran_ProductSearch_EnvanterRaporuFaturaMaliyet)
                        {
                            // The invoice-cost report uses the same default date, last day of the
                            // previous month, and keeps it when the date control returns null.
                            var dDefaultToLastMonthDate = Convert.ToDateTime("01-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString()).Date.AddDays(-1);
                            var dateResponse = AddonService.DateControlView.Show(new QDateControlQuery() { EndDateVisible = false, StartDate = dDefaultToLastMonthDate });
                            if (dateResponse != null) dDefaultToLastMonthDate = dateResponse.StartDate;
                            Wait.Show();
                            // Costs are calculated for the products already loaded, using
                            // SetMessage as the progress callback and TotalStock set to true.
                            var sonuc = URUNLER.UrunMaliyetHesapla(new QUrunMaliyetHesaplaQuery() { MaliyetTarih = dDefaultToLastMonthDate, Satirlar = this.Products, TotalStock = true }, this.SetMessage);
                            if (sonuc.Basarili == true)
                            {
                                Wait.Close();
                                // After a successful calculation, only rows with positive stock
                                // are kept and bound directly, with no RefreshData call. The list
                                // stays reduced until the next reload.
                                this.Products = Products.Where(a => a.Stok > 0).ToList(); // SADECE STOĞU OLANLAR
                                GridViewTemplate.Binding<QProductView>(this.metroProductList, this.Products, this);
                                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                            }
                            else
                            {
                                Wait.Close();
                                WelroriaMessage.Show(this, sonuc.HataMesaj);
                            }
                        }
                        else WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarisiz);
                    }
                    else WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                }

            }
            #endregion
            #region Seri Hareket
            // F12 treats the search text as a serial number and opens its document movements. It
            // needs non-empty text and a loaded DocumentDetailModule.
            if (e.KeyData == Keys.F12 && AppServices.DocumentDetailModule != null && metroTextBox.Text.Length > 0)
            {
                AppServices.DocumentDetailModule.OpenModule(new QDocumentDetailProperty() { SerialNumber = metroTextBox.Text });
            }
            #endregion
            #region Reçete Yönetim
            if (e.KeyData == Keys.F14)
            {
                // F14 opens recipe management for the selected product and reloads the list once
                // the module returns. An empty product code does nothing.
                if (SelectedProductCode == "") return;
                if (AppServices.ReceteModule != null)
                {
                    AppServices.ReceteModule.OpenModule(new QReceteQuery() { StokKod = SelectedProductCode });
                    RefreshData();
                }

            }
            #endregion
            #region Reçeteli Ürün Grupları
            if (e.KeyData == Keys.F15)
            {
                // F15 opens the product group search as a modal dialog. Its result is not read.
                var ppg = new ProductGroupSearch();
                ppg.ShowDialog();
            }
            #endregion
            #region Birimler
            if (e.KeyData == Keys.F16 && AddonService.ProductUnitView != null)
            {
                AddonService.ProductUnitView.OpenModule();
            }
            #endregion
            #region Beden Listesi
            if (e.KeyData == Keys.F17)
            {
                // F17 opens the size list for the selected product. A StoreId of -1 is passed as
                // null, which means no store filter.
                AddonService.ProductModule.Beden(SelectedProductCode, StoreId != -1 ? StoreId : (int?)null);
            }
            #endregion
            #region Depo Stok Raporu
            if (e.KeyData == Keys.F18)  
            {
                // F18 finds the report whose name matches the store stock report resource. It
                // passes the codes of every loaded product, not only the selected ones.
                var reports = AddonService.ReportView.Where(x => x.Name == Resources.Module_DepoStokRaporu);
                if (reports != null)
                {
                    var report = reports.FirstOrDefault();
                    if (report != null)
                    {
                        report.OpenReport(new QStoreProductQuery
                        {
                            ProductsCode = Products.Select(x => x.StokKod).ToList()
                        });
                    }
                }
            }
            #endregion
            #region Excele Aktar (Minimum Stok Raporu)
            if (e.KeyData == Keys.F19 && AddonService.ExportModule != null) // Export All
            {
                // F19 collects the ids of all loaded products and passes them in the query's
                // ProductsCode list.
                var productsId = Products.Select(x => x.Id).ToList();
                Wait.Show();
                var reportSonuc = URUNLER.MinimumStokRaporu(new QProductMinimumStockQuery() { ProductsCode = productsId });
                if (reportSonuc.Basarili == true)
                {
                    AddonService.ExportModule.Export(reportSonuc.Reports, "", new string[] { "" });
                }
                else WelroriaMessage.Show(this, reportSonuc.HataMesaj);
                // The wait dialog is closed after either outcome, whether the export ran or the
                // error was shown.
                Wait.Close();
            }
            #endregion
            #region Toplu Ürün Guncelle (Otomatik stoklarımdan güncelle)
            if (e.KeyData == Keys.F20 && AddonService.ExportModule != null)
            {
                // F20 imports a table and sends it to AllUpdate. A null result counts as success,
                // and any other value is shown as the message.
                var result = AddonService.ExportModule.Import();
                if (result.Successful)
                {
                    DataTable dataTable = result.Temp;
                    var sonuc = URUN_STOK_DETAYLAR.AllUpdate(new QProductStockInfoUpdateQuery { Table = dataTable });
                    if (sonuc == null)
                        WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                    else
                        WelroriaMessage.Show(this, sonuc);
                }
                else
                {
                    WelroriaMessage.Show(this, result.ErrMessage);
                }
            }
            #endregion 
            #region Ürün Fiyat Listesi
            if (e.KeyData == Keys.F21)
            {
                // F21 opens the price list report for the codes of all loaded products, found by
                // name in the same way as F18.
                var reports = AddonService.ReportView.Where(x => x.Name == Resources.Module_UrunFiyatListesi);
                if (reports != null)
                {
                    var report = reports.FirstOrDefault();
                    if (report != null)
                    {
                        report.OpenReport(new QUrunFiyatListesiQuery { ProductsCode = Products.Select(x => x.StokKod).ToList() });
                    }
                }
            }
            #endregion
            #region Seri Numaralı ürünlerin Listesi
            if (e.KeyData == Keys.F22)
            {
                // F22 switches to the serial number list. It appends a suffix to the form's Name,
                // retitles the form and reloads the data.
                this.listType = QListType.Seri;
                Text = "SERİ NUMARALI ÜRÜN LİSTESİ";
                this.Name += "-SERI";
                this.Refresh();
                RefreshData();
                metroTextBox.Focus(); 
            }
            #endregion
        }

        private void RefreshData()
        {
            // Nothing reloads while the auto-refresh check box is cleared, or while the text
            // starts with "_", which is the label-scan input.
            if (metroEkraniYenile.Checked == false) return;
            if (metroTextBox.Text.StartsWith("_")) return; // Etiket Okutma
            // A pending background load is cancelled before a new one starts. The token only stops
            // a task that has not started yet, because CallData does not read it.
            if (ts != null) ts.Cancel();

            // The grid's Name is set to match the list mode before CallData reads the grid's
            // column names through GridViewTemplate.
            if (listType == QListType.Lot)
                metroProductList.Name = "Lot";
            else if (listType == QListType.Seri)
                metroProductList.Name = "metroProductSeri";
            else
                metroProductList.Name = "metroProductList";

            Wait.Show();
            // Scale barcodes are normalised first, and the text box receives the barcode that
            // ScaleBarcodeControl returns.
            var scaleBarcodeResponse = URUNLER.ScaleBarcodeControl(metroTextBox.Text);
            metroTextBox.Text = scaleBarcodeResponse.Barcode;

            // With smart search on, CallData runs on a task and shows and closes the wait dialog
            // itself. Otherwise it runs inline and RefreshData closes the dialog.
            if (AppServices.ParametreService.UrunAkilliArama)
            {
                ts = new CancellationTokenSource();
                CancellationToken ct = ts.Token;
                TaskP = Task.Factory.StartNew(() => CallData(), ct);
            }
            else
            {
                CallData();
                Wait.Close();
            }
        }

        private void CallData()
        {
            if (AppServices.ParametreService.UrunAkilliArama)
                Wait.Show();

            // The requested columns are the grid's visible columns. The lot number column is added
            // in lot mode and the serial number column in serial mode, so those fields are loaded.
            var olanlar = GridViewTemplate.ViewColumnNames(metroProductList);
            if (listType == QListType.Lot && !olanlar.Contains(Resources.Sepet_Urun_LotNumarasi)) olanlar.Add(Resources.Sepet_Urun_LotNumarasi);
            if (listType == QListType.Seri && !olanlar.Contains(Resources.Sepet_Urun_SeriNumarasi)) olanlar.Add(Resources.Sepet_Urun_SeriNumarasi);

            Welroria.Business.Data.Dapper.URUNLER.ProductsResponse response;
            // Databases other than SqlCe go through the Dapper Getir query. SqlCe uses ReadAll,
            // whose products are wrapped in a response that is marked successful.
            if (LocalSettings.EnabledCompany.DBType != DatabaseType.SqlCe)
                response = Welroria.Business.Data.Dapper.URUNLER.Getir(metroTextBox.Text, olanlar, listType, this.StoreId, this.stockDate, null, this.productCardType);
            else
            {
                response = new Welroria.Business.Data.Dapper.URUNLER.ProductsResponse();
                response.Successful = true;
                response.Products = URUNLER.ReadAll(metroTextBox.Text, olanlar, listType, this.StoreId, this.stockDate, null, this.productCardType).Products;
            }

            if (response.Successful == true)
            {
                Products = response.Products;

                // Stok Kontrol
                if (listType == QListType.Lot && metroTextBox.Text != "*" && olanlar.Contains(Resources.Sepet_Urun_Stok))
                {
                    Products = Products.Where(r => r.Stok != 0).ToList();
                }

                GridViewTemplate.Binding<QProductView>(this.metroProductList, this.Products, this);
                // A digit setting other than -1 formats the stock and total stock columns. For
                // example, 2 gives "N2", so a value of 1234.5 shows two decimals. The same format
                // string is also kept in the cell style's Tag.
                if (AppServices.ParametreService.CurrentQuantityDigits != -1)
                {
                    var stokDegeri = metroProductList.Columns["Stok"];
                    if (stokDegeri != null)
                    {
                        stokDegeri.DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                        stokDegeri.DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    }
                    var toplamStok = metroProductList.Columns["ToplamStok"];
                    if (toplamStok != null)
                    {
                        toplamStok.DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                        toplamStok.DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentQuantityDigits.ToString();
                    }
                }
                // When a stock date is set, the title shows that date with a stock report caption.
                if (this.stockDate != null)
                {
                    this.Text = this.stockDate.Value.ToShortDateString() + " tarihli stok raporu";
                    this.Refresh();
                }
                // The row kept by F2 is reselected only if it still exists. Setting the current
                // cell may throw, and that error is ignored while the row stays selected. The
                // index is cleared either way, so it applies to a single reload.
                if (this.CurrentRowIndex != null)
                {
                    if (metroProductList.Rows.Count > this.CurrentRowIndex)
                    {
                        metroProductList.Rows[this.CurrentRowIndex.Value].Selected = true;
                        try { metroProductList.CurrentCell = metroProductList.Rows[this.CurrentRowIndex.Value].Cells[0]; } catch (Exception) { }
                    }
                    this.CurrentRowIndex = null;
                }
            }
            else
            {
                // On failure the kept row index is dropped, and a message is shown only when the
                // error text is not empty.
                this.CurrentRowIndex = null;
                if (response.ErrorMessage != null && response.ErrorMessage != "")
                {
                    WelroriaMessage.Show(this, response.ErrorMessage);
                }
            }
            // A "*" search is reset to empty text once the full list has loaded.
            if (metroTextBox.Text == "*") //Resetlendiğinde Aramayı Tetikle
            {
                ControlChange.ChangeControlText(metroTextBox, "");
            }
            // Totals are recalculated after every load, including failed ones.
            ToplamHesapla();
            if (AppServices.ParametreService.UrunAkilliArama)
                Wait.Close();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The tick refreshes only for non-empty text that reaches the minimum length and does
            // not start with "_". For example, with a minimum of 3, "ab" waits and "abc" loads.
            // The "*" text is handled by TextChanged, not here.
            if (metroTextBox.Text.Length == 0) return;
            if (metroTextBox.Text != "*" && metroTextBox.Text.Length < AppServices.ParametreService.AramaMinimumKarakterSayisi) return;
            if (metroTextBox.Text[0] == '_') return;
            if (metroTextBox.Text == "*") return;
            // The timer is stopped before the refresh, so each burst of typing gives one load.
            Timer1.Stop();
            RefreshData();
        }


        private void metroTextBox_TextChanged(object sender, EventArgs e)
        {
            // With smart search on, each keystroke restarts Timer1, so loading waits for a pause
            // in typing. "*" and the non-smart mode refresh at once.
            if (AppServices.ParametreService.UrunAkilliArama && metroTextBox.Text != "*")
            {
                Timer1.Stop();
                Timer1.Start();
            }
            else
                RefreshData();
        }

        #region ContextMenu Sütünları Aç Kapat Ayarı
        private void metroContextMenu1_Opening(object sender, CancelEventArgs e)
        {
            // The menu is rebuilt each time it opens, with one item per grid column. Checked
            // mirrors the column's visibility, and Tag keeps the column index that ti_Click uses.
            contextMenuStrip1.Items.Clear();
            foreach (DataGridViewColumn dc in metroProductList.Columns)
            {
                ToolStripMenuItem ti = new ToolStripMenuItem();
                ti.Checked = dc.Visible;
                ti.Text = dc.HeaderText;
                ti.Click += new EventHandler(ti_Click);
                ti.Tag = dc.Index;
                contextMenuStrip1.Items.Add(ti);
            }
        }

        private void ti_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem smItem = (ToolStripMenuItem)sender;
            // The column's visibility is set to the opposite of the item's check state, and then
            // the check mark is flipped so the two stay in step.
            metroProductList.Columns[(int)smItem.Tag].Visible = !smItem.Checked;
            smItem.Checked = !smItem.Checked;
            CloseContextMenu = false;
        }
        #endregion
    }
}
