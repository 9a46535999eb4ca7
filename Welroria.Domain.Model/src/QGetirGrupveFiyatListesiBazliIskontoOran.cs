/*
 * Passes a price type, a main-group flag and an update-all flag.
 */
namespace Welroria.Domain.Model
{
    public class QGetirGrupveFiyatListesiBazliIskontoOran
    {
        public bool AnaGrubaGoreIskonto { get; set; }
        public int Fiyat_Turu { get; set; }
        public bool TumunuGuncelle { get; set; }
    }
}
