/*
 * Pairs UrunKodu with TedarikciUrunKodu under one TedarikciVKN.
 */
namespace Welroria.Domain.Model
{
    public class QEFaturaTedarikciUrunEslestir
    {
        public string TedarikciVKN { get; set; }

        public string UrunKodu { get; set; }

        public string TedarikciUrunKodu { get; set; }
    }
}
