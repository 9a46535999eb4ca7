/*
 * Two strings, a product code and a parameter text, passed on as they are.
 */
using Welroria.Infrastructure.Data;

    namespace Welroria.Domain.Model.Model.UrunSiparisAPI
{
    public class QUrunSiparisAPIOnay
    {
        public string UrunKodu { get; set; }       
        public string Parametreler { get; set; }
    }
}
