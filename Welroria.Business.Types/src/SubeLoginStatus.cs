namespace Welroria.Business.Types
{
    /// <summary>
    /// Branch login result; zero means a branch was selected successfully.
    /// </summary>
    public enum SubeLoginStatus
    {
        ŞubeSeçildi = 0,
        ŞubeTespitEdilemedi = 1,
        BirdenFazlaMerkez = 2,
        Lisans= 3,

        // Other names the callers use for the results above; each shares its result's number.
        SUCCESS = ŞubeSeçildi, Success = ŞubeSeçildi,
        FAIL = ŞubeTespitEdilemedi, CompanyFailed = ŞubeTespitEdilemedi,
        MANY_MERKEZ_SUBE = BirdenFazlaMerkez, MultipleCenter = BirdenFazlaMerkez,
        EXCEEDED = Lisans, LicenseFailed = Lisans,
    }
}
