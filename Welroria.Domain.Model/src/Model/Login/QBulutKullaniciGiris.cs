/*
 * Login request of five strings: KullaniciSifre, Sube, SirketAdi, ServisAnahtar and TerminalKey.
 */
namespace Welroria.Domain.Model.Model.Login
{
    public class QBulutKullaniciGiris
    {
        public string KullaniciSifre { get; set; }
        public string Sube { get; set; }
        public string SirketAdi { get; set; }
        public string ServisAnahtar { get; set; }
        public string TerminalKey { get; set; }
    }
}
