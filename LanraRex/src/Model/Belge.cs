/*
 * Aggregate for one document, holding status values, numbering, decimal totals and counts, an
 * optional MusteriModel in Cari, and lists of SatisHareket, OdemeHareket, BelgeKdv and
 * BelgeSeriSira entries. No property is computed, so totals such as Toplam, Kdv, Matrah and
 * ToplamOdeme are never derived from or checked against the lists; whatever fills this object
 * decides whether they agree. Every list starts null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LanraRex.Model
{
    public class Belge
    {
        public BelgeStatusEnum BelgeStatus { get; set; }

        /// <summary>
        /// BelgeDurum is a long stored independently of the BelgeStatus enum value above.
        /// </summary>
        public long BelgeDurum { get; set; }

        public bool IptalEdilebilir { get; set; }

        public bool Gmp3 { get; set; }

        public int ZNo { get; set; }

        public int BelgeNo { get; set; }

        public int EkuNo { get; set; }

        public string BelgeId { get; set; }

        public eBelgeTip BelgeTip { get; set; }

        public decimal Kdv { get; set; }

        public decimal Toplam { get; set; }

        public decimal Matrah { get; set; }

        public decimal IndirimTutar { get; set; }

        public decimal ArtirimTutar { get; set; }

        public decimal ParaUstu { get; set; }

        public decimal UrunIptalTutar { get; set; }

        public decimal ToplamOdeme { get; set; }

        public decimal ToplamOdemeIptal { get; set; }

        public int HareketAdet { get; set; }

        public int OdemeAdet { get; set; }

        public bool EBelge { get; set; }

        public string EBelgeNo { get; set; }

        public string SonOdemeHataKodu { get; set; }

        public string SonOdemeHataMesaji { get; set; }

        public DateTime BelgeTarih { get; set; }

        /// <summary>
        /// Cari may be null, and MusteriModel.VeriVar reports whether any of its fields holds
        /// non-blank text.
        /// </summary>
        public MusteriModel Cari { get; set; }

        public List<SatisHareket> Satislar { get; set; }

        public List<OdemeHareket> Odemeler { get; set; }

        public List<BelgeKdv> KdvList { get; set; }

        public List<BelgeSeriSira> SeriSira { get; set; }
    }
}
