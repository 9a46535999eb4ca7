/*
 * Pairs an integer id and a sku with a stock amount stored as double, so fractional quantities
 * fit.
 */
namespace Welroria.Modules.IdeasoftModule.Model
{
    public class QIdeaSoftStokBilgi
    {
        public int id { get; set; }
        public double stockAmount { get; set; }
        public string sku { get; set; }
    }
}
