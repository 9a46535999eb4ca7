namespace Welroria.Controls.MultiplePaymentControl.Model
{
    // One row of the payment list on the split-payment screen: safe name, amount and date text.
    public class QOdemeBilgi
    {
        public string KasaAdi { get; set; }
        public double Tutar { get; set; }
        public string Tarih { get; set; }
    }
}
