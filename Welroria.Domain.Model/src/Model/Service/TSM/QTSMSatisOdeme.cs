/*
 * One payment line: a double Tutar, an integer Odeme_Turu and Adi.
 */
namespace Welroria.Domain.Model.Model.Service.TSM
{
    public class QTSMSatisOdeme
    {
        public double Tutar { get; set; }
        public int Odeme_Turu { get; set; }
        public string Adi { get; set; }
    }
}
