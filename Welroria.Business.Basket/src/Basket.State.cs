using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Services;

namespace Welroria.Business.Basket
{
    /// <summary>
    /// The state of the WinForms basket: the fields, properties and events that Basket.cs and
    /// the other Basket.*.cs pieces use.
    /// </summary>
    public partial class Basket : IBasket
    {
        public delegate void DAfterSaveChanges(QSaveResponse saveResponse);

        public Basket()
        {
            DeleteProduct = new List<BasketView>();
            QuantityChanged = new List<QTempProduct>();
        }

        #region Events
        public event Action CustomerChanged;
        public event EventHandler ProductChanged;
        public event Action PaymentTypeChanged;
        public event Action DocumentTypeChanged;
        public event Action ClearChanged;
        #endregion

        private Element _controller;
        private List<BasketView> _urunler;
        private bool _iskontoKDVDahil = true;
        private string _lastProductCode;
        private List<string> _autoDiscountControlEnableDocumentType;
        private CancellationTokenSource taskCancellation;

        public bool IskontoKDVDahil
        {
            get { return _iskontoKDVDahil; }
            set { _iskontoKDVDahil = value; }
        }

        #region Document
        private EVRAK_TURLERI DocumentType { get; set; }
        public EVRAK_TURLERI GetDocumentType => DocumentType;
        public bool GetReturnType => Iade;
        public PaymentType GetPaymentType => Payment_Type;
        public DocumentStatus documentStatus;
        /// <summary>
        /// Ids of the recalled documents; null for a new document.
        /// </summary>
        public List<int> DocumentId { get; private set; }
        public List<int> TableOrderId { get; private set; }
        /// <summary>
        /// True only when exactly one document is loaded.
        /// </summary>
        internal bool FirstDocumentCall => DocumentId != null && DocumentId.Count == 1;
        internal int FirstDocumentId => FirstDocumentCall ? DocumentId[0] : -1;
        public bool CallMultipleDocument = false;
        private int? Update_User_Id { get; set; }
        private DateTime? Update_Date { get; set; }
        public Guid? TeknikServis_Guid { get; set; }
        private bool TeknikServis_Getirildi { get; set; }
        private List<Guid> Irsaliye_UUID { get; set; }
        /// <summary>
        /// Order file the basket was filled from; deleted once the basket is saved.
        /// </summary>
        public string OtomatikSiparisYolu { get; set; }
        // Public, so the fixed IBAN of SetInvoiceDescription can reach them by name.
        public string DocumentDescription { get; set; }
        public string DocumentDescription2 { get; set; }
        public string DocumentDescription3 { get; set; }
        public string DocumentDescription4 { get; set; }
        public string DocumentDescription5 { get; set; }
        public string DocumentDescription6 { get; set; }
        public string DocumentDescription7 { get; set; }
        public string DocumentDescription8 { get; set; }
        public string DocumentDescription9 { get; set; }
        private double totalDiscount { get; set; }
        public double TotalDiscount => totalDiscount;
        private bool NetFiyatKDVDahilCalissin { get; set; }
        #endregion

        #region Customer and stores
        public int GetCustomerId => SelectedCustomer != null ? SelectedCustomer.Id : -1;
        public string GetCustomerCode => SelectedCustomer != null ? SelectedCustomer.CariKod : null;
        public string GetCustomerTaxNumber => SelectedCustomer != null ? SelectedCustomer.VergiNumarasi : null;

        public string GetCustomerUnvan
        {
            get
            {
                if (SelectedCustomer != null) return SelectedCustomer.Unvan;
                if (SelectedStore == null) return "";
                else
                {
                    return SelectedStore + "-" + SelectedStore2;
                }
            }
        }

        public string GetCustomerAddress
        {
            get
            {
                if (SelectedCustomer != null) return SelectedCustomer.Adres;
                if (SelectedStore == null) return "";
                else
                {
                    return "";
                }
            }
        }

        public bool CariZorunlu = true;
        public string SelectedStore { get; set; }
        public string SelectedStore2 { get; set; }
        #endregion

        #region Lines
        private List<BasketView> DeleteProduct { get; set; }
        private List<QTempProduct> QuantityChanged { get; set; }
        public string LastProductCode
        {
            get { return _lastProductCode; }
            set
            {
                _lastProductCode = value;
                if (_lastProductCode == null)
                    LastProductName = null;
            }
        }
        /// <summary>
        /// The line of the grid's current row, or null.
        /// </summary>
        public BasketView SelectedProduct
        {
            get
            {
                var grid = Controller.GridView as DataGridView;
                if (grid == null || grid.CurrentRow == null)
                    return null;
                return grid.CurrentRow.DataBoundItem as BasketView;
            }
        }
        private string SelectedProductCode => SelectedProduct != null ? SelectedProduct.StokKod : "";
        /// <summary>
        /// Row number (Sira) of the line that the selected-line delete removes.
        /// </summary>
        private int _selectedRowRemoveOnIndex => SelectedProduct != null ? SelectedProduct.Sira : -1;
        private bool SeciliSatirSil { get; set; }
        /// <summary>
        /// A quantity the scale sent that must not be taken as a product code (see
        /// DisableValueControl).
        /// </summary>
        public string DisableQuantity;
        public bool LoadingDocument;
        public bool QuantityAsk = false;
        private bool OtomatikKomut { get; set; }
        private List<BasketView> promosyonAktifSatirlar = new List<BasketView>();
        private bool PromosyonUygulaniyor { get; set; }
        public List<string> AutoDiscountControlEnable
        {
            get
            {
                if (_autoDiscountControlEnableDocumentType == null)
                    _autoDiscountControlEnableDocumentType = AppServices.ParametreService.OtomatikIndirimAktifUygulanacakEvrakTurler.Split(',').ToList();
                return _autoDiscountControlEnableDocumentType;
            }
        }
        #endregion

