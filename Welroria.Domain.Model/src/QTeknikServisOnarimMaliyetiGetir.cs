/*
 * Carries only the EvrakId Guid as its request field.
 */
using System;
namespace Welroria.Domain.Model
{
    public class QTeknikServisOnarimMaliyetiGetir
    {
        public Guid EvrakId { get; set; }
    }
}
