/*
 * Pairs a Gonderim_Guid with a Gonderim_Adi string, nothing more.
 */
using System;

namespace Welroria.Domain.Model.Model.Kargo
{
    public class QKargoGonderimDurum
    {
        public Guid Gonderim_Guid { get; set; }
        public string Gonderim_Adi { get; set; }
    }
}
