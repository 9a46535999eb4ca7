namespace Welroria.Domain.Model
{
    /// <summary>
    /// Presets for the login screen: the company and branch to select, and whether the settings
    /// button is shown.
    /// </summary>
    public class QLoginQuery
    {
        public string Company { get; set; }

        public string Branch { get; set; }

        public bool SettingsButtonVisible { get; set; }
    }
}
