/*
 * Carries a single Guid as its only request value.
 */
using System;
namespace Welroria.Domain.Model
{
    public class QTeknikServisDurumHareketSil
    {
        public Guid Guid { get; set; }
    }
}
