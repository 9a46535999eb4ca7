// Stands in for the designer-made settings of this part, which the tree lacks. AutoCompleted: the
// product card offers the colours, makers, brands and models already in use as it is typed.
namespace Welroria.Modules.ProductModule.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AutoCompleted
        {
            get { return ((bool)(this["AutoCompleted"])); }
            set { this["AutoCompleted"] = value; }
        }
    }
}
