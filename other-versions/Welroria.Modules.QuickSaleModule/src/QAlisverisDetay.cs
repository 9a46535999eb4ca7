/*
 * Two plain data holders with settable properties and no logic: one pairs two strings, the other
 * holds integer and double figures.
 */
namespace Welroria.Modules.QuickSaleModule
{
    public class QAlisverisDetay
    {
        public string Veri { get; set; }
        public string Detay { get; set; }
    }

    public class QKDVDetay
    {
        public int KDV { get; set; }
        public double Toplam { get; set; }
        public double Matrah { get; set; }
        public int Cesit { get; set; }
    }
}
