/*
 * Holds a Beden name and its Stok amount; Browsable(false) hides the Id from property grids.
 */
namespace Welroria.Business.Data
{
    using System.ComponentModel;

    public class QBedenStok
    {
        [Browsable(false)]
        public int Id { get; set; }

        public string Beden { get; set; }

        public double Stok { get; set; }
    }
}
