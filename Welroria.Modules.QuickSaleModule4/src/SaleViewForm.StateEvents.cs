/*
 * Refreshes the sale screen after a basket or document type change. NewProductEvent updates the
 * item-count status text, the last-product label and the EvrakKapatmaUyari timer from the basket
 * of the selected tab, then recomputes the maximum discount. DocumentTypeChanged resets that timer
 * and shows the document name. The properties expose the input text box and the grid of the
 * selected tab.
 */
using Welroria.Business.Operation;
using Welroria.Business.Workflows;
using System.Linq;
using System;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace Welroria.Modules.QuickSaleModule4
{
    public partial class SaleViewForm : MetroForm
    {
        #region Ekranın Durum Değiştirme Olayları

        void NewProductEvent(object sender, EventArgs e)
        {
            // True only when the selected tab's basket holds at least one item.
            AlışverişAktif = basketList[metroAlisverisTab.SelectedIndex].Urunler.Count > 0;

            if (AlışverişAktif)
                EvrakKapatmaUyariTimerBaslat();

            // True only if every item shares one EvrakBirim; an empty basket gives a distinct
            // count of 0, so false.
            var gelisi = SelectedBasket.Urunler.Select(a => a.EvrakBirim).Distinct().Count() == 1;
            double sarfKg = 0;
            string sarfBirim = "";

            // Example: two items in "KG" with 1.5 and 2 give "2/3.5 KG"; mixed units show count
            // and summed Miktar instead.
            if (gelisi)
            {
                sarfBirim = SelectedBasket.Urunler.Select(a => a.EvrakBirim).Distinct().FirstOrDefault();
                sarfKg = SelectedBasket.Urunler.Sum(a => a.EvrakBirimMiktar);
                statusCesitSayisi.Text = basketList[metroAlisverisTab.SelectedIndex].Urunler.Count.ToString() + "/" + sarfKg.ToString() + " " + sarfBirim;

            }
            else
                statusCesitSayisi.Text = basketList[metroAlisverisTab.SelectedIndex].Urunler.Count.ToString() + "/" + SelectedBasket.Urunler.Sum(a => a.Miktar).ToString();

            if (SelectedBasket.LastProductName != null && SelectedBasket.LastProductName.Length > 0)
            {
                ControlChange.ChangeControlText(metroLabelEndProduct, SelectedBasket.LastProductName);
                metroLabelEndProduct.BringToFront();
            }
            else if (SelectedBasket.Urunler.Count > 0)
            {
                metroEvrakSeri.Text = "";
                metroEvrakSira.Text = "";
                // Falls back to the first item's StokKod when no last code is set.
                string Kod = SelectedBasket.LastProductCode != null && SelectedBasket.LastProductCode.Length > 0 ? SelectedBasket.LastProductCode : SelectedBasket.Urunler[0].StokKod;
                metroLabelEndProduct.Text = SelectedBasket.Urunler.Where(x => x.StokKod == Kod).Select(x => x.UrunAdi).FirstOrDefault();
            }
            else
                EvrakKapatmaUyariTimerReset();

            MaksimumIndirimHesapla();
        }
        #endregion

        #region ViewTypeChangedEvents

        public void VergiDetayGoster()
        {

        }

        public void CesitDetayGoster()
        {

        }

        #endregion


        private void DocumentTypeChanged()
        {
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

        DataGridView GridView
        {
            get
            {
                // Expects the selected tab's first control to be the grid; the cast throws
                // otherwise.
                return (DataGridView)metroAlisverisTab.SelectedTab.Controls[0];
            }
        }

        public int RecentDocumentId { get; set; }
    }
}
