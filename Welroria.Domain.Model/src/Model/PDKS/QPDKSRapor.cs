/*
 * One PDKS entry with Kullanici_Kodu, MakineKodu, Tarih, IP and GirisCikisId. Giris is nullable,
 * so it can also be unset.
 */
using System;

namespace Welroria.Domain.Model.Model.PDKS
{
    public class QPDKSRapor
    {
        public string Kullanici_Kodu { get; set; }

        public Int32 MakineKodu { get; set; }

        public DateTime Tarih { get; set; }

        public string IP { get; set; }

        public Boolean? Giris { get; set; }

        public Int32 GirisCikisId { get; set; }
    }
}
