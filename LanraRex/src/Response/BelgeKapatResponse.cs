/*
 * Adds two lists and three decimal totals to ExtendedResponse. The lists are null until filled and
 * the totals default to 0.
 */
using System;
using System.Collections.Generic;

namespace LanraRex.Response
{
    using LanraRex.Model;

    public class BelgeKapatResponse : ExtendedResponse
    {
        public List<BelgeKdv> KdvList { get; set; }
        public List<BelgeSeriSira> SeriSira { get; set; }
        public Decimal Kdv { get; set; }
        public Decimal Toplam { get; set; }
        public Decimal Matrah { get; set; }
    }
}
