/*
 * Product id, stock code, name, double sale price and integer currency id.
 */
namespace Welroria.Domain.Model
{
    public class TeknikServisUrun
    {
        public int Id { get; set; }

        public string StokKod { get; set; }

        public string UrunAdi { get; set; }

        public double SatisFiyati { get; set; }

        public int Para_Birimi_Id { get; set; }
    }
}
