using System.Collections.Generic;

namespace Welroria.Business.Data
{
    /// <summary>
    /// Stock of one product in one store, with the serial numbers and size that go with it.
    /// </summary>
    public class QProductStock
    {
        public string ProductCode { get; set; }
        public double ProductStock { get; set; }
        public int StoreCode { get; set; }
        public List<string> ProductSerials { get; set; }
        public string Beden { get; set; }
        /// <summary>The variant of the stock row, by the ids of RENKLER, BEDENLER and URUN_VARYANTLAR.</summary>
        public int BoxColor_Id { get; set; }
        public int Tip { get; set; }
        public int BoxSizeInt_Id { get; set; }
        public int BoxSizeLong_Id { get; set; }
    }
}
