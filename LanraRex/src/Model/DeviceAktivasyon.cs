/*
 * Pairs a VergiTCNo string with a Tarih; BaseDeviceInfo.AktifVergiTCTarih holds an array of these.
 */
using System;

namespace LanraRex.Model
{
    public class DeviceAktivasyon
    {
        public string VergiTCNo { get; set; }
        public DateTime Tarih { get; set; }
    }
}
