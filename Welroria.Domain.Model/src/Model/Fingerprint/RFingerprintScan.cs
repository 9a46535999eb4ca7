/*
 * Scan result holding a Fingerprint string and a System.Drawing.Bitmap. Basarili is true only
 * while Hata_Mesaj is null, so any message, even an empty one, marks failure.
 */
using System;

namespace Welroria.Domain.Model.Model.Fingerprint
{
    public class RFingerprintScan
    {
        public string Hata_Mesaj { get; set; }

        public Boolean Basarili
        {
            get
            {
                return Hata_Mesaj == null;
            }
        }

        public string Fingerprint { get; set; }

        public System.Drawing.Bitmap FingerprintBitmap { get; set; }
    }
}
