namespace Welroria.Services.ControlService
{
    /// <summary>
    /// Result of a licence check. License.CheckLicense sets UNDEFINED (no licence: the demo
    /// state), VALID, CLOSED (the asked module is off in the licence) and CRACKED (the signature
    /// does not verify; the key is cleared); LicenseHandler gives INVALID for a licence that is
    /// unreadable, cannot be verified or belongs to another machine. The other members are the
    /// names that callers across the program compare a response with.
    /// </summary>
    public enum LicenseStatus
    {
        UNDEFINED = 0,
        VALID,
        INVALID,
        CRACKED,
        CLOSED,
        DEMO,
        Denenemez,
        Disabled,
        Empty,
        Enable,
        Error,
        ExpiredLicense,
        InvalidLicense,
        License,
        Licensed,
        NotFound,
        Open,
        Registered,
        SQLCE_DORDAREN,
        SQLCE_Full,
        TAMAMLANDI,
        ValidLicense
    }
}
