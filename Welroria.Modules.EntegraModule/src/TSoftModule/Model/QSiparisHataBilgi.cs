/*
 * A plain data holder with three string properties, each null until set.
 */
namespace Welroria.Modules.TSoftModule.Model
{
    public class QSiparisHataBilgi
    {
        public string SiparisNo { get; set; }
        public string CariAdi { get; set; }
        public string Durum { get; set; }

    }
}
