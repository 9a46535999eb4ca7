/*
 * Collects products into a queue of barcode labels and prints them through the barcode addon
 * module. Codes typed or scanned into the product text box reach the Enter handler, which either
 * imports a sheet or calls UrunEkle to look up the product and add or merge a row in productList.
 * Refresh binds that list to the grid and enables the print button. Printing turns each queued
 * item into a DataTable row enriched with price types, unit barcodes and promotions, pairs each
 * row with a copy count through a new Guid, and on success stamps the products and saves the
 * chosen design and printer. Function keys, the Excel button and the price save button all work on
 * the same list.
 */
using Welroria.Business.Convert;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization;
using Welroria.Localization.Properties;
using static Welroria.Services.AppServices;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Welroria.Infrastructure;
using Welroria.Services.LoggingService;
using Welroria.Business.Data;
using Welroria.Persistance.Data;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;
using Welroria.Business.Data.Model.Urunler;

namespace Welroria.Business.Barcode
{
    /// <summary>
    /// Keeps no static state. Each instance attaches its handlers to the controls passed in, so two
    /// instances built over the same controls would both react to every key and click.
    /// </summary>
    public class Barcode
    {

        /// <summary>
        /// Queue of labels to print. Refresh binds the grid to it, and Printing walks it in order
        /// and later reads it back by position for each built DataTable row. Temizle swaps in a new
        /// list, while PrintingButton_Click clears the existing one in place.
        /// </summary>
        private List<QBarcodeGridView> productList;

        private TextBox ProTextBox;
        private TextBox ProQuantityBox;

        private DataGridView GridView;
        private Button PrintingButton;
        private Form mainForm;
        private ComboBox PrinterListControl;
        private ComboBox DesignerListControl;
        private Label NewProductLabel;
        private Button ExcelButton;
        private Button PriceSaveButton;

        /// <summary>
        /// Designs folder under the process's current directory, ending in a backslash. Printing
        /// uses its length to strip the folder prefix back off the saved design path.
        /// </summary>
        private string files = Environment.CurrentDirectory + "\\Designs\\";

        /// <summary>
        /// ProTextBox, GridView, PrintingButton, the two combo boxes and mainForm must not be null,
        /// because they are used without checks. ExcelButton, PriceSaveButton, ProQuantityBox and
        /// the label may be null. The handler subscriptions above the try block run outside it, so
        /// a null among them throws out of the constructor.
        /// </summary>
        public Barcode(TextBox ProTextBox, DataGridView GridView, Form mainForm, Button PrintingButton, ComboBox PrinterListControl, ComboBox DesignerListControl, Button ExcelButton, Button PriceSaveButton, TextBox ProQuantityBox = null, Label NewProductNameLabel = null)
        {
            NewProductLabel = NewProductNameLabel;
            this.ProQuantityBox = ProQuantityBox;
            this.ProTextBox = ProTextBox;
            this.GridView = GridView;
            this.PrintingButton = PrintingButton;
            this.ProTextBox.KeyDown += ProTextBox_KeyDown;
            this.ProTextBox.KeyUp += ProTextBox_KeyUp;
            this.mainForm = mainForm;
            this.PrinterListControl = PrinterListControl;
            this.DesignerListControl = DesignerListControl;
            productList = new List<QBarcodeGridView>();
            this.GridView.CellEndEdit += GridView_CellEndEdit;
            this.PrintingButton.Click += PrintingButton_Click;

            this.ExcelButton = ExcelButton;
            this.PriceSaveButton = PriceSaveButton;

            // Any failure from here on, whether enumerating printers, reaching the folder or
            // restoring queued codes, is logged and swallowed. The object can then be left partly
            // set up, for example with some codes restored and the saved list not yet reset.
            try
            {
                if (ExcelButton != null)
                {
                    this.ExcelButton.Click += ExcelButton_Click;
                }

                if (this.PriceSaveButton != null)
                {
                    this.PriceSaveButton.Click += PriceSaveButton_Click;
                }

                if (ProQuantityBox != null)
                {
                    this.ProQuantityBox.KeyDown -= _scaleBox_KeyDown;
                    this.ProQuantityBox.KeyDown += _scaleBox_KeyDown;
                }

                // Stays disabled until Refresh sees at least one queued item.
                this.PrintingButton.Enabled = false;

                // InstalledPrinters yields printer names as strings, so the saved PrinterName is
                // matched against these items by IndexOf further down.
                foreach (var printer in PrinterSettings.InstalledPrinters)
                {
                    this.PrinterListControl.Items.Add(printer);
                }

                // Every entry in the folder, subfolders included, is listed by file name only, and
                // Printing rebuilds the full path from this name. If the folder is missing it is
                // created and the list stays empty.
                if (Directory.Exists(files))
                {
                    Directory.GetFileSystemEntries(files).ToList().ForEach(x =>
                    {
                        this.DesignerListControl.Items.Add(Path.GetFileName(x));
                    });
                }
                else
                {
                    Directory.CreateDirectory(files);
                }

                // Restores the design and printer that the last successful Printing saved. A name
                // that is no longer listed leaves that combo box unselected.
                if (LocalSettings.BarcodePrintingTemplate != null)
                {
                    int result = this.DesignerListControl.Items.IndexOf(LocalSettings.BarcodePrintingTemplate.DesignPath);
                    if (result != -1)
                    {
                        this.DesignerListControl.SelectedIndex = result;
                    }

                    result = this.PrinterListControl.Items.IndexOf(LocalSettings.BarcodePrintingTemplate.PrinterName);
                    if (result != -1)
                    {
                        this.PrinterListControl.SelectedIndex = result;
                    }
                }

                if (LocalSettings.TempBarcodeProductCode != null && LocalSettings.TempBarcodeProductCode.Count > 0)
                {
                    // Restored codes are fed through the same Enter handler as typed input.
                    // startIndex advances whenever the list grew, so it points at the
                    // product list entry that the next restored code is expected to create.
                    var startIndex = productList.Count;
                    foreach (var product in LocalSettings.TempBarcodeProductCode)
                    {
                        ProTextBox.Text = product.ProductCode;
                        ProTextBox_KeyDown(this, new KeyEventArgs(Keys.Enter));
                        // The list does not grow when the code found no product, when it merged
                        // into an existing row under CollectSameLine, or when the unit asks for a
                        // quantity in ProQuantityBox. In all three cases the saved quantities for
                        // that code are dropped.
                        if (productList.Count > startIndex)
                        {
                            // The saved quantity replaces the default only when it is positive.
                            // The saved unit quantity is applied only inside that branch, so an
                            // entry saved with quantity 0 keeps both defaults.
                            if (product.ProductQuantity > 0)
                            {
                                productList[startIndex].Miktar = product.ProductQuantity;
                                if (product.ProductUnitQuantity > 0)
                                {
                                    productList[startIndex].OlcuMiktari = product.ProductUnitQuantity;
                                }
                            }
                            startIndex++;
                        }
                    }
                    // Reset after the loop so the codes are restored only once. It is not reached
                    // if an exception is thrown earlier.
                    LocalSettings.TempBarcodeProductCode = new List<QBarcodeProduct>();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "Barcode", ex.Message, true);

            }
        }

