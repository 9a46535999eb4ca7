/*
 * Runs a multi-tab sale screen where each tab owns a Basket and all baskets share one set of input
 * boxes, total labels and status-bar fields. On a tab click, TabMouseClick detaches every handler
 * from the basket of the previously active tab (remembered in sonTabIndex), points the next
 * basket's Controller at the shared controls, and subscribes its events; a tab with no basket yet
 * gets a new one. Basket events then drive the handlers below, which redraw totals, customer
 * balance, payment and document type from SelectedBasket. A document-closing reminder timer is
 * restarted on every product or document-type change.
 */
using Welroria.Business.Basket;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Print;
using Welroria.Business.ScaleModule;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Controls.NumbericKeysUI;
using Welroria.Controls.UI;
using Welroria.Infrastructure.Data.Model;
using Welroria.Localization.Properties;
using Welroria.Modules.ScaleModule;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.FileService;
using Welroria.Services.Message;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GridViewTemplate = Welroria.Business.Templates.GridViewTemplate;

namespace Welroria.Modules.QuickSaleModule
{
    public partial class SaleViewForm : MetroForm
    {

        #region INITIALIZATION
        /// <summary>
        /// The old basket must be unsubscribed before sonTabIndex is overwritten; otherwise its
        /// events would keep redrawing the shared labels with data from a tab that is no longer
        /// visible.
        /// </summary>
        private void TabMouseClick(object sender, EventArgs e)
        {
            basketList[sonTabIndex].ProductChanged -= NewProductEvent;
            basketList[sonTabIndex].CustomerChanged -= CustomerChanged;
            basketList[sonTabIndex].PaymentTypeChanged -= PaymentTypeChanged;
            basketList[sonTabIndex].DocumentTypeChanged -= DocumentTypeChanged;
            basketList[sonTabIndex].ClearChanged -= ClearChanged;
            basketList[sonTabIndex].CancelChanges();
            shortcutsModernUI1.Add -= basketList[sonTabIndex].Add;

            // basketList is addressed by tab position, so baskets are assumed to be appended in
            // the same order as tabs; a tab whose position is beyond the list end is treated as
            // new.
            sonTabIndex = metroAlisverisTab.SelectedIndex;
            if (basketList.Count > metroAlisverisTab.SelectedIndex)
            {
                // An existing basket already has its own grid from creation, so only the shared
                // input and total controls are re-pointed here.
                basketList[metroAlisverisTab.SelectedIndex].Controller.ProTextBox = proTextBox1.ProText;
                basketList[metroAlisverisTab.SelectedIndex].Controller.PriceBox = metroFiyat;
                basketList[metroAlisverisTab.SelectedIndex].Controller.ScaleBox = proScaleBox1.textBox1;
                basketList[metroAlisverisTab.SelectedIndex].Controller.ScaleBoxControl = proScaleBox1;
                basketList[metroAlisverisTab.SelectedIndex].ClearChanged += ClearChanged;
                basketList[metroAlisverisTab.SelectedIndex].Controller.CesitBox = totalScreenModernUI1.Çeşit;
                basketList[metroAlisverisTab.SelectedIndex].Controller.TutarBox = totalScreenModernUI1.ToplamTutar;
                basketList[metroAlisverisTab.SelectedIndex].Controller.DiscountBox = totalScreenModernUI1.Discount;
                basketList[metroAlisverisTab.SelectedIndex].Controller.PriceBox = metroFiyat;
                SelectedBasket.DocumentTypeChanged += DocumentTypeChanged;
                basketList[metroAlisverisTab.SelectedIndex].ProductChanged += NewProductEvent;
                basketList[metroAlisverisTab.SelectedIndex].PaymentTypeChanged += PaymentTypeChanged;
                basketList[metroAlisverisTab.SelectedIndex].CustomerChanged += CustomerChanged;
                basketList[metroAlisverisTab.SelectedIndex].ApplyChanges();
                // Called directly with a null argument so the labels show the newly selected
                // basket's totals at once, without waiting for a product change.
                NewProductEvent(this, null);
                shortcutsModernUI1.Add += SelectedBasket.Add;
            }
            else
            {
                // A new basket is wired to the same shared controls and to the grid on the
                // selected tab; its Index comes from the number in the tab caption, not from the
                // tab position.
                var basketNew = new Business.Basket.Basket();
                basketNew.ActiveMainForm = this;
                basketNew.FiyatGor = FiyatGor;
                basketNew.Controller.ScaleBox = proScaleBox1.textBox1;
                basketNew.Controller.ScaleBoxControl = proScaleBox1;
                basketNew.Controller.ProTextBox = proTextBox1.ProText;
                basketNew.Controller.DiscountBox = totalScreenModernUI1.Discount;
                basketNew.Controller.GridView = GridView;
                basketNew.Controller.TutarBox = totalScreenModernUI1.ToplamTutar;
                basketNew.Controller.CesitBox = totalScreenModernUI1.Çeşit;
                basketNew.Controller.PriceBox = metroFiyat;
                basketNew.DocumentTypeChanged += DocumentTypeChanged;
                basketNew.ClearChanged += ClearChanged;
                basketNew.ProductChanged += NewProductEvent;
                basketNew.CustomerChanged += CustomerChanged;
                basketNew.PaymentTypeChanged += PaymentTypeChanged;
                basketNew.Index = SelectedIndex;
                basketList.Add(basketNew);
                basketList[basketList.Count - 1].ApplyChanges();

                // ClearAll runs before DocumentTempLoad, so a fresh basket starts empty and then
                // loads its temporary document.
                basketNew.ClearAll();
                basketNew.DocumentTempLoad();
                shortcutsModernUI1.Add += basketNew.Add;

                // The price-check flag is handed to one basket only and then switched off for the
                // form.
                if (FiyatGor)
                {
                    FiyatGor = false;
                }
            }
            // Line price, amount, tax-inclusive amount, taxed price, discount rate and discount
            // cells can be edited only when the user holds the update right for document lines;
            // this is reapplied on every tab change because GridView points to the current tab's
            // grid.
            GridView.Columns["BirimFiyat"].ReadOnly = !PermissionService.IslemSatırYonetim.Value.Guncelle;
            GridView.Columns["Tutar"].ReadOnly = !PermissionService.IslemSatırYonetim.Value.Guncelle;
            GridView.Columns["TutarKdvli"].ReadOnly = !PermissionService.IslemSatırYonetim.Value.Guncelle;
            GridView.Columns["VergiliFiyat"].ReadOnly = !PermissionService.IslemSatırYonetim.Value.Guncelle;
            GridView.Columns["IndirimOranS"].ReadOnly = !PermissionService.IslemSatırYonetim.Value.Guncelle;
               GridView.Columns["Indirim"].ReadOnly = !PermissionService.IslemSatırYonetim.Value.Guncelle;

            proTextBox1.ProText.Focus();
        }
        /// <summary>
        /// Finds a basket by its Index (the caption number), unlike SelectedBasket, which uses tab
        /// position; returns null when no basket has that number.
        /// </summary>
        private Business.Basket.Basket GetBasket(int index)
        {
            return basketList.Where(x => x.Index == index).FirstOrDefault();
        }
        /// <summary>
        /// Reads the number after the colon in the tab caption and drops the single character that
        /// follows the colon; for a caption "X: 3" the split gives " 3", Substring(1) gives "3",
        /// result 3. A caption without a colon or with a non-numeric tail throws.
        /// </summary>
        private int SelectedIndex
        {
            get
            {
                return Convert.ToInt32(metroAlisverisTab.SelectedTab.Text.Split(':')[1].Substring(1));
            }
        }
        private Business.Basket.Basket SelectedBasket
        {
            get
            {
                return basketList[metroAlisverisTab.SelectedIndex];
            }
        }
        public string SelectedProductCode
        {
            get
            {
                // Returns an empty string when the grid has no current row.
                return GridView.CurrentRow == null ? "" : (GridView.CurrentRow.DataBoundItem as BasketView).StokKod;
            }
        }
        public BasketView SelectedProduct
        {
            get
            {
                return GridView.CurrentRow == null ? null : GridView.CurrentRow.DataBoundItem as BasketView;
            }
        }
        private DataGridView GridView
        {
            get
            {
                // Each tab page is expected to hold its grid as the first child control.
                return (DataGridView)metroAlisverisTab.SelectedTab.Controls[0];
            }
        }
        /// <summary>
        /// Write-only; true collapses the basket panel, the inverse sense of BilgiKlavyeAktif,
        /// which drives the same panel.
        /// </summary>
        public bool SepetAktif { set { _splitSepet.Panel2Collapsed = value; } }
        public bool GramajAktif { set { proScaleBox1.textBox1.Enabled = value; } }
        public bool BilgiKlavyeAktif
        {
            get
            {
                return !_splitSepet.Panel2Collapsed;
            }
            set
            {
                _splitSepet.Panel2Collapsed = !value;
            }
        }
        /// <summary>
        /// True shows Panel1 and collapses Panel2 of splitMenu; the getter reads Panel2Collapsed,
        /// so it reports true while that state is in place.
        /// </summary>
        public bool AlışverişAktif
        {
            get
            {
                return splitMenu.Panel2Collapsed;
            }
            set
            {
                splitMenu.Panel1Collapsed = !value;
                splitMenu.Panel2Collapsed = value;
            }
        }

