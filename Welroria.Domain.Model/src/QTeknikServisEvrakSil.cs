/*
 * Carries only the EvrakGuid value as its request field.
 */
using System;
namespace Welroria.Domain.Model
{
    public class QTeknikServisEvrakSil
    {
        public Guid EvrakGuid { get; set; }
    }
}
