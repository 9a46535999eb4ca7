/*
 * Carries one product's code and name with its outgoing (Cikis) and incoming (Giris) quantities.
 */
namespace Welroria.Business.Reports.Dapper
{
    public class QReportProduct
    {
        public string StokKodu { get; set; }
        public string UrunAdi { get; set; }
        public double Cikis { get; set; }
        public double Giris { get; set; }
    }
}
