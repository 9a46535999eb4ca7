/*
 * Handles the product search form's filter and tool menu actions. Most of them narrow the
 * in-memory Products list and rebind metroProductList through GridViewTemplate.Binding. Value
 * filters build a distinct option list from one product property, chosen by the clicked item's
 * MergeIndex, and keep only the products that match the value the user picks. Movement filters ask
 * for a date range and keep or drop products by the Ids that URUNLER.HareketGorenUrunIdGetir
 * returns. Each filter works on the current Products, so filters stack until a handler calls
 * RefreshData. Other handlers import price lists into URUNLER.PriceListAdd, open the bulk edit and
 * group discount dialogs, forward menu items to ProductSearch_KeyDown, and print the grid or open
 * its printer settings.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Localization.Properties;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Modules.ProductModule
{
    internal partial class ProductSearch : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Several menu items share this handler. The sender's MergeIndex is compared with
        /// ProductPropertyNames values cast to int, so each item's MergeIndex must equal the enum
        /// value of the property it filters. Both switches below must also cover the same cases
        /// with the same null handling, or the chosen option will match nothing.
        /// </summary>
        private void aNAGRUPFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var Options = new List<string>();
            // An unmatched MergeIndex falls to default and leaves Options empty. The empty list is
            // still shown, and a selection would then filter nothing but still rebind the grid.
            switch (((ToolStripMenuItem)sender).MergeIndex)
            {
                case (int)ObjectPropertyManipulator.ProductPropertyNames.GRUP:
                    Options = Products.Select(x => x.Grup).Distinct().ToList();
                    break;
                case (int)ObjectPropertyManipulator.ProductPropertyNames.ALTGRUP:
                    Options = Products.Select(x => x.AltGrup).Distinct().ToList();
                    break;
                case (int)ObjectPropertyManipulator.ProductPropertyNames.MARKA:
                    Options = Products.Select(x => x.Marka).Distinct().ToList();
                    break;
                case (int)ObjectPropertyManipulator.ProductPropertyNames.URETICI:
                    Options = Products.Select(x => x.Uretici).Distinct().ToList();
                    break;
                case (int)ObjectPropertyManipulator.ProductPropertyNames.KARTTIPI:
                    Options = Products.Select(r => r.KartTipi).Distinct().ToList();
                    break;
                case (int)ObjectPropertyManipulator.ProductPropertyNames.GRUPSORUMLUSU:
                    // For this field and the string fields after it, null is offered as an empty
                    // string option. The matching Where below applies the same ?? "", so picking
                    // the empty option keeps the products whose value is null.
                    Options = Products.Select(r => r.GrupSorumlusu ?? "").Distinct().ToList();
                    break;
                case (int)ObjectPropertyManipulator.ProductPropertyNames.ALAN1:
                    Options = Products.Select(r => r.Alan1 ?? "").Distinct().ToList();
                    break;
                case (int)ObjectPropertyManipulator.ProductPropertyNames.ALAN2:
                    Options = Products.Select(r => r.Alan2 ?? "").Distinct().ToList();
                    break;
                case (int)ObjectPropertyManipulator.ProductPropertyNames.ALAN3:
                    Options = Products.Select(r => r.Alan3 ?? "").Distinct().ToList();
                    break;
                case (int)ObjectPropertyManipulator.ProductPropertyNames.ALAN4:
                    Options = Products.Select(r => r.Alan4 ?? "").Distinct().ToList();
                    break;
                case (int)ObjectPropertyManipulator.ProductPropertyNames.PARABIRIMI:
                    Options = Products.Select(r => r.Para_Birimi_Adi ?? "").Distinct().ToList();
                    break;                
                case (int)ObjectPropertyManipulator.ProductPropertyNames.SATISKDV:
                    // The VAT value is compared as text: a value of 18 becomes "18" here, and the
                    // Where below calls the same ToString, so both sides are formatted alike.
                    Options = Products.Select(r => (r.Satis_KDV.ToString())).Distinct().ToList();
                    break;
                default:
                    break;
            }
            // A null result leaves Products and the grid unchanged.
            var SelectedOption = AddonService.OptionsView.OpenDynamicOptions(Options);
            if (SelectedOption != null)
            {
                switch (((ToolStripMenuItem)sender).MergeIndex)
                {
                    case (int)ObjectPropertyManipulator.ProductPropertyNames.GRUP:
                        // Each filter narrows the already filtered list, so choosing a group and
                        // then a brand keeps only the products that match both.
                        Products = Products.Where(x => x.Grup == SelectedOption).ToList();
                        break;
                    case (int)ObjectPropertyManipulator.ProductPropertyNames.ALTGRUP:
                        Products = Products.Where(x => x.AltGrup == SelectedOption).ToList();
                        break;
                    case (int)ObjectPropertyManipulator.ProductPropertyNames.MARKA:
                        Products = Products.Where(x => x.Marka == SelectedOption).ToList();
                        break;
                    case (int)ObjectPropertyManipulator.ProductPropertyNames.URETICI:
                        Products = Products.Where(x => x.Uretici == SelectedOption).ToList();
                        break;
                    case (int)ObjectPropertyManipulator.ProductPropertyNames.KARTTIPI:
                        Products = Products.Where(x => x.KartTipi == SelectedOption).ToList();
                        break;
                    case (int)ObjectPropertyManipulator.ProductPropertyNames.GRUPSORUMLUSU:
                        Products = Products.Where(x => ((x.GrupSorumlusu ?? "") == SelectedOption)).ToList();
                        break;
                    case (int)ObjectPropertyManipulator.ProductPropertyNames.ALAN1:
                        Products = Products.Where(x => ((x.Alan1 ?? "") == SelectedOption)).ToList();
                        break;
                    case (int)ObjectPropertyManipulator.ProductPropertyNames.ALAN2:
                        Products = Products.Where(x => ((x.Alan2 ?? "") == SelectedOption)).ToList();
                        break;
                    case (int)ObjectPropertyManipulator.ProductPropertyNames.ALAN3:
                        Products = Products.Where(x => ((x.Alan3 ?? "") == SelectedOption)).ToList();
                        break;
                    case (int)ObjectPropertyManipulator.ProductPropertyNames.ALAN4:
                        Products = Products.Where(x => ((x.Alan4 ?? "") == SelectedOption)).ToList();
                        break;
                    case (int)ObjectPropertyManipulator.ProductPropertyNames.PARABIRIMI:
                        Products = Products.Where(x => ((x.Para_Birimi_Adi ?? "") == SelectedOption)).ToList();
                        break;
                    case (int)ObjectPropertyManipulator.ProductPropertyNames.SATISKDV:
                        Products = Products.Where(x => (x.Satis_KDV.ToString() == SelectedOption)).ToList();
                        break;

                    default:
                        break;
                }
                // ToplamHesapla follows the rebind here, while the movement, zero stock and other
                // filters below rebind without calling it.
                GridViewTemplate.Binding<QProductView>(metroProductList, Products ?? (Products = new List<QProductView>()), this);
                ToplamHesapla();
            }
        }

        /// <summary>
        /// Imports a table whose rows carry a stock code plus one column per price list, and sends
        /// each row's prices to URUNLER.PriceListAdd. Nothing happens when no export module is
        /// installed.
        /// </summary>
        private void fİYATLARIALToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (AddonService.ExportModule != null)
            {
                var importResult = AddonService.ExportModule.Import();
                if (importResult.Successful)
                {
                    var dt = importResult.Temp;
                    // This check runs before Wait.Show, so its early return has no wait window to
                    // close.
                    if (dt.Columns.IndexOf(Resources.Sepet_Urun_StokKod) == -1)
                    {
                        WelroriaMessage.Show(this, "Stok kodu kolonu olmadan import işlemi yapılamaz");
                        return;
                    }
                    Wait.Show();
                    // The returns inside this try still pass through the finally, so once the wait
                    // window is shown it closes on every exit.
                    try
                    {
                    var RemoveColumns = new List<string>();
                    var columnList = GridViewTemplate.ViewColumnNames(metroProductList);
                    for (int i = 0; i < columnList.Count; i++)
                    {
                        // Grid headers and import column names are both lowercased and passed
                        // through Translate.ToEnglish before they are compared, so the comparison
                        // ignores case and compares the translated forms.
                        columnList[i] = Translate.ToEnglish(columnList[i].ToLower());
                    }
                    columnList.Remove(Translate.ToEnglish(Resources.Sepet_Urun_StokKod.ToLower()));
                    var FiyatListesiAdıVarmı = new List<string>();
                    // The stock code column, wherever it stands, is never taken as a price list
                    // and never removed. A column that matches a grid column is dropped. Any other
                    // column is a price list name, unless it ends with the discount suffix.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (i == dt.Columns.IndexOf(Resources.Sepet_Urun_StokKod))
                            continue;
                        if (!columnList.Contains(Translate.ToEnglish(dt.Columns[i].ColumnName.ToLower())))
                        {
                            if (!dt.Columns[i].ColumnName.EndsWith(Resources.Sepet_UrunFiyat_IskontoOran))
                            {
                                FiyatListesiAdıVarmı.Add(dt.Columns[i].ColumnName);
                            }                            
                        }
                        else
                        {
                            RemoveColumns.Add(dt.Columns[i].ColumnName);
                        }
                    }
                    // Columns are collected first and removed after the loop, because removing
                    // them inside the index loop would shift later columns down and skip one.
                    foreach (var col in RemoveColumns)
                    {
                        dt.Columns.Remove(col);
                    }
                    // If every column other than the stock code was a grid column or a discount
                    // column, there is no price list to import. The message is shown and the
                    // finally closes the wait window.
                    if (FiyatListesiAdıVarmı.Count < 1)
                    {
                        WelroriaMessage.Show(this, "Fiyat listesi isimleri ile excel hücresi oluşturulmalıdır.");
                        return;
                    }
                    var errReports = new List<string>();
                    var sayi = 0;
                    foreach (DataRow item in dt.Rows)
                    {
                        sayi++;
                        // Shows progress as the row number over the row count, for example 3/120.
                        Wait.Message = sayi + "/" + dt.Rows.Count;
                        var StokKod = item[Resources.Sepet_Urun_StokKod].ToString();
                        var qProductPrices = new List<QProductPrice>();
                        // Price list names never enter RemoveColumns, so item[item1] still finds
                        // these columns after the removal above.
                        foreach (var item1 in FiyatListesiAdıVarmı)
                        {
                            // A discount column is paired with its price list by name: for a price
                            // list column "List A", the code looks for "List A " followed by the
                            // discount suffix. When that column is absent or its value does not
                            // parse as a double in the current culture, Iskonto_Oran stays null.
                            var indirimIndex = dt.Columns.IndexOf(item1 + " "+ Resources.Sepet_UrunFiyat_IskontoOran);
                            double? i;
                            if (indirimIndex > 0 && double.TryParse(item[indirimIndex].ToString(), out double indirim))
                            {
                                i = indirim;
                            }
                            else
                            {
                                i = null;
                            }
                            qProductPrices.Add(new QProductPrice
                            {
                                Iskonto_Oran = i,
                                Price = Translate.ToDouble(item[item1]),
                                PriceName = item1
                            });
                        }
                        // Each row makes one call that carries all of its price lists. A failed
                        // row adds its error message and the loop moves on to the next row.
                        var productCommitResult = URUNLER.PriceListAdd(StokKod, qProductPrices, true);
                        if (!productCommitResult.Successful)
                        {
                            errReports.Add(productCommitResult.ErrorMessage);
                        }
                    }
                    // Errors are exported together after all rows are processed, not shown one by
                    // one.
                    if (errReports.Count > 0)
                    {
                        AddonService.ExportModule.Export(errReports, "", null, "");
                    }
                    }
                    finally
                    {
                        Wait.Close();
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, importResult.ErrMessage);
                }
            }
        }

        /// <summary>
        /// Asks for a date range and keeps only the products whose Id is not in the list
        /// HareketGorenUrunIdGetir returns for that range with both flags false. A null response
        /// changes nothing.
        /// </summary>
        private void hAREKETGÖRMEYENLERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var Response = AddonService.DateControlView.Show(new QDateControlQuery
            {
                EndDateVisible = true
            });
            if (Response != null)
            {
                var UrunId = URUNLER.HareketGorenUrunIdGetir(Response.StartDate, Response.EndDate, false, false);
                Products = Products.Where(x => !UrunId.Contains(x.Id)).ToList();
                GridViewTemplate.Binding<QProductView>(metroProductList, Products ?? (Products = new List<QProductView>()), this);
            }
        }

        /// <summary>
        /// Runs the same query as the handler above with the condition inverted, keeping only the
        /// products whose Id is in the returned list.
        /// </summary>
        private void hAREKETİOLANLARToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var Response = AddonService.DateControlView.Show(new QDateControlQuery
            {
                EndDateVisible = true
            });
            if (Response != null)
            {
                var UrunId = URUNLER.HareketGorenUrunIdGetir(Response.StartDate, Response.EndDate, false, false);
                Products = Products.Where(x => UrunId.Contains(x.Id)).ToList();
                GridViewTemplate.Binding<QProductView>(metroProductList, Products ?? (Products = new List<QProductView>()), this);
            }
        }

        /// <summary>
        /// The filters in this file narrow Products in place. This handler instead sets the search
        /// text to an asterisk and goes back through RefreshData.
        /// </summary>
        private void metroTile3_Click(object sender, EventArgs e)
        {
            metroTextBox.Text = "*";
            RefreshData();
        }

        /// <summary>
        /// Differs from the handler that drops unmoved products in two ways: it passes true as the
        /// third argument, and it changes the form title and then repaints with Refresh.
        /// </summary>
        private void sATIŞHAREKETİOLMAYANLARToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var Response = AddonService.DateControlView.Show(new QDateControlQuery
            {
                EndDateVisible = true
            });
            if (Response != null)
            {
                var UrunId = URUNLER.HareketGorenUrunIdGetir(Response.StartDate, Response.EndDate, true, false);
                Products = Products.Where(x => !UrunId.Contains(x.Id)).ToList();
                GridViewTemplate.Binding<QProductView>(metroProductList, Products ?? (Products = new List<QProductView>()), this);
                this.Text = "Satış Hareketi Olmayan Ürünler";
                Refresh();
            }
        }

        private void metroProductList_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Rounding to two decimals first lets tiny residues count as zero. A stock of 0.004 rounds
        /// to 0 and the product is removed, while 0.02 is kept.
        /// </summary>
        private void sifirUrunleriKaldir_Click(object sender, EventArgs e)
        {
            Products = Products.Where(x => Math.Round(x.Stok, 2) != 0).ToList();
            GridViewTemplate.Binding<QProductView>(metroProductList, Products ?? (Products = new List<QProductView>()), this);
        }

        /// <summary>
        /// Reuses the keyboard handler by simulating an F19 key press, so the menu item and the key
        /// run the same code. The next handler does the same with F20.
        /// </summary>
        private void mİNİMUMSTOKRAPORUVERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProductSearch_KeyDown(this, new KeyEventArgs(Keys.F19));
        }

        private void mİNİMUMSTOKLİSTESİALToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProductSearch_KeyDown(this, new KeyEventArgs(Keys.F20));
        }

        /// <summary>
        /// Opens a bulk edit dialog for the current grid's columns and the Ids of every product in
        /// Products. When more than one product is selected and the user confirms,
        /// toolStripMenuItem7_Click runs first with a null event argument.
        /// </summary>
        private void tOPLUİŞLEMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedProductList.Count > 1)
                if (WelroriaMessage.Show(this, "Seçili olmayan ürünler kaldırılsın mı?", "Bilgi") == DialogResult.OK)
                    toolStripMenuItem7_Click(this, null);
            // Column names are gathered by data type so that each QTopluIslemlerColumn carries the
            // type the dialog edits.
            var stringKolonlar = GridViewTemplate.ViewColumnNameDetail(metroProductList, typeof(string));
            var doubleKolonlar = GridViewTemplate.ViewColumnNameDetail(metroProductList, typeof(double));
            var intKolonlar = GridViewTemplate.ViewColumnNameDetail(metroProductList, typeof(int));
            var boolKolonlar = GridViewTemplate.ViewColumnNameDetail(metroProductList, typeof(bool));
            if (stringKolonlar != null && doubleKolonlar != null)
            {
                // The identifier, name, barcode, stock and value columns named by these resources
                // are removed, so the dialog does not offer them for bulk change.
                stringKolonlar.Remove(Resources.Sepet_Urun_StokKod);
                intKolonlar.Remove("Id");
                stringKolonlar.Remove(Resources.Sepet_Urun_UrunAdi);
                stringKolonlar.Remove(Resources.Sepet_Urun_Barkod);
                stringKolonlar.Remove(Resources.Sepet_Urun_Barkodlar);
                doubleKolonlar.Remove(Resources.Sepet_Urun_Stok);
                doubleKolonlar.Remove(Resources.Sepet_Urun_StokDegeri);
                doubleKolonlar.Remove(Resources.Sepet_Urun_ToplamStokMaliyeti);
                doubleKolonlar.Remove(Resources.Sepet_Urun_ToplamStokDegeri);
                doubleKolonlar.Remove(Resources.Sepet_Urun_ToplamStok);
                doubleKolonlar.Remove(Resources.Sepet_Urun_IndirimliFiyat);
                stringKolonlar.Remove(Resources.Sepet_Urun_GrupSorumlusu);
                List<QTopluIslemlerColumn> kolonlar = new List<QTopluIslemlerColumn>();
                kolonlar.AddRange(stringKolonlar.Select(a => new QTopluIslemlerColumn { ColumnName = a, ColumnType = typeof(string) }));
                kolonlar.AddRange(doubleKolonlar.Select(a => new QTopluIslemlerColumn { ColumnName = a, ColumnType = typeof(double) }));
                kolonlar.AddRange(intKolonlar.Select(a => new QTopluIslemlerColumn { ColumnName = a, ColumnType = typeof(int) }));
                kolonlar.AddRange(boolKolonlar.Select(a => new QTopluIslemlerColumn { ColumnName = a, ColumnType = typeof(bool) }));
                // The Ids are read after the optional call above, from whatever Products holds at
                // this point.
                var urunler = Products.Select(x => x.Id).ToList();
                new TopluUrunIslemler(new QTopluIslemlerQuery
                {
                    Kolonlar = kolonlar,
                    Urunler = urunler                   
                }).ShowDialog();
                // ShowDialog blocks until the dialog closes, so RefreshData runs after any bulk
                // changes have been made.
                RefreshData();
            }

        }

        /// <summary>
        /// The item's Tag selects the query: a Tag of 0 or 2 sets AnaGrubaGoreIskonto, and any Tag
        /// above 1 sets Fiyat_Turu to 1. So Tag 0 gives true and 0, Tag 1 gives false and 0, Tag 2
        /// gives true and 1, and Tag 3 gives false and 1.
        /// </summary>
        private void gRUPBAZLIİNDİRİMTANIMLAMAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int Tag = Translate.ToInt(((ToolStripMenuItem)sender).Tag);
            var query = new QGetirGrupveFiyatListesiBazliIskontoOran
            {
                AnaGrubaGoreIskonto = ((Tag == 0 || Tag == 2) ? true : false),
                Fiyat_Turu = Tag > 1 ? 1 : 0
            };
            new GrupBazliIndirimTanimlama(query).ShowDialog();
        }

        /// <summary>
        /// With AltTusuBasildi set, opens the printer settings for this form and grid, passing
        /// every grid column's name and header text; otherwise it prints the grid. Both paths
        /// require DynamicPrintOperationService, and without it the module not installed message is
        /// shown.
        /// </summary>
        private void yAZDIRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.DynamicPrintOperationService != null)
            {
                if (AltTusuBasildi == true)
                {
                    var ColumnNames = new List<QTabloAlanlar>();
                    foreach (DataGridViewColumn item in metroProductList.Columns)
                    {
                        ColumnNames.Add(new QTabloAlanlar
                        {
                            AlanAdi = item.Name,
                            AlanGorunurAdi = item.HeaderText
                        });
                    }
                    AddonService.SettingsModule.YaziciAyarlar(new QYaziciAyarlar
                    {
                        FormAdi = this.Name,
                        TabloAdi = metroProductList.Name,
                        TabloAlanlar = ColumnNames
                    });
                }
                else
                {
                    // The table is built from the grid's rows converted back to QProductView and
                    // is limited to the names ViewColumnNames returns, so the printout follows the
                    // grid's column set.
                    var dt = Converting.LINQToDataTable(GridViewTemplate.ToClass<QProductView>(metroProductList), GridViewTemplate.ViewColumnNames(metroProductList));

                    var yazdir = AddonService.DynamicPrintOperationService.TabloYazdir(new QTabloYazdir
                    {
                        CokSatirliTablo = dt,
                        FormAdi = this.Name,
                        TabloAdi = metroProductList.Name
                    });
                    if (!yazdir.Basarili)
                    {
                        WelroriaMessage.Show(this, yazdir.HataMesaj);
                    }
                }
            }
            else
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
            }
        }
    }
}
