/*
 * Row model for the serial grid; the attributes give localized display names, and Hata holds the
 * row's validation message set during editing.
 */
using Welroria.Localization;

namespace Welroria.Modules.ProductSerialTrackingModule
{
    public class SerialTracking
    {
        [LocalizedDisplayName("Sepet_SerialTrackingView_SerialNumber")]
        public string SerialNumber { get; set; }

        [LocalizedDisplayName("Sepet_SerialTrackingView_Id")]
        public int Id { get; set; }

        [LocalizedDisplayName("Sepet_SerialTrackingView_ProductCode")]
        private string ProductCode { get; set; }

        public string Hata { get; set; }
    }
}
