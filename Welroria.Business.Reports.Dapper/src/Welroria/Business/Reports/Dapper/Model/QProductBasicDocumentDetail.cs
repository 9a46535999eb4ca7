/*
 * Plain holder of product values with no logic or display attributes; unset strings stay null and
 * both flags false.
 */
namespace Welroria.Business.Reports.Dapper.Model
{
    public class QProductBasicDocumentDetail
    {

        public string MuhasebeKodu { get; set; }


        public string UrunAdi { get; set; }

        public int Grup_Id { get; set; }

        public bool LotTakip { get; set; }

        public string Beden { get; set; }

        public bool SeriTakip { get; set; }


    }
}
