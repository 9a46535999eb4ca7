/*
 * One payment entry: a double amount and three free strings, none of them validated.
 */
namespace Welroria.Domain.Model
{
    public class ProcessPaymentInfo
    {
        public double Toplam_Tutar { get; set; }
        public string Banka_Adi { get; set; }
        public string Aciklama { get; set; }
        public string OnayKodu { get; set; }
    }
}