        #region Input box
        /// <summary>
        /// The code part of the product box; with AmountBrackets ("3*ABC") the part that
        /// ProductCodeFlagCode names.
        /// </summary>
        public string ProductCode
        {
            get
            {
                var controls = SplitProTextBox();
                if (controls != null && controls[AppServices.ParametreService.ProductCodeFlagCode] != null
                    && controls[AppServices.ParametreService.ProductCodeFlagCode].Length > 0 && controls[0].Length > 0)
                    return controls[AppServices.ParametreService.ProductCodeFlagCode];
                return Controller.ProTextBox.Text;
            }
        }
        /// <summary>
        /// The quantity part of the product box, or -1 when none is given.
        /// </summary>
        public double Amount
        {
            get
            {
                var controls = SplitProTextBox();
                if (controls != null && controls[AppServices.ParametreService.QuantityFlagCode] != null && controls[AppServices.ParametreService.QuantityFlagCode].Length > 0)
                {
                    double val;
                    if (double.TryParse(controls[AppServices.ParametreService.QuantityFlagCode], out val))
                        return val;
                }
                return -1;
            }
        }
        private string[] SplitProTextBox()
        {
            if (Controller.ProTextBox == null || !Controller.ProTextBox.Text.Contains(AppServices.ParametreService.AmountBrackets))
                return null;
            var controls = AppServices.ParametreService.AmountBrackets.Length > 1
                ? Regex.Split(Controller.ProTextBox.Text, AppServices.ParametreService.AmountBrackets)
                : Controller.ProTextBox.Text.Split(Translate.ToChar(AppServices.ParametreService.AmountBrackets));
            return controls.Length > 1 ? controls : null;
        }
        public void ProTextFocus()
        {
            if (Controller.ProTextBox == null)
                return;
            Controller.ProTextBox.Text = "";
            if (!GraphicsModeOff)
                Controller.ProTextBox.Focus();
        }
        /// <summary>
        /// Enter in the scale box adds the product waiting in its tag with the typed quantity.
        /// </summary>
        private void _scaleBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (FocusWorkflows.KeyEnter(e.KeyData) && Controller.ScaleBox.Tag != null)
            {
                var productCode = Controller.ScaleBox.Tag.ToString();
                var quantity = Translate.ToQuantity(Controller.ScaleBox.Text);
                Controller.ScaleBox.Tag = null;
                Controller.ScaleBox.Text = "";
                Controller.ScaleBox.Enabled = false;
                if (quantity > 0)
                    Add(productCode, quantity, true);
                ProTextFocus();
            }
        }
        #endregion

        #region Screen
        public int Index { get; set; }
        /// <summary>
        /// Runs the basket without drawing (no focus, no enabling of the boxes).
        /// </summary>
        public bool GraphicsModeOff { get; set; }
        public bool CustomerScreenOn = true;
        /// <summary>
        /// Total and line count last sent to the customer screen; 0.1 means nothing sent yet.
        /// </summary>
        private double CustomerScreenTotal { get; set; } = 0.1;
        private int CustomerScreenProductCount { get; set; }
        private string TotalValue { get; set; }
        /// <summary>
        /// Test mode ("TEST|"): Log writes to log{y}{M}{d}.brk.
        /// </summary>
        private bool Test { get; set; }
        private bool? _dovizAktif;
        /// <summary>
        /// Currencies are in use (exchange licence and a second currency); read once, on first use.
        /// </summary>
        private bool DovizAktif => (_dovizAktif ?? (_dovizAktif = PARA_BIRIMI.CurrencyEnabled())).Value;
        /// <summary>
        /// Columns shown whatever the saved layout says while currencies are in use: the line
        /// currency and the main-currency total.
        /// </summary>
        private List<int> DovizZorunluKolonIndex
        {
            get
            {
                var names = TypeDescriptor.GetProperties(typeof(BasketView)).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable).Select(p => p.Name).ToList();
                return new List<int> { names.IndexOf(nameof(BasketView.DovizCinsi)), names.IndexOf(nameof(BasketView.TutarAnaParaBirim)) };
            }
        }
        #endregion

        #region Promotions
        /// <summary>
        /// Loads the active promotions with their conditions into AppServices.Promosyonlar.
        /// </summary>
        private void PromosyonYarat()
        {
            var r = Welroria.Business.Data.Dapper.Model.DPROMOSYON.PromosyonlariGetir(new Welroria.Business.Data.Dapper.Model.PROMOSYON.QPromosyonlariGetir { KosulGetir = true });
            AppServices.Promosyonlar = r.Promosyonlar ?? new List<QPromosyonDetay>();
        }
        /// <summary>
        /// Releases the lines reserved for a promotion that could not be completed.
        /// </summary>
        private void PromosyonRezerveKaldir(List<Guid> guidsler)
        {
            foreach (var urun in Urunler.Where(x => guidsler.Contains(x.Row_UUID)))
                urun.Promosyon_Rezerve = false;
        }
        #endregion
    }
}
