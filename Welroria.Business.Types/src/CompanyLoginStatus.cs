/*
 * Three company-login outcomes numbered 0 to 2; Başarılı, being zero, is the default.
 */
namespace Welroria.Business.Types
{
    public enum CompanyLoginStatus
    {
        Başarılı = 0,
        ŞirketBulunamadı = 1,
        ConnectionError = 2,
    }
}
