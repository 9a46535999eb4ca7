/*
 * A wrapper holding a list, null until assigned, of items that pair a product code with an integer
 * quantity.
 */
using System.Collections.Generic;

namespace Welroria.Modules.EntegraModule
{
    public class QEntegraStokGuncelleAPI
    {
        public List<QEntegraStokGuncelle> list { get; set; }

    }


    public class QEntegraStokGuncelle
    {
        public string productCode { get; set; }
        public int quantity { get; set; }
    }
}
