/*
 * One PDKS report row, with LocalizedDisplayName labels on the visible columns and
 * Browsable(false) on the rest, so component-model views such as property grids skip those. Sure
 * is derived from SureTS. SureTS returns a preset _sure when it is nonzero and otherwise subtracts
 * GirisTarih from CikisTarih.
 */
using System;
using Welroria.Localization;
using System.ComponentModel;

namespace Welroria.Domain.Model.Model.Fingerprint
{
    public class QPDKSRaporDB
    {
        /// <summary>
        /// Web de küçük harf kullanıyorum POCO dan native mapping yaptığımız için.
        /// Eğer excel de gösterebilmek veya girerken doldurabilmek için. DB da da türkçe harf id lere eklense
        /// bu problem ortadan kalkacak.
        /// </summary>
        [LocalizedDisplayName("Sepet_PDKS_AdiSoyadi")]
        public string AdiSoyadi { get; set; }

        [LocalizedDisplayName("Sepet_PDKS_GirisTarih")]
        public DateTime? GirisTarih { get; set; }

        [LocalizedDisplayName("Sepet_PDKS_CikisTarih")]
        public DateTime? CikisTarih { get; set; }

        /// <summary>
        /// Read-only hours as a fractional double, for example a SureTS of 7 hours 30 minutes gives
        /// 7.5.
        /// </summary>
        [LocalizedDisplayName("Sepet_PDKS_Sure")]
        public double Sure
        {
            get
            {
                return SureTS.TotalHours;
            }
        }

        [LocalizedDisplayName("Sepet_PDKS_SubeAdi")]
        public string SubeAdi { get; set; }

        [LocalizedDisplayName("Sepet_PDKS_TerminalAdi")]
        public string TerminalAdi { get; set; }

        [Browsable(false)]
        public TimeSpan SureTS
        {
            get
            {
                // A nonzero _sure overrides the date difference; a _sure of exactly zero cannot be
                // told apart from unset, so it falls through to the dates.
                if (_sure != TimeSpan.Zero)
                    return _sure;
                if (GirisTarih.HasValue)
                {
                    // With no CikisTarih the duration is zero, and a CikisTarih earlier than
                    // GirisTarih yields a negative span.
                    if (CikisTarih == null) return new TimeSpan(0, 0, 0);
                    else return CikisTarih.Value - GirisTarih.Value;
                }
                else
                    return new TimeSpan(0, 0, 0);
            }
        }

        [Browsable(false)]
        public Int32 KullaniciId { get; set; }
        /// <summary>
        /// A public field rather than a property, so property-based binding ignores it; assigning a
        /// nonzero span forces SureTS to that value.
        /// </summary>
        [Browsable(false)]
        public TimeSpan _sure = TimeSpan.Zero;
        [Browsable(false)]
        public Int32 Id { get; set; }
    }
}
