/*
 * String name, value and value-type fields plus two integer sizes; reused as the field list in
 * QDepoSiparisAnaliz and the filter list in QRaporQuery.
 */
using Welroria.Infrastructure.Data;
using Welroria.Domain.Model.Model.Login;

namespace Welroria.Domain.Model.Model.WebAPI
{
    public class QLanguage
    {
        public string SutunAdi { get; set; }
        public string SutunDeger { get; set; }
        public string SutunDeger_Turu { get; set; }
        public int SutunUzunluk { get; set; }
        public int SutunYuzdeGenislik { get; set; }
    }
}
