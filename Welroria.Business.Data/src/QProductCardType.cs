/*
 * Holds an Id, TurAdi and DestekleyenEvrakTipleri as plain settable properties.
 */
namespace Welroria.Business.Data
{
    public class QProductCardType
    {
        public int Id { get; set; }
        public string TurAdi { get; set; }
        public string DestekleyenEvrakTipleri { get; set; }
    }
}
