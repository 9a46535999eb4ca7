namespace Welroria.Services.ControlService
{
    /// <summary>
    /// Kind of a licence: a Single licence is bound to the machine code in its UID; a Volume
    /// licence is not (License marks a licence Volume once the online machine check accepted it).
    /// </summary>
    public enum LicenseTypes
    {
        Unknown = 0,
        Single,
        Volume
    }
}
