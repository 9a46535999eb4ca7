/*
 * Shows the lines of one order in a grid and lets the user enter, row by row, how much of each
 * product to fulfil, then saves those amounts as a new document. The constructor stores the order
 * id and GUID and calls Yenile, which binds the order lines and selects the row at index.
 * Selecting a row fills the labels and focuses the amount box. Enter in that box, or leaving it
 * after an edit, writes the typed amounts into the bound ProductDetail and moves to the next row.
 * Onayla_Click gathers every row with a positive amount and saves them against whichever customer
 * or store was picked last, since each picker clears the other. The on-screen keypad types into
 * the focused box through SendKeys.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Reports.Dapper;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Domain.Model.Model.StoreModule;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QPaymentTypes = Welroria.Business.Types.PaymentType;

namespace Welroria.Modules.DocumentDetailModule
{
    public partial class SiparisToplama : MetroForm
    {
        #region Degiskenler

        /// <summary>
        /// The row the grid's current cell is on, as its bound ProductDetail. It is null when no
        /// row is current or the row is bound to another type. Writes through it change the bound
        /// object itself, and Onayla_Click later reads those objects.
        /// </summary>
        public ProductDetail SelectedProduct
        {
            get
            {
                if (metroDocumentDetail.CurrentRow == null)
                    return null;

                return (metroDocumentDetail.CurrentRow.DataBoundItem as ProductDetail);
            }
        }

        /// <summary>
        /// Evrak_Id is the order Yenile loads and the one locked after a successful save.
        /// Evrak_Guid is copied onto the saved document.
        /// </summary>
        private int Evrak_Id;
        private Guid Evrak_Guid = Guid.Empty;
        /// <summary>
        /// The row the form treats as current. It starts at 0, so the first load selects the first
        /// line. The Enter handler advances it, and CellClick overwrites it with the clicked row.
        /// </summary>
        private int index = 0;

        /// <summary>
        /// Set when the amount box is edited, cleared when the amount is committed.
        /// </summary>
        private bool miktarDegisti = false;

        /// <summary>
        /// At most one of Depo_Id and Cari_Id is non-null, because each picker clears the other.
        /// Onayla_Click refuses to save when both are null.
        /// </summary>
        private int? Depo_Id = null;

        private int? Cari_Id = null;

        #endregion Degiskenler

        #region Form

        /// <summary>
        /// Yenile runs after the fields are set because it queries by Evrak_Id.
        /// </summary>
        public SiparisToplama(int siparisId, Guid siparis_UUID)
        {
            InitializeComponent();
            this.Evrak_Id = siparisId;
            this.Evrak_Guid = siparis_UUID;
            Yenile();
        }

        /// <summary>
        /// Shared by the digit, comma and ENTER keypad buttons. The button text is wrapped in
        /// braces and sent as a keystroke: "7" sends {7} and "ENTER" sends {ENTER}, which reaches
        /// metroKarsilanacakMiktar_KeyDown as Keys.Return when that box has focus. The thread then
        /// sleeps 150 ms.
        /// </summary>
        private void metroButton3_Click(object sender, EventArgs e)
        {
            var btn = (Control)sender;

            SendKeys.Send("{" + btn.Text.ToString() + "}");

            Thread.Sleep(150);
        }

        private void metroButton18_Click(object sender, EventArgs e)
        {
            // In SendKeys syntax, {BS} is a backspace.
            SendKeys.Send("{BS}");
        }

        private void Yenile()
        {
            try
            {
                GridViewTemplate.ViewColumnNames(metroDocumentDetail);

                var sonuc = Reports.DocumentDetail(new DocumentDetail()
                {
                    DocumentType = Resources.EvrakTurleri_Siparis,
                    DocumentId = this.Evrak_Id
                });
                // A null DocumentProductDetail counts as a failed load, and the grid is left
                // unbound.
                if (sonuc.DocumentProductDetail != null)
                {
                    GridViewTemplate.Binding(metroDocumentDetail, sonuc.DocumentProductDetail, this);

                    // Selection is skipped when the order has fewer rows than index, for example
                    // when it has no lines.
                    if (metroDocumentDetail.Rows.Count > index)
                    {
                        metroDocumentDetail.Rows[index].Selected = true;
                        metroDocumentDetail.CurrentCell = metroDocumentDetail.Rows[index].Cells[0];
                    }

                    // Called directly with a null sender to fill the labels and focus the amount
                    // box for the selected row. It returns early if no row is current.
                    metroDocumentDetail_CellClick(null, new DataGridViewCellEventArgs(0, index));
                }
                else
                {
                    WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                }
            }
            catch (Exception ex)
            {
                WelroriaMessage.Show(this, ex.Message + Resources.Message_IslemBasarisiz);
            }
        }

        #endregion Form

        #region Olaylar

        private void Onayla_Click(object sender, EventArgs e)
        {
            // Only the case where neither a customer nor a store was picked is refused here.
            if (Cari_Id == null && Depo_Id == null)
            {
                WelroriaMessage.Show(this, "Cari/Depo seçiniz");
                return;
            }

            // The save path runs only under an active "PaymentModule" license and with the add
            // permission. Otherwise a message is shown and nothing is written.
            LicenseResponse license1 = License.CheckLicense("PaymentModule");
            if (license1.ActiveLicense)
            {
                if (!Welroria.Services.PermissionService.TahsilatOdemeYonetimi.Value.Ekle)
                {
                    WelroriaMessage.Show(this, Resources.ErrorMessage_PermissionNotFound, Resources.PopupBilgi);
                    return;
                }
                double tahsilatTutari = 10;
                if (Translate.IsDouble(tahsilatTutari))
                {
                    tahsilatTutari = Translate.ToTotal(tahsilatTutari);
                    if (tahsilatTutari > 0)
                    {
                        TBL_CARI Cari = null;
                        if (Cari_Id != null)
                        {
                            Cari = Persistance.Data.Dao.Query<TBL_CARI>(a => a.Id == Cari_Id).FirstOrDefault();
                            if (Cari == null)
                            {
                                WelroriaMessage.Show(this, Resources.ErrorMessage_CariTespitEdilemedi);
                                return;
                            }
                            var paraAdi = Persistance.Data.Dao.Select<TBL_PARA_BIRIMI, string>(a => a.ParaBirimSembol, a => a.Id == Cari.Para_Birimi_Id).FirstOrDefault();
                        }

                        var SafeList = new List<QSafeRegister>();

                        var _document = new QDocument();
                        _document.Document_Type = (int)EVRAK_TURLERI.SATIS;

                        // On a demo license, saving is refused once more than 30 TBL_EVRAK rows of
                        // the sales document type exist.
                        if (license1.DemoLicense)
                        {
                            if (Persistance.Data.Dao.Count<TBL_EVRAK>(x => x.Evrak_Tipi == _document.Document_Type) > 30)
                            {
                                WelroriaMessage.Show(this, Resources.ErrorMessage_PaymentLicense);
                                return;
                            }
                        }

                        var PriceCurrency = PARA_BIRIMI.GetMainCurrency;

                        _document.Currency = PriceCurrency;
                        _document.Customer = Cari;
                        _document.Date = DateTime.Now;
                        _document.Return = false;
                        _document.Discount = 0;
                        _document.Date = DateTime.Now;
                        _document.InvoiceNumber = "";
                        _document.Siparis_Guid = Evrak_Guid;
                        // The source is the logged-in user's store. The target is whatever
                        // metroKaynak shows, which is the picked store name or customer title.
                        _document.SourceStore = AppServices.CurrentLoggedInUser.Depo.DepoAd;
                        _document.TargetStore = metroKaynak.Text;

                        var products = new List<QProduct>();

                        // Every grid row is read as a ProductDetail. Only rows whose
                        // Karsilanacak_Miktar is above zero become products, priced in the main
                        // currency at rate 1. A typed amount that was not committed by Enter or by
                        // leaving the box is not in the bound object, so it is not included.
                        foreach (DataGridViewRow item in metroDocumentDetail.Rows)
                        {
                            var selected = item.DataBoundItem as ProductDetail;

                            if (selected.Karsilanacak_Miktar > 0)
                            {
                                products.Add(new QProduct
                                {
                                    DiscountTotal = selected.IndirimTutar,
                                    DiscountRate = selected.IndirimOran,
                                    Description = selected.SatirAciklama,
                                    DocumentUnit = selected.EvrakBirim,
                                    IstisnaKodu = selected.IstisnaKodu,
                                    LotNumber = selected.LotNumarasi,
                                    Satir_Isim = selected.SatirAciklama,
                                    TaxRate = (int)selected.KdvOran,
                                    TevkifatOran2 = selected.TevkifatOran,
                                    Unit = selected.AnaBirim,
                                    Amount = selected.Karsilanacak_Miktar,
                                    Currency = PARA_BIRIMI.GetMainCurrency,
                                    CurrencyRate = 1,
                                    DocumentAmount = selected.Karsilanacak_Miktar,
                                    Fiyat = selected.Fiyat,
                                    FiyatVergili = selected.VergiliFiyat,
                                    StokKod = selected.StokKod
                                });
                            }
                        }

                        if (products.Count == 0)
                        {
                            WelroriaMessage.Show(this, "Karşılanacak ürün bulunamadı.");
                            return;
                        }

                        // With a customer, the document type becomes the user's default if
                        // EVRAK.DocumentOutput accepts it, and 0 otherwise. Total is the sum of
                        // amount × tax-inclusive price × rate. For example, 2 × 15 + 1 × 4 = 34 is
                        // booked as a single customer-account payment of 34. For a store, the type
                        // stays SATIS and no payment entry is added.
                        if (Cari_Id != null)
                        {
                            int evrakTipi = AppServices.CurrentLoggedInUser.VarsayilanEvrak;
                            if (!EVRAK.DocumentOutput((EVRAK_TURLERI)evrakTipi, false))
                            {
                                evrakTipi = 0;
                            }
                            _document.Document_Type = evrakTipi;

                            _document.Total = products.Sum(a => (a.Amount * a.FiyatVergili * a.CurrencyRate));
                            _document.MainTotal = _document.Total;
                            SafeList.Add(new QSafeRegister
                            {
                                Date = DateTime.Now,
                                Name = Resources.Ekran_MultiplePay_Cari,
                                Tutar = _document.Total,
                                Payment_Type = (Int32)QPaymentTypes.Cari
                            });
                        }

                        try
                        {
                            var saveResult = EVRAK.Save(products, _document, SafeList, false, null, null);
                            if (saveResult.Basarili)
                            {
                                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);

                                // The order is locked only when the parameter is on. If locking
                                // fails, a message is shown, but the form still closes because the
                                // save has already succeeded.
                                if (AppServices.ParametreService.SiparisKarsilandigindaKilitle && !EVRAK.EvrakKilitle(Evrak_Id, true))
                                {
                                    WelroriaMessage.Show(this, "Sipariş kilitlenemedi.");
                                }
                                this.Close();
                            }
                            else
                            {
                                WelroriaMessage.Show(this, Resources.ErrorMessage_TahsilatYapilamadi, Resources.PopupBilgi);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.WriteLog(ex, "SiparisKarsilama", "", true);
                            WelroriaMessage.Show(this, ex.Message, Resources.PopupBilgi);
                        }
                    }
                    else
                    {
                        WelroriaMessage.Show(this, Resources.ErrorMessage_LutfenTahsilatTutariGiriniz, Resources.PopupBilgi);
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, Resources.ErrorMessage_LutfenTahsilatTutariGiriniz, Resources.PopupBilgi);
                }
            }
            else
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_LicenseError, Resources.PopupBilgi);
            }
        }

        private void metroDocumentDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Labels are filled from the current row, not from e; e only sets index. Selecting all the
        /// text in the amount box and focusing it makes the next digits typed replace the amount.
        /// </summary>
        private void metroDocumentDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (SelectedProduct == null)
                return;
            metroUrunAdi.Text = SelectedProduct.Aciklama;
            metroMiktar.Text = Translate.ToQuantity(SelectedProduct.AnaMiktar).ToString();
            metroKarsilananMiktar.Text = Translate.ToQuantity(SelectedProduct.Karsilanan_Miktar).ToString();
            metroKarsilanacakMiktar.SelectAll();
            metroKarsilanacakMiktar.Focus();
            index = e.RowIndex;
        }

        /// <summary>
        /// Shared TextChanged handler for the ordered label, the fulfilled label and the amount
        /// box. Remaining is ordered − (to fulfil + already fulfilled), for example 10 − (3 + 5) =
        /// 2. Only edits to the amount box set miktarDegisti, which arms the commit on Leave.
        /// </summary>
        private void metroKarsilananMiktar_TextChanged(object sender, EventArgs e)
        {
            metroKalanMiktar.Text = Translate.ToQuantity(Translate.ToDouble(metroMiktar.Text) - (Translate.ToDouble(metroKarsilanacakMiktar.Text) + Translate.ToDouble(metroKarsilananMiktar.Text))).ToString();
            if (sender == metroKarsilanacakMiktar)
                miktarDegisti = true;
        }

        /// <summary>
        /// Enter commits the two amounts to the bound row, clears the edit flag and advances index.
        /// On the last row, index moves past the end, no new row is selected, and the labels refill
        /// from the row that stays current.
        /// </summary>
        private void metroKarsilanacakMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (SelectedProduct == null)
                    return;
                // Karsilanan_Miktar is written back from its label, as displayed.
                SelectedProduct.Karsilanan_Miktar = Translate.ToQuantity(metroKarsilananMiktar.Text);
                SelectedProduct.Karsilanacak_Miktar = Translate.ToQuantity(metroKarsilanacakMiktar.Text);
                miktarDegisti = false;
                index++;
                if (metroDocumentDetail.Rows.Count > index)
                {
                    metroDocumentDetail.Rows[index].Selected = true;
                    metroDocumentDetail.CurrentCell = metroDocumentDetail.Rows[index].Cells[0];
                }

                // Refresh repaints the grid so the new amounts show in the committed row.
                metroDocumentDetail.Refresh();
                metroDocumentDetail_CellClick(null, new DataGridViewCellEventArgs(0, index));
            }
        }

        /// <summary>
        /// Picking a store clears the customer. A cancelled picker, which returns null, leaves both
        /// unchanged, and the button does nothing when the store module is absent.
        /// </summary>
        private void metroDepoSec_Click(object sender, EventArgs e)
        {
            if (AddonService.StoreModule != null)
            {
                StoreResponse depo = AddonService.StoreModule.OpenModule(null);
                if (depo == null)
                {
                    return;
                }
                Depo_Id = depo.SelectStoreId;
                metroKaynak.Text = depo.SelectStore;

                Cari_Id = null;
            }
        }

        /// <summary>
        /// Mirrors the store picker: picking a customer clears the store, and a cancelled or absent
        /// picker changes nothing.
        /// </summary>
        private void metroCariSec_Click(object sender, EventArgs e)
        {
            if (AddonService.CustomerModule != null)
            {
                VIEW_CARI qcari = AddonService.CustomerModule.ShowSearch();
                if (qcari == null)
                {
                    return;
                }
                Depo_Id = null;
                metroKaynak.Text = qcari.Unvan;
                Cari_Id = qcari.Id;
            }
        }

        private void metroBtnCIKIŞ_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void metroKarsilanacakMiktar_Leave(object sender, EventArgs e)
        {
            // Focus loss after an edit commits the typed amounts to the current row and moves to
            // the next row, the same as pressing Enter.
            if (!miktarDegisti)
                return;
            // this is passed as the sender; the KeyDown handler only looks at the key.
            metroKarsilanacakMiktar_KeyDown(this, new KeyEventArgs(Keys.Return));
        }

        #endregion Olaylar
    }
}
