/*
 * Wraps a single Guid, Evrak_Guid, as a request object with one field.
 */
using System;

namespace Welroria.Business.Data.Model
{
    public class QEvrakTeslimatOnay
    {
        public Guid Evrak_Guid { get; set; }
    }
}
