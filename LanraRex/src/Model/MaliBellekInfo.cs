/*
 * Extends BaseDeviceInfo with uints SonZNo and SaglamBosKayit, decimals KumulatifCiro and
 * KumulatifKDV, and a SonZTarihi.
 */
using System;

namespace LanraRex.Model
{
    public class MaliBellekInfo : BaseDeviceInfo
    {
        public uint SonZNo { get; set; }

        public uint SaglamBosKayit { get; set; }

        public decimal KumulatifCiro { get; set; }

        public decimal KumulatifKDV { get; set; }

        public DateTime SonZTarihi { get; set; }
    }
}
