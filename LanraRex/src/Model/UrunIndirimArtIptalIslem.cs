/*
 * Serializable per-item adjustment listed in UrunHareket.IndArtIptListesi, with a Sira, a Duzeltme
 * flag, an eUrunIslemTipi, a YuzdeOran, an eIndArtTipi, a Tutar, an IptalMiktar and a
 * ReferansKodu.
 */
using System;

namespace LanraRex.Model
{
    [Serializable]
    public class UrunIndirimArtIptalIslem
    {
        public int Sira { get; set; }

        public bool Duzeltme { get; set; }

        public eUrunIslemTipi IslemTipi { get; set; }

        public decimal YuzdeOran { get; set; }

        public eIndArtTipi InArtTipi { get; set; }

        public decimal Tutar { get; set; }

        public decimal IptalMiktar { get; set; }

        //İliştirme Kodu
        public string ReferansKodu { get; set; }
    }
}