        /// <summary>
        /// Assigns a new list rather than clearing the old one, so a reference taken earlier from
        /// BarcodeProductList keeps the old items.
        /// </summary>
        public void Temizle()
        {
            productList = new List<QBarcodeGridView>();
            Refresh();
        }

        private void _scaleBox_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Splits the text on AmountBrackets. A separator longer than one character is used as a
        /// regex pattern, and a single character is used as a plain char split. The part at
        /// ProductCodeFlagCode is returned only when it and the first part are both non-empty;
        /// every other case returns the whole text. For example, with separator "*" and flag index
        /// 1, "3*ABC" gives "ABC" and "*ABC" gives "*ABC". The flag index must fall inside the
        /// split parts, or the array access throws.
        /// </summary>
        public string ProductCode
        {
            get
            {
                if (ProTextBox.Text.Contains(ParametreService.AmountBrackets))
                {
                    string[] str;
                    if (ParametreService.AmountBrackets.Length > 1)
                    {
                        str = Regex.Split(ProTextBox.Text, ParametreService.AmountBrackets);
                    }
                    else
                    {
                        str = ProTextBox.Text.Split(Translate.ToChar(ParametreService.AmountBrackets));
                    }
                    if (str.Length > 1)
                    {
                        if (str[ParametreService.ProductCodeFlagCode] != null)
                        {
                            if (str[ParametreService.ProductCodeFlagCode].Length > 0)
                            {
                                if (str[0].Length > 0)
                                {
                                    return str[ParametreService.ProductCodeFlagCode];
                                }
                                else
                                {
                                    return ProTextBox.Text;
                                }
                            }
                            else
                            {
                                return ProTextBox.Text;
                            }
                        }
                        else
                        {
                            return ProTextBox.Text;
                        }
                    }
                    else
                    {
                        return ProTextBox.Text;
                    }
                }
                else
                {
                    return ProTextBox.Text;
                }
            }
        }

