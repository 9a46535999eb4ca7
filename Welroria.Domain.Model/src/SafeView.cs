/*
 * Holds one display row whose properties, except Id, each carry a LocalizedDisplayName key. It
 * stores KasaAdi, KasaCinsi, Para_Birimi and Sube texts, Giris and Cikis flags, and DevredenBakiye
 * and Bakiye amounts. All are plain settable values with nothing derived.
 */
using Welroria.Localization;
using System;
namespace Welroria.Domain.Model
{
    public class SafeView
    {
        public int Id { get; set; }

        [LocalizedDisplayName("Sepet_Kasa_Adi")]
        public string KasaAdi { get; set; }

        [LocalizedDisplayName("Sepet_Kasa_Cinsi")]
        public string KasaCinsi { get; set; }

        [LocalizedDisplayName("Sepet_Kasa_ParaBirimi")]
        public string Para_Birimi { get; set; }

        [LocalizedDisplayName("Sepet_Kasa_Sube")]
        public string Sube { get; set; }

        [LocalizedDisplayName("Sepet_Kasa_Giris")]
        public Boolean Giris { get; set; }

        [LocalizedDisplayName("Sepet_Kasa_Cikis")]
        public Boolean Cikis { get; set; }

        [LocalizedDisplayName("Sepet_Kasa_DevredenBakiye")]
        public Double DevredenBakiye { get; set; }

        [LocalizedDisplayName("Sepet_Kasa_Bakiye")]
        public Double Bakiye { get; set; }
    }
}
