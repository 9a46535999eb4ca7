/*
 * Result carrying QTedarikciUrunKod rows in Liste. Basarili is true only when HataMesaj is null,
 * even if Liste is null or empty.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Product
{
    public class RTedarikciEslestirilenUrunler
    {
        public List<EInvoice.QTedarikciUrunKod> Liste { get; set; }
        public string HataMesaj { get; set; }
        public bool Basarili
        {
            get
            {
                return HataMesaj == null;
            }
        }
    }
}
