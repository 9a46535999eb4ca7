using System;

namespace LanraRex.Model
{
    public class MainBoardInfo
    {
        /// <summary>
        /// Pin Girili mi?
        /// </summary>
        public bool PinStatus { get; set; }

        /// <summary>
        ///  Versiyon Bilgileri 
        /// </summary>
        public DeviceVersion Versiyon { get; set; }

        /// <summary>
        /// Main Board Status Bilgisi
        /// </summary>
        public uint Status { get; set; }

        /// <summary>
        /// Sicil Numarası
        /// </summary>
        public string SicilNo { get; set; }

        /// <summary>
        /// Vergi Tc Kimlik Numarası
        /// </summary>
        public string VergiTCNo { get; set; }

        /// <summary>
        /// Üretim Tarihi
        /// </summary>
        public DateTime UretimTarih { get; set; }

        /// <summary>
        /// Aktif Mali Bellek Bilgisi
        /// </summary>
        public byte MaliBellekNo { get; set; }

        /// <summary>
        /// Aktif EKU Bilgisi
        /// </summary>
        public byte EKUNo { get; set; }

        /// <summary>
        /// Aktivasyon Tarihi
        /// </summary>
        public DateTime AktivasyonTarih { get; set; }

        /// <summary>
        /// Eklenecek başka bir veri varsa onun için token
        /// </summary>
        public ushort Reserved2 { get; set; }

        /// <summary>
        /// MainBoard İşlemciden ölçülen sıcaklık değeri
        /// </summary>
        public decimal Sicaklik { get; set; }

        /// <summary>
        /// MainBoard giriş gerilimi
        /// </summary>
        public decimal Besleme { get; set; }

        /// <summary>
        /// Seçili Rand Number
        /// </summary>
        public uint RNG { get; set; }

        /// <summary>
        /// Yazarkasada seçili Tarih ve saatlik Bilgi
        /// </summary>
        public DateTime TarihSaat { get; set; }
    }
}
