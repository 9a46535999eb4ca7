/*
 * Carries one nullable Guid, so the request can be sent without a value.
 */
using System;
namespace Welroria.Domain.Model
{
    public class QTeknikServisFormu
    {
        public Guid? TeknikServis_Guid { get; set; }
    }
}
