/*
 * Report result holding a HataMesaj string and a list of QAbonelik rows.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Abonelik
{
    public class RAbonelikAnalizRaporu
    {
        public string HataMesaj { get; set; }

        public List<QAbonelik> Abonelikler { get; set; }
    }
}
