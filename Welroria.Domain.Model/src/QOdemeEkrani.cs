namespace Welroria.Domain.Model
{
    /// <summary>
    /// Opens a payment module's screen for Tutar; ServisYolu is the service address, if any.
    /// </summary>
    public class QOdemeEkrani
    {
        public double Tutar { get; set; }

        public string ServisYolu { get; set; }
    }
}
