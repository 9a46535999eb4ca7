/*
 * Holds one list entry as an int id and a name string, with no behaviour of its own.
 */
namespace Welroria.Domain.Model
{
    public class QFiyatListesiZReport
    {
        public string FiyatListe_Adi
        { get; set; }

        public int FiyatListe_Id
        { get; set; }
    }
}
