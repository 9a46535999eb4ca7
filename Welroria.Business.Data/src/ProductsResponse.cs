/*
 * Carries a success flag, error text and a QProductView list, which starts null.
 */
using Welroria.Domain.Model;
using System.Collections.Generic;

namespace Welroria.Business.Data
{
    public class ProductsResponse
    {
        public bool Successful { get; set; }
        public string ErrorMessage { get; set; }
        public List<QProductView> Products{ get; set; }
    }
}
