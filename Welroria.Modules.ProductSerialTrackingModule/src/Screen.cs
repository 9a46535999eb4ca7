// The designer-made settings of this part, which the tree lacks: OtomatikEkranKapansin (off by
// default) keeps the serial-number screen's "close by itself when every row is valid" toggle.
namespace Welroria.Modules.ProductSerialTrackingModule
{
    internal sealed class Screen : System.Configuration.ApplicationSettingsBase
    {
        private static Screen defaultInstance = (Screen)Synchronized(new Screen());

        public static Screen Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool OtomatikEkranKapansin
        {
            get { return (bool)this["OtomatikEkranKapansin"]; }
            set { this["OtomatikEkranKapansin"] = value; }
        }
    }
}
