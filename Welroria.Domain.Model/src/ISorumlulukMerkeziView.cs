/*
 * Show takes an optional query, null by default, and returns an RSorumlulukMerkezi.
 */
namespace Welroria.Domain.Model
{
    public interface ISorumlulukMerkeziView
    {
        RSorumlulukMerkezi Show(QSorumlulukMerkeziQuery sorumlulukMerkeziQuery = null);
    }
}
