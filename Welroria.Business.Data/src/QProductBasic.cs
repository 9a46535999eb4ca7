/*
 * Flat data holder for a product's id, code, name and attributes; Hacim and Agirlik are strings,
 * while Maliyet and Satis_Fiyat are doubles.
 */
namespace Welroria.Business.Data
{
    public class QProductBasic
    {
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public double Maliyet { get; set; }
        public string Uretici { get; set; }
        public string Hacim { get; set; }
        public string Agirlik { get; set; }
        public double Satis_Fiyat { get; set; }
        public int Grup_Id { get; set; }
    }
}
