/*
 * Shows a customer's special product prices for one price type in a grid, lets the user edit them,
 * and saves the whole list in one call. Loading runs on a background task behind a wait screen and
 * stores the list in Result, whose Report collection is the in-memory state that every later
 * action edits and rebinds to the grid. All actions go through CustomerPriceView_KeyDown: real
 * keys arrive through ProcessCmdKey or the two input boxes, while tile clicks, grid double-clicks
 * and spreadsheet import pass it a made-up key press. Return adds or updates one price, F1 opens
 * the import/export menu, F2 saves, F3 removes the selected row, and Escape closes without saving.
 */
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Controls.UI;
using Welroria.Domain.Model;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welroria.Localization;
using Welroria.Services.Message;
using Welroria.Services.AddonService;

namespace Welroria.Modules.CustomerPriceModule
{
    public partial class CustomerPriceView : MetroForm
    {
        private int CustomerId = -1;
        
        private int PriceTypeId = -1;
        /// <summary>
        /// Stays null until the load task assigns it. Report is edited in place and rebound after
        /// each change, and F2 sends its contents as the full price list.
        /// </summary>
        private RCustomerProductSpecial Result = null;
        /// <summary>
        /// The two IDs choose whose prices are loaded and saved. Both input boxes subscribe the
        /// shared handler directly because ProcessCmdKey skips it while either box has focus.
        /// </summary>
        public CustomerPriceView(int CustomerId, int PriceTypeId)
        {
            InitializeComponent();
            this.CustomerId = CustomerId;
            this.PriceTypeId = PriceTypeId;
            this.Load += View_Load;
            this.KeyDown += CustomerPriceView_KeyDown;
            proTextBox1.ProText.KeyDown += CustomerPriceView_KeyDown;
            metroTextBox.KeyDown += CustomerPriceView_KeyDown;
            DisplayLanguageOptions.Try(this);
        }
        public QCustomerProductSpecialPrice SelectedPrice
        {
            get
            {
                // Null when the grid has no current row or the row's bound item is not a
                // QCustomerProductSpecialPrice.
                return metroCustomerPriceList.CurrentRow?.DataBoundItem as QCustomerProductSpecialPrice;
            }
        }
        private void CustomerPriceView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // With an empty code box, Return does nothing, even if a price has been typed.
                if (proTextBox1.ProText.Text.Length == 0)
                {
                    return;
                }
                var product = URUNLER.Read(proTextBox1.ProText.Text).Product;
                if (product == null)
                {
                    // For an unknown code, the text is selected so that the next typing replaces
                    // it. The price box is left as it is.
                    proTextBox1.ProText.SelectAll();
                }
                else
                {
                    double prc = 0;
                    if (double.TryParse(metroTextBox.Text, out prc))
                    {
                        // Rows are matched on ProductCode against the product's stock code, so
                        // each code keeps a single row and entering it again overwrites its price.
                        var findedProduct = Result.Report.FirstOrDefault(x => x.ProductCode == product.StokKod);

                        if (findedProduct == null)
                        {
                            // The typed price is treated as VAT-inclusive. For example, 118 with
                            // Satis_KDV 18 gives 118 / 1.18 = 100, which is stored as
                            // UrunKDVSizFiyat.
                            Result.Report.Add(new QCustomerProductSpecialPrice
                            {
                                UrunKDVSizFiyat = prc / (1d + product.Satis_KDV / 100d),
                                ProductId = product.Id,
                                ProductName = product.UrunAdi,
                                ProductPrice = product.Satis_Fiyat,
                                ProductSpecialPrice = prc,
                                ProductField1 = product.Alan1,
                                ProductCode = product.StokKod,
                                ProductField2 = product.Alan2,
                                ProductField3 = product.Alan3,
                                ProductField4 = product.Alan4,
                                ProductBuyingPrice = product.Alis_Fiyat
                            });
                        }
                        else
                        {
                            findedProduct.UrunKDVSizFiyat = prc / (1d + product.Satis_KDV / 100d);
                            findedProduct.ProductSpecialPrice = prc;
                        }
                        // Both boxes are cleared and focus returns to the code box, ready for the
                        // next product.
                        GridViewTemplate.Binding<QCustomerProductSpecialPrice>(metroCustomerPriceList, Result.Report, this);
                        proTextBox1.ProText.Text = string.Empty;
                        metroTextBox.Text = string.Empty;
                        proTextBox1.ProText.Focus();
                    }
                    else
                    {
                        // A price that does not parse clears only the price box and focuses it.
                        // The code is kept, so typing a price and pressing Return again completes
                        // the entry.
                        metroTextBox.Text = string.Empty;
                        metroTextBox.Focus();
                    }
                }
            }

            if (e.KeyData == Keys.F1)
            {
                var tile = metroRecete;
                // The menu is placed at the Aktar tile's x position and at grid height minus tile
                // height, in grid coordinates, so it opens near the bottom of the grid just above
                // the tile row.
                var menuLocation = new Point(tile.Location.X, metroCustomerPriceList.Height - tile.Height);
                contextExcelMenu.Show(metroCustomerPriceList, menuLocation);
            }

