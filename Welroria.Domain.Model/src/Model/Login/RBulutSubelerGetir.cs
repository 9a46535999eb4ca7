/*
 * Result with a Subeler string list and a HataMesaj string; the list may be null.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Login
{
    public class RBulutSubelerGetir
    {
        public List<string> Subeler { get; set; }

        public string HataMesaj
        {
            get;
            set;
        }
    }
}
