/*
 * Describes a currency for display. Browsable(false) hides the Id from property grids and binding
 * views. Each other column takes its caption from the key given to LocalizedDisplayName, so
 * renaming a key changes the caption.
 */
using Welroria.Localization;
using System.ComponentModel;

namespace Welroria.Domain.Model
{
    public class QCurrency
    {
        [Browsable(false)]
        public int Id { get; set; }

        [LocalizedDisplayName("Sepet_Currency_DovizAdi")]
        public string DovizAdi { get; set; }

        [LocalizedDisplayName("Sepet_Currency_DovizSembol")]
        public string DovizSembol { get; set; }

        [LocalizedDisplayName("Sepet_Currency_AnaParaBirimi")]
        public bool AnaParaBirimi { get; set; }

        [LocalizedDisplayName("Sepet_Currency_Kur")]
        public double Kur { get; set; }
    }
}
