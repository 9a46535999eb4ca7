/*
 * Row model for a barcode grid, with each visible column's header supplied by a localized
 * display-name key. Id and FiyatDegisiklik carry Browsable(false). Setting Fiyat updates the
 * stored price and counts the assignment, and OlcuTutar is derived from Fiyat and OlcuMiktari.
 */
using Welroria.Localization;
using System.ComponentModel;

namespace Welroria.Business.Barcode
{
    public class QBarcodeGridView
    {
        [Browsable(false)]
        public int Id { get; set; }

        [LocalizedDisplayName("Sepet_Barcode_StokKod")]
        public string StokKod { get; set; }
        [LocalizedDisplayName("Sepet_Barcode_Barkod")]
        public string Barkod { get; set; }
        [LocalizedDisplayName("Sepet_Barcode_Aciklama")]
        public string Aciklama { get; set; }
        /// <summary>
        /// Miktar plays no part in OlcuTutar, which multiplies OlcuMiktari instead.
        /// </summary>
        [LocalizedDisplayName("Sepet_Barcode_Miktar")]
        public double Miktar { get; set; }

        /// <summary>
        /// Public field starting at 0 that only the Fiyat setter increments.
        /// </summary>
        [Browsable(false)]
        public int FiyatDegisiklik;

        private double _fiyat { get; set; }
        [LocalizedDisplayName("Sepet_Barcode_Fiyat")]
        public double Fiyat
        {
            get
            {
                return _fiyat;
            }
            set
            {
                _fiyat = value;
                // Counts every assignment, even one repeating the current value, so setting Fiyat
                // to 10 twice leaves 2.
                FiyatDegisiklik++;
            }
        }

        [LocalizedDisplayName("Sepet_Barcode_Alan1")]
        public string Alan1 { get; set; }
        [LocalizedDisplayName("Sepet_Barcode_SeriNumarasi")]
        public string SeriNumarasi { get; set; }
        [LocalizedDisplayName("Sepet_Barcode_Beden")]
        public string Beden { get; set; }
        [LocalizedDisplayName("Sepet_Barcode_OlcuMiktari")]
        public double OlcuMiktari { get; set; }

        [LocalizedDisplayName("Sepet_Barcode_Alan2")]
        public string Alan2 { get; set; }
        [LocalizedDisplayName("Sepet_Barcode_Alan3")]
        public string Alan3 { get; set; }
        [LocalizedDisplayName("Sepet_Barcode_Alan4")]
        public string Alan4 { get; set; }
        [LocalizedDisplayName("Sepet_Barcode_Kullanici")]
        public string Kullanici { get; set; }

        /// <summary>
        /// Read-only, recomputed on each read, e.g. OlcuMiktari 2.5 and Fiyat 4 give 10. Reading
        /// Fiyat here leaves the counter unchanged.
        /// </summary>
        [LocalizedDisplayName("Sepet_Barcode_OlcuTutar")]
        public double OlcuTutar { get { return OlcuMiktari * Fiyat; } }

        [LocalizedDisplayName("Sepet_Barcode_Lot")]
        public string LotNumarasi { get; set; }
        [LocalizedDisplayName("Sepet_Barcode_Renk")]
        public string Renk { get; set; }
    }
}
