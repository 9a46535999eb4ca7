/*
 * OpenModule takes an optional QDocumentDetailProperty, null by default, and returns an
 * RDocumentDetail.
 */
namespace Welroria.Domain.Model
{
    public interface IDocumentDetailModule
    {
        RDocumentDetail OpenModule(QDocumentDetailProperty property = null);
    }
}
