using System.Collections.Generic;
using Welroria.Business.Basket.Promosyon;

namespace Welroria.Business.Basket
{
    /// <summary>
    /// Holds a product code with the amount and price from a price box. The numeric values start at
    /// zero.
    /// </summary>
    public class QPriceBoxProductInfo
    {
        public string ProductCode { get; set; }
        public double Amount { get; set; }
        public double Price { get; set; }
    }

    /// <summary>
    /// ScaleBox den Scale deyerager ControlParameter üzerinden 
    /// iletilen ProductCode ve Price ı tutan class
    /// </summary>
    public class QScaleBoxTag
    {
        /// <summary>
        /// Stok kodu
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// Fiyat
        /// </summary>
        public double Price { get; set; }
    }

    /// <summary>
    /// Holds a temporary product line. Miktar, Fiyat and KDV have no defaults, so an unset value
    /// reads as zero.
    /// </summary>
    public class QTempProduct
    {
        public string StokKod { get; set; }
        public double Miktar { get; set; }
        public double Fiyat { get; set; }
        public double KDV { get; set; }
    }

    /// <summary>
    /// Carries the result of saving a document: the assigned document id and the invoice number.
    /// </summary>
    public class QSaveResponse
    {
        public int DocumentId { get; set; }
        public string InvoiceNo { get; set; }

        /// <summary>
        /// Birleştirilecek olan evrak cancel edümelimi?
        /// </summary>
        public bool CancelDocument { get; set; }
    }

    /// <summary>
    /// Ürün ekleme prosedürlerindeki ana bilgi yapısı
    /// </summary>
    public class QProductInfoClass
    {
        /// <summary>
        /// Ürün Referansı
        /// </summary>
        public BasketView Row { get; set; }
        /// <summary>
        /// Ürün miktarı
        /// </summary>
        public double Amount;
        /// <summary>
        /// Kısa ürün kodu
        /// </summary>
        public string TextCode = "";
        /// <summary>
        /// İşlemin Satır Eklemesiz Ürün Eklemesiz (Sanal) Miktar Değişimi Olmadan Yapılmamasını Sağlar
        /// </summary>
        public bool TempSave = true;
        /// <summary>
        /// Ürün Fiyatı
        /// </summary>
        public double Price = -1;
        /// <summary>
        /// Toplam İndirim
        /// </summary>
        public double DiscountTotal = -1;
        /// <summary>
        /// Vergi oranı
        /// </summary>
        public int TaxRate = -1;
        /// <summary>
        /// Lot no
        /// </summary>
        public int LotId = -1;
        /// <summary>
        /// ürün seri numaraları
        /// </summary>
        public List<string> ProductSerials;
    }
}
namespace Welroria.Business.Basket.Promosyon
{
    public class QSatirPromosyonBilgi
    {
        /// <summary>
        /// Nullable, so a missing earlier price can be told apart from a recorded price of zero.
        /// </summary>
        public double? Eski_Fiyat { get; set; }
        public double? Eski_Indirim { get; set; }
        public int Promosyon_Id { get; set; }
        /// <summary>
        /// Starts as Guid.Empty rather than a new Guid, so a line has no promotion identity until
        /// one is assigned.
        /// </summary>
        public System.Guid Promosyon_Guid = System.Guid.Empty;
        public double Minimum_Tutar_Kosul { get; set; }
        /// <summary>
        /// Has no initializer and starts null, so readers must handle a missing list.
        /// </summary>
        public List<string> Gecersiz_Urun_Kodlar { get; set; }
        public double ToplamBedel { get; set; }
        public double Minimum_Tutar { get; set; }
        public double Kullanim_Miktar { get; set; }
    }
}
