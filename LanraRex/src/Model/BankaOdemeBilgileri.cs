/*
 * Serializable record of one bank result, with a decimal Tutar, integer and string identifiers,
 * and an error flag alongside a code and message.
 */
using System;

namespace LanraRex.Model
{
    /// <summary>
    /// The Serializable attribute lets instances go through runtime serialization, and every member
    /// type here is itself serializable.
    /// </summary>
    [Serializable]
    public class BankaOdemeBilgileri
    {
        public decimal Tutar { get; set; }
        public string Banka { get; set; }
        public int BatchNo { get; set; }
        public int Stan { get; set; }
        public int Taksit { get; set; }
        public int BankaBkmId { get; set; }
        public string TerminalId { get; set; }
        public string ReferansNo { get; set; }
        public string OnayNo { get; set; }
        public string KartNo { get; set; }
        public string ReferansGuid { get; set; }
        /// <summary>
        /// HataVar is stored on its own; nothing here ties it to whether HataKodu or HataMesaji is
        /// set.
        /// </summary>
        public bool HataVar { get; set; }
        public string HataKodu { get; set; }
        public string HataMesaji { get; set; }
    }
}
