/*
 * Has exactly the same members as BelgeKapatResponse on ExtendedResponse. Both lists stay null
 * unless filled, and the three decimal totals default to 0.
 */
using System;
using System.Collections.Generic;

namespace LanraRex.Response
{
    using LanraRex.Model;

    public class BelgeKapatAllResponse : ExtendedResponse
    {
        public List<BelgeKdv> KdvList { get; set; }
        public List<BelgeSeriSira> SeriSira { get; set; }
        public Decimal Kdv { get; set; }
        public Decimal Toplam { get; set; }
        public Decimal Matrah { get; set; }
    }
}
