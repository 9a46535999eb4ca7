/*
 * Wraps a list of stock records, each holding an id, amount and sku.
 */
using System.Collections.Generic;

namespace Welroria.Modules.IdeasoftModule.Model
{
    public class QEntegraStokGuncelleAPI
    {
        /// <summary>
        /// Starts as null; nothing here creates the list, so callers must assign it before adding
        /// items.
        /// </summary>
        public List<QIdeaSoftStokBilgi> list { get; set; }
    }
}
