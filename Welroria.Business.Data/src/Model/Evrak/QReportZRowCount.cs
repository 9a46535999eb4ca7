/*
 * Holds an integer Urun_Id, a double Orj_Fiyat and an integer Count, nothing more.
 */
namespace Welroria.Business.Data.Model.Evrak
{
    public class QReportZRowCount
    {
        public int Urun_Id { get; set; }
        public double Orj_Fiyat { get; set; }
        public int Count { get; set; }
    }
}
