/*
 * Record header of fixed-width fields: uints KayitNo, Adres and Uzunluk, ushorts FisNo and ZNo,
 * bytes Reserve and KayitTipi, and a TarihSaat.
 */
using System;

namespace LanraRex.Model
{
    public class EkuKayit
    {
        public uint KayitNo { get; set; }

        public uint Adres { get; set; }

        public DateTime TarihSaat { get; set; }

        public ushort FisNo { get; set; }

        public ushort ZNo { get; set; }

        public byte Reserve { get; set; }

        public byte KayitTipi { get; set; }

        public uint Uzunluk { get; set; }
    }
}
