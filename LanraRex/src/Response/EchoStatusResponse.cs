/*
 * Reports position, service mode, identity and version strings, the active cashier and a clock
 * value. AktifKasiyerNo is Int16, and an unset OkcTarihSaat is DateTime.MinValue.
 */
using LanraRex.Model;
using System;

namespace LanraRex.Response
{
    public class EchoStatusResponse : ResponseBase
    {
        public eYazarkasaKonumu KasaKonumu { get; set; }
        public eServisModu ServisModu { get; set; }
        public string SicilNo { get; set; }
        public string OkcVersiyon { get; set; }
        public string AktifKasiyerAdi { get; set; }
        public Int16 AktifKasiyerNo { get; set; }
        public DateTime OkcTarihSaat { get; set; }
        public string ProtocolVersion { get; set; }
    }
}
