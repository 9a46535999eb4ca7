/*
 * Describes what a basket host gives to basket logic: the owner window, the selected customer, the
 * document type, the product rows, and calls that change quantities, delete rows, refresh the view
 * and apply promotions.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Welroria.Business.Types;
using Welroria.Infrastructure.Data.Model.Cari;

namespace Welroria.Business.Basket
{
    public interface IBasket
    {
        IWin32Window ActiveMainFormWin { get; }
        string DisableQuantity { get; }
        bool LoadingDocument { get; }
        string ProTextBoxInput { get; }

        int GetCustomerId { get; }


        bool StokKolonAktif { get; }
        bool IskontoKDVDahil { get; }

        /// <summary>
        /// Sepetteki mevcut ürünler.UrunList
        /// </summary>
        List<BasketView> Urunler { get; set; }

        /// <summary>
        /// Seçili Cari
        /// </summary>
        TBL_CARI SelectedCustomer { get; }

        EVRAK_TURLERI DocumentType { get; set; }
        bool GetReturnType { get; }
        EVRAK_TURLERI GetDocumentType { get; }

        void AddQuantityChanged(string textCode, double amount, double price, double newAmount);

        bool DisableValueControl(object Value);

        void Delete(BasketView product);

        /// <summary>
        /// With no arguments, totals are refreshed and the grid's data source is not; pass true
        /// first to also refresh the grid source.
        /// </summary>
        void Update(bool GridSourceRefresh = false, bool totalRefresh = true);
        void PromosyonUygula();

        bool FiyatGor { get; set; }
    }
}
