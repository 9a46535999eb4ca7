/*
 * Search query with an optional CustomerTypeId, free SearchText and a list of CariKodu strings.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Customer
{
    public class QInterfaceShowSearch
    {
        public Int32? CustomerTypeId { get; set; }
        public string SearchText { get; set; }

        public List<String> CariKodu { get; set; }
    }
}
