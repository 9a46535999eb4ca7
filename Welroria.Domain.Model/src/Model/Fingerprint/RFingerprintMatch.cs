/*
 * Match result with a BasariliScore flag and an integer Score. Basarili is true only when
 * Hata_Mesaj is null, so even an empty message counts as failure.
 */
using System;

namespace Welroria.Domain.Model.Model.Fingerprint
{
    public class RFingerprintMatch
    {
        public Boolean BasariliScore { get; set; }

        public Int32 Score { get; set; }

        public string Hata_Mesaj { get; set; }

        public Boolean Basarili
        {
            get
            {
                return Hata_Mesaj == null;
            }
        }
    }
}
