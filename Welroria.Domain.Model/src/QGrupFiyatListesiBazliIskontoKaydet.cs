/*
 * Carries a DataTable together with a price type and an update-all flag.
 */
using System.Data;

namespace Welroria.Domain.Model
{
    public class QGrupFiyatListesiBazliIskontoKaydet
    {
        public DataTable Tablo { get; set; }
        public int Fiyat_Turu { get; set; }
        public bool TumunuGuncelle { get; set; }
    }
}
