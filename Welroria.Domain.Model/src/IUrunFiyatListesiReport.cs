/*
 * GetReport takes an optional query, null by default, and returns an RUrunFiyatListesiReport.
 */
namespace Welroria.Domain.Model
{
    public interface IUrunFiyatListesiReport
    {
        RUrunFiyatListesiReport GetReport(QUrunFiyatListesiQuery productQuery = null);
    }
}
