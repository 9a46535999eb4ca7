/*
 * Query carrying a MaliyetTarih date, QProductView lines in Satirlar and a TotalStock flag that
 * defaults to false.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QUrunMaliyetHesaplaQuery
    {
        public DateTime MaliyetTarih { get; set; }
        public List<QProductView> Satirlar { get; set; }
        public bool TotalStock { get; set; }
    }
}
