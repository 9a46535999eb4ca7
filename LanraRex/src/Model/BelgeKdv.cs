/*
 * One row of four decimals, KdvOran, Matrah, KdvTutar and Toplam, collected in Belge.KdvList.
 */
namespace LanraRex.Model
{
    public class BelgeKdv
    {
        public decimal KdvOran { get; set; }

        public decimal Matrah { get; set; }

        public decimal KdvTutar { get; set; }

        public decimal Toplam { get; set; }
    }
}
