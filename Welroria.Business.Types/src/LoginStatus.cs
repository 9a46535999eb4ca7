namespace Welroria.Business.Types
{
    /// <summary>
    /// User login result; zero means approved, so defaults read as approved.
    /// </summary>
    public enum LoginStatus
    {
        Onaylandı =  0,
        KullanıcıSayısıAşıldı = 1,
        BilgilerYanlış = 2,
        KullaniciRolUygulamaIzinsiz = 3,

        // Other names the callers use for the results above; each shares its result's number.
        SUCCESS = Onaylandı, Success = Onaylandı, Successeed = Onaylandı, SUCCESFUL = Onaylandı,
        Normal = Onaylandı,
        USER_LIMIT_EXCEED = KullanıcıSayısıAşıldı, LicenseFailed = KullanıcıSayısıAşıldı,
        INVALID_LOGIN = BilgilerYanlış, UserNotFound = BilgilerYanlış,
        INVALID_LOGIN_WEBUSER = KullaniciRolUygulamaIzinsiz, PermissionDenied = KullaniciRolUygulamaIzinsiz,
    }
}
