namespace Welroria.Domain.Model
{
    /// <summary>
    /// barkod içindir, gönderilen barkoddaki değerleri okur
    /// </summary>
    public class QCekSenetBilgiVeri
    {
        /// <summary>
        /// barkodda yazan tutar değeri
        /// </summary>
        public double Tutar { get; set; }

        /// <summary>
        /// barkoddaki çek senet türü değeri
        /// </summary>
        public ECekSenetTuru PaymentType { get; set; }
    
    }
}
