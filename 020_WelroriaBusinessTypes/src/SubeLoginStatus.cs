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
        Lisans= 3
    }
}
