// Stands in for the designer-made settings class of this part (Settings1.settings), which the tree
// lacks: COMPort, the serial port of the Hugin caller-id device, kept per user (default COM1; a
// device name such as /dev/pts/N where the serial port is a pseudo-terminal).
namespace Welroria.Modules.HuginCallerIdModule
{
    internal sealed class Settings1 : System.Configuration.ApplicationSettingsBase
    {
        private static Settings1 defaultInstance = (Settings1)Synchronized(new Settings1());

        public static Settings1 Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("COM1")]
        public string COMPort
        {
            get { return (string)this["COMPort"]; }
            set { this["COMPort"] = value; }
        }
    }
}
