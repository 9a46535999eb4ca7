/*
 * Holds an Urun_Id and a Miktar as plain settable properties.
 */
namespace Welroria.Business.Data
{
    public class QPromosyonSil
    {
        public int Urun_Id { get; set; }

        public double Miktar { get; set; }
    }
}
