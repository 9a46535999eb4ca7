/*
 * Request identified by an UrunKodu and CariKodu string pair.
 */
namespace Welroria.Domain.Model.Model.Product
{
    public class QTedarikciUrunEslestirSil
    {
        public string UrunKodu { get; set; }
        public string CariKodu { get; set; }
    }
}
