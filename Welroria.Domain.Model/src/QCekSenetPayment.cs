/*
 * Defines two request shapes that tie a çek/senet id to a safe name and to customer and safe
 * currencies. The first adds NonPaid and Tahsilat flags and a Customer_Id. The second names the
 * party by Cari_Id.
 */
namespace Welroria.Domain.Model
{
    public class QCekSenetPayment
    {
        public int CekSenet_Id { get; set; }

        public int Customer_Id { get;  set; }

        public string KasaAdi { get; set; }

        public bool NonPaid { get; set; }

        public bool Tahsilat { get; set; }

        public QPriceCurrency CustomerCurrency { get; set; }

        public QPriceCurrency SafeCurrency { get; set; }
    }

    public class QCekSenetPaymentTransferSafe
    {
        public int CekSenet_Id { get; set; }

        public string KasaAdi { get; set; }

        public QPriceCurrency CustomerCurrency { get; set; }

        public QPriceCurrency SafeCurrency { get; set; }

        public int Cari_Id { get; set; }
    }
}
