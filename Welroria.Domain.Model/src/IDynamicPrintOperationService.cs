/*
 * One call that maps a QTabloYazdir request to an RTabloYazdir result.
 */
namespace Welroria.Domain.Model
{
    public interface IDynamicPrintOperationService
    {
        RTabloYazdir TabloYazdir(QTabloYazdir tabloYazdir);
    }
}
