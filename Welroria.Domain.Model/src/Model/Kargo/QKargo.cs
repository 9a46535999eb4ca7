/*
 * Pairs a Kargo_Guid and Kargo string with its QKargoGonderimDurum list; used in
 * QInvoice.Kargolar.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Kargo
{
    public class QKargo
    {
        public Guid Kargo_Guid { get; set; }
        public string Kargo { get; set; }
        public List<QKargoGonderimDurum> Gonderim_Durumlar { get; set; }
    }
}
