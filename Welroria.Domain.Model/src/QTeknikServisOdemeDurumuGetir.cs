/*
 * Carries a single tsGuid value as its only request field.
 */
using System;
namespace Welroria.Domain.Model
{
    public class QTeknikServisOdemeDurumuGetir
    {
        public Guid tsGuid { get; set; }
    }
}
