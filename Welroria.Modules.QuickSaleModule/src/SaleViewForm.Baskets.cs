/*
 * Keeps one shopping basket per tab of metroAlisverisTab and keeps the form's shared controls in
 * step with the basket of the selected tab. Tab pages and basketList entries are matched by
 * position. TabMouseClick handles a tab switch: it either re-activates the basket already at that
 * position or creates and wires a new one. Each basket raises events (product, customer, payment
 * type, document type) that land in handlers here. Those handlers read SelectedBasket and refresh
 * totals, labels, status bar text and the EvrakKapatmaUyariTimer countdown. AfterSaveChanges shows
 * the saved document number and, for an empty cancelled document, drops its tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Basket;
using Welroria.Business.Data;
using Welroria.Services;
using Welroria.Services.Message;
using Welroria.Localization.Properties;
using Welroria.Controls.ShortcutsControl;
using MetroFramework.Forms;
using Welroria.Business.Operation;
using Welroria.Business.Convert;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Business.Workflows;

namespace Welroria.Modules.QuickSaleModule
{
    public partial class SaleViewForm : MetroForm
    {
        void TabMouseClick(object sender, System.EventArgs e)
        {
            // sonTabIndex still holds the tab that was selected before this click. If basketList
            // has no entry at that position, that tab page is removed instead of being
            // deactivated.
            if (sonTabIndex >= basketList.Count)
            {
                metroAlisverisTab.TabPages.RemoveAt(sonTabIndex);
            }
            else
            {
                // The outgoing basket runs CancelChanges and is unsubscribed from the shortcut
                // control's Add event, so shortcut additions reach only the basket that is about
                // to become active.
                basketList [sonTabIndex].CancelChanges ();
                shortcutsModernUI1.Add -= new ShortcutsModernUI.AddChanged (basketList [sonTabIndex].Add);
            }

            // From here on sonTabIndex equals the new selection, and the catch block below relies
            // on that to remove the failed tab and basket.
            sonTabIndex = metroAlisverisTab.SelectedIndex;

            // When the selected tab already has a basket, it is re-applied, the totals and labels
            // are refreshed through NewProductEvent, and its Add is subscribed to the shortcut
            // control.
            if (basketList.Count > metroAlisverisTab.SelectedIndex)
            {
                this.basketList [metroAlisverisTab.SelectedIndex].ApplyChanges();

                NewProductEvent(this, null);

                shortcutsModernUI1.Add += new ShortcutsModernUI.AddChanged(SelectedBasket.Add);
            }
            else
            {
                try
                {
                    // No basket exists for this tab, so a new one is built and given references to
                    // this form's own input boxes, total boxes, price box and the selected tab's
                    // grid.
                    Welroria.Business.Basket.Basket basket = new Welroria.Business.Basket.Basket();
                    basket.ActiveMainForm = this;
                    basket.FiyatGor = FiyatGor;
                    basket.Controller.ScaleBox = proScaleBox1.textBox1;
                    basket.Controller.ScaleBoxControl = proScaleBox1;
                    basket.Controller.ProTextBox = proTextBox1.ProText;
                    basket.Controller.DiscountBox = totalScreenModernUI1.Discount;
                    basket.Controller.GridView = GridView;
                    basket.Controller.TutarBox = totalScreenModernUI1.ToplamTutar;
                    basket.Controller.CesitBox = totalScreenModernUI1.Çeşit;
                    basket.Controller.PriceBox = metroFiyat;
                    basket.DocumentTypeChanged += DocumentTypeChanged;
                    basket.ClearChanged += ClearChanged;
                    basket.ProductChanged += NewProductEvent;
                    basket.CustomerChanged += CustomerChanged;
                    basket.PaymentTypeChanged += PaymentTypeChanged;
                    // Index comes from the number in the tab caption, not from the tab's position;
                    // GetBasket searches by this caption number.
                    basket.Index = SelectedIndex;

                    // The new basket is appended, so it lines up with the selected tab through
                    // SelectedBasket only when that tab is the last page.
                    basketList.Add(basket);

                    basketList[basketList.Count - 1].ApplyChanges();
                    basket.ClearAll(false, false, true, true, null);
                    basket.DocumentTempLoad();

                    shortcutsModernUI1.Add += new ShortcutsModernUI.AddChanged(basket.Add);

                    // FiyatGor is handed to the basket created here and then switched off, so
                    // baskets created later start with it false.
                    if (FiyatGor)
                        FiyatGor = false;
                }
                catch (Exception ex)
                {
                    // On any failure during creation, the error text is shown, and both the basket
                    // (if it was already added) and the tab page at sonTabIndex are removed.
                    WelroriaMessage.Show(this, ex.Message);
                    if (basketList.Count > sonTabIndex)
                        basketList.RemoveAt(sonTabIndex);
                    metroAlisverisTab.TabPages.RemoveAt(sonTabIndex);
                }
            }

            // GridView is the grid of the newly selected tab, so editability is set again on every
            // switch. Price columns follow IslemSatirFiyatDuzeltmeYetkisi, discount columns follow
            // IskontoYapabilsin, and quantity columns follow IslemSatirMiktarDuzeltme.
            GridView.Columns["BirimFiyat"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            GridView.Columns["Tutar"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            GridView.Columns["TutarKdvli"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            GridView.Columns["VergiliFiyat"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            GridView.Columns["IndirimOranS"].ReadOnly = !PermissionService.IskontoYapabilsin;
            GridView.Columns["Indirim"].ReadOnly = !PermissionService.IskontoYapabilsin;
            GridView.Columns["TutarAnaParaBirim"].ReadOnly = !PermissionService.IslemSatirFiyatDuzeltmeYetkisi;
            GridView.Columns["Miktar"].ReadOnly = !PermissionService.IslemSatirMiktarDuzeltme;
            GridView.Columns["EvrakBirimMiktar"].ReadOnly = !PermissionService.IslemSatirMiktarDuzeltme;

            proTextBox1.ProText.Focus();
        }

        Welroria.Business.Basket.Basket GetBasket(int index)
        {
            // Returns the first basket whose caption-based Index matches, or null when none does.
            return basketList.Where(x => x.Index == index).FirstOrDefault();
        }

        int SelectedIndex
        {
            get
            {
                // Takes the text after the first ':' in the caption and drops its first character;
                // for a caption "Tab: 3" this gives " 3", then "3", then 3. A caption without ':'
                // or with a non-numeric tail throws.
                return Convert.ToInt32(metroAlisverisTab.SelectedTab.Text.Split(':')[1].Substring(1));
            }
        }

        Welroria.Business.Basket.Basket SelectedBasket
        {
            get
            {
                // Positional lookup; it throws when the selected tab has no basket yet at the same
                // position.
                return basketList[metroAlisverisTab.SelectedIndex];
            }
        }

        public string SelectedProductCode
        {
            get
            {
                // With no current row the code returns an empty string. Rows are expected to be
                // bound to BasketView; any other bound item makes the as-cast null and the
                // property access throws.
                if (GridView.CurrentRow == null)
                    return "";

                return (GridView.CurrentRow.DataBoundItem as BasketView).StokKod;
            }
        }

        public BasketView SelectedProduct
        {
            get
            {
                if (GridView.CurrentRow == null)
                    return null;

                // Returns null both when there is no current row and when the row's item is not a
                // BasketView.
                return (GridView.CurrentRow.DataBoundItem as BasketView);
            }
        }

        public bool SepetAktif
        {
            set
            {
                // Drives the same panel as BilgiKlavyeAktif, but with the opposite sense:
                // SepetAktif = true collapses Panel2.
                _splitSepet.Panel2Collapsed = value;
            }
        }

        public bool GramajAktif
        {
            set
            {
                proScaleBox1.textBox1.Enabled = value;
            }
        }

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

        public bool AlışverişAktif
        {
            get
            {
                // True means Panel2 is collapsed and Panel1 is shown. When GraphicsModeOff is set,
                // the setter changes nothing, so this getter keeps reporting the previous layout.
                return splitMenu.Panel2Collapsed;
            }
            set
            {
                if (!this.SelectedBasket.GraphicsModeOff)
                {
                    splitMenu.Panel1Collapsed = !value;
                    splitMenu.Panel2Collapsed = value;
                }
            }
        }

        private void FinishButton_Click(object sender, EventArgs e)
        {
            // The finish button behaves like pressing F1, through the form's key handler.
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F1));
        }

        void PaymentTypeChanged()
        {
            // A payment type other than these three leaves the status text unchanged.
            switch (SelectedBasket.GetPaymentType)
            {
                case PaymentType.Cash:
                    statusBarOdemeTipi.Text = Welroria.Localization.Properties.Resources.Ekran_AnaEkran_StatusPesin;
                    break;
                case PaymentType.Card:
                    statusBarOdemeTipi.Text = Welroria.Localization.Properties.Resources.Ekran_AnaEkran_StatusKrediKarti;
                    break;
                case PaymentType.Credit:
                    statusBarOdemeTipi.Text = Welroria.Localization.Properties.Resources.Ekran_AnaEkran_StatusVeresiye;
                    break;
            }
        }

        void CustomerChanged()
        {
            // The status bar shows title and address joined by "-", and this is filled in even
            // when no customer details are loaded below.
            var firm_title = basketList[metroAlisverisTab.SelectedIndex].GetCustomerUnvan;
            var firm_address = basketList[metroAlisverisTab.SelectedIndex].GetCustomerAddress;
            this.statusBarCari.Text = firm_title + "-" + firm_address;

            // Collection and balance details are loaded only while metroTusKapat is visible and
            // its caption differs from Resources.Ekran_AnaEkran_TusKapat; otherwise the balance
            // status is cleared.
            if (metroTusKapat.Text != Resources.Ekran_AnaEkran_TusKapat && metroTusKapat.Visible)
            {
                var custid = basketList[metroAlisverisTab.SelectedIndex].GetCustomerId;

                // A customer id of -1 skips every lookup and clears statusBakiye.
                if (custid != -1)
                {
                    var CariSonTahsilatBilgi1 = CARILER.GetirCariSonTahsilatBilgi(new QCariSonTahsilat()
                    {
                        CariId = custid
                    });

                    if (CariSonTahsilatBilgi1 != null)
                    {
                        // Tahsilat_Tarih.Value is read without a check, so a record with a null
                        // date throws here.
                        metroSonTahsilatTarih.Text = CariSonTahsilatBilgi1.Tahsilat_Tarih.Value.ToShortDateString();
                        // In a non-main document currency the line shows the main-currency amount,
                        // the foreign amount and the currency name; otherwise it shows the main
                        // amount alone.
                        if (SelectedBasket.DocumentCurrency != null && SelectedBasket.DocumentCurrency.AnaParaBirimi == false)
                            metroSonTahsilatTutar.Text = string.Format("{0} - {1} {2}", Translate.ToTotalToString(CariSonTahsilatBilgi1.Tahsilat_Tutar), Translate.ToTotalToString(CariSonTahsilatBilgi1.Tahsilat_Tutar_Doviz), SelectedBasket.DocumentCurrency.Para_Birimi_Ad);
                        else
                            metroSonTahsilatTutar.Text = string.Format("{0}", Translate.ToTotalToString(CariSonTahsilatBilgi1.Tahsilat_Tutar));

                        // This balance is taken as of the last collection date, unlike the two
                        // balances computed further down.
                        this.metroSonTahsilatBakiye.Text = Translate.ToTotalToString(CARILER.CustomerBalance(new QCariBakiyeBilgi()
                        {
                            Cari_Id = SelectedBasket.GetCustomerId,
                            Tarih = CariSonTahsilatBilgi1.Tahsilat_Tarih.Value
                        }));

                        // Current balance, computed the same way as the status bar balance below.
                        metroBakiye.Text = Translate.ToTotalToString(CARILER.CustomerBalance(new QCariBakiyeBilgi()
                        {
                            Cari_Id = SelectedBasket.GetCustomerId,
                            Tarih = DateTime.Now.Date.AddYears(5)
                        }));
                        // metroLabel3 is shown only when a last-collection record exists.
                        metroLabel3.Visible = true;
                    }
                    else
                    {
                        metroLabel3.Visible = false;
                    }

                    // Queried with a date five years after today, the same as metroBakiye above.
                    this.statusBakiye.Text = Translate.ToTotalToString(CARILER.CustomerBalance(new QCariBakiyeBilgi()
                    {
                        Cari_Id = SelectedBasket.GetCustomerId,
                        Tarih = DateTime.Now.Date.AddYears(5)
                    }));
                }
                else
                {
                    this.statusBakiye.Text = "";
                }                
            }
            else
            {
                this.statusBakiye.Text = "";                
            }

            // Set on every path, including the branches that clear the balance.
            metroCustomerName.Text = firm_title;
        }

        private void EvrakKapatmaUyariTimerBaslat()
        {
            // Without a timer instance all three timer helpers do nothing.
            if (this.evrakKapatmaUyariTimer == null)
                return;
            // An enabled timer is left alone, so repeated start calls do not restart the
            // countdown. The interval is in milliseconds: an EvrakKapatmaUyariSuresi of 30 gives
            // 30000.
            if (!this.evrakKapatmaUyariTimer.Enabled)
            {
                this.evrakKapatmaUyariTimer.Enabled = true;
                this.evrakKapatmaUyariTimer.Start();
                this.evrakKapatmaUyariTimer.Interval = AppServices.ParametreService.EvrakKapatmaUyariSuresi * 1000;
            }
        }

        private void EvrakKapatmaUyariTimerDurdur()
        {
            if (this.evrakKapatmaUyariTimer == null)
                return;
            this.evrakKapatmaUyariTimer.Stop();
            this.evrakKapatmaUyariTimer.Enabled = false;
        }

        /// <summary>
        /// Stopping first makes Baslat pass its Enabled check, so the countdown starts again from
        /// the full interval.
        /// </summary>
        private void EvrakKapatmaUyariTimerReset()
        {
            if (this.evrakKapatmaUyariTimer == null)
                return;
            this.EvrakKapatmaUyariTimerDurdur();
            this.EvrakKapatmaUyariTimerBaslat();
        }

        void MaksimumIndirimHesapla()
        {
            // The hint is computed only outside document loading and only for users whose
            // MaliyetYonetim permission has Incele; in every other case any existing text is
            // cleared.
            if (SelectedBasket.LoadingDocument == false && PermissionService.MaliyetYonetim.Value.Incele)
            {
                // The hint appears only while the basket has products and no document-level
                // discount.
                if (SelectedBasket.TotalDiscount == 0 && SelectedBasket.Urunler.Count > 0)
                {
                    // Margin per line is NetTutar minus Maliyet × Miktar, converted by the line's
                    // currency rate, or by 1 when it has none. For example, NetTutar 120, Maliyet
                    // 40 and Miktar 2 give 40.
                    var indirimTutari = SelectedBasket.Urunler.Sum(a => (a.NetTutar - (a.Maliyet * a.Miktar)) * (a.Doviz == null ? 1 : a.Doviz.Para_Birimi_Kur));
                    // The margin is taken as a percentage of DocumentMainTotal: a margin of 40 on
                    // a total of 200 gives 20. Zero or negative margins show 0 percent but keep
                    // their amount.
                    var indirimYuzde = indirimTutari > 0 ? indirimTutari / SelectedBasket.DocumentMainTotal * 100 : 0;
                    MaksimumIndirimTool.Text = string.Format(Welroria.Localization.Properties.Resources.Ekran_AnaEkran_MaksimumIndirim, indirimTutari.ToTotalToString(), Welroria.Business.Data.PARA_BIRIMI.GetMainCurrency.Para_Birim_Sembol, indirimYuzde.ToTotalToString());
                }
                else if (MaksimumIndirimTool.Text.Length > 0)
                {
                    MaksimumIndirimTool.Text = "";
                }
            }
            else
            {
                if (MaksimumIndirimTool.Text.Length > 0)
                {
                    MaksimumIndirimTool.Text = "";
                }
            }
        }

        private void NewProductEvent(object sender, EventArgs e)
        {
            // Runs after every basket product change and after each tab switch, and sets the
            // layout from whether the active basket has any lines.
            AlışverişAktif = basketList[metroAlisverisTab.SelectedIndex].Urunler.Count > 0;

            if (AlışverişAktif)
            {
                // Baslat starts the countdown only if it is not already running; the reset near
                // the end of this method restarts it on every call, even for an empty basket.
                EvrakKapatmaUyariTimerBaslat();
            }

            if (!SelectedBasket.GraphicsModeOff)
            {
                metroVergiDetayGoster.Visible = AlışverişAktif;
                metroCesitDetayGoster.Visible = AlışverişAktif;
            }

            statusCesitSayisi.Text = basketList[metroAlisverisTab.SelectedIndex].Urunler.Count.ToString();

            // LastProductName wins and is written only when it differs. Without it, the document
            // series and number are cleared and the name is looked up by LastProductCode, or by
            // the first line's StokKod when that code is empty.
            if (SelectedBasket.LastProductName != null && SelectedBasket.LastProductName.Length > 0)
            {
                if (metroLabelEndProduct.Text != SelectedBasket.LastProductName)
                {
                    Welroria.Business.Workflows.ControlChange.ChangeControlText(metroLabelEndProduct, SelectedBasket.LastProductName);
                }
            }
            else if (SelectedBasket.Urunler.Count > 0)
            {
                metroEvrakSeri.Text = "";
                metroEvrakSira.Text = "";
                var kod = SelectedBasket.LastProductCode != null && SelectedBasket.LastProductCode.Length > 0 ? SelectedBasket.LastProductCode : SelectedBasket.Urunler[0].StokKod;
                metroLabelEndProduct.Text = SelectedBasket.Urunler.Where(x => x.StokKod == kod).Select(x => x.UrunAdi).FirstOrDefault();
            }
            else
            {
                metroLabelEndProduct.Text = "";
            }

            // Line discounts are converted to the main currency and the document TotalDiscount is
            // added. With a subtotal of 200 and discounts of 20, the discounted subtotal shows
            // 180.
            var totalDiscountT1 = SelectedBasket.Urunler.Sum(r => r.IndirimVergisiz * (r.Doviz == null ? 1 : r.Doviz.Para_Birimi_Kur)) + SelectedBasket.TotalDiscount;
            var araToplamT1 = SelectedBasket.Urunler.Sum(r => r.Tutar * (r.Doviz == null ? 1 : r.Doviz.Para_Birimi_Kur));
            var totalVergiT1 = SelectedBasket.Urunler.Sum(r => r.VergiTutar);

            
            metroAraToplam.Text = araToplamT1.ToTotalToString();
            metroIndirim.Text = totalDiscountT1.ToTotalToString();
            metroIndirimliAraToplam.Text = (araToplamT1 - totalDiscountT1).ToTotalToString();
            metroKDV.Text = SelectedBasket.VergiTopla().ToTotalToString();
            metroGenelToplam.Text = SelectedBasket.DocumentMainTotal.ToTotalToString();

            if (totalDiscountT1 > 0)
            {
                // The label's Tag holds its base text. A discount of 20 on a subtotal of 200
                // appends "(%10)" in ToTotalToString form; without a discount the base text is
                // restored.
                metroLabel8.Text = metroLabel8.Tag + " " + string.Format("(%{0})", (totalDiscountT1 / araToplamT1 * 100).ToTotalToString());
            }
            else if (metroLabel8.Text != metroLabel8.Tag.ToString())
            {
                metroLabel8.Text = metroLabel8.Tag.ToString();
            }

            // Both detail grids are unbound here, so they show data only after VergiDetayGoster or
            // CesitDetayGoster rebuilds them.
            metroAlisverisDetay.DataSource = null;
            this.metroKDVler.DataSource = null;

            EvrakKapatmaUyariTimerReset();

            MaksimumIndirimHesapla();
        }

        public void VergiDetayGoster()
        {
            metroVergiDetayGoster.Visible = false;
            var QAlisverisDetaylist = new List<QKDVDetay>();
            // One row per distinct Vergi value. Two lines at the same rate with Tutar 100 and 50
            // give Matrah 150 and Cesit 2, with VergiTutar and TevkifatTutar summed the same way.
            foreach (var kdv in SelectedBasket.Urunler.Select(r => r.Vergi).Distinct().ToList())
            {
                QAlisverisDetaylist.Add(new QKDVDetay()
                {
                    TevkifatTutar = SelectedBasket.Urunler.Where(a => a.Vergi == kdv).Sum(r => r.TevkifatTutar),
                    KDV = kdv,
                    Toplam = SelectedBasket.Urunler.Where(a => a.Vergi == kdv).Sum(r => r.VergiTutar),
                    Matrah = SelectedBasket.Urunler.Where(a => a.Vergi == kdv).Sum(r => r.Tutar),
                    Cesit = SelectedBasket.Urunler.Where(a => a.Vergi == kdv).Count()
                });
            }

            GridViewTemplate.Binding<QKDVDetay> (metroKDVler, QAlisverisDetaylist, this);

            // Only the KDV and Toplam columns are styled here; other columns keep the look that
            // GridViewTemplate.Binding gives them.
            metroKDVler.Columns["KDV"].HeaderText = "";
            metroKDVler.Columns["KDV"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            metroKDVler.Columns["KDV"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            metroKDVler.Columns["Toplam"].HeaderText = "";
            metroKDVler.Columns["Toplam"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            metroKDVler.Columns["Toplam"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        public void CesitDetayGoster()
        {
            metroCesitDetayGoster.Visible = false;
            var QAlisverisDetaylist = new List<QAlisverisDetay>();
            // The first row reuses the line count already shown in statusCesitSayisi, and is added
            // only when the basket has lines.
            if (SelectedBasket.Urunler.Count > 0)
                QAlisverisDetaylist.Add(new QAlisverisDetay()
                {
                    Detay = "Çeşit",
                    Veri = statusCesitSayisi.Text
                });

            // One row per distinct Birim with the summed Miktar; lines of 2 and 3 in one unit show
            // 5.
            foreach (var birim in SelectedBasket.Urunler.Select(r => r.Birim).Distinct().ToList())
            {
                QAlisverisDetaylist.Add(new QAlisverisDetay()
                {
                    Detay = birim,
                    Veri = SelectedBasket.Urunler.Where(a => a.Birim == birim).Sum(r => r.Miktar).ToString()
                });
            }

            GridViewTemplate.Binding<QAlisverisDetay> (metroAlisverisDetay, QAlisverisDetaylist, this);

            // Columns are addressed by position, so this styling depends on the column order that
            // Binding produces for QAlisverisDetay.
            metroAlisverisDetay.Columns[0].HeaderText = "";
            metroAlisverisDetay.Columns[1].HeaderText = "";

            metroAlisverisDetay.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            metroAlisverisDetay.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            metroAlisverisDetay.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            metroAlisverisDetay.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        void DocumentTypeChanged()
        {
            // A change of document type also restarts the EvrakKapatmaUyariTimer countdown.
            EvrakKapatmaUyariTimerReset();
            statusBarIslemTipi.Text = Document.GetDocumentName(SelectedBasket.GetDocumentType, SelectedBasket.GetReturnType);
        }

        public TextBox TextBox
        {
            get
            {
                return proTextBox1.ProText;
            }
        }

        public int RecentDocumentId { get; set; } = 0;

        private DataGridView GridView
        {
            get
            {
                // Each tab page must hold its grid as its first control; the cast throws
                // otherwise.
                return ((DataGridView)metroAlisverisTab.SelectedTab.Controls[0]);
            }
        }

        void AfterSaveChanges(QSaveResponse saveResponse)
        {
            // A disabled form is taken as still showing the basket's loading state, so
            // CloseLoading is called for it.
            if (this.Enabled == false)
                SelectedBasket.CloseLoading();

            RecentDocumentId = saveResponse.DocumentId;

            if (saveResponse.InvoiceNo.NullToString().Length > 0)
            {
                // InvoiceNo is split on '-', so "A-123" shows series A and number 123. Text after
                // a second '-' is ignored, and a value without '-' throws at no[1].
                var no = saveResponse.InvoiceNo.Split('-');
                metroEvrakSeri.Text = no[0];
                metroEvrakSira.Text = no[1];
            }
            else
            {
                metroEvrakSeri.Text = "";
                metroEvrakSira.Text = "";
            }

            // An empty cancelled document on a later tab removes that tab and the basket at the
            // same position, then selects the previous tab. On the first tab, nothing is removed;
            // the selection only moves to the second tab if one exists.
            if (saveResponse.CancelDocument && SelectedBasket.Urunler.Count == 0)
            {
                if (metroAlisverisTab.SelectedIndex != 0)
                {
                    var i = metroAlisverisTab.SelectedIndex;
                    metroAlisverisTab.TabPages.Remove(metroAlisverisTab.SelectedTab);
                    basketList.RemoveAt(i);
                    metroAlisverisTab.SelectedIndex = i - 1;
                }
                else if (metroAlisverisTab.TabPages.Count > 1)
                {
                    metroAlisverisTab.SelectedIndex = 1;
                }
            }
            proTextBox1.ProText.Focus();
        }
    }
}
