/*
 * Picks a form by an account Cari_Id and a Donem string.
 */
namespace Welroria.Domain.Model
{
    public class QBaBsOnayFormuGetirQuery
    {
        public int Cari_Id { get; set; }
        public string Donem { get; set; }
    }
}
