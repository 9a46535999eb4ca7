/*
 * Exposes a modal customer price dialog through MEF, opened for a query's customer and price type,
 * with the outcome returned as a result object.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using Welroria.Domain.Model;

namespace Welroria.Modules.CustomerPriceModule
{
    [Export(typeof(ICustomerPriceView))]
    public class CustomerViewExport : ICustomerPriceView
    {
        public RCustomerPrice Show(QCustomerPrice Query)
        {
            try
            {
                (new CustomerPriceView(Query.CustomerId, Query.PriceTypeId)).ShowDialog();

                // Reached only after the dialog closes, whatever the dialog returned.
                return new RCustomerPrice() { Successful = true };
            }
            catch (Exception ex)
            {
                // Exceptions come back as a failed result with their message instead of
                // propagating.
                return new RCustomerPrice() { Successful = false, ErrorMessage = ex.Message };
            }
        }
    }
}
