/*
 * Event record with a long ID, byte and short codes, an OlayTarihi, a KasiyerAdi, several byte
 * flags and a CRC16 value.
 */
using System;
using System.Collections.Generic;

namespace LanraRex.Model
{
    public class OlayKayit
    {    
        public long ID { get; set; }
        public byte OlayKaynagi { get; set; } 
        public byte OlayKritiklikSeviyesi { get; set; } 
        public short OlayTipi { get; set; }
        public DateTime OlayTarihi { get; set; } 
        public string KasiyerAdi { get; set; } 
        public byte YazarkasaKonumu { get; set; }
        public byte TSMFlag { get; set; } 
        public byte GIBFlag { get; set; }
        /// <summary>
        /// CRC16 is a List of signed bytes, null until assigned, and its length is not fixed by
        /// this type.
        /// </summary>
        public List<sbyte> CRC16 { get; set; } 
        public byte CRCFlag { get; set; } 
    }
}
