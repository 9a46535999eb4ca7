/*
 * Wraps a list of QIdeaSoftSiparis orders, which stays null until assigned.
 */
using System.Collections.Generic;

namespace Welroria.Modules.IdeasoftModule.Model.Model
{
    public class RIdeaSoftSiparisler
    {
        public List<QIdeaSoftSiparis> orders { get; set; }
    }
}
