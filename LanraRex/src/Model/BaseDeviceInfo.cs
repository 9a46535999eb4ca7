/*
 * Base shape shared by EkuInfo and MaliBellekInfo, which inherit every field here.
 */
using System;

namespace LanraRex.Model
{
    public class BaseDeviceInfo
    {
        public int Dolu { get; set; }
        public int Bos { get; set; }
        public int Toplam { get; set; }
        public int KayitNo { get; set; }
        public string SicilNo { get; set; }
        public eDeviceStatus Durum { get; set; }
        public byte MaliBellekNo { get; set; }
        public DateTime UretimTarihi { get; set; }
        /// <summary>
        /// Array of DeviceAktivasyon entries, each pairing a VergiTCNo with a Tarih; it stays null
        /// unless assigned.
        /// </summary>
        public DeviceAktivasyon[] AktifVergiTCTarih { get; set; }
        public string VergiNo { get; set; }
        public DeviceVersion Versiyon { get; set; }
    }
}
