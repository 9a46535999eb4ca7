/*
 * Holds a pair of string values, Veri and Detay, without behavior.
 */
namespace Welroria.Modules.QuickSaleModule
{
    public class QAlisverisDetay
    {
        public string Veri { get; set; }
        public string Detay { get; set; }
    }
}
