/*
 * Request linking one Urun_Id with a list of QTedarikciUrunKod rows.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Product
{
    public class QTedarikciUrunEslestir
    {
        public List<EInvoice.QTedarikciUrunKod> Liste { get; set; }
        public int Urun_Id { get; set; }
    }
}
