/*
 * Wraps an orders list; the list stays null until it is assigned.
 */
using System.Collections.Generic;

namespace Welroria.Modules.EntegraModule.Model
{
    public class REntegraSiparis
    {
        public List<QEntegraSiparis> orders { get; set; }
    }
}
