/*
 * Wraps a list of QProductDetailUretim entries as a single request object.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QProductDetailUretimQuery
    {
        public List<QProductDetailUretim> ProductsMovement { get; set; }
    }
}
