namespace Welroria.Business.Types
{
    /// <summary>
    /// Document lifecycle state; default zero means a fresh document is Hazir.
    /// </summary>
    public enum DocumentStatus
    {
        Hazir = 0,
        Satis = 1,
        Odeme = 2,
        Kapandi=3,
        Kapali = 4,
    }
}
