/*
 * Two print states; Yazdırılmadı is zero, so it is the default of an unset value.
 */
namespace Welroria.Business.Types
{
    public enum YAZDIRMA_TURLERI
    {
        Yazdırılmadı = 0,
        FaturaYazdırıldı = 1,
    }
}
