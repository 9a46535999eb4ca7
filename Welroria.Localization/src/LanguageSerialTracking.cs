/*
 * Holds three string constants whose values are the prefix "Sepet_SerialTrackingView_" followed by
 * the member name.
 */
namespace Welroria.Localization
{
    public class LanguageSerialTracking
    {
        public const string Id = "Sepet_SerialTrackingView_Id";
        public const string SerialNumber = "Sepet_SerialTrackingView_SerialNumber";
        public const string ProductCode = "Sepet_SerialTrackingView_ProductCode";
    }
}
