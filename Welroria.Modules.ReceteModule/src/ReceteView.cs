/*
 * Edits and runs the recete lines of one stock code: Load reads the product, sets up a Basket
 * bound to GridView and fills it with the lines of the recete named in metroReceteler. Keyboard
 * function keys, and tiles and menu items through their Tag text, all go to ReceteView_KeyDown,
 * which saves, produces, consumes, deletes, imports, exports, picks stores or splits lines into
 * lots. SaveRecete writes the basket back through URUN_RECETELER.Save and, on success, reloads the
 * lines so the grid shows what was stored. Production (F2) and consumption (F11) save first and go
 * on only when that save succeeds. Every handler reads SelectedBasket and Product, which exist
 * only once Load has run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization;
using Welroria.Persistance.Data;
using Welroria.Persistance.Data.Dapper;
using AppServices = Welroria.Services.AppServices;
using Welroria.Services.AddonService;
using static Welroria.Services.AppServices;
using MetroFramework;
using MetroFramework.Forms;
using System.Windows.Forms;
using Welroria.Business.Convert;
using Welroria.Business.Types;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using Basket = Welroria.Business.Basket;

namespace Welroria.Modules.ReceteModule
{
    public partial class ReceteView : MetroForm
    {
        /// <summary>
        /// stokKod selects the product and its recetes; UretimMiktar only replaces the designer's
        /// default "0" in the quantity box when it is above zero, so 0 or a negative value leaves
        /// "0" in place.
        /// </summary>
        public ReceteView(string stokKod, double UretimMiktar)
        {
            // Must come first, because the language pass and the quantity text below work on
            // controls that InitializeComponent creates.
            InitializeComponent();
            StokKod = stokKod;
            DisplayLanguageOptions.Try(this);
            if (UretimMiktar > 0)
                metroUretilecekMiktar.Text = UretimMiktar.ToString();
        }

        /// <summary>
        /// Created in Load and rebuilt from the store each time a recete is loaded; null until Load
        /// runs, so every key and menu handler relies on Load having finished.
        /// </summary>
        private Basket.Basket SelectedBasket { get; set; }

        /// <summary>
        /// Key for URUNLER.Read and for every URUN_RECETELER call on this form, so all saves,
        /// deletes, production and consumption apply to this stock code.
        /// </summary>
        private string StokKod { get; set; }

        /// <summary>
        /// The basket line behind the grid's current row; null when the grid has no current row or
        /// the row is not bound to a Basket.BasketView, which F3 and the single-row F10 path check
        /// before going on.
        /// </summary>
        private Basket.BasketView SelectedProduct
        {
            get { return this.GridView.CurrentRow?.DataBoundItem as Basket.BasketView; }
        }

        /// <summary>
        /// Takes the value of Product.LotTakip once Load has run; stays false until then.
        /// </summary>
        bool LotEnabled = false;

        /// <summary>
        /// Escape is caught here before any control handles it and is routed to ReceteView_KeyDown,
        /// whose Escape branch closes the form; returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.ReceteView_KeyDown(this, new KeyEventArgs(keyData));
                return true;
            }

            // Any other key is reported as not handled here, so it goes on through normal key
            // handling to the focused control and the KeyDown handlers.
            return false;
        }

        /// <summary>
        /// Loaded in Load; its Id, LotTakip, SeriNoTakip and Beden decide which extra dialogs
        /// production and consumption open.
        /// </summary>
        private QProductView Product { get; set; }

        /// <summary>
        /// The steps depend on one another: the license check can close the form before anything
        /// loads, the product must be read before its recete names, and the basket must be set up
        /// before the first recete is loaded into it. Any exception is logged and the form stays
        /// open with whatever was set up before it.
        /// </summary>
        private void ReceteView_Load(object sender, EventArgs e)
        {
            try
            {
                // Only an expired license blocks the form; every other status goes on.
                if (License.CheckLicense("ProductReceteModule").LicenseStatus ==
                    LicenseStatus.ExpiredLicense)
                {
                    WelroriaMessage.Show(this, global::Welroria.Localization.Properties.Resources.ErrorMessage_LicenseError);
                    this.Close();
                    return;
                }

                // Reads the product by StokKod; its code and name fill the two labels at the top.
                this.Product = URUNLER.Read(this.StokKod, new List<string>()).Product;

                this.metroStokKod.Text = this.Product.StokKod;

                this.metroStokIsim.Text = this.Product.UrunAdi;

                // The basket is wired only to the grid and to the search box's text control; the
                // scale, discount, amount and variety boxes are set to null, and no account is
                // required.
                this.SelectedBasket = new Basket.Basket();

                this.SelectedBasket.ActiveMainForm = this;
                this.SelectedBasket.Controller.ScaleBox = null;
                this.SelectedBasket.Controller.ProTextBox = this.proTextBox1.ProText;
                this.SelectedBasket.Controller.DiscountBox = null;
                this.SelectedBasket.Controller.GridView = this.GridView;
                this.SelectedBasket.Controller.TutarBox = null;
                this.SelectedBasket.Controller.CesitBox = null;
                this.SelectedBasket.CariZorunlu = false;
                // Sets the basket to the recete document type, applies it and then clears all
                // lines, so the grid starts empty before the first recete is loaded into it.
                this.SelectedBasket.ApplyDocumentType(EVRAK_TURLERI.Urun_Recete, -1);
                this.SelectedBasket.ApplyChanges();
                this.SelectedBasket.ClearAll();
                LotEnabled = Product.LotTakip;

                // Every empty name is removed and a single "" is put first, so the first entry
                // always stands for the recete with a blank name; for example ["", "A", ""]
                // becomes ["", "A"].
                List<string> metroString = URUN_RECETELER.ReadListRecete(Product.Id);
                metroString.RemoveAll(x => x.Length == 0);
                metroString.Insert(0, "");
                this.metroReceteler.DataSource = metroString;
                // The handler is attached only after DataSource is set, so the binding's own index
                // change does not start a load; the explicit call then loads the lines of the
                // current entry, which is the blank one.
                this.metroReceteler.SelectedIndexChanged += new EventHandler(this.metroReceteler_SelectedIndexChanged);
                this.metroReceteler_SelectedIndexChanged(this, null);

                // Function keys pressed while the search box has focus reach the same dispatcher
                // as the tiles and the form.
                this.proTextBox1.ProText.KeyDown += new KeyEventHandler(ReceteView_KeyDown);
                this.proTextBox1.ProText.KeyUp += new KeyEventHandler(ProText_KeyUp);
                // When CurrentQuantityDigits is -1 the quantity columns keep their default format;
                // otherwise, for example, 3 gives "N3", so 2.5 is shown with three decimals. Both
                // Format and Tag are set on each of the four columns.
                if (ParametreService.CurrentQuantityDigits != -1)
                {
                    this.GridView.Columns["Miktar"].DefaultCellStyle.Tag =
                           "N" + ParametreService.CurrentQuantityDigits.ToString();
                    this.GridView.Columns["Miktar"].DefaultCellStyle.Format =
                        "N" + ParametreService.CurrentQuantityDigits.ToString();

                    this.GridView.Columns["EvrakBirimMiktar"].DefaultCellStyle.Tag =
                        "N" + ParametreService.CurrentQuantityDigits.ToString();
                    this.GridView.Columns["EvrakBirimMiktar"].DefaultCellStyle.Format =
                        "N" + ParametreService.CurrentQuantityDigits.ToString();


                    this.GridView.Columns["Fark"].DefaultCellStyle.Tag =
                        "N" + ParametreService.CurrentQuantityDigits.ToString();
                    this.GridView.Columns["Fark"].DefaultCellStyle.Format =
                        "N" + ParametreService.CurrentQuantityDigits.ToString();

                    this.GridView.Columns["KullanimMiktar"].DefaultCellStyle.Tag =
                      "N" + ParametreService.CurrentQuantityDigits.ToString();
                    this.GridView.Columns["KullanimMiktar"].DefaultCellStyle.Format =
                        "N" + ParametreService.CurrentQuantityDigits.ToString();
                }
            }
            catch (Exception exception)
            {
                // The error is only logged here; nothing is shown to the user.
                Logger.WriteLog(exception, "Recete", exception.Message, true);
            }
        }

        /// <summary>
        /// Alt+B in the search box asks the basket to change the product unit, the same as Alt+B in
        /// the grid.
        /// </summary>
        private void ProText_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.B)
            {
                this.SelectedBasket.SetProductUnit();
            }

        }

        /// <summary>
        /// Rebuilds the basket from the stored lines of the recete named in metroReceteler, in Id
        /// order, then puts them in Sira order for display; SaveRecete calls this again after a
        /// successful save.
        /// </summary>
        private void metroReceteler_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SelectedBasket.ClearAll();
            var query = URUN_RECETELER.Read(metroReceteler.Text, StokKod).Products.OrderBy(a => a.Id).ToList();
            // LoadingDocument stays true while the stored lines are added and is reset once all
            // are in.
            SelectedBasket.LoadingDocument = true;
            foreach (var receteSatiri in query)
            {
                // A lot number that is not numeric or is empty leaves 0; for example "12" gives 12
                // and "" gives 0.
                var LotNumarasi = 0;
                int.TryParse(receteSatiri.LotNumarasi, out LotNumarasi);
                // A warehouse name that resolves to zero or a negative id is passed on as -1.
                var Depo_Id = DEPOLAR.ReadId(receteSatiri.Depo, null);
                if (Depo_Id <= 0)
                {
                    Depo_Id = -1;
                }
                // The cost passed is -1 when ReceteMaliyetiStokKartindanAl is set, otherwise the
                // stored Maliyet; a null Beden_Id is passed as -1, and the VAT rate is cut to an
                // int.
                SelectedBasket.Add(receteSatiri.Stokkod, receteSatiri.Miktar, true,
                     ParametreService.ReceteMaliyetiStokKartindanAl ? -1 : receteSatiri.Maliyet, -1, (int)receteSatiri.KdvOran, LotNumarasi, null, Depo_Id, -1, -1, -1, receteSatiri.Beden_Id ?? -1, receteSatiri.Satir_Aciklama);
                // Treats Urunler[0] as the line just added, matched by stock code, and copies the
                // stored scrap rate onto it.
                if (SelectedBasket.Urunler.Count > 0 && SelectedBasket.Urunler[0].StokKod == receteSatiri.Stokkod)
                {
                    SelectedBasket.Urunler[0].FireOran = receteSatiri.FireOran;
                    // When the stored unit differs from the line's unit, Payda is set to 0 and the
                    // document unit and amount come from the stored line; a null Evrak_Miktar
                    // falls back to Miktar.
                    if (receteSatiri.Birim != SelectedBasket.Urunler[0].Birim)
                    {
                        SelectedBasket.Urunler[0].Payda = 0;
                        SelectedBasket.Urunler[0].EvrakBirim = receteSatiri.Birim;
                        SelectedBasket.Urunler[0].EvrakBirimMiktar = receteSatiri.Evrak_Miktar ?? receteSatiri.Miktar;
                    }
                }
            }
            SelectedBasket.LoadingDocument = false;
            // Lines are re-sorted by Sira after loading, then Update(true, true) is called on the
            // basket.
            this.SelectedBasket.Urunler = this.SelectedBasket.Urunler.OrderBy(a => a.Sira).ToList();
            SelectedBasket.Update(true, true);
        }

        /// <summary>
        /// Every tile and most menu items share this handler: their Tag text is turned into a Keys
        /// value, for example "F21" becomes Keys.F21, and passed to ReceteView_KeyDown as if that
        /// key had been pressed.
        /// </summary>
        private void metroNewButton_Click(object sender, EventArgs e)
        {
            KeysConverter converter = new KeysConverter();
            KeyEventArgs keyEvent = null;
            if (sender is Button)
                keyEvent = new KeyEventArgs((Keys)converter.ConvertFromString(((Button)sender).Tag.ToString()));
            if (sender is ToolStripMenuItem)
                keyEvent = new KeyEventArgs((Keys)converter.ConvertFromString(((ToolStripMenuItem)sender).Tag.ToString()));

            ReceteView_KeyDown(this, keyEvent);
        }

        /// <summary>
        /// Builds the rows to store from the basket, stores them under StokKod and the current
        /// recete name, and returns them, or null when the store reports failure. With lotGrupla,
        /// lines of a lot-tracked product are merged into one row per stock code with no lot
        /// number; other lines are copied as they are.
        /// </summary>
        private List<QReceteProductView> SaveRecete(bool lotGrupla = false)
        {
            List<QReceteProductView> products = new List<QReceteProductView>();
            if (lotGrupla)
            {
                #region lot gruplama
                // Lines without lot tracking are copied one to one, in _sira order.
                foreach (var basketView in this.SelectedBasket.Urunler.Where(a => a.LotTracking == false).OrderBy(a => a._sira).ToList())
                {
                    products.Add(new QReceteProductView
                    {
                        Sira = basketView.Sira,
                        LotAciklama = basketView.LotAciklama,
                        Evrak_Miktar = basketView.EvrakBirimMiktar,
                        Birim = basketView.EvrakBirim,
                        Satir_Aciklama = basketView.SatirAciklama,
                        KdvOran = basketView.Vergi,
                        FireOran = basketView.FireOran,
                        Depo = basketView.Depo,
                        Miktar = basketView.Miktar,
                        Maliyet = basketView.VergiliFiyat,
                        Stokkod = basketView.StokKod,
                        LotNumarasi = basketView.LotNumarasi,
                        ExpirationDate = basketView.SonKullanmaTarihi,
                        Beden_Id = basketView.Beden_Id,
                    });
                }
                // A list copy of the basket lines, from which the distinct lot-tracked stock codes
                // are taken.
                var URUN_RECETELERCopy = new List<Basket.BasketView>();
                foreach (var urun_reçete in this.SelectedBasket.Urunler)
                {
                    URUN_RECETELERCopy.Add(urun_reçete);
                }
                // Each lot-tracked stock code is handled once, however many lot lines it has.
                foreach (var stokKodu in URUN_RECETELERCopy.Where(a => a.LotTracking == true).Select(a => a.StokKod).Distinct().ToList())
                {
                    // The line with the highest stok value among that code's lines is kept and
                    // carries the merged amounts.
                    var keep_row = this.SelectedBasket.Urunler.Where(a => a.StokKod == stokKodu).OrderByDescending(a => a.stok).FirstOrDefault();
                    if (keep_row != null)
                    {
                        // Every line of that code is removed from the stored recete, keyed by its
                        // lot number, before the merged row is added to the rows to store.
                        foreach (var delete_row in this.SelectedBasket.Urunler.Where(a => a.StokKod == stokKodu).ToList())
                        {
                            URUN_RECETELER.Delete(this.StokKod, metroReceteler.Text, delete_row.StokKod, delete_row.LotNumarasi);
                        }
                        // Both amounts are summed; for example, lot lines of 2 and 3 give
                        // Evrak_Miktar 5. Miktar is summed first, as setting the document amount
                        // can change the kept row's Miktar.
                        var miktar = this.SelectedBasket.Urunler.Where(a => a.StokKod == stokKodu).Sum(x => x.Miktar);
                        keep_row.EvrakBirimMiktar = this.SelectedBasket.Urunler.Where(a => a.StokKod == stokKodu).Sum(x => x.EvrakBirimMiktar);
                        // The merged row carries no lot number.
                        keep_row.LotNumarasi = "";
                        products.Add(new QReceteProductView
                        {
                            Sira = keep_row.Sira,
                            LotAciklama = keep_row.LotAciklama,
                            Evrak_Miktar = keep_row.EvrakBirimMiktar,
                            Birim = keep_row.EvrakBirim,
                            Satir_Aciklama = keep_row.SatirAciklama,
                            KdvOran = keep_row.Vergi,
                            FireOran = keep_row.FireOran,
                            Depo = keep_row.Depo,
                            Miktar = miktar,
                            Maliyet = keep_row.VergiliFiyat,
                            Stokkod = keep_row.StokKod,
                            LotNumarasi = keep_row.LotNumarasi,
                            ExpirationDate = keep_row.SonKullanmaTarihi,
                            Beden_Id = keep_row.Beden_Id,
                        });
                    }
                } 
                #endregion
              
            }
            else
            {

                // Without grouping, every basket line is stored in _sira order.
                foreach (var basketView in this.SelectedBasket.Urunler.OrderBy(a => a._sira).ToList())
                {
                    products.Add(new QReceteProductView
                    {
                        Sira = basketView.Sira,
                        LotAciklama = basketView.LotAciklama,
                        Evrak_Miktar = basketView.EvrakBirimMiktar,
                        Birim = basketView.EvrakBirim,
                        Satir_Aciklama = basketView.SatirAciklama,
                        KdvOran = basketView.Vergi,
                        FireOran = basketView.FireOran,
                        Depo = basketView.Depo,
                        Miktar = basketView.Miktar,
                        Maliyet = basketView.VergiliFiyat,
                        Stokkod = basketView.StokKod,
                        LotNumarasi = basketView.LotNumarasi,
                        ExpirationDate = basketView.SonKullanmaTarihi,
                        Beden_Id = basketView.Beden_Id,
                    });
                }
            }
            // Both branches end up in Sira order; in grouped mode the merged rows were added after
            // the other lines, and this sort puts them back in place.
            products = products.OrderBy(a => a.Sira).ToList();
            // The text of metroReceteler names the recete, so the blank first entry saves to the
            // recete with an empty name.
            URUN_RECETELER.EditResponse response =
                URUN_RECETELER.Save(StokKod, products, this.metroReceteler.Text);

            // A failure shows its message only when Mesaj is neither null nor empty; otherwise it
            // fails silently and only the null return signals it.
            if (!(response.Basarili) &&
                !(response.Mesaj == null) &&
                !(response.Mesaj == ""))
                WelroriaMessage.Show(this, response.Mesaj);

            if (response.Basarili)
            {
                // On success the lines are reloaded from the store, so the grid shows what was
                // saved, for example the merged lot rows.
                metroReceteler_SelectedIndexChanged(this, null);
            }



            // null tells F1, F2 and F11 that nothing was saved.
            if (!response.Basarili)
                return null;

            return products;
        }

        /// <summary>
        /// Each branch compares KeyData exactly, so a key with a modifier such as Shift+F1 matches
        /// no branch; the branches are separate ifs and only one can match a given key.
        /// </summary>
        private void ReceteView_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 saves the basket; the success popup shows only when the save did not return null.
            if (e.KeyData == Keys.F1)
            {
                var saveCheck = SaveRecete();
                if (saveCheck != null)
                    WelroriaMessage.PopUpMessage(global::Welroria.Localization.Properties.Resources.Message_IslemBasarili);
            }

            // F2 produces the amount typed in metroUretilecekMiktar: it checks the amount and lot
            // numbers, asks for confirmation, saves the recete, gathers lot, serial, warehouse and
            // size choices, and calls URUN_RECETELER.UretimYapV2.
            if (e.KeyData == Keys.F2)
            {
                double metroMesaj = 0;

                // Text that does not parse gives the "-01" failure popup; a parsed 0 is refused
                // with a message and returns.
                if (Double.TryParse(this.metroUretilecekMiktar.Text, out metroMesaj))
                {
                    if (metroMesaj == 0)
                    {
                        WelroriaMessage.Show(this, "Sıfır olarak üretim yapılamaz");
                        return;
                    }
                    // Any lot-tracked line whose lot number is empty or null stops production with
                    // a message before the confirmation.
                    if (this.SelectedBasket.Urunler.Where(a => a.LotTracking == true && (a.LotNumarasi == "" || a.LotNumarasi == null)).Count() > 0)
                    {
                        WelroriaMessage.Show(this, "Lot takibi aktif ürünlerde lot numarası girilmelidir. Lot numaraları girildikten sonra tekrar deneyin.");
                        return;
                    }
                    // Only OK goes on; any other answer shows the "-02" failure popup.
                    if (WelroriaMessage.Show(this, global::Welroria.Localization.Properties.Resources.ErrorMessage_Uretim,
                            global::Welroria.Localization.Properties.Resources.PopupBilgi) == DialogResult.OK)
                    {
                        // The recete is saved before production, and production goes on only when
                        // the save succeeded.
                        var saveCheck = SaveRecete();
                        if (saveCheck != null)
                        {
                            // lotTracking stays 0 unless the lot module is present, the product is
                            // lot-tracked, the license is not expired and the lot dialog returns
                            // data.
                            int lotTracking = 0;
                            if (AddonService.LotTrackingView != null && Product.LotTakip == true)
                            {
                                if (License.CheckLicense("ProductLotTrackingModule").LicenseStatus !=
                                    LicenseStatus.ExpiredLicense)
                                {
                                    var lotTracking_data =
                                        AddonService.LotTrackingView.OpenModule(this.metroStokIsim.Text);
                                    if (lotTracking_data != null)
                                    {
                                        var expriationDate = lotTracking_data.SonKullanmaTarihi.Value;
                                        var lotNumber = lotTracking_data.LotNumber;
                                        // An existing lot is looked up by number and stock code; a
                                        // result below 1 creates a new lot for the product with
                                        // the chosen expiry date and description.
                                        lotTracking = URUNLER.GetLotId(lotNumber, this.metroStokKod.Text);
                                        if (lotTracking < 1)
                                        {
                                            lotTracking = URUNLER.AddProductLot(Product.Id, lotNumber, expriationDate,
                                                lotTracking_data.LotAciklama);
                                        }
                                    }
                                }
                                else
                                {
                                    WelroriaMessage.Show(this,
                                        global::Welroria.Localization.Properties.Resources
                                            .ErrorMessage_LotTrackingLicense);
                                }
                            }
                            // For a serial-tracked product the serial dialog is opened for the
                            // production amount; without the serial module production stops with a
                            // message, after the recete has already been saved.
                            var serials = new List<string>();
                            if (Product.SeriNoTakip)
                            {
                                if (AddonService.SerialTrackingView != null)
                                {
                                    serials = AddonService.SerialTrackingView.OpenSerialModule(new QSerialQuery()
                                    {
                                        Amount = metroMesaj,
                                        SerialList = serials
                                    });
                                }
                                else
                                {
                                    WelroriaMessage.Show(this,
                                        global::Welroria.Localization.Properties.Resources.ErrorMessage_ModuleNotInstalled);
                                    return;
                                }
                            }
                            // depo stays 0 unless the store module is present, the parameter to
                            // use the user's warehouse is off and the user picks a store.
                            int depo = 0;
                            if (AddonService.StoreModule != null && ParametreService.UretimdeUretilecekDepoKullanicininDeposunuKullan == false)
                            {
                                var resp = AddonService.StoreModule.OpenModule();
                                if (resp != null)
                                {
                                    depo = DEPOLAR.ReadId(resp.SelectStore, null);
                                }
                            }

                            // When Product.Beden is "-1" a size is asked for; if none is chosen a
                            // message is shown and production still goes on with a null size.
                            int? beden = null;
                            if (Product.Beden == "-1")
                            {
                                var beden_ = AddonService.ProductModule.Beden(Product.StokKod);
                                if (beden_ != null)
                                {
                                    beden = URUN_BEDENLER.GetId(beden_, Product.Id);
                                }
                                else
                                {
                                    WelroriaMessage.Show(this, "Beden seçimi yapınız!");
                                }
                            }
                            // Production is run with the stock code, amount, recete name and the
                            // lot id, warehouse, serials and size gathered above.
                            var Basarili_response =
                                URUN_RECETELER.UretimYapV2(StokKod, metroMesaj, metroReceteler.Text, lotTracking, depo,
                                    serials, beden);
                            if (Basarili_response.Successful)
                            {
                                // With UretimRecetesindeLotGruplanacak on, a successful production
                                // is followed by a grouped save, so lot-split lines are merged
                                // back to one row per stock code.
                                if (ParametreService.UretimRecetesindeLotGruplanacak)
                                {
                                    SaveRecete(true);
                                }
                                WelroriaMessage.PopUpMessage(global::Welroria.Localization.Properties.Resources.Message_IslemBasarili);
                            }
                            else
                            {
                                // The service's own error text is shown when it is neither null
                                // nor empty, otherwise the generic failure text.
                                WelroriaMessage.Show(this,
                                    Basarili_response.ErrorMessage != null && Basarili_response.ErrorMessage != ""
                                        ? Basarili_response.ErrorMessage
                                        : global::Welroria.Localization.Properties.Resources.Message_IslemBasarisiz);
                            }
                        }
                    }
                    else
                    {
                        WelroriaMessage.PopUpMessage(global::Welroria.Localization.Properties.Resources.Message_IslemBasarisiz + "-02");
                    }
                }
                else
                {
                    WelroriaMessage.PopUpMessage(global::Welroria.Localization.Properties.Resources.Message_IslemBasarisiz + "-01");
                }

                // Reached after every F2 path except the early returns, so the amount box is
                // emptied and focused after success and after failure alike.
                metroUretilecekMiktar.Text = "";
                metroUretilecekMiktar.Focus();
            }

            // F3 removes the selected line from the stored recete by stock code and lot number;
            // the basket line is removed and the grid updated only when the store reports success.
            if (e.KeyData == Keys.F3)
            {
                if (this.SelectedProduct == null)
                    return;

                URUN_RECETELER.EditResponse Basarili_response = URUN_RECETELER.Delete(StokKod, metroReceteler.Text, this.SelectedProduct.StokKod, this.SelectedProduct.LotNumarasi);
                if (Basarili_response.Basarili)
                {
                    this.SelectedBasket.Delete(this.SelectedProduct);
                    this.SelectedBasket.Delete(null);
                    this.SelectedBasket.Update(true, true);
                }
                else
                {
                    // A failed delete shows its message only when Mesaj is neither null nor empty.
                    if (!(Basarili_response.Mesaj == null) &&
                        !(Basarili_response.Mesaj == ""))
                        WelroriaMessage.Show(this, Basarili_response.Mesaj);
                }
            }

            // Opens the import/export menu over the grid, at the tile's X inside its panel and at
            // the grid height minus the tile height; with the designer sizes that is (579, 173 −
            // 94 = 79).
            if (e.KeyData == Keys.F5)
            {
                var button = this.metroTile2;
                var popUpLocation = new Point(button.Location.X, this.GridView.Height - button.Height);
                this.contextExcel.Show(this.GridView, popUpLocation);
            }

            // F20 exports the grid rows as Basket.BasketView objects under the name
            // "{Name}-BasketViewRecete" with the grid's column names and the product name as an
            // extra text; with the form name "ReceteView" that is "ReceteView-BasketViewRecete".
            // Nothing happens when no export module is present.
            if (e.KeyData == Keys.F20)
            {
                if (AppServices.ExportModule != null)
                {
                    var viewList = this.GridView.ToClass<Basket.BasketView>();
                    var result = AppServices.ExportModule.Export(viewList,
                        $"{Name}-{"BasketViewRecete"}", this.GridView.ViewColumnNames(), new string[] { this.metroStokIsim.Text }
                    );
                    if (!result.Successful)
                    {
                        WelroriaMessage.Show(this, result.ErrorMessage);
                    }
                }
            }

            // F21 imports a table and adds one basket line per row; the lines are only added to
            // the basket, and are stored when a later save runs.
            if (e.KeyData == Keys.F21)
            {
                if (AppServices.ExportModule != null)
                {
                    var result = AppServices.ExportModule.Import();
                    if (result.Successful)
                    {
                        var table = result.Temp;
                        foreach (DataRow row in table.Rows)
                        {
                            double miktar = 0;
                            string lotNumarasi = "";
                            int lotId = 0;
                            // The lot column is optional; a lot id is looked up only when the
                            // row's lot text is not empty, otherwise 0 is passed.
                            if (table.Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_LotNumarasi) != -1)
                            {
                                lotNumarasi = row[Welroria.Localization.Properties.Resources.Sepet_LotNumarasi].ToString();
                                if (lotNumarasi.Length > 0)
                                {
                                    lotId = URUNLER.GetLotId(lotNumarasi,
                                        row[Welroria.Localization.Properties.Resources.Sepet_StokKod].ToString());
                                }
                            }

                            // The amount comes from the amount column when it exists, otherwise
                            // from the document-unit amount column; text that does not parse
                            // leaves 0.
                            if (table.Columns.IndexOf(Welroria.Localization.Properties.Resources.Sepet_Miktar) != -1)
                            {
                                Double.TryParse(row[Welroria.Localization.Properties.Resources.Sepet_Miktar].ToString(),
                                    out miktar);
                            }
                            else
                            {
                                Double.TryParse(
                                    row[Welroria.Localization.Properties.Resources.Sepet_EvrakBirimMiktar].ToString(),
                                    out miktar);
                            }

                            SelectedBasket.Add(row[Welroria.Localization.Properties.Resources.Sepet_StokKod].ToString(),
                                miktar, false, -1, -1, -1, lotId);
                        }
                    }
                    else
                    {
                        WelroriaMessage.PopUpMessage(result.ErrMessage);
                    }
                }
            }

            // Opens the main menu over the grid in the same way as F5, at the Menu tile's X; with
            // the designer sizes that is (723, 79).
            if (e.KeyData == Keys.F7)
            {
                var button = this.metroTile1;
                var popUpLocation = new Point(button.Location.X, this.GridView.Height - button.Height);
                this.contextMenuStrip1.Show(this.GridView, popUpLocation);
            }

            // F8 opens the store picker and then a two-option dialog: the first option sets the
            // chosen store on every line, any other result sets it only on the selected line.
            // Without the options view no line changes, though the store picker has opened.
            if (e.KeyData == Keys.F8)
            {
                if (AppServices.StoreModule != null)
                {
                    var resp = AppServices.StoreModule.OpenModule();
                    var dboptions = new List<string>() { "TÜMÜNÜ DEĞİŞTİR", "SEÇİLİ ÜRÜN DEĞİŞTİR" };
                    if (AddonService.OptionsView != null)
                    {
                        var dresult = AddonService.OptionsView.OpenDynamicOptions(dboptions);
                        if (dresult == dboptions[0])
                        {
                            foreach (Basket.BasketView product in this.SelectedBasket.Urunler)
                            {
                                product.Depo = resp.SelectStore;
                            }
                        }
                        else
                        {
                            this.SelectedProduct.Depo = resp.SelectStore;
                        }
                    }
                }
            }

            // F9 calls DocumentTempSaveChanges(1) on the basket and then always shows the success
            // popup.
            if (e.KeyData == Keys.F9)
            {
                SelectedBasket.DocumentTempSaveChanges(1);
                WelroriaMessage.PopUpMessage(global::Welroria.Localization.Properties.Resources.Message_IslemBasarili);
            }

            // F10 assigns lots to lines. With more than one selected row it looks up stocked lots
            // itself for each selected line with no lot number and saves at the end; with one row
            // it uses the product search dialog and does not save.
            if (e.KeyData == Keys.F10)
            {
                if (AddonService.ProductModule != null)
                {
                    if (GridView.SelectedRows.Count > 1)
                    {
                        var data = new List<QProductLotSearch>();
                        // All warehouses are read once so each row's warehouse name can be turned
                        // into an id; a name with no match gives 0.
                        var allDepos = Dao.Query<TBL_DEPO>(a => a.Id > 0).ToList();
                        foreach (DataGridViewRow selectedRow in this.GridView.SelectedRows)
                        {

                            var rowClass = selectedRow.DataBoundItem as Basket.BasketView;
                            if (rowClass.LotNumarasi == "" || rowClass.LotNumarasi == null)
                            {
                                data.Add(new QProductLotSearch()
                                {
                                    Depo_Id = allDepos.Where(r => r.DepoAd == rowClass.Depo).Select(a => a.Id)
                                            .FirstOrDefault(),
                                    LotNumarasi = rowClass.LotNumarasi == null ? "" : rowClass.LotNumarasi,
                                    StokKodu = rowClass.StokKod
                                });
                            }
                        }
                        foreach (var qProductLotSearch in data)
                        {
                            // A row whose warehouse name matched no store falls back to the
                            // warehouse of the logged-in user.
                            if (qProductLotSearch.Depo_Id == 0)
                            {
                                qProductLotSearch.Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id;
                            }
                            var dataList = new List<QProductLotSearch>();
                            // Lists every lot of the stock code with its stock in that warehouse
                            // and expiry date; only lots with stock above zero are kept.
                            dataList = DAL.Query<QProductLotSearch>(@" select (SELECT SUM(Ana_Giris-Ana_Cikis) FROM URUN_HAREKET_OZET g WHERE g.Urun_Id = u.Id and g.Depo_Id ='" + qProductLotSearch.Depo_Id + "' and g.LotParti_Id=ul.Id )AS 'Stok', ul.Tarih as 'SonKullanmaTarihi',  ul.LotNumarasi as 'LotNumarasi', u.StokKod as'StokKodu'  from URUNLER u INNER JOIN URUN_LOTPARTI as  ul ON ul.Urun_Id=u.Id WHERE u.StokKod='" + qProductLotSearch.StokKodu?.Replace("'", "''") + "'", new QDapperBaglantiBilgi()
                            {
                                VeritabaniTuru =
                                    LocalSettings.EnabledCompany.DBType == DatabaseType.MSSQL
                                    ? EVeritabaniBaglantiTuru.MSSQL
                                    : EVeritabaniBaglantiTuru.MySQL,
                                VeritabaniBaglantiYolu = LocalSettings.ConnectionString
                            }).Where(a => a.Stok > 0).ToList();
                       
                            // The line to split is the first line of that stock code with no lot
                            // number; when none is left nothing is done for that code.
                            var keepRow = SelectedBasket.Urunler.Where(a => a.StokKod == qProductLotSearch.StokKodu && (a.LotNumarasi == "" || a.LotNumarasi == null)).FirstOrDefault();
                            if (keepRow != null)
                            {
                                // With several lots the amount is split across them, which needs a
                                // production amount above zero; with one lot its number is simply
                                // set on the line, and with none the line is left as it is.
                                if (dataList.Count > 1)
                                {
                                    double UretimMiktar = 0;
                                    if (Double.TryParse(metroUretilecekMiktar.Text, out UretimMiktar) && UretimMiktar > 0)
                                    {
                                        String stokK = qProductLotSearch.StokKodu;
                                        String lotNo = keepRow.LotNumarasi;

                                        // The total needed is the per-unit line amount times the
                                        // production amount; each lot's share is added back as a
                                        // per-unit amount. For example 0.5 per unit × 10 = 5; lots
                                        // of 3 and 4 add lines of 0.3 and 0.2.
                                        var Miktar = (keepRow.Miktar * UretimMiktar);
                                        dataList = dataList.Select(a => new QProductLotSearch()
                                        {
                                            SonKullanmaTarihi = a.SonKullanmaTarihi,
                                            Depo_Id = a.Depo_Id,
                                            LotNumarasi = a.LotNumarasi,
                                            Stok = Translate.ToQuantity(a.Stok),
                                            StokKodu = a.StokKodu
                                        }).Where(a => a.Stok > 0).ToList();
                                        // Lots with the earliest expiry date are used first.
                                        dataList = dataList.OrderBy(a => a.SonKullanmaTarihi).ToList();
                                        foreach (var lot in dataList)
                                        {
                                            if (lot.StokKodu == keepRow.StokKod)
                                            {
                                                int lotId = URUNLER.GetLotId(lot.LotNumarasi, lot.StokKodu);
                                                if (Miktar > lot.Stok)
                                                {
                                                    SelectedBasket.Add(lot.StokKodu, (lot.Stok / UretimMiktar), false, -1, -1, -1, lotId);
                                                    // Treats Urunler[0] as the line just added and gives
                                                    // it the Sira of the line being split, so the Sira
                                                    // sort keeps the lot lines in its place.
                                                    SelectedBasket.Urunler[0].Sira = keepRow.Sira;
                                                    Miktar = Miktar - lot.Stok;
                                                }
                                                else if (lot.Stok >= Miktar)
                                                {
                                                    SelectedBasket.Add(lot.StokKodu, (Miktar / UretimMiktar), false, -1, -1, -1, lotId);
                                                    SelectedBasket.Urunler[0].Sira = keepRow.Sira;
                                                    Miktar = 0;
                                                }
                                                // Stops as soon as the amount is covered; the
                                                // covering branch sets Miktar to exactly 0.
                                                if (Miktar == 0)
                                                    break;
                                            }
                                        }

                                        // When the lots do not cover the need, the line with no
                                        // lot keeps the rest as a per-unit amount: need 5 with
                                        // lots of 1 and 2 adds 0.1 and 0.2 and leaves 2 / 10 = 0.2
                                        // on it.
                                        if (Miktar > 0)
                                        {
                                            var keepLastRow = this.SelectedBasket.Urunler.Where(a => a.StokKod == stokK && a.LotNumarasi == lotNo).FirstOrDefault();
                                            if (keepLastRow != null)
                                            {
                                                int index = this.SelectedBasket.Urunler.IndexOf(keepLastRow);
                                                this.SelectedBasket.Urunler[index].Miktar = Miktar / UretimMiktar;
                                            }
                                        }
                                        else
                                        {
                                            // When fully covered and the code now has more than
                                            // one line, the line with no lot is removed from the
                                            // store and, on success, from the basket.
                                            if (this.SelectedBasket.Urunler.Where(a => a.StokKod == stokK).Count() > 1)
                                            {
                                                var response = URUN_RECETELER.Delete(StokKod, metroReceteler.Text, stokK, lotNo);
                                                if (response.Basarili)
                                                {
                                                    var deleteRow = this.SelectedBasket.Urunler.Where(a => a.StokKod == stokK && (a.LotNumarasi == "" || a.LotNumarasi == null)).FirstOrDefault();
                                                    if (deleteRow != null)
                                                    {
                                                        this.SelectedBasket.Delete(deleteRow);
                                                        this.SelectedBasket.Delete(null);
                                                        this.SelectedBasket.Update(true, true);

                                                    }
                                                }
                                            }

                                        }

                                    }
                                    else
                                    {
                                        // Stops the whole F10 run with a message, so nothing is
                                        // saved.
                                        WelroriaMessage.Show(this, "Üretilecek miktar yazılmadan çoklu lot seçimi yapılamaz");
                                        return;
                                    }

                                }
                                else
                                {
                                    if (dataList.Count > 0)
                                    {
                                        keepRow.LotNumarasi = dataList[0].LotNumarasi;
                                    }
                                }
                            }

                        }
                        // Stores the lot assignments of all selected lines in one save and reloads
                        // the lines.
                        SaveRecete();
                    }
                    else
                    {
                        if (this.SelectedProduct == null)
                            return;
                        // The search runs on the selected stock code followed by "*" with the
                        // recete list type; nothing changes unless a result with a lot number
                        // comes back.
                        RProductSearch resp = AddonService.ProductModule.ProductList(this.SelectedProduct.StokKod + "*", QListType.Recete);
                        if (resp != null && resp.LotNumber != null)
                        {
                            // Several returned codes mean several lots, which are split like the
                            // path above, except that lots with the smallest stock are used first
                            // and the new lines keep their own Sira.
                            if (resp.ProductCodes.Count > 1)
                            {
                                double UretimMiktar = 0;
                                if (Double.TryParse(metroUretilecekMiktar.Text, out UretimMiktar) && UretimMiktar > 0)
                                {
                                    var stokK = this.SelectedProduct.StokKod;
                                    var lotNo = this.SelectedProduct.LotNumarasi;

                                    var Miktar = (this.SelectedProduct.Miktar * UretimMiktar);
                                    resp.SecilenLotDetay = resp.SecilenLotDetay.Where(a => a.Stok > 0).OrderBy(a => a.Stok).ToList();
                                    foreach (var lot in resp.SecilenLotDetay)
                                    {
                                        if (lot.StokKodu == this.SelectedProduct.StokKod)
                                        {
                                            int lotId = URUNLER.GetLotId(lot.LotNumarasi, lot.StokKodu);
                                            if (Miktar > lot.Stok)
                                            {
                                                SelectedBasket.Add(lot.StokKodu, (lot.Stok / UretimMiktar), false, -1, -1, -1, lotId);
                                                Miktar = Miktar - lot.Stok;
                                            }
                                            else if (lot.Stok >= Miktar)
                                            {
                                                SelectedBasket.Add(lot.StokKodu, (Miktar / UretimMiktar), false, -1, -1, -1, lotId);
                                                Miktar = 0;
                                            }
                                            if (Miktar == 0)
                                                break;
                                        }
                                    }

                                    // Any rest not covered by the chosen lots stays on the
                                    // original line as a per-unit amount, found by its stock code
                                    // and lot number.
                                    if (Miktar > 0)
                                    {
                                        var keepRow = this.SelectedBasket.Urunler.Where(a => a.StokKod == stokK && a.LotNumarasi == lotNo).FirstOrDefault();
                                        if (keepRow != null)
                                        {
                                            int index = this.SelectedBasket.Urunler.IndexOf(keepRow);
                                            this.SelectedBasket.Urunler[index].Miktar = Miktar / UretimMiktar;
                                        }
                                    }
                                    else
                                    {
                                        // When fully covered and the code has more than one line,
                                        // the original line is removed from the store and, on
                                        // success, from the basket.
                                        if (this.SelectedBasket.Urunler.Where(a => a.StokKod == this.SelectedProduct.StokKod).Count() > 1)
                                        {
                                            var response = URUN_RECETELER.Delete(StokKod, metroReceteler.Text, stokK, lotNo);
                                            if (response.Basarili)
                                            {
                                                var deleteRow = this.SelectedBasket.Urunler.Where(a => a.StokKod == stokK && a.LotNumarasi == lotNo).FirstOrDefault();
                                                if (deleteRow != null)
                                                {
                                                    this.SelectedBasket.Delete(deleteRow);
                                                    this.SelectedBasket.Delete(null);
                                                    this.SelectedBasket.Update(true, true);

                                                }
                                            }
                                        }

                                    }

                                }
                                else
                                {
                                    WelroriaMessage.Show(this, "Üretilecek miktar yazılmadan çoklu lot seçimi yapılamaz");
                                    return;
                                }

                            }
                            else
                            {
                                // With a single lot the returned number is set on the selected
                                // line.
                                this.SelectedProduct.LotNumarasi = resp.LotNumber;
                            }
                        }
                    }
                }
            }

            // F11 consumes the typed amount through URUN_RECETELER.TuketimYap with the same checks
            // and dialogs as F2, except that lines without lot numbers are not refused and no
            // grouped save follows.
            if (e.KeyData == Keys.F11)
            {
                double metroMesaj = 0;

                // Text that does not parse gives the "-01" popup; a parsed 0 is refused with a
                // message and returns.
                if (Double.TryParse(this.metroUretilecekMiktar.Text, out metroMesaj))
                {

                    if (metroMesaj == 0)
                    {
                        WelroriaMessage.Show(this, "Sıfır olarak tüketim yapılamaz");
                        return;
                    }

                    // Only OK goes on; any other answer shows the "-02" popup.
                    if (WelroriaMessage.Show(this, "Tüketim yapılacak onaylıyormusunuz?",
                            global::Welroria.Localization.Properties.Resources.PopupBilgi) == DialogResult.OK)
                    {
                        // The recete is saved before consumption, and consumption goes on only
                        // when the save succeeded.
                        var saveCheck = SaveRecete();
                        if (saveCheck != null)
                        {

                            // The lot id stays 0 unless the lot module is present, the product is
                            // lot-tracked, the license is not expired and the dialog returns data;
                            // an unknown lot number creates a new lot.
                            int lotTracking = 0;
                            if (AddonService.LotTrackingView != null && Product.LotTakip == true)
                            {
                                if (License.CheckLicense("ProductLotTrackingModule").LicenseStatus !=
                                    LicenseStatus.ExpiredLicense)
                                {
                                    var lotTracking_data =
                                        AddonService.LotTrackingView.OpenModule(this.metroStokIsim.Text);
                                    if (lotTracking_data != null)
                                    {
                                        var expriationDate = lotTracking_data.SonKullanmaTarihi.Value;
                                        var lotNumber = lotTracking_data.LotNumber;
                                        lotTracking = URUNLER.GetLotId(lotNumber, this.metroStokKod.Text);
                                        if (lotTracking < 1)
                                        {
                                            lotTracking = URUNLER.AddProductLot(Product.Id, lotNumber,
                                                expriationDate, lotTracking_data.LotAciklama);
                                        }
                                    }
                                }
                                else
                                {
                                    WelroriaMessage.Show(this,
                                        global::Welroria.Localization.Properties.Resources.ErrorMessage_LotTrackingLicense);
                                }
                            }

                            // A serial-tracked product needs the serial module; without it
                            // consumption stops with a message after the save.
                            var serials = new List<string>();
                            if (Product.SeriNoTakip)
                            {
                                if (AddonService.SerialTrackingView != null)
                                {
                                    serials = AddonService.SerialTrackingView.OpenSerialModule(new QSerialQuery()
                                    {
                                        Amount = metroMesaj,
                                        SerialList = serials
                                    });
                                }
                                else
                                {
                                    WelroriaMessage.Show(this,
                                        global::Welroria.Localization.Properties.Resources.ErrorMessage_ModuleNotInstalled);
                                    return;
                                }
                            }

                            // depo stays 0 unless the store module is present, the
                            // user's-warehouse parameter is off and a store is picked.
                            int depo = 0;
                            if (AddonService.StoreModule != null && ParametreService.UretimdeUretilecekDepoKullanicininDeposunuKullan == false)
                            {
                                var resp = AddonService.StoreModule.OpenModule();
                                if (resp != null)
                                {
                                    depo = DEPOLAR.ReadId(resp.SelectStore, null);
                                }
                            }

                            // A product with Beden "-1" asks for a size; no choice shows a message
                            // and consumption still runs with a null size.
                            int? beden = null;
                            if (Product.Beden == "-1")
                            {
                                var beden_ = AddonService.ProductModule.Beden(Product.StokKod);
                                if (beden_ != null)
                                {
                                    beden = URUN_BEDENLER.GetId(beden_, Product.Id);
                                }
                                else
                                {
                                    WelroriaMessage.Show(this, "Beden seçimi yapınız!");
                                }
                            }

                            var Basarili_response =
                                URUN_RECETELER.TuketimYap(StokKod, metroMesaj, metroReceteler.Text, lotTracking, depo,
                                    serials, beden);
                            if (Basarili_response.Successful)
                            {
                                WelroriaMessage.PopUpMessage(global::Welroria.Localization.Properties.Resources.Message_IslemBasarili);
                            }
                            else
                            {
                                // Shows the service's error text when it is neither null nor
                                // empty, otherwise the generic failure text.
                                WelroriaMessage.Show(this,
                                    Basarili_response.ErrorMessage != null && Basarili_response.ErrorMessage != ""
                                        ? Basarili_response.ErrorMessage
                                        : global::Welroria.Localization.Properties.Resources.Message_IslemBasarisiz);
                            }
                        }
                    }
                    else
                    {
                        WelroriaMessage.PopUpMessage(global::Welroria.Localization.Properties.Resources.Message_IslemBasarisiz + "-02");
                    }
                }
                else
                {
                    WelroriaMessage.PopUpMessage(global::Welroria.Localization.Properties.Resources.Message_IslemBasarisiz + "-01");
                }

                // Reached after every F11 path except the early returns, so the amount box is
                // emptied and focused after success and failure alike.
                metroUretilecekMiktar.Text = "";
                metroUretilecekMiktar.Focus();
            }

            // Also reached from ProcessCmdKey, which routes Escape here.
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The column menu is rebuilt each time it opens, with one item per grid column, checked
        /// when the column is visible and tagged with its index.
        /// </summary>
        private void metroContextMenu1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.metroContextMenu1.Items.Clear();
            foreach (DataGridViewColumn col in this.GridView.Columns)
            {
                ToolStripMenuItem ti = new ToolStripMenuItem();
                ti.Checked = col.Visible;
                ti.Text = col.HeaderText;
                ti.Click += new EventHandler(this.ti_Click);
                ti.Tag = col.Index;
                this.metroContextMenu1.Items.Add(ti);
            }
        }

        /// <summary>
        /// Checked still holds the visibility from when the menu was built, so setting Visible to
        /// its opposite toggles the column.
        /// </summary>
        private void ti_Click(object sender, EventArgs e)
        {
            var c = (ToolStripMenuItem)sender;
            this.GridView.Columns[((int)c.Tag)].Visible = !c.Checked;
        }

        /// <summary>
        /// Fills KullanimMiktar on every line as its per-unit amount times the typed production
        /// amount, for example 0.25 × 40 = 10, and refreshes the grid to show it; empty or
        /// unparseable text shows a message instead.
        /// </summary>
        private void iŞEMRİOLUŞTURToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.metroUretilecekMiktar.Text.Length > 0)
            {
                double miktar = 0;
                if (!double.TryParse(this.metroUretilecekMiktar.Text, out miktar))
                {
                    WelroriaMessage.Show(this, "Doğru üretim miktarı giriniz.");
                    return;
                }
                foreach (var urun in this.SelectedBasket.Urunler)
                {
                    urun.KullanimMiktar = urun.Miktar * miktar;
                }
                this.GridView.Refresh();
            }
            else
            {
                WelroriaMessage.Show(this, "Üretim miktarı giriniz.");
            }
        }

        /// <summary>
        /// Sums each line's BirimFiyat × Miktar × (1 + FireOran / 100) × currency rate, with rate 1
        /// when Doviz is null, then adds the product's purchase VAT. For example 10 × 2 × 1.05 =
        /// 21, and with 18 VAT 21 × 1.18 = 24.78, shown as "Maliyet : 24.7800".
        /// </summary>
        private void mALİUETHESAPLAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var deger = this.SelectedBasket.Urunler.Sum(r => r.BirimFiyat * (r.Miktar * (1 + (r.FireOran / 100))) * (r.Doviz == null ? 1 : r.Doviz.Para_Birimi_Kur));
            // The product is found by the code in the label; when none is found nothing is shown
            // or stored.
            var result = Dao.Query<TBL_URUN>(r => r.StokKod == this.metroStokKod.Text).FirstOrDefault();
            if (result != null)
            {
                // The d suffix keeps the division in floating point, so a VAT of 18 gives a factor
                // of 1.18.
                deger = deger * (1 + (result.Alis_KDV / 100d));
                this.metroMaliyet.Text = "Maliyet : " + deger.ToString("N4");

                // With ReceteMaliyetlendir on, the new cost becomes the product's purchase price
                // inside one workspace.
                if (ParametreService.ReceteMaliyetlendir)
                {
                    var work = WorkspaceFactory.Create();

                    // The price change is recorded before Alis_Fiyat is overwritten, so EskiFiyat
                    // still holds the old price.
                    URUNLER.UrunFiyatGuncellemeKayit(new QUrunFiyatGuncellemeKayit()
                    {
                        EskiFiyat = result.Alis_Fiyat,
                        Guncel_Fiyat = deger,
                        Satis_Fiyat = false,
                        Urun_Id = result.Id
                    }, null, work);
                    result.NetAlisFiyat = deger;
                    result.Alis_Fiyat = deger;
                    result.Maliyet_Guncelleme_Tarih = Dao.GetDate();
                    result.Maliyet_Guncelleme_Kullanici_Id = AppServices.CurrentLoggedInUser.Id;
                    work.Refresh(result);
                    // The group price list step runs only after the commit succeeds; a failed
                    // commit shows the generic failure text.
                    if (!work.CommitChanges())
                    {
                        WelroriaMessage.Show(this, global::Welroria.Localization.Properties.Resources.Message_IslemBasarisiz);
                    }
                    else
                    {
                        var distCrateResponse = CARI_FIYAT_TIPLERI.GrupFiyatListesiBazliUrunIskontoKaydet(
                            new QGrupFiyatListesiBazliUrunIskontoKaydetQuery()
                            {
                                Grup_Id = result.Grup_Id,
                                NetAlisFiyat = result.NetAlisFiyat,
                                Urun_Id = result.Id,
                                User = null,
                                Workspace = null
                            });
                        if (distCrateResponse.Successful == false)
                        {
                            WelroriaMessage.Show(this, "Grup bazlı fiyat listesi oluşturma yapılamadı.");
                        }
                    }
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Alt+B in the grid asks the basket to change the product unit, the same as in the search
        /// box.
        /// </summary>
        private void GridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.B)
            {
                this.SelectedBasket.SetProductUnit();
            }
        }

        private void metroUretilecekMiktar_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Saves with lot grouping straight from the menu; the returned rows are not used, and a
        /// failure shows only the store's message, if any.
        /// </summary>
        private void lOTGRUPLAYARAKSAKLAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveRecete(true);
        }
    }
}
