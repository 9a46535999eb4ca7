/*
 * Holds a quantity and unit price pair, both doubles.
 */
namespace Welroria.Domain.Model
{
    public class QMusteriEkraniTeraziBilgi
    {        
        public double Miktar { get; set; }
        public double BirimFiyat { get; set; }
    }
}
