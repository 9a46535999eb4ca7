/*
 * Two Guids and a double kalan, with no behaviour.
 */
using System;

namespace Welroria.Domain.Model
{
    public class TeknikServisOdemeDurumu
    {
        public Guid Evrak_Id { get; set; }
        public Guid Teknik_Servis_Guid { get; set; }
        public double kalan { get; set; }
    }
}
