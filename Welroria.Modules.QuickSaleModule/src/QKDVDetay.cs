/*
 * Carries integer KDV and Cesit plus three double amounts, with no logic.
 */
namespace Welroria.Modules.QuickSaleModule
{
    public class QKDVDetay
    {
        public int KDV { get; set; }
        public double Toplam { get; set; }
        public double Matrah { get; set; }
        public double TevkifatTutar { get; set; }
        public int Cesit { get; set; }
    }
}
