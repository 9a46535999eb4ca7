/*
 * Carries a Guid with an integer Miktari, unlike the double Miktar used when adding.
 */
using System;
namespace Welroria.Domain.Model
{
    public class QTeknikServisParcaGuncelle
    {
        public Guid Guid { get; set; }

        public int Miktari { get; set; }
    }
}