            if (e.KeyData == Keys.F2)
            {
                // The whole list is sent in one call, with each row reduced to a price and product
                // ID pair. On success the form returns OK, which lets the caller tell a save apart
                // from Escape.
                var response = FIYAT_TIPLERI.UpdateCustomerProductPriceAll(CustomerId, PriceTypeId,
                    Result.Report.Select(x => new QProductPriceClass
                    {
                        Price = x.ProductSpecialPrice,
                        ProductId = x.ProductId
                    }).ToList(), true, true);

                if (response.Successful)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    WelroriaMessage.Show(this, response.ErrorMessage);
                }
            }

            if (e.KeyData == Keys.F3)
            {
                if (SelectedPrice == null)
                {
                    return;
                }
                // The row is dropped only from the in-memory list; F2 later sends the list without
                // it.
                Result.Report.Remove(SelectedPrice);
                GridViewTemplate.Binding<QCustomerProductSpecialPrice>(metroCustomerPriceList, Result.Report, this);
            }

            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
        /// <summary>
        /// Every key the form sees is run through the shared handler before normal routing,
        /// except while the code box or the price box has focus, whose own KeyDown runs it.
        /// Returning false lets the key still reach the focused control and its KeyDown
        /// subscribers.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!proTextBox1.ProText.ContainsFocus && !metroTextBox.ContainsFocus)
                CustomerPriceView_KeyDown(null, new KeyEventArgs(keyData));
            return false;
        }
        public void SetMessage(string message)
        {
            // Passed to GetProductCustomerPrices as its progress callback, so the load can update
            // the wait screen's text.
            Wait.Message = message;
        }
        private void Refresh()
        {
            Wait.Show();
            // The fetch runs off the calling thread. The continuation either binds the rows or
            // shows the error, and closes Wait in both cases.
            Task.Factory.StartNew(() =>
            {
                Result = FIYAT_TIPLERI.GetProductCustomerPrices(CustomerId, PriceTypeId, SetMessage);

            }).ContinueWith((x) =>
            {
                if (Result.Successful)
                {
                    GridViewTemplate.Binding<QCustomerProductSpecialPrice>(metroCustomerPriceList, Result.Report, this);
                }
                else
                {
                    WelroriaMessage.Show(this, Result.ErrorMessage);
                }
                Wait.Close();
            });
        }
        private void View_Load(object sender, EventArgs e)
        {
            Refresh();
        }
        private void metroPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void metroCustomerPriceList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (SelectedPrice == null)
            {
                return;
            }
            // This feeds the product's code through the Return path. Unless the price box already
            // holds a number, parsing fails, and the user lands in an empty price box ready to
            // type the new price.
            proTextBox1.ProText.Text = SelectedPrice.ProductCode;
            CustomerPriceView_KeyDown(this, new KeyEventArgs(Keys.Return));
        }
        private void rEÇETEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.ExportModule != null)
            {
                var exportData = GridViewTemplate.ToClass<QCustomerProductSpecialPrice>(metroCustomerPriceList);
                // The file name is built from the form's Name, giving
                // "CustomerPriceView-QCustomerProductSpecialPrice". The export uses the grid's
                // rows and visible column names.
                AddonService.ExportModule.Export<QCustomerProductSpecialPrice>(exportData, $"{Name}-{nameof(QCustomerProductSpecialPrice)}", GridViewTemplate.ViewColumnNames(metroCustomerPriceList), Text);
            }
        }
        private void rEÇETELİÜRÜNLİSTESİToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.ExportModule != null)
            {
                var res = AddonService.ExportModule.Import();
                if (res.Successful)
                {
                    // Both columns are looked up by their localized header text, so the sheet's
                    // headers must match the resource strings of the current UI language.
                    if (res.Temp.Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_CustomerPrice_ProductCode) == -1)
                    {
                        WelroriaMessage.Show(this, $"{Welroria.Localization.Properties.Resources.Sepet_CustomerPrice_ProductCode} alanı mutlaka olmalıdır.");
                        return;
                    }
                    if (res.Temp.Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_CustomerPrice_ProductSpecialPrice) == -1)
                    {
                        WelroriaMessage.Show(this, $"{Welroria.Localization.Properties.Resources.Sepet_CustomerPrice_ProductSpecialPrice} alanı mutlaka olmalıdır.");
                        return;
                    }
                    Wait.Show();
                    try
                    {
                        var i = 0;
                        // Each row repeats a manual entry. The first Return, with only the code
                        // filled in, normally just moves focus to the price box. The second
                        // Return, after the price is set, adds or updates the row. An exception
                        // ends the loop with earlier rows kept, and Wait still closes.
                        foreach (DataRow item in res.Temp.Rows)
                        {
                            i++;
                            Wait.Message = $"{i}/{res.Temp.Rows.Count}";
                            proTextBox1.ProText.Text = item[Welroria.Localization.Properties.Resources.Sepet_CustomerPrice_ProductCode].ToString();
                            CustomerPriceView_KeyDown(this, new KeyEventArgs(Keys.Return));
                            metroTextBox.Text = item[Welroria.Localization.Properties.Resources.Sepet_CustomerPrice_ProductSpecialPrice].ToString();
                            CustomerPriceView_KeyDown(this, new KeyEventArgs(Keys.Return));
                        }
                    }
                    catch { }
                    Wait.Close();
                }
                else
                {
                    WelroriaMessage.Show(this, res.ErrMessage);
                }
            }
        }
        private void metroRecete_Click(object sender, EventArgs e)
        {
            // The tiles' Tag values are key names, and KeysConverter turns "F2" into Keys.F2. So
            // Kaydet saves, Aktar opens the menu and Sil removes a row, all through the shared
            // handler.
            var tagObj = (sender is Button) ? (sender as Button).Tag : (sender as ToolStripMenuItem).Tag;
            var converter = new KeysConverter();

            KeyEventArgs args = null;
            if (sender is Button)
                args = new KeyEventArgs((Keys)converter.ConvertFromString((sender as Button).Tag.ToString()));

            if (sender is ToolStripMenuItem)
                args = new KeyEventArgs((Keys)converter.ConvertFromString((sender as ToolStripMenuItem).Tag.ToString()));

            CustomerPriceView_KeyDown(this, args);
        }
    }
}
