/*
 * QReportProduct pairs a stock code and name with separate Cikis and Giris doubles.
 */
namespace Welroria.Business.Reports
{
    public class QReportProduct
    {
        public string StokKodu { get; set; }
        public string UrunAdi { get; set; }

        public double Cikis { get; set; }
        public double Giris { get; set; }
    }
}