        #endregion INITIALIZATION

        #region UISTUFF

        private void FinishButton_Click(object sender, EventArgs e)
        {
            // Finishing goes through the key handler as if F1 were pressed, so button and keyboard
            // share one code path.
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F1));
        }

        #endregion UISTUFF

        #region CUSTOM METHODS
        private void PaymentTypeChanged()
        {
            // Payment types not listed leave the status text as it was.
            switch (SelectedBasket.GetPaymentType)
            {
                case PaymentType.Cash:
                    statusBarOdemeTipi.Text = Resources.Ekran_AnaEkran_StatusPesin;
                    break;
                case PaymentType.CreditCart:
                    statusBarOdemeTipi.Text = Resources.Ekran_AnaEkran_StatusKrediKarti;
                    break;
                case PaymentType.Term:
                    statusBarOdemeTipi.Text = Resources.Ekran_AnaEkran_StatusVeresiye;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the customer's title and address, and, when the close button is visible with a
        /// caption other than the standard close text and a customer is set (Id not -1), loads last
        /// collection and balance figures.
        /// </summary>
        private void CustomerChanged()
        {
            string cariUnvan = basketList[metroAlisverisTab.SelectedIndex].GetCustomerUnvan;
            string cariAdres = basketList[metroAlisverisTab.SelectedIndex].GetCustomerAddress;
            statusBarCari.Text = cariUnvan + "-" + cariAdres;
            int cariId = basketList[metroAlisverisTab.SelectedIndex].GetCustomerId;
            if (metroTusKapat.Text != Resources.Ekran_AnaEkran_TusKapat && metroTusKapat.Visible && cariId != -1)
            {
                RCariSonTahsilatBilgi lastKasaHarektket = CARILER.GetirCariSonTahsilatBilgi(new QCariSonTahsilat { CariId = cariId });
                if (lastKasaHarektket != null)
                {
                    // Tahsilat_Tarih is read through .Value, so a returned record is expected to
                    // carry a date.
                    metroSonTahsilatTarih.Text = lastKasaHarektket.Tahsilat_Tarih.Value.ToShortDateString();
                    // For a document in a currency other than the main one, the amount is shown as
                    // main-currency amount, then foreign amount and currency name.
                    if (SelectedBasket.DocumentCurrency != null && !SelectedBasket.DocumentCurrency.AnaParaBirimi)
                    {
                        metroSonTahsilatTutar.Text =
                            string.Format("{0} - {1} {2}",
                            Translate.ToTotalToString(lastKasaHarektket.Tahsilat_Tutar),
                            Translate.ToTotalToString(lastKasaHarektket.Tahsilat_Tutar_Doviz),
                            SelectedBasket.DocumentCurrency.Para_Birimi_Ad);
                    }
                    else
                    {
                        metroSonTahsilatTutar.Text = string.Format("{0}", Translate.ToTotalToString(lastKasaHarektket.Tahsilat_Tutar));
                    }
                    // Balance as of the last collection date, for comparison with the current
                    // balance below.
                    metroSonTahsilatBakiye.Text = Translate.ToTotalToString(
                        CARILER.CustomerBalance(new QCariBakiyeBilgi
                        {
                            Cari_Id = SelectedBasket.GetCustomerId,
                            Tarih = lastKasaHarektket.Tahsilat_Tarih.Value
                        }));
                    // A date five years ahead is used as the cut-off so the balance includes every
                    // movement, including future-dated ones.
                    metroBakiye.Text = Translate.ToTotalToString(
                        CARILER.CustomerBalance(new QCariBakiyeBilgi
                        {
                            Cari_Id = SelectedBasket.GetCustomerId,
                            Tarih = DateTime.Now.Date.AddYears(5)
                        }));
                    metroLabel3.Visible = true;
                }
                else
                {
                    metroLabel3.Visible = false;
                }
                statusBakiye.Text = Translate.ToTotalToString(
                    CARILER.CustomerBalance(new QCariBakiyeBilgi
                    {
                        Cari_Id = SelectedBasket.GetCustomerId,
                        Tarih = DateTime.Now.Date.AddYears(5)
                    }));
            }
            else
            {
                // metroLabel3 is not touched here, so it keeps whatever visibility the last
                // customer left.
                statusBakiye.Text = "";
            }
            metroCustomerName.Text = (cariUnvan);
        }

        private void EvrakKapatmaUyariTimerBaslat()
        {
            // The timer may not exist; all three timer helpers then do nothing.
            if (evrakKapatmaUyariTimer == null)
            {
                return;
            }
            // Starting is skipped while the timer runs, so a countdown already in progress is not
            // restarted here. The parameter is in seconds; 30 becomes 30000 ms.
            if (!evrakKapatmaUyariTimer.Enabled)
            {
                evrakKapatmaUyariTimer.Enabled = true;
                evrakKapatmaUyariTimer.Start();
                evrakKapatmaUyariTimer.Interval = AppServices.ParametreService.EvrakKapatmaUyariSuresi * 1000;
            }
        }

        private void EvrakKapatmaUyariTimerDurdur()
        {
            if (evrakKapatmaUyariTimer == null)
            {
                return;
            }
            evrakKapatmaUyariTimer.Stop();
            evrakKapatmaUyariTimer.Enabled = false;
        }
        /// <summary>
        /// Stops first because Baslat ignores a running timer; the pair restarts the countdown from
        /// zero.
        /// </summary>
        private void EvrakKapatmaUyariTimerReset()
        {
            if (evrakKapatmaUyariTimer == null)
            {
                return;
            }
            EvrakKapatmaUyariTimerDurdur();
            EvrakKapatmaUyariTimerBaslat();
        }

        /// <summary>
        /// Shown only to users allowed to view costs. Margin is the sum over lines of (net amount
        /// minus cost) times quantity times exchange rate (1 with no currency); e.g. net 12, cost
        /// 10, quantity 5 gives 10, and with a document main total of 100 the rate shown is 10%.
        /// </summary>
        private void MaksimumIndirimHesapla()
        {
            if (PermissionService.MaliyetYonetim.Value.Incele)
            {
                var maksimumIndirim = SelectedBasket.Urunler.Sum(a => (a.NetTutar - a.Maliyet) * a.Miktar * (a.Doviz == null ? 1 : a.Doviz.Para_Birimi_Kur));
                // A zero or negative margin shows a rate of 0 and skips the division.
                var IndirimOran = maksimumIndirim > 0 ? (maksimumIndirim / SelectedBasket.DocumentMainTotal) * 100 : 0;
                MaksimumIndirimTool.Text = string.Format(Resources.Ekran_AnaEkran_MaksimumIndirim, Translate.ToTotalToString(maksimumIndirim), PARA_BIRIMI.GetMainCurrency.Para_Birim_Sembol, Translate.ToTotalToString(IndirimOran));
                return;
            }
            // Without the right, the text is cleared so a value from another user or basket is not
            // left visible.
            if (MaksimumIndirimTool.Text.Length > 0)
            {
                MaksimumIndirimTool.Text = "";
            }
        }
        private void NewProductEvent(object sender, EventArgs e)
        {
            // Any product in the basket switches to the shopping layout and starts the reminder
            // countdown.
            AlışverişAktif = basketList[metroAlisverisTab.SelectedIndex].Urunler.Count > 0;
            if (AlışverişAktif)
            {
                EvrakKapatmaUyariTimerBaslat();
            }
            metroVergiDetayGoster.Visible = AlışverişAktif;
            metroCesitDetayGoster.Visible = AlışverişAktif;

            statusCesitSayisi.Text = basketList[metroAlisverisTab.SelectedIndex].Urunler.Count.ToString();
            // When the basket has no last product name but holds products, the document serial and
            // number labels are cleared and the name is looked up by the last product code,
            // falling back to the first line's code.
            if (SelectedBasket.LastProductName != null && SelectedBasket.LastProductName.Length > 0)
            {
                Business.Workflows.ControlChange.ChangeControlText(metroLabelEndProduct, SelectedBasket.LastProductName);
                metroLabelEndProduct.BringToFront();
            }
            else if (SelectedBasket.Urunler.Count > 0)
            {
                metroEvrakSeri.Text = "";
                metroEvrakSira.Text = "";
                var Kod = SelectedBasket.LastProductCode != null && SelectedBasket.LastProductCode.Length > 0 ? SelectedBasket.LastProductCode : SelectedBasket.Urunler[0].StokKod;
                metroLabelEndProduct.Text = SelectedBasket.Urunler.Where(x => x.StokKod == Kod).Select(x => x.UrunAdi).FirstOrDefault();
            }
            else
            {
                metroLabelEndProduct.Text = "";
            }
            // Line discounts without tax are converted by each line's exchange rate and added to
            // the basket-level discount; the subtotal is converted the same way, so all labels are
            // in main currency.
            var totalDiscountT1 = SelectedBasket.Urunler.Sum(r => r.IndirimVergisiz * (r.Doviz == null ? 1 : r.Doviz.Para_Birimi_Kur)) + SelectedBasket.TotalDiscount;
            var araToplamT1 = SelectedBasket.Urunler.Sum(r => r.Tutar * (r.Doviz == null ? 1 : r.Doviz.Para_Birimi_Kur));
            metroAraToplam.Text = Translate.ToTotalToString(araToplamT1);
            metroIndirim.Text = Translate.ToTotalToString(totalDiscountT1);
            metroIndirimliAraToplam.Text = Translate.ToTotalToString(araToplamT1 - totalDiscountT1);
            metroKDV.Text = Translate.ToTotalToString(SelectedBasket.VergiTopla());
            metroGenelToplam.Text = Translate.ToTotalToString(SelectedBasket.DocumentMainTotal);
            // Tag holds the plain caption; a discount appends its share of the subtotal, e.g. 20
            // on 200 gives "(%10)". With no discount the caption is reset only if it differs.
            if (totalDiscountT1 > 0)
            {
                metroLabel8.Text = metroLabel8.Tag?.ToString() + " " + string.Format("(%{0})", Translate.ToTotalToString((totalDiscountT1 / araToplamT1) * 100));
            }
            else if (metroLabel8.Text != metroLabel8.Tag.ToString())
            {
                metroLabel8.Text = metroLabel8.Tag.ToString();
            }
            // Detail grids are unbound so they do not show stale figures; they are rebuilt only
            // when the detail buttons are used.
            metroAlisverisDetay.DataSource = null;
            metroKDVler.DataSource = null;
            // Any basket change restarts the reminder countdown, including when the basket has
            // just become empty.
            EvrakKapatmaUyariTimerReset();
            MaksimumIndirimHesapla();
        }
        /// <summary>
        /// Builds one row per distinct tax rate with the tax amount, the taxable base and the
        /// number of lines at that rate, then hides the button that asked for it.
        /// </summary>
        public void VergiDetayGoster()
        {
            metroVergiDetayGoster.Visible = false;
            List<QKDVDetay> kdvForm = new List<QKDVDetay>();
            foreach (int ItemGroup in SelectedBasket.Urunler.Select(r => r.Vergi).Distinct().ToList())
            {
                kdvForm.Add(new QKDVDetay
                {
                    KDV = ItemGroup,
                    Toplam = SelectedBasket.Urunler.Where(a => a.Vergi == ItemGroup).Sum(r => r.VergiTutar),
                    Matrah = SelectedBasket.Urunler.Where(a => a.Vergi == ItemGroup).Sum(r => r.Tutar),
                    Cesit = SelectedBasket.Urunler.Where(a => a.Vergi == ItemGroup).Count()
                });
            }
            GridViewTemplate.Binding(metroKDVler, kdvForm.ToList(), this);
            // Only the rate and total columns get formatting; other bound columns keep the
            // template defaults.
            metroKDVler.Columns["KDV"].HeaderText = "";
            metroKDVler.Columns["KDV"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            metroKDVler.Columns["KDV"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            metroKDVler.Columns["Toplam"].HeaderText = "";
            metroKDVler.Columns["Toplam"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            metroKDVler.Columns["Toplam"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Builds a first row with the line count when the basket has products, then one row per
        /// unit with the summed quantity; e.g. two lines in unit "KG" with quantities 1.5 and 2
        /// give a row "KG" / "3.5".
        /// </summary>
        public void CesitDetayGoster()
        {
            metroCesitDetayGoster.Visible = false;
            List<QAlisverisDetay> alisDetay = new List<QAlisverisDetay>();
            if (SelectedBasket.Urunler.Count > 0)
            {
                alisDetay.Add(new QAlisverisDetay { Detay = "Çeşit", Veri = statusCesitSayisi.Text });
            }
            alisDetay.AddRange(SelectedBasket.Urunler.Select(r => r.Birim).Distinct().ToList().
               Select(ItemGroup => new QAlisverisDetay { Detay = ItemGroup, Veri = SelectedBasket.Urunler.Where(a => a.Birim == ItemGroup).Sum(r => r.Miktar).ToString() }
            ));
            GridViewTemplate.Binding(metroAlisverisDetay, alisDetay.ToList(), this);

            // Columns are addressed by position: 0 is the label, 1 the value, which fills the rest
            // of the width.
            metroAlisverisDetay.Columns[0].HeaderText = "";
            metroAlisverisDetay.Columns[1].HeaderText = "";
            metroAlisverisDetay.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            metroAlisverisDetay.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            metroAlisverisDetay.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            metroAlisverisDetay.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// A document type change counts as activity, so the reminder countdown restarts before the
        /// status text is updated.
        /// </summary>
        private void DocumentTypeChanged()
        {
            EvrakKapatmaUyariTimerReset();
            statusBarIslemTipi.Text = Document.GetDocumentName(SelectedBasket.GetDocumentType, SelectedBasket.GetReturnType);
        }

        #endregion CUSTOM METHODS
        /// <summary>
        /// Exposes the shared product entry box of the form.
        /// </summary>
        public TextBox TextBox
        {
            get
            {
                return proTextBox1.ProText;
            }
        }
        public int RecentDocumentId { get; set; }
    }
}
