using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;

namespace Welroria.Modules.ProductModule
{
    /// <summary>
    /// The product screens as the IProductView plug-in: the product list (ProductSearch) as a
    /// picker, the product card (ProductEditMetroUI), the size picker and the promotion cards.
    /// </summary>
    [Export(typeof(IProductView))]
    public class ProductModule : IProductView
    {
        /// <summary>
        /// Opens the list with the search text already typed in; returns the picked row(s), or
        /// null when the list is closed without picking (F13, Enter or a double-click picks).
        /// </summary>
        public RProductSearch ProductList(string search = null, QListType listType = QListType.Tümü, int productCardType = -1)
        {
            using (var view = new ProductSearch(productCardType, (int)listType))
            {
                if (!string.IsNullOrEmpty(search)) view.SearchText = search;
                if (view.ShowDialog() != DialogResult.OK) return null;
                var rows = view.SelectedProductList;
                return new RProductSearch
                {
                    ProductCode = view.SelectedProductCode,
                    ProductName = view.SelectedProductName,
                    ProductId = view.SelectedProductId,
                    ProductCodes = view._selectedProductsCode,
                    ProductsId = view.SelectedProductsId(),
                    LotNumber = view.SelectedLotCode,
                    LotAciklama = view.SelectedLotDescription,
                    LotSonKullanmaTarih = view.SelectedLotDate ?? DateTime.MinValue,
                    SeciliSeriNumarasi = view.SelectedProductSerial,
                    SecilenLotDetay = rows.Where(r => !string.IsNullOrEmpty(r.LotNumarasi)).Select(r => new QProductLotSearch
                    {
                        StokKodu = r.StokKod,
                        LotNumarasi = r.LotNumarasi,
                        Stok = r.Stok,
                        SonKullanmaTarihi = r.SonKullanmaTarih ?? DateTime.MinValue,
                    }).ToList(),
                };
            }
        }

        /// <summary>
        /// Opens the product card for the code (an unknown code starts a new card with it; a
        /// leading "?" puts the cursor on the sales price). True when the card was saved.
        /// </summary>
        public bool NewProduct(string stokKod)
        {
            using (var view = new ProductEditMetroUI())
            {
                view.StokKod = stokKod;
                return view.ShowDialog() == DialogResult.OK;
            }
        }

        public string Beden(string ProductCode)
        {
            return Beden(ProductCode, null);
        }

        /// <summary>
        /// The sizes of the product with their stock in the store (the user's store when none is
        /// given); returns the picked size, or null when there is none or none is picked.
        /// </summary>
        public string Beden(string ProductCode, int? Depo_Id)
        {
            var response = URUN_BEDENLER.GetStok(new GetBedenQuery { Urun_Id = URUNLER.GetProductId(ProductCode), Depo_Id = Depo_Id });
            if (!response.Successful || response.Bedenler == null || response.Bedenler.Count == 0) return null;
            using (var view = new BedenSecim(ProductCode, response.Bedenler))
            {
                return view.ShowDialog() == DialogResult.OK ? view.SeciliBeden : null;
            }
        }

        public void UrunPromosyonEkran(QUrunPromosyonEkran promosyonEkran)
        {
            using (var view = new UrunPromosyon(promosyonEkran))
            {
                view.ShowDialog();
            }
        }
    }

    /// <summary>
    /// The size picker: one row per size with its stock; Enter or a double-click picks, Esc
    /// closes.
    /// </summary>
    internal class BedenSecim : MetroForm
    {
        private readonly MetroFramework.Controls.MetroGrid metroBedenList = new MetroFramework.Controls.MetroGrid();

        public string SeciliBeden
        {
            get { return metroBedenList.CurrentRow != null ? (metroBedenList.CurrentRow.DataBoundItem as QBedenStok)?.Beden : null; }
        }

        public BedenSecim(string productCode, System.Collections.Generic.List<QBedenStok> bedenler)
        {
            Text = productCode + " - BEDEN";
            Name = "BedenSecim";
            ClientSize = new System.Drawing.Size(500, 400);
            StartPosition = FormStartPosition.CenterParent;
            metroBedenList.Dock = DockStyle.Fill;
            metroBedenList.ReadOnly = true;
            metroBedenList.AllowUserToAddRows = false;
            metroBedenList.MultiSelect = false;
            metroBedenList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            metroBedenList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            metroBedenList.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Sec(); };
            Controls.Add(metroBedenList);
            GridViewTemplate.Binding<QBedenStok>(metroBedenList, bedenler, this);
            ActiveControl = metroBedenList;
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (FocusWorkflows.KeyEnter(keyData))
            {
                Sec();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Sec()
        {
            if (SeciliBeden == null) return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
