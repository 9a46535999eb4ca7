/*
 * Wraps one ViewBirim as Unit.
 */
namespace Welroria.Business.Data
{
    using Welroria.Infrastructure.Data.Model;

    public class QProductUnitEdit
    {
        public ViewBirim Unit { get; set; }
    }
}
