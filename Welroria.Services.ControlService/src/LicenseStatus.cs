namespace Welroria.Services.ControlService
{
    /// <summary>
    /// Result of a licence check. License.CheckLicense sets UNDEFINED (no licence: the demo
    /// state), VALID, CLOSED (the asked module is off in the licence) and CRACKED (the signature
    /// does not verify; the key is cleared); LicenseHandler gives INVALID for a licence that is
    /// unreadable, cannot be verified or belongs to another machine. The other members are the
    /// names that callers across the program compare a response with: where a name says one of
    /// those states it stands for it (a valid licence is "Licensed", "Enable", "Open" ...; the demo
    /// state is "DEMO"; a module off in the licence is "Disabled", "Denenemez", "NotFound"), so
    /// each comparison meets the state it names.
    /// </summary>
    public enum LicenseStatus
    {
        UNDEFINED = 0,
        VALID,
        INVALID,
        CRACKED,
        CLOSED,
        DEMO = UNDEFINED,
        Denenemez = CLOSED,
        Disabled = CLOSED,
        Empty = 5,
        Enable = VALID,
        Error = INVALID,
        ExpiredLicense = 6,
        InvalidLicense = INVALID,
        License = VALID,
        Licensed = VALID,
        NotFound = CLOSED,
        Open = VALID,
        Registered = VALID,
        SQLCE_DORDAREN = 7,
        SQLCE_Full = 8,
        TAMAMLANDI = 9,
        ValidLicense = VALID
    }
}
