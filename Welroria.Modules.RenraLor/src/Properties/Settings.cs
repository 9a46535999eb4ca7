// The module's application settings, written for this build: the address of the older
// integrator service that its generated client (OldGalrorixService.EFaturaEntegrasyonu) reads.
namespace Welroria.Modules.RenraLor.Properties {
    using System.Configuration;

    internal sealed partial class Settings : ApplicationSettingsBase {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("https://e-galrorix.com/entegrasyon10/EFaturaEntegrasyonu.asmx")]
        public string Welroria_Modules_RenraLor_OldGalrorixService_EFaturaEntegrasyonu {
            get { return (string)this["Welroria_Modules_RenraLor_OldGalrorixService_EFaturaEntegrasyonu"]; }
        }
    }
}
