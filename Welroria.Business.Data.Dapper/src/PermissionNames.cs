namespace Welroria.Business.Data.Dapper
{
    /// <summary>
    /// Positions in PermissionService.Names (the management rights).
    /// </summary>
    public enum EPermissions
    {
        CRD1 = 6,
        MAL1 = 20,
    }

    /// <summary>
    /// Positions in PermissionService.Names2 (the single rights).
    /// </summary>
    public enum ES
    {
        SBG = 3,
        RSGORS = 14,
        BID2 = 19,
        MOD4 = 24,
    }
}
