using System.Configuration;

namespace Welroria.Modules.HuginV3Module
{
    /// <summary>
    /// The module's user settings (written for this build: the first commit uses Settings.Default
    /// but holds no settings file). AutoDrawer: open the cash drawer after each sale.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoDrawer
        {
            get { return (bool)this["AutoDrawer"]; }
            set { this["AutoDrawer"] = value; }
        }
    }
}
