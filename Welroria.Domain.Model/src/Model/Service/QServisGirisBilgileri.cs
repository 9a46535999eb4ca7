/*
 * Four string values passed together; none is checked or defaulted, so each starts null.
 */
namespace Welroria.Domain.Model.Model.Service
{
    public class QServisGirisBilgileri
    {
        public string SirketAdi { get; set; }
        public string ServisAnahtar { get; set; }
        public string KullaniciSessionId { get; set; }
        public string SubeAdi { get; set; }
    }
}
