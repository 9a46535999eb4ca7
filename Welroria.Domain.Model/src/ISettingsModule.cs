/*
 * OpenModule takes nothing; YaziciAyarlar maps its Q request to an R result.
 */
namespace Welroria.Domain.Model
{
    public interface ISettingsModule
    {
        void OpenModule();

        RYaziciAyarlar YaziciAyarlar(QYaziciAyarlar yaziciAyarlar);
    }
}
