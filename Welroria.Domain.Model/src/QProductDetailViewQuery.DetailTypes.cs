/*
 * Two enums with explicit values; alias names such as StockCart and Monthly share the value of the
 * member they name.
 */
namespace Welroria.Domain.Model
{
    public enum EProductDetailCardType
    {
        Product = 0,
        Group = 1,
        Stok = Product,
        StockCart = Product
    }
    public enum EProductDetailDateType
    {
        Gunluk = 0,
        Aylik = 1,
        Yillik = 2,
        Daily = Gunluk,
        Monthly = Aylik,
        Yearly = Yillik
    }
}
