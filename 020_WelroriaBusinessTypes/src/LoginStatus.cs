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
    }
}
