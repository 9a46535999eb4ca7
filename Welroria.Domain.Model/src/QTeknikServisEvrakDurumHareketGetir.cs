/*
 * Carries a single tsGuid value as its only request field.
 */
using System;
namespace Welroria.Domain.Model
{
    public class QTeknikServisEvrakDurumHareketGetir
    {
        public Guid tsGuid { get; set; }
    }
}
