/*
 * Data-only request on RequestBase. Beyond the members it shares with BelgeAktarRequest, it adds a
 * boolean flag and a decimal amount, which are false and 0 when unset.
 */
using LanraRex.Model;
using System;
using System.Collections.Generic;

namespace LanraRex.Request
{
    public class BelgeBaslatRequest : RequestBase
    {
        public String BelgeId { get; set; }
        public eBelgeTip BelgeTip { get; set; }
        public MusteriModel Cari { get; set; }
        public Boolean KdvDokumu { get; set; }
        public Boolean AskidaFlag { get; set; }
        public Decimal AskiBelgeTutar { get; set; }
        public YmkFirma YmkFirma { get; set; }
        public List<LogoSatir> BelgeInfo { get; set; }
    }
}
