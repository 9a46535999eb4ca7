/*
 * Drives a WinForms stock-counting screen: the host calls ProductCountingModule with its controls,
 * and that method subscribes to their key, text, leave and form-closing events and fills the group
 * combo box. Pressing Enter in the product box looks the code up, asks URUNLER.ProductCounting
 * with Status Control to open or join a counting line for it, and shows its code, name and stock
 * in the labels. Pressing Enter in the amount box checks that the stock has not moved, then posts
 * the counted quantity. The fields CacheId (the counting document), Urun_Id, Urun_Hareket_Id,
 * Urun_Stok and _amountStatus carry state from the product step to the amount step, and Clear
 * resets all of them except CacheId. EndCounting finalizes the document, and the two
 * enumerated-list methods load or zero the products of the current document and group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Localization.Properties;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using System.ComponentModel.Composition;

namespace Welroria.Business.ProductCounting
{
    /// <summary>
    /// Exported through MEF as IProductCountingModule. The instance has no controls until
    /// ProductCountingModule has been called, and the event handlers depend on those controls.
    /// </summary>
    [Export(typeof(IProductCountingModule))]
    public class ProductCounting : IProductCountingModule
    {

        /// <summary>
        /// Id of the counting line the server returned for the loaded product, or -1 for none. It
        /// is sent back with every ProductCounting call and reset by Clear.
        /// </summary>
        int Urun_Hareket_Id = -1;
        /// <summary>
        /// Counting document id. It is -1 when there is none; EndCounting and form closing act only
        /// when it is above zero. It is taken from every successful ProductCounting result, so the
        /// first count can supply it.
        /// </summary>
        private int CacheId { get; set; }
        /// <summary>
        /// Id of the loaded product, or -1 when none is loaded. The amount step refuses to post
        /// while it is -1.
        /// </summary>
        private int Urun_Id { get; set; } = -1;
        private Form MainForm { get; set; }
        private Control ProductCodeBox { get; set; }
        private Control AmountBox { get; set; }
        private Control LabelProductCode { get; set; }
        private Control LabelProductStock { get; set; }
        private Control LabelProductName { get; set; }
        private Control LabelProductOldStock { get; set; }
        private DataGridView ProductListView { get; set; }
        private Control DocumentIdBox { get; set; }
        private System.Windows.Forms.ComboBox GroupControl { get; set; }
        /// <summary>
        /// Stock of the loaded product as read at lookup. Before posting, it is compared with a
        /// freshly computed stock to detect movements made in between.
        /// </summary>
        private double Urun_Stok { get; set; }
        private string Store { get; set; }
        /// <summary>
        /// Filled by EnumeratedList, which can run on a worker thread. It is read by the grid
        /// binding and by the zero-count loop.
        /// </summary>
        private List<EnumeratedListProduct> epl = new List<EnumeratedListProduct>();
        /// <summary>
        /// Null for a normal post. It holds the option chosen after the server answers
        /// AllProductNotCounting, is sent with the repeated post, and is nulled after any failed
        /// post.
        /// </summary>
        private AmountStatus? _amountStatus = null;

        /// <summary>
        /// With onlyProductInfoClear true, the typed product code is kept; this lets a new lookup
        /// replace a loaded product without losing the code. CacheId is never touched, so the
        /// document stays open.
        /// </summary>
        private void Clear(bool onlyProductInfoClear = false)
        {
            if (AmountBox != null)
                AmountBox.Text = "";
            if (LabelProductName != null)
                LabelProductName.Text = "";
            if (LabelProductCode != null)
                LabelProductCode.Text = "";
            if (LabelProductStock != null)
                LabelProductStock.Text = "";
            if (LabelProductOldStock != null)
                LabelProductOldStock.Text = "";
            // Index 0 is the placeholder group inserted in ProductCountingModule. GroupControl is
            // used without a null check, here and there, so the host must pass one.
            if (GroupControl.SelectedIndex > 0)
                GroupControl.SelectedItem = null;
            if (!onlyProductInfoClear)
            {
                if (ProductCodeBox != null)
                    ProductCodeBox.Text = "";
                if (ProductCodeBox != null)
                {
                    ProductCodeBox.Text = "";
                    ProductCodeBox.Focus();
                }
            }
            Urun_Hareket_Id = -1;
            Urun_Id = -1;
            Urun_Stok = 0;
            _amountStatus = null;
        }

        /// <summary>
        /// Empties the amount box and gives it focus, readying it for the quantity of a freshly
        /// loaded product.
        /// </summary>
        private void QuantityFocus()
        {
            if (AmountBox != null)
            {
                AmountBox.Text = "";
                AmountBox.Focus();
            }
        }

        /// <summary>
        /// Acts as the initializer and must run before any event. Each call adds the handlers
        /// again, so a second call would make every key press run twice.
        /// </summary>
        public void ProductCountingModule(Control ProductCodeBox, Control AmountBox, Control LabelProductCode, Control LabelProductStock, Control LabelProductName, Control LabelProductOldStock, DataGridView ProductListView, string Store, Control DocumentIdBox, Form mainForm, ComboBox GroupControl)
        {
            MainForm = mainForm;
            this.ProductCodeBox = ProductCodeBox;
            this.AmountBox = AmountBox;
            this.ProductListView = ProductListView;
            this.Store = Store;
            this.LabelProductName = LabelProductName;
            this.LabelProductOldStock = LabelProductOldStock;
            this.LabelProductStock = LabelProductStock;
            this.LabelProductCode = LabelProductCode;
            this.DocumentIdBox = DocumentIdBox;
            this.GroupControl = GroupControl;
            if (this.DocumentIdBox != null)
            {
                this.DocumentIdBox.Leave += DocumentIdBox_Leave;
            }
            // No document yet; one comes from the document box or from the first successful count.
            CacheId = -1;
            if (this.ProductCodeBox != null)
            {
                this.ProductCodeBox.KeyDown += ProductCodeBox_KeyDown;
            }
            if (this.AmountBox != null)
            {
                this.AmountBox.KeyDown += AmountBox_KeyDown;
                this.AmountBox.TextChanged += AmountBox_TextChanged;
            }
            if (MainForm != null)
            { MainForm.FormClosing += MainForm_FormClosing; }
            var grup = GRUPLAR.GetGroups("", false);
            // Placeholder entry with Id 0 at index 0. Code that checks SelectedIndex > 0 treats it
            // as "no group", and EnumeratedList then sends -1.
            grup.Insert(0, new ViewGroup { Grup_Isim = "SEÇİNİZ", Id = 0 });
            // Projected to an anonymous type whose property names match DisplayMember and
            // ValueMember below.
            this.GroupControl.DataSource = grup.Select(x => new { Grup_Isim = x.Grup_Isim, Id = x.Id }).ToList();
            this.GroupControl.DisplayMember = "Grup_Isim";
            this.GroupControl.ValueMember = "Id";
        }

        /// <summary>
        /// Shows stock against what would remain after this count. Example: Urun_Stok 10, typed
        /// amount 3 and earlier counted 2 give 10 - (3 + 2) = 5, shown as "10/5" in
        /// ToQuantityFormat2 form. With zero stock or an empty box, only the stock is shown.
        /// </summary>
        private void AmountBox_TextChanged(object sender, EventArgs e)
        {
            string ProductStockText = "";
            if (Urun_Stok != 0 && AmountBox.Text.Length > 0)
            {
                double amount = Translate.ToDouble(AmountBox.Text);
                double oldStock = Translate.ToDouble(LabelProductOldStock.Text);
                double stock = Urun_Stok - (amount + oldStock);
                ProductStockText = string.Format("{0}/{1}", Translate.ToQuantityFormat2(Urun_Stok), Translate.ToQuantityFormat2(stock));
            }
            if (ProductStockText == "")
            {
                ProductStockText = Translate.ToQuantityFormat2(Urun_Stok);
            }
            if (LabelProductStock.Text != ProductStockText)
                LabelProductStock.Text = ProductStockText;
        }

        /// <summary>
        /// Holds the answer to the last close prompt; it decides whether closing goes ahead.
        /// </summary>
        bool Exit = false;
        /// <summary>
        /// Cancelling the dialog sets e.Cancel, so the form stays open. On confirmed exit with an
        /// open document, EndCounting runs and asks a second question about finalizing. Declining
        /// that question still lets the form close.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
           
            if (WelroriaMessage.Show(MainForm, string.Format(Welroria.Localization.Properties.Resources.ErrorMessage_ProgramKapat, ""), Welroria.Localization.Properties.Resources.PopupBilgi) == DialogResult.OK)
            {
                Exit = true;
            }
            else
            {
                Exit = false;
            }
            e.Cancel = !Exit;
            if (Exit)
            {
                if (CacheId > 0)
                {
                    this.EndCounting();
                }
            }
        }

        /// <summary>
        /// A numeric id is adopted only if URUNLER.CountingControl accepts it. A rejected id
        /// empties and refocuses the box but leaves the previous CacheId. Any non-numeric text,
        /// including an empty box, drops the document to -1.
        /// </summary>
        private void DocumentIdBox_Leave(object sender, EventArgs e)
        {
            int Id = 0;
            if (int.TryParse(DocumentIdBox.Text, out Id))
            {
                if (URUNLER.CountingControl(Id))
                {
                    CacheId = Id;
                }
                else
                {
                    DocumentIdBox.Text = "";
                    DocumentIdBox.Focus();
                }
            }
            else
            {
                CacheId = -1;
            }

        }

        /// <summary>
        /// Runs synchronously or on a worker task. It passes the selected group id, or -1 while the
        /// placeholder is selected.
        /// </summary>
        private void EnumeratedList()
        {
            Wait.Show();
            epl = URUNLER.EnumeratedProductList(CacheId, GroupControl.SelectedIndex > 0 ? (int)GroupControl.SelectedValue : -1);
            Wait.Close();
        }

        /// <summary>
        /// Enter posts the typed quantity for the loaded product; Escape clears the whole entry.
        /// </summary>
        private void AmountBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                double Miktar = 0;
                // Dots become commas before double.TryParse, which uses the current culture. "2.5"
                // is therefore read as two and a half only where the decimal separator is a comma.
                string Quantity = AmountBox.Text.Replace(".", ",");
                // A valid GTIN here means a barcode was scanned into the amount box, so it is
                // rejected instead of being counted as a huge quantity.
                if (Translate.IsValidGtin(Quantity))
                {
                    WelroriaMessage.Show(MainForm, Welroria.Localization.Properties.Resources.ErrorMessage_BarkodOkutulamaz);
                    QuantityFocus();
                }
                else if (double.TryParse(Quantity, out Miktar))
                {
                    if (Urun_Id == -1)
                    {
                        WelroriaMessage.Show(MainForm, "Ürün seçilmelidir.");
                        return;
                    }
                    // Stock is recomputed from the database and compared with the value captured
                    // at lookup. On a difference, the product step runs again; it reloads the
                    // product with the new stock and empties the amount box, so the user must
                    // enter the quantity again.
                    var OldStock = Urun_Stok;
                    var NewStock = Translate.ToQuantity(Welroria.Business.Data.Dapper.URUNLER.StokMiktarHesapla(new Welroria.Business.Data.Dapper.URUNLER.QDBUrunStokMiktar
                    {
                        Urun_Id = Urun_Id,
                    }));
                    if (OldStock != NewStock)
                    {
                        WelroriaMessage.Show(MainForm, "Yeni hareket tespit edilmiştir. Tekrar onaylamalısınız.");
                        ProductCodeBox_KeyDown(this, new KeyEventArgs(Keys.Return));
                        return;
                    }
                    // Stok carries the stock the user saw. Status is null on the first try and the
                    // chosen option on a repeat.
                    ProductCountingResult result = URUNLER.ProductCounting(new QProductCountingQuery
                    {
                        Stok = OldStock,
                        Urun_Hareket_Id = Urun_Hareket_Id,
                        DocumentId = CacheId,
                        ProductCode = LabelProductCode.Text,
                        Quantity = Miktar,
                        Status = _amountStatus
                    });
                    if (result.Successful)
                    {
                        // Adopting the returned id lets a post made without a document create one,
                        // which is then shown in the document box.
                        CacheId = result.DocumentId;
                        if (DocumentIdBox != null)
                        {
                            DocumentIdBox.Text = CacheId.ToString();
                        }
                        Clear();
                    }
                    else
                    {
                        // The server wants to know how to apply the amount. Choice 2 abandons the
                        // post and keeps the typed amount. Any other choice is cast straight to
                        // AmountStatus, so the dialog's option numbers must match that enum. The
                        // post then repeats recursively with the same text.
                        if (result.ErrorCode == ErrorStatus.AllProductNotCounting) //Status null ise Bilgi mesajı göster
                        {
                            int _option = AddonService.OptionsView.OpenTwoOption(Welroria.Localization.Properties.Resources.EKLE, Resources.Eşitle);
                            if (_option == 2)
                                return;
                            _amountStatus = (AmountStatus)_option;
                            AmountBox_KeyDown(this, new KeyEventArgs(Keys.Return));
                        }
                        else if (result.ErrorCode == ErrorStatus.FarkliTerminalKullanmis) //Ürün termional farklı terminal de sayılmış ise
                        {
                            // The line was counted elsewhere, so the loaded product is dropped and
                            // has to be scanned again.
                            WelroriaMessage.Show(MainForm, "Farklı terminal ürünü saymıştır. Tekrar saymanız gerekmektedir.");
                            Clear();
                        }
                        else //durum null değilse hata mesajı göster
                        {
                            WelroriaMessage.PopUpMessage(Welroria.Localization.Properties.Resources.Message_IslemBasarisiz);
                        }
                        // Runs after every failed post, including after the recursive repeat
                        // returns, so the next post starts without a status.
                        _amountStatus = null;
                    }
                }
            }
            if (e.KeyData == Keys.Escape)
            {
                Clear();
            }
        }

        /// <summary>
        /// On Enter, "*" opens the product picker, and a picked code is written back before the
        /// handler re-enters. Any other text is looked up, probed with a Control request and, if
        /// accepted, loaded into the labels.
        /// </summary>
        private void ProductCodeBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (ProductCodeBox.Text == "*")
                {
                    if (AddonService.ProductModule != null)
                    {
                        var product = AddonService.ProductModule.ProductList("");
                        if (product != null)
                        {
                            ProductCodeBox.Text = product.ProductCode;
                            ProductCodeBox_KeyDown(this, new KeyEventArgs(Keys.Return));
                            return;
                        }
                    }
                }
                else
                {
                    // Drops the product loaded earlier but keeps the new code typed in the box.
                    if (Urun_Id != -1)
                        Clear(true);
                    // A scale barcode with an embedded amount replaces the box text with the plain
                    // barcode and prefills the amount. After the product loads, that amount is
                    // posted automatically.
                    var qScale = URUNLER.ScaleBarcodeControl(ProductCodeBox.Text);
                    if (qScale.Amount > 0)
                    {
                        ProductCodeBox.Text = qScale.Barcode;
                        if (AmountBox != null)
                            AmountBox.Text = qScale.Amount.ToString();
                    }
                    var product = Welroria.Business.Data.Dapper.URUNLER.Getir(ProductCodeBox.Text, "", new List<string> {
                        Resources.Sepet_Urun_StokKod,
                        Resources.Sepet_Urun_UrunAdi,
                        Resources.Sepet_Urun_Stok
                        }).Products;
                    if (product.Count > 1)
                    {
                        WelroriaMessage.Show(MainForm, "Birden fazla ürün bulundu.");
                        // When more than one product matches, the screen is cleared and no
                        // product is loaded.
                        Clear();
                        return;
                    }
                    var SeciliUrun = product.FirstOrDefault();
                    if (SeciliUrun != null)
                    {
                        // Probe only: double.MinValue as quantity together with Status Control
                        // asks the server to open or check the counting line without posting a
                        // count.
                        var countingResult = URUNLER.ProductCounting(new QProductCountingQuery
                        {
                            Urun_Hareket_Id = Urun_Hareket_Id,
                            DocumentId = CacheId,
                            ProductCode = SeciliUrun.StokKod,
                            Quantity = double.MinValue,
                            Status = AmountStatus.Control
                        });
                        // Another terminal holds a line for this product. Confirming adopts that
                        // line's Urun_Hareket_Id and repeats the lookup, so the second probe joins
                        // the line. Declining blanks the error message and marks the result
                        // failed, so the branch below clears the screen without a message.
                        if (countingResult.ErrorCode == ErrorStatus.HareketVar)
                        {
                            //Ürün farklı terminalde sayılmaktadır. Ürünü saymak istiyor musunuz?
                            if (WelroriaMessage.Show(MainForm, "Ürün farklı terminalde sayılmaktadır. Ürünü saymak istiyor musunuz?", "Bilgi") == DialogResult.OK)
                            {
                                Urun_Hareket_Id = countingResult.Urun_Hareket_Id;
                                ProductCodeBox_KeyDown(this, new KeyEventArgs(Keys.Return));
                                return;
                            }
                            else
                            {
                                countingResult.ErrorMessage = "";
                                countingResult.Successful = false;
                            }
                        }

                        if (countingResult.Successful)
                        {
                            CacheId = countingResult.DocumentId;
                            Urun_Hareket_Id = countingResult.Urun_Hareket_Id;
                            Urun_Id = SeciliUrun.Id;
                            Urun_Stok = Translate.ToQuantity(SeciliUrun.Stok);
                            if (DocumentIdBox != null)
                            {

                                DocumentIdBox.Text = CacheId.ToString();
                            }
                            // A null previous count means the text comes from
                            // ProductCountingControl for this document and product.
                            // double.MinValue means nothing counted yet, shown as empty. Any other
                            // value is formatted.
                            LabelProductOldStock.Text = countingResult.Onceki_Sayilan == null ? URUNLER.ProductCountingControl(CacheId, SeciliUrun.Id) : (countingResult.Onceki_Sayilan == double.MinValue ? "" : Translate.ToQuantityFormat2(countingResult.Onceki_Sayilan));
                            LabelProductName.Text = SeciliUrun.UrunAdi;
                            // Shown unformatted here; the first change in the amount box replaces
                            // it with the formatted text.
                            LabelProductStock.Text = Urun_Stok.ToString();
                            LabelProductCode.Text = SeciliUrun.StokKod;
                            // QuantityFocus would empty the box, so a scale amount skips it and is
                            // posted right away.
                            if (qScale.Amount > 0)
                            {
                                AmountBox_KeyDown(this, new KeyEventArgs(Keys.Return));
                            }
                            else
                            {
                                QuantityFocus();
                            }
                        }
                        else
                        {
                            if(countingResult.ErrorMessage != "")
                            WelroriaMessage.Show(MainForm, countingResult.ErrorMessage);
                            Clear();
                        }

                    }
                    else
                    {
                        // The product module may not be loaded. Returning true
                        // means a product was created for this code, so the lookup runs again.
                        if (AddonService.ProductModule != null && AddonService.ProductModule.NewProduct(ProductCodeBox.Text))
                        {
                            ProductCodeBox_KeyDown(this, new KeyEventArgs(Keys.Return));
                            return;
                        }
                        // No match and no product created, so the screen is reset.
                        Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Progress callback handed to URUNLER.EndCounting; it updates the text of the wait window.
        /// </summary>
        private void SetMessage(string message)
        {
            Wait.Message = message;
        }

        /// <summary>
        /// Finalizes the open document after confirmation. Success clears the entry, the document
        /// box and CacheId. Failure keeps CacheId so finalizing can be retried, and shows the
        /// server's message or a generic one when the message is null or empty.
        /// </summary>
        public void EndCounting()
        {
            if (CacheId > 0)
            {
                if (WelroriaMessage.Show(MainForm, "Sayım sonucu kesinleştirilsin mi?", Welroria.Localization.Properties.Resources.PopupBilgi) == DialogResult.OK)
                {
                    Wait.Show();
                    Wait.Message = Resources.CountingEnd;
                    var result = URUNLER.EndCounting(new QEndCountingQuery
                    {
                        DocumentId = CacheId,
                        messageHandler = SetMessage
                    });
                    if (result.Successful)
                    {
                        Clear();
                        if (DocumentIdBox != null)
                        {
                            DocumentIdBox.Text = "";
                        }
                        CacheId = -1;
                        WelroriaMessage.Show(MainForm, Resources.Message_IslemBasarili);
                    }
                    else
                    {
                        if (result.ErrorMessage == null || result.ErrorMessage.Length == 0)
                        {
                            WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarisiz);
                        }
                        else
                        {
                            WelroriaMessage.PopUpMessage(result.ErrorMessage);
                        }
                    }
                    Wait.Close();
                }
            }
            else
            {
                WelroriaMessage.Show(MainForm, "Kesinleştirilecek sayım bulunamadı");
            }

        }


        /// <summary>
        /// Disables the form, loads epl on a task, then binds it to the grid in a continuation.
        /// Binding errors are swallowed, and the finally block always re-enables the form, even
        /// when binding fails.
        /// </summary>
        public void EnumeratedProductList()
        {
            if (ProductListView != null)
            {
                ControlChange.ChangeControlEnable(MainForm, false);
                Task.Factory.StartNew(EnumeratedList).ContinueWith(x =>
                {
                    try
                    {
                        GridViewTemplate.Binding(this.ProductListView, epl, MainForm);
                    }
                    catch { }
                    finally
                    {
                        ControlChange.ChangeControlEnable(MainForm, true);
                    }
                });
            }
        }

        /// <summary>
        /// After confirmation, every listed product with a nonzero Stok is counted as 0 by driving
        /// the screen itself. Each one is entered in the product box and then given 0 in the amount
        /// box, so each step runs the same handlers and can raise the same dialogs as a manual
        /// count. Products whose Stok is 0 are skipped.
        /// </summary>
        public void EnumeratedProductZeroChanged()
        {
            if (WelroriaMessage.Show(MainForm, "Sayılmayan ürünler sıfır kabul edilecek kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
            {
                // Called directly rather than on a task, so the list loads on the calling thread
                // and its own wait window closes before the next one opens.
                EnumeratedList();
                Wait.Show();
                ControlChange.ChangeControlEnable(MainForm, false);
                Wait.Message = "Sayılmayan ürünler sıfır kabul ediliyor...";
                foreach (var en in epl)
                {
                    if (en.Stok != 0)
                    {
                        ProductCodeBox.Text = en.StokKod;
                        ProductCodeBox_KeyDown(this, new KeyEventArgs(Keys.Return));
                        AmountBox.Text = "0";
                        AmountBox_KeyDown(this, new KeyEventArgs(Keys.Return));
                    }
                }
                Wait.Close();
                ControlChange.ChangeControlEnable(MainForm, true);
            }

        }


    }
}
