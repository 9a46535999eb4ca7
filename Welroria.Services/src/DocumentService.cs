/*
 * Totals a document's line items into a gross amount, a VAT amount and a discount amount, then
 * fills a TBL_EVRAK record from the document's description and currency rates. The nested view
 * classes carry the input: one for the document header, one for its currency and rates, and one
 * per line item. Save takes one of each header-type view plus the item list.
 */
using Welroria.Business.Types;
using Welroria.Infrastructure.Data.Model.Hareket;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welroria.Services
{
    public class DocumentService
    {
        public class EvrakView
        {
            public DateTime Evrak_Tarih { get; set; }
            public DateTime Vade_Tarih { get; set; }
            public EVRAK_TURLERI Tip { get; set; }
            public double Verilen_Para { get; set; }
            public YAZDIRMA_TURLERI Yazdirma_Turu { get; set; }
            public string Fatura_Numarasi { get; set; }
            public string Aciklama { get; set; }
            public int Musteri_Id { get; set; }
            public int Tedarikci_Id { get; set; }
        }
        public class Evrak_DovizView
        {
            public string Evrak_Doviz_Adi { get; set; }
            public double Evrak_Doviz_Kur { get; set; }
            public double Alternatif_Kur { get; set; }
        }
        public class Evrak_Kalem_View
        {
            public double Evrak_Miktar { get; set; }
            public double Ana_Miktar { get; set; }
            public double Satis_Fiyat { get; set; }
            public double Alis_Fiyat { get; set; }
            public int Kdv_Oran { get; set; }
            public double Kdv_Tutar { get; set; }
            public double Iskonto_Tutar { get; set; }
            public string StokKod { get; set; }
            public string Evrak_Birim { get; set; }
            public string Ana_Birim { get; set; }
            public string Depo { get; set; }
        }

        public static void Save(EvrakView Evrak, Evrak_DovizView Evrak_Doviz_Bilgi, List<Evrak_Kalem_View> Evrak_Kalemler)
        {
            // Per line: sale price with VAT added, times base quantity, minus that line's
            // discount; price 10, Kdv_Oran 18, Ana_Miktar 2, discount 1 gives 10 × 1.18 × 2 − 1 =
            // 22.6. Dividing by 100.0 keeps the integer rate from truncating to 0, and an empty
            // list sums to 0.
            double Brut_Tutar = Evrak_Kalemler.Sum(x => (x.Satis_Fiyat * (1 + x.Kdv_Oran / 100.0) * x.Ana_Miktar) - x.Iskonto_Tutar);
            // Adds each line's stored VAT amount rather than recomputing it from the rate.
            double Kdv_Tutar = Evrak_Kalemler.Sum(x => x.Kdv_Tutar);
            double Iskonto_Tutar = Evrak_Kalemler.Sum(x => x.Iskonto_Tutar);

            // Orj_Kur takes the alternative rate and Evrak_Orj_Kur the document rate, while both
            // original-currency amounts start at 0.
            TBL_EVRAK SaveEvrakData = new TBL_EVRAK
            {
                Aciklama = Evrak.Aciklama,
                Orj_Kur = Evrak_Doviz_Bilgi.Alternatif_Kur,
                Evrak_Orj_Borc = 0,
                Evrak_Orj_Kur = Evrak_Doviz_Bilgi.Evrak_Doviz_Kur,
                Evrak_Orj_Tutar = 0,
            };
        }
    }
}
