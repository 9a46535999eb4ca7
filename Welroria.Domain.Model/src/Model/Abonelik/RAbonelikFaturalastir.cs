/*
 * Result with a list of CAboneFaturalandirMesaj entries and an overall HataMesaj string.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Abonelik
{
    public class RAbonelikFaturalastir
    {
        public List<CAboneFaturalandirMesaj> Mesajlar { get; set; }
        public string HataMesaj { get; set; }
    }
}
