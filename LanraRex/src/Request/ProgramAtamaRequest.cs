/*
 * Derives from YoneticiRequest, so it carries a Yonetici, and adds an int FisLimiti, a
 * FirmaBilgileriItem, and lists of FisBaslikItem, KdvKisimItem, KdvDepartmanItem, KrediItem,
 * DovizItem and DipnotSatirItem entries, each null until assigned.
 */
using System.Collections.Generic;
using LanraRex.Model;

namespace LanraRex.Request
{
    public class ProgramAtamaRequest:YoneticiRequest
    {
        public int FisLimiti { get; set; }
        public FirmaBilgileriItem FirmaBilgileri { get; set; }
        public List<FisBaslikItem> FisBaslikSatirlari { get; set; }
        public List<KdvKisimItem> Kisimlar { get; set; }
        public List<KdvDepartmanItem> Departmanlar { get; set; }
        public List<KrediItem> Krediler { get; set; }
        public List<DovizItem> Dovizler { get; set; }
        public List<DipnotSatirItem> DipnotSatirlar { get; set; }
    }
}
