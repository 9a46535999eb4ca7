/*
 * Pairs query and result types for reading a party's online details by code and for reporting a
 * sale amount against a code. Both result types derive success from their error text alone.
 */
using Welroria.Domain.Model.Model.Login;

namespace Welroria.Domain.Model
{
    public class QCariOnlineBilgiSorgulamaQuery
    {
        public string Kod { get; set; }
    }

    public class RCariOnlineBilgiSorgulama
    {
        public string HataMesaj { get; set; }
        /// <summary>
        /// Has no setter: any non-null HataMesaj makes this false, and null makes it true.
        /// </summary>
        public bool Basarili
        {
            get { return HataMesaj == null; }
        }
        public QCariOnlineBilgi CariOnlineBilgi { get; set; }
    }

    public class QCariOnlineSatisBildir
    {
        public double Tutar { get; set; }
        public string Kod { get; set; }
        /// <summary>
        /// Müşteri ekranı içindir.
        /// </summary>
        public QCariOnlineBilgiSertifika CariOnlineBilgiSertifika { get; set; }
    }

    public class RCariOnlineSatisBildir
    {
        public string HataMesaj { get; set; }
        /// <summary>
        /// Same rule as above: true only while HataMesaj is null.
        /// </summary>
        public bool Basarili
        {
            get { return HataMesaj == null; }
        }
    }
}
