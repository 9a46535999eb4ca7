/*
 * Two strings sent together, both null until assigned.
 */
namespace Welroria.Domain.Model.Model.Service
{
    public class QServisSubeGetir
    {
        public string ServisAnahtar { get; set; }
        public string SirketAdi { get; set; }
    }
}
