/*
 * Four strings sent together as one request; no value is validated or given a default.
 */
namespace Welroria.Domain.Model.Model.Service
{
    public class QServisKullaniciGiris
    {
        public string KullaniciSifre { get; set; }
        public string Sube { get; set; }
        public string SirketAdi { get; set; }
        public string ServisAnahtar { get; set; }
    }
}
