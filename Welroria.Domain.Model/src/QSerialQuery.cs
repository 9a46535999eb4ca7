/*
 * Groups an Amount, a list of serial strings, product name and code, a StoreId and the Cikis flag
 * into one request object.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QSerialQuery
    {
        public double Amount { get; set; }

        public List<string> SerialList { get; set; }

        public string ProductName { get; set; }

        public string ProductCode { get; set; }

        public int StoreId { get; set; }

        public Boolean Cikis { get; set; }
    }
}
