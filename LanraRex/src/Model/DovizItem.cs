/*
 * A byte No with a Doviz string, a decimal Kur and its KurTarihi; ProgramAtamaRequest.Dovizler
 * lists these.
 */
using System;

namespace LanraRex.Model
{
    public class DovizItem
    {
        public byte No { get; set; }

        public string Doviz { get; set; }

        public decimal Kur { get; set; }

        public DateTime KurTarihi { get; set; }
    }
}
