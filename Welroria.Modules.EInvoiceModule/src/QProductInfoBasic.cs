// Written for this build from its callers: EInvoiceModule.EmailFetch/.Import project a product card (TBL_URUN)
// into these few fields when matching the lines of an incoming e-invoice; the tree declares it
// nowhere.
namespace Welroria.Modules.EInvoiceModule
{
    public class QProductInfoBasic
    {
        public int Id { get; set; }

        public string StokKod { get; set; }

        public string UrunAdi { get; set; }

        /// <summary>Card type (TBL_URUN.Kart_Turu).</summary>
        public int Kart_Tipi { get; set; }

        public int Birim_Id { get; set; }

        /// <summary>Purchase VAT rate in percent.</summary>
        public double KDV { get; set; }

        /// <summary>Purchase price without VAT.</summary>
        public double AlisFiyat { get; set; }

        public int DovizCinsi_Id { get; set; }
    }
}
