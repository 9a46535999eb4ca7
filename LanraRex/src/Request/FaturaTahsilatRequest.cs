/*
 * Data-only request on RequestBase holding an invoice date and type, many decimal amounts,
 * identifying strings, lines and POS slips. The class computes nothing, so any sum or commission
 * relation among the amounts must be kept by whoever fills it. Each decimal defaults to 0.
 */
using LanraRex.Model;
using System;
using System.Collections.Generic;

namespace LanraRex.Request
{
    public class FaturaTahsilatRequest : RequestBase
    {
        public string BelgeId { get; set; }
        /// <summary>
        /// FaturaTarih and Tarih are separate values; either one left unset is DateTime.MinValue.
        /// </summary>
        public DateTime FaturaTarih { get; set; }
        public FaturaTahsilatFaturaTipi FaturaTipi { get; set; }
        public decimal FaturaTutar { get; set; }
        public decimal NakitTutar { get; set; }
        public decimal KrediTutar { get; set; }
        public decimal FaturaNakitTutar { get; set; }
        public decimal FaturaKrediTutar { get; set; }
        public decimal ToplamTutar { get; set; }
        public decimal BsmvTutar { get; set; }
        public decimal BsmvMatrahTutar { get; set; }
        public decimal KomisyonTutarNakit { get; set; }
        public decimal KomisyonTutarKredi { get; set; }
        public decimal KomisyonOran { get; set; }
        public decimal KdvTutar { get; set; }
        public string AboneNo { get; set; }
        public string kurumAdi { get; set; }
        public string FaturaSeriNo { get; set; }
        public DateTime Tarih { get; set; }
        public List<LogoSatir> BelgeInfo { get; set; }
        public List<PosSlip> BelgePosSlipInfo { get; set; }
    }
}
