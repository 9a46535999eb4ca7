/*
 * Returns a currency list; Successful and ErrorMessage are set separately, so they can disagree.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class RCurrency
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get; set; }

        public List<QCurrency> Currencys { get; set; }

    }
}
