/*
 * Bundles one QPromosyonDetay object and one QUser object into a single argument object.
 */
using Welroria.Domain.Model;

namespace Welroria.Business.Data.Model.Promosyonlar
{
    public class QPromosyonKartEkle
    {
        public QPromosyonDetay PromosyonDetay { get; set; }
        public QUser User { get; set; }
    }
}
