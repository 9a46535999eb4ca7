/*
 * Five customer strings plus VeriVar, a computed flag that reports whether any of them has
 * content.
 */
using LanraRex.Extension;
using System;

namespace LanraRex.Model
{
    public class MusteriModel
    {
        public string AdSoyad { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiNumarasi { get; set; }
        public string Adress { get; set; }
        public string TckNo { get; set; }

        /// <summary>
        /// Each field goes through ToNnString and Trim before being compared with string.Empty, so
        /// a value of only spaces counts as no data. The || chain stops at the first field with
        /// text, so a filled AdSoyad is enough to return true, while all five blank gives false.
        /// </summary>
        public bool VeriVar
        {
            get
            {
                return
                       AdSoyad.ToNnString().Trim() != string.Empty
                    || TckNo.ToNnString().Trim() != string.Empty
                    || VergiNumarasi.ToNnString().Trim() != string.Empty
                    || VergiDairesi.ToNnString().Trim() != string.Empty
                    || Adress.ToNnString().Trim() != string.Empty;

            }
        }
    }
}
