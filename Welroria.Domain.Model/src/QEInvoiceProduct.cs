namespace Welroria.Domain.Model
{
    /// <summary>
    /// One product line of an e-invoice. KDV is the whole-number rate; IstisnaKodu and IstisnaAdi
    /// give the exemption of a zero-rate line.
    /// </summary>
    public class QEInvoiceProduct
    {
        public string UrunKodu { get; set; }

        public string Satici_StokKodu { get; set; }

        public string Barkod { get; set; }

        public string Adi { get; set; }

        public string Aciklama { get; set; }

        public double Miktar { get; set; }

        public string Birim { get; set; }

        public double AnaMiktar { get; set; }

        public string AnaBirim { get; set; }

        public double BirimFiyat { get; set; }

        public double ToplamTutar { get; set; }

        public double IskontoOran { get; set; }

        /// <summary>
        /// The discount rate as written on the document line, sent as a note.
        /// </summary>
        public string IskontoOranNot { get; set; }

        public double IskontoTutar { get; set; }

        public int KDV { get; set; }

        public double KDVToplam { get; set; }

        public string DovizTipi { get; set; }

        public double Kur { get; set; }

        public string IstisnaKodu { get; set; }

        public string IstisnaAdi { get; set; }

        public string LotNumarasi { get; set; }

        public string SeriNumaralari { get; set; }
    }
}
