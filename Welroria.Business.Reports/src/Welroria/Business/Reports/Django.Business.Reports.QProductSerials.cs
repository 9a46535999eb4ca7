/*
 * Pairs an integer Id with a Serial string, used as an element of ProductDetail.Serials.
 */
using Welroria.Localization;

namespace Welroria.Business.Reports
{
    public class QProductSerial
    {
        [LocalizedDisplayName("Sepet_ProductSerials_Id")]
        public int Id { get; set; }
        [LocalizedDisplayName("Sepet_ProductSerials_Serial")]
        public string Serial { get; set; }
    }
}
