/*
 * Holds one line of a product detail report: document, product, customer and location text,
 * prices, quantities, discount and totals, with Giris, Cikis and a nullable Bakiye. Every member
 * is a plain auto-property with no derived values, so each figure is whatever the caller assigns
 * and nothing here checks that Total, Discount and WithoutDiscountTotal agree. Displayed members
 * carry LocalizedDisplayName keys, while Id, the nullable id fields, DocumentType_Id and
 * Document_Return are hidden with Browsable(false), so they travel with the row without showing as
 * columns.
 */
using Welroria.Localization;
using System;
using System.ComponentModel;

namespace Welroria.Domain.Model
{
    public class QProductDetail
    {
        #region Properties

        #region Property Date

        /// <summary>
        /// A plain DateTime, so a line whose date is never set reads as DateTime.MinValue.
        /// </summary>
        [LocalizedDisplayName("Sepet_ProductDetail_Date")]
        public DateTime Date
        { get; set; }

        #endregion

        #region Property DocumentId
        /// <summary>
        /// Numeric document key, kept separate from the text EvrakNumarasi further down.
        /// </summary>
        [LocalizedDisplayName("Sepet_ProductDetail_DocumentId")]
        public int DocumentId
        { get; set; }

        #endregion

        #region Property ProductCode

        [LocalizedDisplayName("Sepet_ProductDetail_ProductCode")]
        public string ProductCode
        { get; set; }

        #endregion

        #region Property ProductBarcode

        [LocalizedDisplayName("Sepet_ProductDetail_Barcode")]
        public string ProductBarcode
        { get; set; }

        #endregion

        #region Property ProductName

        [LocalizedDisplayName("Sepet_ProductDetail_ProductName")]
        public string ProductName
        { get; set; }

        #endregion

        #region Property ProductGroupName

        [LocalizedDisplayName("Sepet_ProductDetail_ProductGroupName")]
        public string ProductGroupName
        { get; set; }

        #endregion

        #region Property ProductPrice
        [LocalizedDisplayName("Sepet_ProductDetail_ProductPrice")]
        public double ProductPrice
        { get; set; }

        #endregion

        #region Property ProductPriceNotIncludeTax

        /// <summary>
        /// Stored independently of ProductPrice; no conversion between the two happens here.
        /// </summary>
        [LocalizedDisplayName("Sepet_ProductDetail_ProductPriceTax")]
        public double ProductPriceNotIncludeTax
        { get; set; }

        #endregion

        #region Property ProductPurchase

        [LocalizedDisplayName("Sepet_ProductDetail_Price2")]
        public double ProductPurchase
        { get; set; }

        #endregion

        #region Property ProductGain
        [LocalizedDisplayName("Sepet_ProductDetail_Gain")]
        public double ProductGain
        { get; set; }
        #endregion

        #region Property ProductQuantity
        /// <summary>
        /// ProductQuantity with ProductUnit and ProductDefaultQuantity with ProductDefaultUnit are
        /// two separate settable pairs; this class never converts one into the other.
        /// </summary>
        [LocalizedDisplayName("Sepet_ProductDetail_ProductQuantity")]
        public double ProductQuantity
        { get; set; }

        #endregion

        #region Property ProductUnit
        [LocalizedDisplayName("Sepet_ProductDetail_ProductUnit")]
        public string ProductUnit
        { get; set; }

        #endregion

        #region Property ProductDefaultQuantity
        [LocalizedDisplayName("Sepet_ProductDetail_ProductQuantity2")]
        public double ProductDefaultQuantity
        { get; set; }

        #endregion

        #region Property ProductDefaultUnit
        [LocalizedDisplayName("Sepet_ProductDetail_ProductUnit2")]
        public string ProductDefaultUnit
        { get; set; }

        #endregion

        #region Property CustomerName
        [LocalizedDisplayName("Sepet_ProductDetail_CustomerName")]
        public string CustomerName
        { get; set; }

        #endregion

        #region Property CustomerArea

        [LocalizedDisplayName("Sepet_ProductDetail_CustomerArea")]
        public string CustomerArea
        { get; set; }

        #endregion

        #region Property WithoutDiscountTotal

        [LocalizedDisplayName("Sepet_ProductDetail_WithoutDiscountTotal")]
        public double WithoutDiscountTotal
        { get; set; }

        #endregion

        #region Property Discount

        [LocalizedDisplayName("Sepet_ProductDetail_Discount")]
        public double Discount
        { get; set; }
        #endregion

        #region Property Total

        [LocalizedDisplayName("Sepet_ProductDetail_Total")]
        public double Total
        { get; set; }

        #endregion

        #region Property Lot

        [LocalizedDisplayName("Sepet_ProductDetail_Lot")]
        public string Lot
        { get; set; }

        #endregion

        #region Property Beden

