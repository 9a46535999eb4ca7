/*
 * Product contract plus the QListType filter that its ProductList call takes; Beden is overloaded
 * with and without a nullable Depo_Id.
 */
using Welroria.Infrastructure.Data.Model.Ayar;

namespace Welroria.Domain.Model
{
    public interface IProductView
    {
        /// <summary>
        /// Calling ProductList() with no arguments passes a null search, listType Tümü (0) and
        /// productCardType -1.
        /// </summary>
        RProductSearch ProductList(string search = null, QListType listType = QListType.Tümü, int productCardType = -1);

        bool NewProduct(string stokKod);

        string Beden(string ProductCode);

        /// <summary>
        /// Depo_Id is nullable, so callers may pass null explicitly and still reach this overload.
        /// </summary>
        string Beden(string ProductCode, int? Depo_Id);

        void UrunPromosyonEkran(QUrunPromosyonEkran promosyonEkran);
    }

    /// <summary>
    /// Filter for ProductList; Tümü (0) is the default. The names that take another member's value
    /// are the same filters under the names other screens use.
    /// </summary>
    public enum QListType
    {
        Tümü = 0,
        SadeceReçeteliÜrünler = 1,
        LotÜrünler = 2,
        SeriNumaraliUrunler = 3,
        /// <summary>
        /// Every name from here on is an alias that compares equal to the member it names, and
        /// ToString on such a value may return either name.
        /// </summary>
        None = Tümü,
        All = Tümü,
        Normal = Tümü,
        Standart = Tümü,
        Basic = Tümü,
        Urun = Tümü,
        URUN = Tümü,
        Stok = Tümü,
        Stock = Tümü,
        StokListesi = Tümü,
        StockCardList = Tümü,
        ProductList = Tümü,
        TemelLog = Tümü,
        Barcode = Tümü,
        Order = Tümü,
        Selected = Tümü,
        R_Entegrasyon = Tümü,
        /// <summary>
        /// These are aliases of 1, so ProductList(search, QListType.Recete) passes the same value
        /// as SadeceReçeteliÜrünler.
        /// </summary>
        Recete = SadeceReçeteliÜrünler,
        Receteli = SadeceReçeteliÜrünler,
        ManufacturedProductList = SadeceReçeteliÜrünler,
        Lot = LotÜrünler,
        LotPartiUrun = LotÜrünler,
        LotProductList = LotÜrünler,
        ProductLotList = LotÜrünler,
        Seri = SeriNumaraliUrunler,
        SeriNumarali = SeriNumaraliUrunler,
        SeriliUrun = SeriNumaraliUrunler,
        SerialNumber = SeriNumaraliUrunler,
    }
}
