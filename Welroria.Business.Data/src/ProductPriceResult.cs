/*
 * Holds a list of error messages; the list starts null until assigned.
 */
using System.Collections.Generic;

namespace Welroria.Business.Data
{
    public class ProductPriceResult
    {
        public List<string> ErrorMessage { get; set; }
    }
}