        [LocalizedDisplayName("Sepet_ProductDetail_Beden")]
        public string Beden
        { get; set; }

        #endregion

        #region Property SorumlulukMerkezi

        [LocalizedDisplayName("Sepet_ProductDetail_SorumlulukMerkezi")]
        public string SorumlulukMerkezi
        { get; set; }

        #endregion

        #region Property DocumentType

        [LocalizedDisplayName("Sepet_ProductDetail_DocumentType")]
        public string DocumentType
        { get; set; }

        #endregion

        #region Property Giris

        /// <summary>
        /// Giris and Cikis are non-nullable doubles that read 0 when unset, while Bakiye below is
        /// nullable so a line can carry no balance at all.
        /// </summary>
        [LocalizedDisplayName("Sepet_ProductDetail_Giris")]
        public double Giris
        { get; set; }

        #endregion

        #region Property Cikis

        [LocalizedDisplayName("Sepet_ProductDetail_Cikis")]
        public double Cikis
        { get; set; }

        #endregion

        #region Property Bakiye

        [LocalizedDisplayName("Sepet_ProductDetail_Bakiye")]
        public Nullable<double> Bakiye
        { get; set; }

        #endregion

        #region Property Depo

        [LocalizedDisplayName("Sepet_ProductDetail_Depo")]
        public string Depo
        { get; set; }

        #endregion

        #region Property EvrakNumarasi

        [LocalizedDisplayName("Sepet_ProductDetail_EvrakNumarasi")]
        public string EvrakNumarasi
        { get; set; }

        #endregion

        #region Property Kur

        /// <summary>
        /// Reads 0 when unset; nothing in this class multiplies prices by it.
        /// </summary>
        [LocalizedDisplayName("Sepet_ProductDetail_DovizKur")]
        public double Kur
        { get; set; }


        #endregion

        [LocalizedDisplayName("Sepet_ProductDetail_IskontoDahilFiyat")]
        public double IskontoDahilFiyat { get; set; }

        #region Property Kullanici

        [LocalizedDisplayName("Sepet_ProductDetail_Kullanici")]
        public string Kullanici
        { get; set; }

        #endregion

        #region Property Alan1

        [LocalizedDisplayName("Sepet_ProductDetail_Alan1")]
        public string Alan1
        { get; set; }

        #endregion

        #region Property Alan2

        [LocalizedDisplayName("Sepet_ProductDetail_Alan2")]
        public string Alan2
        { get; set; }

        #endregion

        #region Property SatirAciklamasi

        [LocalizedDisplayName("Sepet_ProductDetail_SatirAciklamasi")]
        public string SatirAciklamasi
        { get; set; }

        #endregion

        #region Property Maliyet_Evrak_Id
        /// <summary>
        /// Typed as string even though the other id members are numeric, so numeric comparisons
        /// need parsing by the caller.
        /// </summary>
        [LocalizedDisplayName("Sepet_ProductDetail_Maliyet_EvrakId")]
        public string Maliyet_Evrak_Id { get; set; }
        #endregion

        #region Property Sube

        [LocalizedDisplayName("Sepet_ProductDetail_Sube")]
        public string Sube
        { get; set; }

        #endregion

        #region Property Discount_Rate

        /// <summary>
        /// Also a string rather than a number, unlike Discount above.
        /// </summary>
        [LocalizedDisplayName("Sepet_ProductDetail_DiscountRate")]
        public string Discount_Rate
        { get; set; }

        #endregion

        #region Property Renk

        [LocalizedDisplayName("Sepet_ProductDetail_Renk")]
        public string Renk
        { get; set; }

        #endregion

        #region Property Depo Id

        /// <summary>
        /// Depo_Id, Beden_Id and Lot_Id are nullable so a line without that value keeps null, and
        /// Browsable(false) keeps them out of displayed columns next to their text counterparts
        /// Depo, Beden and Lot.
        /// </summary>
        [Browsable(false)]
        public Nullable<int> Depo_Id { get; set; }

        #endregion

        #region Property Beden_Id

        [Browsable(false)]
        public Nullable<int> Beden_Id { get; set; }

        #endregion

        #region Property Lot_Id

        [Browsable(false)]
        public Nullable<int> Lot_Id { get; set; }

        #endregion

        /// <summary>
        /// Row key, hidden from display like the other id members.
        /// </summary>
        [Browsable(false)]
        public int Id
        { get; set; }

        /// <summary>
        /// Numeric counterpart to the DocumentType text, hidden from display.
        /// </summary>
        [Browsable(false)]
        public int DocumentType_Id
        {
            get;
            set;
        }

        /// <summary>
        /// Hidden flag carried with the row; reads false when not set.
        /// </summary>
        [Browsable(false)]
        public bool Document_Return
        {
            get;
            set;
        }

        #endregion
    }
}
