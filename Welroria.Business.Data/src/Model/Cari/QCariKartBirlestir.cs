/*
 * Holds two string codes, Ilk_Cari_Kodu and Son_Cari_Kodu, with no validation here.
 */
namespace Welroria.Business.Data.Model.Cari

{
    public class QCariKartBirlestir

    {

        public string Ilk_Cari_Kodu { get; set; }

        public string Son_Cari_Kodu { get; set; }
    }
}
