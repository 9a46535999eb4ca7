/*
 * Carries the QProductUnit list together with the ProductId it belongs to.
 */
namespace Welroria.Business.Data
{
    using System.Collections.Generic;

    public class QProductUnitSaveQuery
    {
        public int ProductId { get; set; }

        public List<QProductUnit> Units { get; set; }
    }
}
