// Stands in for the designer-made settings of this part, which the tree lacks: TEST (off by
// default) makes the module send a made-up call every second instead of starting the device.
namespace Welroria.Modules.CallerIdModule.Properties
{
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool TEST
        {
            get { return (bool)this["TEST"]; }
            set { this["TEST"] = value; }
        }
    }
}
