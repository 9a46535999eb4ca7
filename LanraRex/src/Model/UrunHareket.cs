/*
 * Serializable item line that SatisRequest carries singly and SatisListeRequest carries as a list.
 * It holds identity, unit, price and quantity fields, a Duzeltme flag, per-item LogoSatir lines,
 * and a list of UrunIndirimArtIptalIslem adjustments.
 */
using System;
using System.Collections.Generic;

namespace LanraRex.Model
{
    [Serializable]
    public class UrunHareket
    {
        /// <summary>
        /// Sira is a plain int set by whoever builds the line;
        /// SatisListeRequest.OtoSiraNumarasiOlustur is a separate flag.
        /// </summary>
        public int Sira { get; set; }

        public string UrunAdi { get; set; }

        public string StokKodu { get; set; }

        public string Barkod { get; set; }

        public string Birim { get; set; }

        public decimal BirimFiyat { get; set; }

        public decimal Kdv { get; set; }

        public byte DepNo { get; set; }

        public string Aciklama { get; set; }

        public decimal Miktar { get; set; }

        public string Varyant { get; set; }

        public bool Duzeltme { get; set; }

        public decimal IptalMiktar { get; set; }

        /// <summary>
        /// Info and IndArtIptListesi both start null until assigned.
        /// </summary>
        public List<LogoSatir> Info { get; set; }

        /// <summary>
        /// Each adjustment entry carries its own Sira and ReferansKodu, independent of this line's
        /// values.
        /// </summary>
        public List<UrunIndirimArtIptalIslem> IndArtIptListesi { get; set; }

        //Barkod Yazdir
        public bool BarkodYaz { get; set; }

        //İliştirme Kodu
        public string ReferansKodu { get; set; }
    }
}
