/*
 * Returns QMinimumStock rows with an error message and a separately set success flag.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QMinimumStockResponse
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }

        public List<QMinimumStock> Reports { get; set; }
    }
}
