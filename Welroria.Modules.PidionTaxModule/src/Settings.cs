using System.Configuration;

namespace Welroria.Modules.PidionTaxModule
{
    /// <summary>
    /// The module's user settings (written for this build: the first commit uses Settings.Default
    /// but holds no settings file). UniqueNumarayiHafizadanAl: let the printer take the receipt's
    /// unique number from its memory.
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
        public bool UniqueNumarayiHafizadanAl
        {
            get { return (bool)this["UniqueNumarayiHafizadanAl"]; }
            set { this["UniqueNumarayiHafizadanAl"] = value; }
        }
    }
}
