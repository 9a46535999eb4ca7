/*
 * Pairs an integer Evrak_Id with a Hata_Mesaj string, collected in RAbonelikFaturalastir.Mesajlar.
 */
namespace Welroria.Domain.Model.Model.Abonelik
{
    public class CAboneFaturalandirMesaj
    {
        public int Evrak_Id { get; set; }
        public string Hata_Mesaj { get; set; }
    }
}
