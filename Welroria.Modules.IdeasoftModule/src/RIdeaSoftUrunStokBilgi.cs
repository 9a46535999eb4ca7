/*
 * Wraps a list of QIdeaSoftStokBilgi records under data; the list is null until set.
 */
using System.Collections.Generic;

namespace Welroria.Modules.IdeasoftModule.Model
{
    public class RIdeaSoftUrunStokBilgi
    {
        public List<QIdeaSoftStokBilgi> data { get; set; }
    }
}
