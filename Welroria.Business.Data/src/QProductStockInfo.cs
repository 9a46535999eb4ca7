/*
 * Holds a Depo's MinimumStok, MaximumStok and RafNo; Browsable(false) hides DepoId from property
 * grids.
 */
namespace Welroria.Business.Data
{
    using System.ComponentModel;

    public class QProductStockInfo
    {
        [Browsable(false)]
        public int DepoId { get; set; }

        public string Depo { get; set; }

        public double MinimumStok { get; set; }

        public string RafNo { get; set; }
        
        public double MaximumStok { get; set; }
    }
}