        /// <summary>
        /// Uses the same split as ProductCode but parses the part at QuantityFlagCode as a double
        /// with the current culture. Any missing, empty or unparsable part yields 0, which UrunEkle
        /// treats as no amount given. For example, with separator "*" and flag index 0, "3*ABC"
        /// gives 3. Unlike ProductCode, it does not require the first part to be non-empty.
        /// </summary>
        public double Amount
        {
            get
            {
                if (ProTextBox != null && ProTextBox.Text.Contains(ParametreService.AmountBrackets))
                {
                    double Qua = 0;
                    string[] str;
                    if (ParametreService.AmountBrackets.Length > 1)
                    {
                        str = Regex.Split(ProTextBox.Text, ParametreService.AmountBrackets);
                    }
                    else
                    {
                        str = ProTextBox.Text.Split(Translate.ToChar(ParametreService.AmountBrackets));
                    }
                    if (str.Length > 1)
                    {
                        if (str[ParametreService.QuantityFlagCode] != null)
                        {
                            if (str[ParametreService.QuantityFlagCode].Length > 0)
                            {
                                if (!double.TryParse(str[ParametreService.QuantityFlagCode], out Qua))
                                {
                                    return 0;
                                }
                                else
                                {
                                    return Qua;
                                }
                            }
                            else
                            {
                                return 0;
                            }
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns an empty string when there is no grid or no current row. Otherwise it assumes
        /// the current row is bound to a QBarcodeGridView, since the cast result is dereferenced
        /// directly.
        /// </summary>
        public string SelectedProductCode
        {
            get
            {
                if (GridView == null)
                {
                    return "";
                }

                if (GridView.CurrentRow == null)
                {
                    return "";
                }

                var p = GridView.CurrentRow.DataBoundItem as QBarcodeGridView;
                return p.StokKod;
            }
        }

        /// <summary>
        /// Returns null when there is no grid, no current row, or a row that is not bound to a
        /// QBarcodeGridView.
        /// </summary>
        public QBarcodeGridView SelectedProduct
        {
            get
            {
                if (GridView == null)
                {
                    return null;
                }

                if (GridView.CurrentRow == null)
                {
                    return null;
                }

                var p = GridView.CurrentRow.DataBoundItem as QBarcodeGridView;
                return p;
            }
        }

        /// <summary>
        /// Exposes the live list rather than a copy. Changes made through it reach the grid only
        /// when Refresh next runs, and after Temizle this reference no longer points at the queue.
        /// </summary>
        public List<QBarcodeGridView> BarcodeProductList
        {
            get
            {
                return productList;
            }
        }

        /// <summary>
        /// Alt+B, caught on key up, opens the size choice for the grid's current row.
        /// </summary>
        private void ProTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.B)
            {
                BedenSec(false, "", 0);
            }
        }

        /// <summary>
        /// Saves the edited price for each item whose FiyatDegisiklik exceeds 1, but only while the
        /// price column is visible. satir is the 1-based position, so the last argument is true
        /// only for the list's final item, even when that item itself is not saved. The first
        /// failure shows its error and returns, and updates already made stay.
        /// </summary>
        private void PriceSaveButton_Click(object sender, EventArgs e)
        {
            var satir = 1;
            var toplam = 0;
            foreach (var product in productList)
            {
                if (product.FiyatDegisiklik > 1 && GridView.Columns[Resources.Sepet_Barcode_Fiyat].Visible)
                {
                    var fiyatGuncelle = URUNLER.UpdateProductPrice(product.StokKod, product.Fiyat, satir == productList.Count);
                    if (!fiyatGuncelle.Successful)
                    {
                        WelroriaMessage.PopUpMessage(fiyatGuncelle.ErrorMessage);
                        return;
                    }
                    toplam++;
                }
                satir++;
            }

            // The summary appears only if some item had a change. It reports success when at least
            // one price was saved and failure otherwise, for example when the price column is
            // hidden. With no changed items, no message is shown.
            if (productList.Where(r => r.FiyatDegisiklik > 1).Count() > 0)
            {
                if (toplam > 0)
                {
                    WelroriaMessage.Show(mainForm, Resources.Message_IslemBasarili);
                }
                else
                {
                    WelroriaMessage.Show(mainForm, Resources.Message_IslemBasarisiz);
                }
            }
        }

        /// <summary>
        /// Puts the "_U" marker in the text box and simulates Enter, which routes into the import
        /// branch of ProTextBox_KeyDown. F3 takes the same path.
        /// </summary>
        private void ExcelButton_Click(object sender, EventArgs e)
        {
            ProTextBox.Text = "_U";
            ProTextBox_KeyDown(this, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Pairs the barcode found for a chosen size with the size text. BedenSec returns it only
        /// when called with returnValue true.
        /// </summary>
        public class RBarcodeBeden
        {
            public string Barkod { get; set; }
            public string Beden { get; set; }
        }

        /// <summary>
        /// Has two modes. With returnValue false it works on the grid's current row, writes Beden
        /// and Barkod into that item in place and returns null; the grid is not rebound here. With
        /// returnValue true it uses the given code and id and returns the pair without touching the
        /// grid. A null choice from ProductModule.Beden does nothing. The chosen size text is
        /// resolved to a size id for the product, and the barcode is the first one stored for that
        /// product and size, which may be null.
        /// </summary>
        public RBarcodeBeden BedenSec(bool returnValue, string urunKodu, int productId)
        {
            string secilenBeden;
            var urunKod = "";
            var urunId = 0;
            // In interactive mode, an empty grid selection ends the call early. In return mode the
            // selection is ignored, although the property is still evaluated.
            if ((SelectedProductCode == null || SelectedProductCode == ""))
            {
                if (!returnValue)
                {
                    return null;
                }
            }

            if (returnValue)
            {
                urunKod = urunKodu;
                urunId = productId;
            }
            else
            {
                urunKod = SelectedProductCode;
                urunId = SelectedProduct.Id;
            }

            secilenBeden = AddonService.ProductModule.Beden(urunKod);
            if (secilenBeden != null)
            {
                var BedenId = URUN_BEDENLER.GetId(secilenBeden, urunId);

                if (BedenId > 0)
                {
                    // barkod holds the chosen size text; the barcode itself is urunBarkod.
                    var barkod = secilenBeden;
                    var urunBarkod = Dao.Select<TBL_URUN_BARKOD, string>(a => a.Barkod, a => a.Urun_Id == urunId && a.Beden_Id == BedenId).FirstOrDefault();

                    if (returnValue)
                    {
                        return new RBarcodeBeden { Barkod = urunBarkod, Beden = barkod };
                    }

                    SelectedProduct.Beden = barkod;
                    SelectedProduct.Barkod = urunBarkod;
                }
                else
                {
                    WelroriaMessage.Show(mainForm, "Beden tespit edilemedi.");
                }
            }

            return null;
        }

        /// <summary>
        /// Editing a row's quantity to exactly 0 removes that item and rebinds the grid; negative
        /// and other values are kept. The edited row is assumed to be bound to a QBarcodeGridView.
        /// </summary>
        private void GridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                var product = GridView.Rows[e.RowIndex].DataBoundItem as QBarcodeGridView;
                if (product.Miktar == 0)
                {
                    productList.Remove(product);
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Builds the print job only when the barcode module is loaded, otherwise it shows an
        /// error. A product that cannot be found aborts the whole job before anything is printed.
        /// </summary>
        public void Printing()
        {
            if (AddonService.BarcodeModule != null)
            {
                var designer = new QBarcodePrinting();
                designer.PrintingProductQuantity = new Dictionary<Guid, int>();
                designer.PrintingProductList = new DataTable();

                // Produces folder + "//" + name. At save time, Substring(files.Length) leaves
                // "//name", and removing "//" recovers the bare name that the constructor looks
                // up. For example, a design "A.lbl" is stored as "A.lbl".
                designer.DocumentDesign = files + "//" + DesignerListControl.Text;

                designer.PrinterName = PrinterListControl.Text;
                List<QProductView> lineList = new List<QProductView>();
                // Collects the non-empty display names of QProductView properties that carry
                // LocalizedDisplayNameAttribute. The attribute is cast to DisplayNameAttribute, so
                // it must derive from it. The names are the fields Getir fetches; the removals
                // below drop stock, value, purchase price, tax, group and barcode-list fields from
                // the label data. List.Remove drops only the first match and ignores absent names.
                List<string> BarkodProperties = (from t in typeof(QProductView).GetProperties()
                                                 where (t.GetCustomAttributes(typeof(LocalizedDisplayNameAttribute), true).Length > 0
                                                   ? ((DisplayNameAttribute)t.GetCustomAttributes(typeof(LocalizedDisplayNameAttribute), true).FirstOrDefault()).DisplayName
                                                   : "") != ""
                                                 select t.GetCustomAttributes(typeof(LocalizedDisplayNameAttribute), true).Length > 0
                            ? ((DisplayNameAttribute)t.GetCustomAttributes(typeof(LocalizedDisplayNameAttribute), true).FirstOrDefault()).DisplayName
                            : "")
                                                    .Where(a => a != null && a.Length > 0)
                                                    .ToList();
                BarkodProperties.Remove(Resources.Sepet_Urun_Stok);
                BarkodProperties.Remove(Resources.Sepet_Urun_StokDegeri);
                BarkodProperties.Remove(Resources.Sepet_Urun_ToplamStokDegeri);
                BarkodProperties.Remove(Resources.Sepet_Urun_ToplamStok);
                BarkodProperties.Remove(Resources.Sepet_Urun_FaturalastirilmisBakiye);
                BarkodProperties.Remove(Resources.Sepet_Urun_Barkodlar);
                BarkodProperties.Remove(Resources.Sepet_Urun_AlisFiyat);
                BarkodProperties.Remove(Resources.Sepet_Urun_AlisFiyatKdvli);
                BarkodProperties.Remove(Resources.Sepet_Urun_AlisVergi);
                BarkodProperties.Remove(Resources.Sepet_Urun_Grup);
                BarkodProperties.Remove(Resources.Sepet_Urun_AltGrup);

                foreach (var aProduct in productList)
                {
                    // The lookup key is the first non-null of lot number, barcode and stock code,
                    // so an empty but non-null lot number is still used as the key.
                    var productDataAsDataTable =
                        Business
                           .Data
                           .Dapper
                           .URUNLER
                           .Getir(aProduct.LotNumarasi ?? aProduct.Barkod ?? aProduct.StokKod,
                                  null,
                                  BarkodProperties,
                                  QListType.Normal);

                    var p = productDataAsDataTable.Products.FirstOrDefault();
                    // If the preferred key finds nothing, the stock code is tried again. If that
                    // also fails, printing stops with a message.
                    if (p == null)
                    {
                        productDataAsDataTable = Business.Data.Dapper.URUNLER.Getir(aProduct.StokKod, null, BarkodProperties, QListType.Normal);
                        p = productDataAsDataTable.Products.FirstOrDefault();
                    }
                    if (p == null)
                    {
                        WelroriaMessage.PopUpMessage("Ürün bulunamadı: " + aProduct.StokKod);
                        return;
                    }

                    // Overlays the queued item's values onto the fetched product. The unit name,
                    // serial number, size and Alan1 to Alan4 are copied only when non-empty, so
                    // empty item fields keep the database values.
                    if (productDataAsDataTable.UnitInfo != null)
                    {
                        if (productDataAsDataTable.UnitInfo.UnitName != null)
                        {
                            p.BirimAdi = productDataAsDataTable.UnitInfo.UnitName;
                        }
                    }
                    if (!string.IsNullOrEmpty(aProduct.Barkod))
                    {
                        p.Barkod = aProduct.Barkod;
                    }
                    if (Translate.NullToString(aProduct.SeriNumarasi).Length > 0)
                    {
                        p.SeriNumarasi = aProduct.SeriNumarasi;
                    }
                    if (aProduct.Beden != null && aProduct.Beden.Length > 0)
                    {
                        p.Beden = aProduct.Beden;
                    }
                    if (aProduct.Alan1 != null && aProduct.Alan1.Length > 0)
                    {
                        p.Alan1 = aProduct.Alan1;
                    }
                    if (aProduct.Alan2 != null && aProduct.Alan2.Length > 0)
                    {
                        p.Alan2 = aProduct.Alan2;
                    }
                    if (aProduct.Alan3 != null && aProduct.Alan3.Length > 0)
                    {
                        p.Alan3 = aProduct.Alan3;
                    }
                    if (aProduct.Alan4 != null && aProduct.Alan4.Length > 0)
                    {
                        p.Alan4 = aProduct.Alan4;
                    }
                    // For a barcode of length 5, or 7 when TeraziBarkoduFlagKoduBeraber is set,
                    // together with a positive OlcuMiktari, the label barcode is generated by
                    // CreateScaleBarcode from the short code and the measured amount. This
                    // replaces the value set just above.
                    if (aProduct.Barkod != null)
                    {
                        if (aProduct.Barkod.Length == 5 || (ParametreService.TeraziBarkoduFlagKoduBeraber && aProduct.Barkod.Length == 7))
                        {
                            if (aProduct.OlcuMiktari > 0)
                            {
                                p.Barkod = URUNLER.CreateScaleBarcode(aProduct.Barkod, aProduct.OlcuMiktari);
                            }
                        }
                    }
                    lineList.Add(p);
                }

                // Produces one row per lineList entry in productList order. Because a missing
                // product returns earlier, row i always belongs to productList[i], and the
                // positional reads below depend on that.
                var ProductsData = Converting.LINQToDataTable(lineList);

                // Each price type name becomes a double column. These names must not match any
                // existing column, since DataColumnCollection.Add rejects duplicates.
                var priceGroups = FIYAT_TIPLERI.GetNames;

                ProductsData.Columns.Add(Resources.Sepet_Barcode_OlcuMiktari, typeof(double));
                ProductsData.Columns.Add(Resources.Sepet_Barcode_Kullanici);
                ProductsData.Columns.Add(Resources.Sepet_Promosyon_IskontoOran, typeof(double));
                ProductsData.Columns.Add(Resources.Sepet_Promosyon_Miktar, typeof(double));
                ProductsData.Columns.Add(Resources.Sepet_Promosyon_BirimFiyat, typeof(double));
                ProductsData.Columns.Add(Resources.Sepet_Promosyon_PromosyonTutar, typeof(double));
                ProductsData.Columns.Add(Resources.Sepet_Barcode_OlcuTutar, typeof(double));
                ProductsData.Columns.Add(Resources.Sepet_DocumentDetail_EvrakGuid);

                if (priceGroups.Count > 0)
                {
                    priceGroups.ForEach(x =>
                    {
                        ProductsData.Columns.Add(x, typeof(double));
                    });
                }

                // Each unit adds a barcode column and a quantity column, named by replacing {0} in
                // the two import format resources with the unit name.
                var birimListesi = URUN_BIRIMLER.Get("");
                if (birimListesi.Count > 0)
                {
                    birimListesi.ForEach(x =>
                    {
                        ProductsData.Columns.Add(Resources.Format_BirimImportBarkod.Replace("{0}", x.BirimAdi), typeof(string));
                        ProductsData.Columns.Add(Resources.Format_BirimImportMiktar.Replace("{0}", x.BirimAdi), typeof(string));
                    });
                }

                // promosyonIndex serves as the row's position in productList for every row, not
                // only for promotions. promosyomSayisi counts promotion details with a discount or
                // a unit price; when it is zero, the per-row promotion query is skipped.
                var promosyonIndex = 0;
                var promosyomSayisi = Dao.Count<TBL_URUN_PROMOSYON_DETAY>(a => (a.IndirimOran > 0 || a.BirimFiyat > 0));

                // All unit records are loaded once and filtered per product in memory.
                var birimKayitlari = Dao.Query<TBL_URUN_BIRIM_KAYITLARI>(a => a.Id > 0).ToList();
                foreach (DataRow p in ProductsData.Rows)
                {
                    // Relies on the "Id" column produced from QProductView.
                    var urunId = Translate.ToInt(p["Id"].ToString());

                    if (priceGroups.Count > 0)
                    {
                        var urunFiyatlari = URUNLER.GetPriceType(urunId);
                        foreach (var fiyat in urunFiyatlari)
                        {
                            // PriceName must equal one of the price type columns added above, or
                            // the indexer throws.
                            p[fiyat.PriceName] = fiyat.Price;
                        }
                    }

                    if (birimKayitlari.Count > 0)
                    {
                        var urunBirimListesi = birimKayitlari.Where(a => a.Urun_Id == urunId).ToList();
                        if (urunBirimListesi.Count > 0)
                        {
                            for (var i = 0; i < urunBirimListesi.Count; i++)
                            {
                                var ubk = urunBirimListesi[i];
                                if (ubk != null)
                                {
                                    var birimAdi = birimListesi.Where(b => b.Id == ubk.Birim1_Id).Select(x => x.BirimAdi).FirstOrDefault();
                                    if (birimAdi != null)
                                    {
                                        // string.Format here and Replace in the column setup both
                                        // substitute {0}, so the names match as long as the
                                        // template has no other format items. When a product has
                                        // several records for the same unit, the last one's Payda
                                        // wins.
                                        p[string.Format(Resources.Format_BirimImportMiktar, birimAdi)] = ubk.Payda;
                                    }
                                }
                            }
                        }
                    }

                    if (birimListesi.Count > 0)
                    {
                        var birimBarkodlari = URUNLER.GetBarcode(urunId);
                        foreach (var birim in birimListesi)
                        {
                            // Uses the first barcode whose unit name matches; units without one
                            // leave the cell empty.
                            var brk = birimBarkodlari.Where(r => r.Birim == birim.BirimAdi).Select(r => r.Barkod).FirstOrDefault();
                            if (brk != null)
                            {
                                p[Resources.Format_BirimImportBarkod.Replace("{0}", birim.BirimAdi)] = brk;
                            }
                        }
                    }

                    // Copies measure amount, user and measured total from the queued item at the
                    // same position.
                    p[Resources.Sepet_Barcode_OlcuMiktari] = productList[promosyonIndex].OlcuMiktari;
                    p[Resources.Sepet_Barcode_Kullanici] = productList[promosyonIndex].Kullanici;
                    p[Resources.Sepet_Barcode_OlcuTutar] = productList[promosyonIndex].OlcuTutar;

                    if (promosyomSayisi > 0)
                    {
                        // Only the first promotion detail for the product is used. With a
                        // discount, the sale price column value is multiplied by (1 - IndirimOran
                        // / 100); without one, BirimFiyat is used as is. PromosyonTutar also
                        // multiplies by Miktar. For example, no discount, BirimFiyat 40 and Miktar
                        // 3 give 40 and 120.
                        var promosyonDetay = Dao.Query<TBL_URUN_PROMOSYON_DETAY>(a => a.Urun_Id == urunId).FirstOrDefault();
                        if (promosyonDetay != null)
                        {
                            var fiyat = Translate.ToDouble(p[Resources.Sepet_Urun_SatisFiyat].ToString());
                            p[Resources.Sepet_Promosyon_Miktar] = promosyonDetay.Miktar;
                            p[Resources.Sepet_Promosyon_IskontoOran] = promosyonDetay.IndirimOran;
                            p[Resources.Sepet_Promosyon_BirimFiyat] = (promosyonDetay.IndirimOran > 0 ? fiyat : promosyonDetay.BirimFiyat) * (promosyonDetay.IndirimOran > 0 ? (1 - (promosyonDetay.IndirimOran / 100)) : 1);
                            p[Resources.Sepet_Promosyon_PromosyonTutar] = (promosyonDetay.IndirimOran > 0 ? fiyat : promosyonDetay.BirimFiyat) * promosyonDetay.Miktar * (promosyonDetay.IndirimOran > 0 ? (1 - (promosyonDetay.IndirimOran / 100)) : 1);
                        }
                    }
                    // The Guid written into the row is the key the module uses to look up the copy
                    // count. Miktar is truncated to int, so 2.7 prints 2 copies.
                    var guid = System.Guid.NewGuid();
                    p[Resources.Sepet_DocumentDetail_EvrakGuid] = guid.ToString();
                    designer.PrintingProductQuantity.Add(guid, (int)productList[promosyonIndex].Miktar);
                    promosyonIndex++;
                }

                designer.PrintingProductList = ProductsData;

                designer.YerliUretimBarkodBaslangic = ParametreService.YerliUretimBarkodBaslangic;

                // After a successful print, each product optionally has its pending price approved
                // and then gets its barcode printing date stamped. A failure on either step shows
                // a popup, but the loop goes on.
                var result = AddonService.BarcodeModule.BarcodePrinting(designer);
                if (result.Successful)
                {
                    foreach (var product in productList)
                    {
                        if (ParametreService.BarkodYazdirmaFiyatOnaylanacak)
                        {
                            var urunFiyatOnayla = URUNLER.UrunFiyatOnayla(new QUrunFiyatOnayla { Urun_Id = product.Id });
                            if (!urunFiyatOnayla.Basarili)
                            {
                                WelroriaMessage.PopUpMessage(urunFiyatOnayla.HataMesaj);
                            }
                        }

                        var urunBarkodYazdirimaTarih = URUNLER.UrunBarkodYazdirmaTarih(
                                                           new QUrunFiyatOnayla
                                                           {
                                                               Urun_Id = product.Id
                                                           });
                        if (!urunBarkodYazdirimaTarih.Basarili)
                        {
                            WelroriaMessage.PopUpMessage(urunBarkodYazdirimaTarih.HataMesaj);
                        }
                    }

                    // Saves the design name and printer that the constructor restores next time.
                    LocalSettings.BarcodePrintingTemplate = new QBarcodePrintingTemplate();
                    LocalSettings.BarcodePrintingTemplate.DesignPath =
                    designer.DocumentDesign.Substring(files.Length).Replace("//", "");
                    LocalSettings.BarcodePrintingTemplate.PrinterName = designer.PrinterName;
                    LocalSettings.SaveSettings();
                }
                else
                {
                    // On failure nothing is stamped and the template is not saved.
                    WelroriaMessage.PopUpMessage(result.ErrorMessage);
                }
            }
            else
            {
                WelroriaMessage.PopUpMessage(Resources.ErrorMessage_BarkodModuleNotFound);
            }
        }

        /// <summary>
        /// The clear question is asked even when printing failed or the module was missing.
        /// Answering OK empties the list in place.
        /// </summary>
        private void PrintingButton_Click(object sender, EventArgs e)
        {
            Wait.Show();
            Printing();
            Wait.Close();
            if (WelroriaMessage.Show(mainForm, "Ekrandaki barkodlar temizlensin mi?", "Bilgi") == System.Windows.Forms.DialogResult.OK)
            {
                productList.Clear();
                Refresh();
            }

            if (ProTextBox.Text != "")
            {
                ProTextBox.Text = "";
                ProTextBox.Focus();
            }
        }

        /// <summary>
        /// Looks up the product with a fixed field list. An unknown code adds nothing and shows no
        /// message. Amount always reads the current text box, including when this is called from
        /// the F4 loop or the constructor restore.
        /// </summary>
        public void UrunEkle(string ProductCode, bool Binding, double? OlcuMiktar = null, int? Miktar = 0)
        {
            var productReponse = Business.Data.Dapper.URUNLER.Getir(ProductCode, "",
                new List<string> { Resources.Sepet_Birim,
                        Resources.Sepet_Urun_Renk,
                        Resources.Sepet_Urun_Beden,
                        Resources.Sepet_Urun_UrunAdi,
                        Resources.Sepet_Urun_Alan1,
                        Resources.Sepet_Urun_Alan2,
                        Resources.Sepet_Urun_Alan3,
                        Resources.Sepet_Urun_Alan4,
                        Resources.Sepet_Urun_Barkod,
                        Resources.Sepet_Urun_Barkodlar,
                        Resources.Sepet_Urun_OnayBekleyenFiyat,
                        Resources.Sepet_Urun_StokKod,
                        Resources.Sepet_Urun_SeriNumarasi,
                        Resources.Sepet_Urun_LotNumarasi,
                        Resources.Sepet_Urun_RafNo});

            QBarcodeGridView newProduct, findProduct;
            var product = productReponse.Products.FirstOrDefault();

            if (productReponse != null && product != null)
            {
                if (NewProductLabel != null)
                {
                    NewProductLabel.Text = product.UrunAdi;
                }

                // When the unit asks for a quantity, a quantity box exists and no OlcuMiktar was
                // given, the product is not added here. Its stock code is parked in the box's Tag,
                // and the box is enabled and focused.
                if ((productReponse.UnitInfo != null && productReponse.UnitInfo.QuantityQuestions) && ProQuantityBox != null && !OlcuMiktar.HasValue)
                {
                    ProQuantityBox.Tag = product.StokKod;
                    ProQuantityBox.AccessibleDescription = "";
                    ProQuantityBox.Enabled = true;
                    ProQuantityBox.Focus();
                }
                else
                {
                    // Normalised to empty so the ToLower comparison and the merge test below
                    // always have a non-null serial.
                    if (product.SeriNumarasi == null)
                    {
                        product.SeriNumarasi = "";
                    }
                    if (ParametreService.CollectSameLine)
                    {
                        // Merge key: with a serial number, both serial and stock code must match.
                        // Otherwise, if the entered code equals the stock code exactly, stock
                        // codes are compared; if not, the item's Barkod is compared with the
                        // entered code.
                        findProduct = productList.Where(x => product.SeriNumarasi != null && product.SeriNumarasi.Length > 0 ? (x.SeriNumarasi == product.SeriNumarasi && x.StokKod == product.StokKod) : product.StokKod == ProductCode ? x.StokKod == ProductCode : x.Barkod == ProductCode).FirstOrDefault();
                    }
                    else
                    {
                        findProduct = null;
                    }

                    newProduct = new QBarcodeGridView();
                    newProduct.Beden = product.Beden;
                    newProduct.Aciklama = product.UrunAdi;
                    newProduct.Alan1 = product.Alan1;
                    newProduct.Alan2 = product.Alan2;
                    newProduct.Renk = product.Renk;
                    newProduct.Alan3 = product.Alan3;
                    newProduct.Alan4 = product.Alan4;
                    // Entering the stock code or the serial number (compared case-insensitively)
                    // takes the product's main barcode; any other entered code, such as a scanned
                    // barcode, is kept as the barcode.
                    newProduct.Barkod = ProductCode.ToLower() == product.StokKod.ToLower() || ProductCode.ToLower() == product.SeriNumarasi.ToLower() ? product.Barkod : ProductCode;
                    // A price awaiting approval takes precedence over the VAT-inclusive sale
                    // price.
                    newProduct.Fiyat = product.Onay_Bekleyen_Fiyat != null ? (double)product.Onay_Bekleyen_Fiyat : product.Satis_Fiyat_Kdvli;
                    // A non-zero Amount from the text wins. Otherwise a null or 0 Miktar becomes
                    // 1. For example, "ABC" with Miktar 0 gives 1, and with separator "*" and
                    // quantity index 0, "3*ABC" gives 3.
                    newProduct.Miktar = Amount == 0 ? (!Miktar.HasValue ? 1 : (Miktar.Value == 0 ? 1 : (int)Miktar.Value)) : Amount;
                    newProduct.StokKod = product.StokKod;
                    newProduct.SeriNumarasi = product.SeriNumarasi;
                    if (OlcuMiktar.HasValue)
                    {
                        newProduct.OlcuMiktari = OlcuMiktar.Value;
                    }
                    newProduct.LotNumarasi = product.LotNumarasi;
                    newProduct.Id = product.Id;
                    newProduct.Kullanici = CurrentLoggedInUser.KullaniciAdi;

                    // Falls back to the product's first stored barcode when none was set.
                    if (newProduct.Barkod == null || newProduct.Barkod.Length == 0)
                    {
                        newProduct.Barkod = Dao.Select<TBL_URUN_BARKOD, string>(a => a.Barkod, a => a.Urun_Id == product.Id).FirstOrDefault();
                    }

                    // A size of "-1" makes the user pick a size through BedenSec in return mode.
                    // The merge search then also requires the same size, and this search runs
                    // whatever CollectSameLine says.
                    if (product.Beden == "-1")
                    {
                        var ubdn = BedenSec(true, product.StokKod, product.Id);
                        if (ubdn != null)
                        {
                            newProduct.Beden = ubdn.Beden;
                            newProduct.Barkod = ubdn.Barkod;
                        }
                        findProduct = productList.Where(x => x.Beden == newProduct.Beden && (product.SeriNumarasi != null && product.SeriNumarasi.Length > 0 ? (x.SeriNumarasi == product.SeriNumarasi && x.StokKod == product.StokKod) : product.StokKod == ProductCode ? x.StokKod == ProductCode : x.Barkod == ProductCode)).FirstOrDefault();
                    }

                    // Measured items, those with OlcuMiktar, always get their own row. Otherwise a
                    // match has the new quantity added to its own.
                    if (findProduct != null && !OlcuMiktar.HasValue)
                    {
                        findProduct.Miktar = findProduct.Miktar += newProduct.Miktar;
                    }
                    else
                    {
                        productList.Add(newProduct);
                    }

                    // The F4 loop passes false and rebinds once at the end.
                    if (Binding)
                    {
                        Refresh();
                    }

                    // Focus returns to the text box only when there is no quantity box.
                    if (ProQuantityBox == null)
                    {
                        ProTextBox.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Handles Enter (as FocusWorkflows.KeyEnter decides), F1 to F5 and Escape. The import
        /// branch and the constructor restore call this handler themselves with a synthetic Enter.
        /// </summary>
        private void ProTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                // The "_U" marker starts an import. When ExportModule is null, only the text is
                // cleared. The imported table needs a stock code column or a serial number column,
                // and the stock code column is preferred.
                if (ProTextBox.Text == "_U")
                {
                    if (AddonService.ExportModule != null)
                    {
                        var importResult = AddonService.ExportModule.Import();
                        if (importResult.Successful)
                        {

                            DataTable data = importResult.Temp;
                            if (data.Columns.IndexOf(Resources.Sepet_Barcode_StokKod) == -1 && data.Columns.IndexOf(Resources.Sepet_Barcode_SeriNumarasi) == -1)
                            {
                                WelroriaMessage.Show(mainForm, Resources.Sepet_Barcode_StokKod + " alanı zorunlu alandır. Lütfen StokKod alanını ekleyiniz.");
                                return;
                            }
                            var buttonText = ExcelButton != null ? ExcelButton.Text : null;
                            var index = 0;
                            foreach (DataRow row in data.Rows)
                            {
                                index++;
                                if (ExcelButton != null)
                                {
                                    ExcelButton.Text = string.Format("{0}/{1}", index, data.Rows.Count);
                                }
                                // Each row is fed through this handler as if typed, so Amount
                                // parsing and CollectSameLine merging apply to imported codes too.
                                ProTextBox.Text = (data.Columns.IndexOf(Resources.Sepet_Barcode_StokKod) == -1 ? row[Resources.Sepet_Barcode_SeriNumarasi] : row[Resources.Sepet_Barcode_StokKod]).ToString();
                                ProTextBox_KeyDown(this, new KeyEventArgs(Keys.Enter));

                                // Finds the row by serial number when there is no stock code
                                // column, otherwise by stock code or barcode. The quantity is then
                                // replaced, not added: it comes from the Miktar column when
                                // parseable and is 1 otherwise. Repeated codes merged under
                                // CollectSameLine therefore end with the last row's quantity.
                                var gridProduct = productList.Where(x => data.Columns.IndexOf(Resources.Sepet_Barcode_StokKod) == -1 ? x.SeriNumarasi == row[Resources.Sepet_Barcode_SeriNumarasi].ToString() : (x.StokKod == row[Resources.Sepet_Barcode_StokKod].ToString() || x.Barkod == row[Resources.Sepet_Barcode_StokKod].ToString())).FirstOrDefault();
                                if (gridProduct != null)
                                {
                                    double miktar;
                                    gridProduct.Miktar = data.Columns.IndexOf(Resources.Sepet_Barcode_Miktar) != -1 && double.TryParse(row[Resources.Sepet_Barcode_Miktar].ToString(), out miktar) ? miktar : 1;
                                }
                            }
                            if (ExcelButton != null)
                            {
                                ExcelButton.Text = buttonText;
                            }
                            ProTextBox.SelectAll();
                            ProTextBox.Focus();
                            Refresh();
                        }
                        else
                        {
                            WelroriaMessage.Show(mainForm, importResult.ErrMessage);
                        }
                    }
                }
                else
                {
                    UrunEkle(ProductCode, true, Miktar: 0);
                }
                // Runs after both branches, and also inside each nested import call.
                ProTextBox.Text = "";
                ProTextBox.Focus();
            }

            // F1, F2 and F3 run the button handlers directly. They do not use their arguments or
            // the buttons, so they work even when those buttons were passed as null.
            if (e.KeyData == Keys.F1)
            {
                PrintingButton_Click(this, null);
            }

            if (e.KeyData == Keys.F2)
            {
                PriceSaveButton_Click(this, null);
            }

            if (e.KeyData == Keys.F3)
            {
                ExcelButton_Click(this, null);
            }

            if (e.KeyData == Keys.F4)
            {
                // Since && binds tighter than ||, this selects products whose price changed after
                // their last barcode print, plus products never printed. Each is added without
                // rebinding, and the grid refreshes once after the loop.
                var productCodes = Dao.Select<TBL_URUN, string>(a => a.StokKod, a => a.Fiyat_GuncellemeTarih != null && a.Fiyat_GuncellemeTarih > a.Barkod_Yazdirma_Tarih || a.Barkod_Yazdirma_Tarih == null).ToList();
                if (productCodes.Count > 0)
                {
                    if (WelroriaMessage.Show(mainForm, productCodes.Count.ToString() + " adet ürün getirilecek. Kabul ediyor musunuz?", "Bilgi") == System.Windows.Forms.DialogResult.OK)
                    {
                        Wait.Show();
                        var index = 0;
                        foreach (var productCode in productCodes)
                        {
                            UrunEkle(productCode, false, Miktar: 0);
                            index++;
                            Wait.Message = string.Format("{0}/{1}", index, productCodes.Count);
                        }
                        Wait.Close();
                        Refresh();
                    }
                }
                else
                {
                    WelroriaMessage.Show(mainForm, "Ürün bulunamadı");
                }
            }

            if (e.KeyData == Keys.F5)
            {
                // Uses the same selection as F4, but stamps the database's current date as the
                // printing date without printing anything, committing once per product.
                var productCodes = Dao.Select<TBL_URUN, string>(a => a.StokKod, a => a.Fiyat_GuncellemeTarih != null && a.Fiyat_GuncellemeTarih > a.Barkod_Yazdirma_Tarih || a.Barkod_Yazdirma_Tarih == null).ToList();
                if (productCodes.Count > 0)
                {
                    if (WelroriaMessage.Show(mainForm, productCodes.Count.ToString() + " adet ürün barkod yazdırılma tarihi güncellenecektir. Kabul ediyor musunuz?", "Bilgi") == System.Windows.Forms.DialogResult.OK)
                    {
                        Wait.Show();
                        var index = 0;
                        var ws = WorkspaceFactory.Create();
                        foreach (var productCode in productCodes)
                        {
                            var product = Dao.Query<TBL_URUN>(a => a.StokKod == productCode).FirstOrDefault();
                            if (product != null)
                            {
                                product.Barkod_Yazdirma_Tarih = Dao.GetDate();
                                ws.Refresh(product);
                                ws.CommitChanges();
                            }
                            index++;
                            Wait.Message = string.Format("{0}/{1}", index, productCodes.Count);
                        }
                        Wait.Close();
                        ws = null;
                    }
                }
            }

            // Escape closes the whole main form.
            if (e.KeyData == Keys.Escape)
            {
                mainForm.Close();
            }
        }

        /// <summary>
        /// Rebinds the grid to the current list and enables printing only when the list is
        /// non-empty. Every list change in this class goes through here, except the in-place size
        /// update in BedenSec.
        /// </summary>
        private void Refresh()
        {
            GridViewTemplate.Binding(GridView, productList, mainForm);
            PrintingButton.Enabled = productList.Count > 0;
        }
    }
}
