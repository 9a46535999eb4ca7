/*
 * Plain data holder with no logic: strings, a double and byte arrays, each null or zero until set.
 */
using System;

namespace Welroria.Domain.Model
{
    public class QProductInfo
    {
        public String UrunAdi { get; set; }

        public double UrunFiyati { get; set; }

        public String UrunDoviz { get; set; }

        public String UrunNotu { get; set; }

        /// <summary>
        /// The setter stores the caller's array reference, so later changes to that array show
        /// here.
        /// </summary>
        public byte[] Image { get; set; }

        public byte[] UreticiLogo { get; set; }

        public byte[] YazilimEviLogo { get; set; }
    }
}
