/*
 * Describes one cancellation by an UrunIptalTip plus DepNo, Tutar, Miktar, Barkod, PluNo and
 * ReferansKodu, and does not derive from RequestBase.
 */
using LanraRex.Model;

namespace LanraRex.Request
{
    public class UrunIptalRequest
    {
        public UrunIptalTip IptalTip { get; set; }
        public int DepNo { get; set; }
        public decimal Tutar { get; set; }
        public decimal Miktar { get; set; }
        public string Barkod { get; set; }
        public int PluNo { get; set; }
        public string ReferansKodu { get; set; }

        /// <summary>
        /// Explicit empty constructor, so numeric members start at 0, strings at null and IptalTip
        /// at the enum's zero value.
        /// </summary>
        public UrunIptalRequest()
        {

        }
    }
}
