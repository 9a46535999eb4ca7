/*
 * A row of three strings, TedarikciUrunKodu, TedarikciAdi and TedarikciKodu, each labelled through
 * a LocalizedDisplayName resource key. Lists of these rows travel in QTedarikciUrunEslestir and
 * RTedarikciEslestirilenUrunler.
 */
using Welroria.Localization;

namespace Welroria.Domain.Model.Model.EInvoice
{
    public class QTedarikciUrunKod
    {
        [LocalizedDisplayName("Sepet_TedarikciUrunListesi_UrunKodu")]
        public string TedarikciUrunKodu { get; set; }
        [LocalizedDisplayName("Sepet_TedarikciUrunListesi_TedarikciAdi")]
        public string TedarikciAdi { get; set; }
        [LocalizedDisplayName("Sepet_TedarikciUrunListesi_TedarikciKodu")]
        public string TedarikciKodu { get; set; }
    }
}
