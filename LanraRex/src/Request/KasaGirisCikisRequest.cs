/*
 * Carries an eKasaIslemtip, document lines, an Int32 number and a decimal amount; nothing here
 * limits the amount's sign.
 */
using LanraRex.Model;
using System.Collections.Generic;

namespace LanraRex.Request
{
    public class KasaGirisCikisRequest : RequestBase
    {
        public eKasaIslemtip Islemtip { get; set; }
        public List<LogoSatir> BelgeInfo { get; set; }
        public int IslemNo { get; set; }
        public decimal Tutar { get; set; }
    }
}
