/*
 * Carries only an Evrak_Guid as its request field.
 */
using System;
namespace Welroria.Domain.Model
{
    public class QTeknikServisParcaHareketGetir
    {
        public Guid Evrak_Guid { get; set; }
    }
}
